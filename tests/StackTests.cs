// Keep-alive, disconnect, errors, bypass, GUID and trace: the stack's C API. The usings
// stand inside the namespace, beside the program's global structs.
namespace Tests
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Net;
	using System.Net.Sockets;
	using System.Runtime.InteropServices;
	using System.Threading;
	using Xunit;
	using static Loopback;

	/// <summary>
	/// The jobs of the stack's C API from the program's start (Module.Start) with the device
	/// stand-in (stubs/Device, its own process) on a free loopback port, and the rules the
	/// keep-alive and the disconnect rest on.
	/// </summary>
	[Collection("Program")]
	public unsafe class StackTests
	{
		// NIBP_Status_REPORT_BP and its data, CNIBPDStd; the DEVICE request the program's error stub
		// sends (CFmERRORStub's first request, 114/11/0).
		const uint ReportBP = 0x050500u, NIBPData = 0x050000u, ErrorRequest = 0x720B00u;

		[Fact]
		public void ADeviceThatStopsAnsweringIsFoundOutAfterTheRetries()
		{
			string connection = "UDP:127.0.0.1:" + FreeUdpPort();
			string shown = RunProgram(connection, new string[0], (stack, hDevice, device) =>
			{
				Assert.Equal(1, Module.KeepAlive(stack, hDevice, 1, 1));
				Assert.True(device.WaitFor(connection + ": family 30 genus 8 species 0"));
				// A device that answers stays, past its poll and retry (2 s).
				ConnArgs* link = Link(stack, hDevice);
				Thread.Sleep(2500);
				Assert.Equal(1, (int)*((sbyte*)link + 60));
				device.Kill();
				Assert.True(Eventually(() => *((sbyte*)link + 60) == 0));
			});
			Assert.Contains(connection + ": keep-alive options 0, a poll after 1 s of silence, 1 retries", shown);
			Assert.Contains(connection + ": no answer to the keep-alive", shown);
		}

		[Fact]
		public void ADisconnectFromTheProgramReachesTheDevice()
		{
			// Over UDP the program's disconnect message is all that tells the device.
			string connection = "UDP:127.0.0.1:" + FreeUdpPort();
			RunProgram(connection, new string[0], (stack, hDevice, device) =>
			{
				CLinkTable* links = (CLinkTable*)*(int*)(*(int*)((byte*)stack + 4) + 16);
				Assert.Equal(1, Module1.Disconnect(stack, hDevice));
				Assert.True(device.WaitFor(connection + ": family 30 genus 1 species 0"));
				Assert.True(device.WaitFor(connection + ": disconnected"));
				Assert.True(Module.mwm(links, (sbyte*)hDevice) == null);
				return false;
			});
		}

		[Fact]
		public void ADisconnectFromTheDeviceTakesTheLinkDown()
		{
			// Over UDP the device's disconnect message is all that tells the program.
			string connection = "UDP:127.0.0.1:" + FreeUdpPort();
			string shown = RunProgram(connection, new string[0], (stack, hDevice, device) =>
			{
				device.Stop();
				ConnArgs* link = Link(stack, hDevice);
				Assert.True(Eventually(() => *((sbyte*)link + 60) == 0));
			});
			Assert.Contains(connection + ": family 30 genus 1 species 0", shown);
		}

		[Fact]
		public void AnErrorReachesTheDeviceAsAnErrorRecordAndTheDevicesIsShown()
		{
			string connection = "TCP:127.0.0.1:" + FreePort();
			string shown = RunProgram(connection, new string[0], (stack, hDevice, device) =>
			{
				Assert.Equal(1, Module1.SendError(stack, hDevice, ReportBP, NIBPData, 2, 7, null));
				Assert.True(device.WaitFor(connection + ": family 28 genus 2 species 3"));
				Assert.NotNull(device.Find("<CErrEStd><ErrClassID>327680</ErrClassID><Source>7</Source>"));
			});
			// The device answers the error stub's request with an error for it.
			Assert.Contains("  error 1, error class 114/11/0", shown);
			Assert.Contains("<CErrEStd><ErrClassID>" + ErrorRequest + "</ErrClassID><Source>1</Source>", shown);
		}

		[Fact]
		public void ExecuteExtGivesTheCRCOfWhatItSent()
		{
			string connection = "TCP:127.0.0.1:" + FreePort();
			RunProgram(connection, new string[0], (stack, hDevice, device) =>
			{
				void* hData = Module1.CreateDataHandle(NIBPData);
				short systolic = 118;
				Module1.SetData(hData, 2, &systolic, 1);
				ushort crc = 0;
				Assert.Equal(1, Module1.ExecuteExt(stack, hDevice, ReportBP, hData, &crc));
				Module1.CloseDataHandle(hData);
				Assert.True(device.WaitFor(connection + ": family 5 genus 5 species 0"));
				string record = device.Find("  CRC 0x");
				Assert.True(record != null && record.StartsWith("  CRC 0x" + crc.ToString("X4") + " <CNIBPDStd>"), record);
				Assert.Contains("<Systolic>118</Systolic>", record);
			});
		}

		[Fact]
		public void SetByPassJoinsTheDeviceToAnotherConnection()
		{
			string connection = "TCP:127.0.0.1:" + FreePort(), other = "TCP:127.0.0.1:" + FreePort();
			TextWriter screen = Console.Out;
			StringWriter shown = new StringWriter();
			using (DeviceRun joined = new DeviceRun(other))
			using (DeviceRun device = new DeviceRun(connection, "121/79/94/66"))
			{
				Console.SetOut(TextWriter.Synchronized(shown));
				try
				{
					void* hDevice;
					CVirtualStack* stack = Module.Start(connection, out hDevice, 0, false, null, other);
					Assert.True(hDevice != null, "no device at " + connection);
					// The reading and the device's errors go on to the other device, and back.
					Assert.True(joined.WaitFor(other + ": family 5 genus 5 species 0"));
					Assert.NotNull(joined.Find("<Systolic>121</Systolic><Diastolic>79</Diastolic>"));
					Assert.True(joined.WaitFor(other + ": family 28 genus 2 species 3"));
					Module.Stop(stack, hDevice);
				}
				finally
				{
					Console.SetOut(screen);
					Module.olrHost = null;
				}
			}
			Assert.Contains(connection + ": joined to " + other, shown.ToString());
			Assert.DoesNotContain(connection + ": family 5 genus 5 species 0", shown.ToString());
		}

		[Fact]
		public void TheProgramShowsTheDevicesRendezvousGUID()
		{
			string connection = "TCP:127.0.0.1:" + FreePort();
			string guid = null;
			string shown = RunProgram(connection, new string[0], (stack, hDevice, device) =>
			{
				guid = device.Find(connection + ": GUID ");
			});
			// The device shows its GUID's 16 bytes as the XML of a byte array shows them.
			Assert.NotNull(guid);
			Assert.Contains(connection + ": connected\n  <CRNDZDStd><DeviceGUID>" + guid.Substring(guid.IndexOf("GUID ") + 5) + "</DeviceGUID></CRNDZDStd>\n", shown.Replace("\r", ""));
		}

		[Fact]
		public void TheTraceGoesToTheFileAndNotToTheScreenAsItsFlagsSay()
		{
			string connection = "TCP:127.0.0.1:" + FreePort();
			string file = Path.GetTempFileName();
			TextWriter screen = Console.Out;
			StringWriter shown = new StringWriter();
			using (DeviceRun device = new DeviceRun(connection))
			{
				Console.SetOut(TextWriter.Synchronized(shown));
				try
				{
					void* hDevice;
					CVirtualStack* stack = Module.Start(connection, out hDevice, 0, false, file);
					Assert.True(hDevice != null, "no device at " + connection);
					Module.Stop(stack, hDevice);
				}
				finally
				{
					Console.SetOut(screen);
					Module.olrHost = null;
				}
			}
			string trace = File.ReadAllText(file);
			File.Delete(file);
			Assert.Contains("] " + connection + ": sent 29/11/0, 16 bytes\n", trace);
			Assert.Contains("] " + connection + ": received 29/15/0, 16 bytes\n", trace);
			Assert.Contains("] " + connection + ": sent 30/1/0, 0 bytes\n", trace);
			Assert.DoesNotContain(": sent ", shown.ToString());
		}

		[Fact]
		public void TheRetryCountEndsASilentConnectionNotSooner()
		{
			List<uint> noticed = new List<uint>();
			using (Stack stack = new Stack(false))
			{
				Module.olrHost = (pSourceID, ClassID, pBuf, pApp) => { noticed.Add(ClassID); return 1; };
				ConnArgs* link = stack.Link("L");
				ConnObj* timer = (ConnObj*)*(int*)((byte*)link + 72);
				// Options 0 keep a timer; 2 retries, a poll after 1 s of silence.
				Assert.Equal(1, Module.omb(stack.App, (sbyte*)((byte*)link + 24), 0, 0, 2, 1));
				for (int pass = 1; pass <= 3; pass++)
				{
					*(int*)((byte*)timer + 20) -= 1;
					Module.WACPApp_KeepAlive(stack.App);
					Assert.Equal(pass < 3 ? 1 : 0, (int)*((sbyte*)link + 60));
				}
			}
			Module.olrHost = null;
			Assert.Equal(new[] { Module.MakeClassID(30, 2, 2) }, noticed);
		}

		[Fact]
		public void ADisconnectOfAnUnknownSourceChangesNothing()
		{
			using (Stack stack = new Stack(true))
			{
				ConnArgs* link = stack.Link("L");
				sbyte* unknown = stackalloc sbyte[2];
				unknown[0] = (sbyte)'X';
				unknown[1] = 0;
				Module.WACPApp_ConnMessage(stack.App, unknown, Module.MakeClassID(30, 1, 0));
				Assert.Equal(0, Module1.Disconnect(stack.Handle, unknown));
				Assert.Equal(1, (int)*((sbyte*)link + 60));
				Assert.True(Module.mwm((CLinkTable*)*(int*)((byte*)stack.App + 16), (sbyte*)((byte*)link + 24)) == link);
				Assert.True(*(int*)((byte*)link + 72) != 0);
			}
		}

		[Fact]
		public void SetKeepAliveWithAFailingOptionsStepLeavesIntervalAndTimeoutUnchanged()
		{
			using (Stack stack = new Stack(true))
			{
				sbyte* id = (sbyte*)((byte*)stack.Link("L") + 24);
				byte state;
				int interval, timeout;
				Assert.Equal(1, Module1.SetKeepAliveExt(stack.Handle, id, 2, 0, 3, 9));
				// Options 3 is none the connection server takes.
				Assert.Equal(0, Module1.SetKeepAliveExt(stack.Handle, id, 3, 0, 5, 7));
				Assert.Equal(1, Module1.GetKeepAliveExt(stack.Handle, id, &state, &interval, &timeout));
				Assert.Equal(2, state);
				Assert.Equal(3, interval);
				Assert.Equal(9, timeout);
			}
		}

		/// <summary>
		/// The program's start with the device (run with readings) at connection, the screen kept:
		/// job runs on the connected program, and the stack comes down after it unless job returns
		/// false (it took the device away). Returns what the program showed.
		/// </summary>
		static string RunProgram(string connection, string[] readings, Ending job)
		{
			TextWriter screen = Console.Out;
			StringWriter shown = new StringWriter();
			using (DeviceRun device = new DeviceRun(connection, readings))
			{
				Console.SetOut(TextWriter.Synchronized(shown));
				try
				{
					void* hDevice;
					CVirtualStack* stack = Module.Start(connection, out hDevice);
					Assert.True(hDevice != null, "no device at " + connection);
					try
					{
						if (!job(stack, hDevice, device))
						{
							hDevice = null;
						}
					}
					finally
					{
						Module.Stop(stack, hDevice);
					}
				}
				finally
				{
					Console.SetOut(screen);
					Module.olrHost = null;
				}
			}
			return shown.ToString();
		}

		delegate bool Ending(CVirtualStack* stack, void* hDevice, DeviceRun device);

		delegate void Job(CVirtualStack* stack, void* hDevice, DeviceRun device);

		// RunProgram for a job that leaves the device there.
		static string RunProgram(string connection, string[] readings, Job job)
		{
			return RunProgram(connection, readings, (Ending)((stack, hDevice, device) =>
			{
				job(stack, hDevice, device);
				return true;
			}));
		}

		// The link of a device in its stack's app.
		static ConnArgs* Link(CVirtualStack* stack, void* hDevice)
		{
			return Module.mwm((CLinkTable*)*(int*)(*(int*)((byte*)stack + 4) + 16), (sbyte*)hDevice);
		}

		static int FreeUdpPort()
		{
			using (UdpClient client = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
			{
				return ((IPEndPoint)client.Client.LocalEndPoint).Port;
			}
		}

		/// <summary>
		/// The program's stack (BuildStack), or with worker false only the app and the interchange
		/// it is built on, so that nothing but the test runs the keep-alive; links are added by hand,
		/// up, with their connection objects (the connection server's AddConnection).
		/// </summary>
		sealed class Stack : IDisposable
		{
			public readonly CVirtualStack* Handle;
			public readonly CWACPApp* App;
			readonly CInterchange* interchange;
			readonly List<IntPtr> links = new List<IntPtr>();

			public Stack(bool worker)
			{
				Module.DMOIBInitialize();
				if (worker)
				{
					Handle = Module.BuildStack();
					App = (CWACPApp*)*(int*)((byte*)Handle + 4);
					interchange = (CInterchange*)*(int*)((byte*)Handle + 12);
				}
				else
				{
					App = (CWACPApp*)Module.owj(0, 1u, 660u);
					interchange = Module.Interchange_Construct((CInterchange*)Module.owj(0, 1u, 262228u), (CFmRouter*)((byte*)App + 484));
					byte* guid = stackalloc byte[16];
					Module.WACPApp_Construct(App, interchange, null, null, guid);
				}
			}

			public ConnArgs* Link(string id)
			{
				ConnArgs* link = (ConnArgs*)Module.owj(0, 1u, 84u);
				for (int i = 0; i < id.Length; i++)
				{
					*((sbyte*)link + 24 + i) = (sbyte)id[i];
				}
				*((sbyte*)link + 60) = 1;
				Module.mwj((CLinkTable*)*(int*)((byte*)App + 16), link);
				Module.mwj((CLinkTable*)((byte*)interchange + 64), link);
				Module1.ConObjSvr_AddConnection((CConObjSvr*)((byte*)App + 212), (sbyte*)link + 24);
				links.Add((IntPtr)link);
				return link;
			}

			public void Dispose()
			{
				foreach (IntPtr link in links)
				{
					sbyte* id = (sbyte*)link + 24;
					Module1.ConObjSvr_RemoveConnection((CConObjSvr*)((byte*)App + 212), id);
					Module1.bau((CLinkTable*)*(int*)((byte*)App + 16), id);
					Module1.bau((CLinkTable*)((byte*)interchange + 64), id);
					Module.owk(0, (void*)link);
				}
				if (Handle != null)
				{
					Module.Stop(Handle, null);
				}
				else
				{
					Module.muq(App, 1u);
					Module.mul(interchange);
					Module.owk(0, interchange);
				}
			}
		}

	}
}

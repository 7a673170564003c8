// The links over a device: serial port, USB device and remote-desktop virtual channel, with
// the completion port. The usings stand inside the namespace, beside the program's global structs.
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
	/// The program's start over each device kind with the device stand-in (stubs/Device, its own
	/// process), the wire between them a loopback port in the kind's environment variable; and the
	/// rules the links over a device rest on.
	/// </summary>
	[Collection("Program")]
	public unsafe class TransportTests
	{
		[Theory]
		[InlineData("COM3:115200", "COM3_PORT")]
		[InlineData("USB", "USB_PORT")]
		[InlineData("VC:NIBP", "VC_NIBP_PORT")]
		public void AReadingGivenToTheDeviceArrivesOverTheDevicesLink(string connection, string variable)
		{
			int port = FreePort();
			Environment.SetEnvironmentVariable(variable, port.ToString());
			TextWriter screen = Console.Out;
			StringWriter shown = new StringWriter();
			using (DeviceRun device = new DeviceRun(connection, "121/79/94/66"))
			{
				// The device's end of the wire is there once its port is taken.
				Assert.True(Eventually(() => Taken(false, port)));
				Console.SetOut(TextWriter.Synchronized(shown));
				try
				{
					void* hDevice;
					CVirtualStack* stack = Module.Start(connection, out hDevice);
					Assert.True(hDevice != null, "no device at " + connection);
					Assert.True(Eventually(() => shown.ToString().Contains("</CNIBPDStd>")), shown.ToString());
					Module.Stop(stack, hDevice);
				}
				finally
				{
					Console.SetOut(screen);
					Module.olrHost = null;
				}
			}
			string text = shown.ToString();
			Assert.Contains(connection + ": connected", text);
			Assert.Contains(connection + ": family 5 genus 5 species 0", text);
			Assert.Contains("<Status>1</Status><Systolic>121</Systolic><Diastolic>79</Diastolic><MAP>94</MAP><HR>66</HR>", text);
		}

		[Fact]
		public void ACompletionDecrementsThePendingCountOfItsKind()
		{
			// The serial server's, through the completion port: reads (0) and comm events (2) at +420, writes (1) at +424.
			Module1.IOCP_Start();
			byte* serial = (byte*)Module.owj(0, 1u, 428u);
			byte* link = (byte*)Module.owj(0, 1u, 84u);
			*(int*)serial = Module1.CommSvrClassCSerialCommSvr;
			*(int*)(serial + 124) = (int)link;
			*(int*)(serial + 420) = 2;
			*(int*)(serial + 424) = 1;
			foreach (int op in new[] { 1, 0, 2 })
			{
				byte* record = (byte*)Module1.HeapAlloc(Module1.g_hHeap, 8u, 28u);
				*(int*)(record + 24) = op;
				Assert.Equal(0u, Module1.bap(Module1.zy, 0u, (uint)serial, (_OVERLAPPED*)record));
			}
			Assert.True(Eventually(() => *(int*)(serial + 420) == 0 && *(int*)(serial + 424) == 0));

			// The UDP server's: reads (0) and (2) at +108, writes (1) at +112.
			byte* udp = (byte*)Module.owj(0, 1u, 116u);
			*(int*)(udp + 108) = 1;
			*(int*)(udp + 112) = 1;
			byte* write = (byte*)Module1.HeapAlloc(Module1.g_hHeap, 8u, 52u);
			*(int*)(write + 40) = 1;
			*(int*)(write + 48) = (int)Module1.HeapAlloc(Module1.g_hHeap, 8u, 16u);
			Module1.bfi((CUDPCommSvr*)udp, 0u, (_OVERLAPPED*)write);
			Assert.Equal(1, *(int*)(udp + 108));
			Assert.Equal(0, *(int*)(udp + 112));
			byte* read = (byte*)Module1.HeapAlloc(Module1.g_hHeap, 8u, 52u);
			*(int*)(read + 40) = 2;
			*(int*)(read + 48) = (int)Module1.HeapAlloc(Module1.g_hHeap, 8u, 16u);
			Module1.bfi((CUDPCommSvr*)udp, 0u, (_OVERLAPPED*)read);
			Assert.Equal(0, *(int*)(udp + 108));
			Module.owk(0, serial);
			Module.owk(0, link);
			Module.owk(0, udp);
		}

		[Fact]
		public void AUSBDeviceThatArrivesTwiceIsOpenedOnce()
		{
			// This test is the device at the bus's other end.
			TcpListener bus = new TcpListener(IPAddress.Loopback, 0);
			bus.Start();
			Environment.SetEnvironmentVariable("USB_PORT", ((IPEndPoint)bus.LocalEndpoint).Port.ToString());
			Module.DMOIBInitialize();
			CVirtualStack* stack = Module.BuildStack();
			CInterchange* interchange = (CInterchange*)*(int*)((byte*)stack + 12);
			CCommSvr* commSvr = (CCommSvr*)*(int*)((byte*)interchange + 262212);
			sbyte* connection = (sbyte*)Marshal.StringToHGlobalAnsi("USB");
			ConnArgs* link = Module1.CommSvr_NewLink(connection, 0, 1);
			byte* usb = (byte*)*(int*)((byte*)link + 68);
			Module.mwj((CLinkTable*)((byte*)interchange + 64), link);
			Socket device = null;
			try
			{
				// The device is on the bus when the server starts: it is found (bfv) and it arrives (bft).
				Assert.Equal(1, Module1.CommSvr_ConnectDevice(commSvr, link));
				device = bus.AcceptSocket();
				Assert.True(Eventually(() => *(int*)((byte*)link + 4) != 0));
				int input = *(int*)(usb + 120), reader = *(int*)((byte*)link + 4);
				Module1.bft((sbyte*)(usb + 16), usb);
				Assert.Equal(input, *(int*)(usb + 120));
				Assert.Equal(reader, *(int*)((byte*)link + 4));
			}
			finally
			{
				Module.muy(interchange, 2, (byte*)link + 24, 0);
				Module1.bau((CLinkTable*)((byte*)interchange + 64), (sbyte*)((byte*)link + 24));
				Module1.CommSvr_FreeServer(usb);
				Module.owk(0, link);
				device?.Close();
				bus.Stop();
				Module.Stop(stack, null);
				Marshal.FreeHGlobal((IntPtr)connection);
			}
		}


	}
}

// The usings stand inside the namespace, beside the program's global structs.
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
	/// The program's start (Main's Start and BuildStack) with the device stand-in (stubs/Device, run
	/// as its own process on a free loopback port), and the rules the way from the device to the
	/// program's screen rests on.
	/// </summary>
	public unsafe class StartTests
	{
		[Fact]
		public void AReadingGivenToTheDeviceArrivesAtTheProgramsNotice()
		{
			string connection = "TCP:127.0.0.1:" + FreePort();
			TextWriter screen = Console.Out;
			StringWriter shown = new StringWriter();
			using (DeviceRun device = new DeviceRun(connection, "121/79/94/66"))
			{
				Console.SetOut(TextWriter.Synchronized(shown));
				try
				{
					void* hDevice;
					CVirtualStack* stack = StartConnected(connection, out hDevice);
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
		public void AFrameWithABadCRCIsDropped()
		{
			Module.DMOIBInitialize();
			CVirtualStack* stack = Module.BuildStack();
			CInterchange* interchange = (CInterchange*)*(int*)((byte*)stack + 12);
			List<uint> noticed = new List<uint>();
			Module.olrHost = (pSourceID, ClassID, pBuf, pApp) => { lock (noticed) { noticed.Add(ClassID); } return 1; };
			ConnArgs* link = (ConnArgs*)Module.owj(0, 1u, 84u);
			sbyte* id = (sbyte*)((byte*)link + 24);
			id[0] = (sbyte)'L';
			Module.mwj((CLinkTable*)((byte*)interchange + 64), link);
			try
			{
				uint badSize, goodSize;
				byte* bad = Frame(0x050501u, &badSize);
				byte* good = Frame(0x050500u, &goodSize);
				bad[badSize - 1] ^= 0x5A;
				Assert.Equal(1, Module.PutPacket(interchange, id, bad, badSize));
				Assert.Equal(1, Module.PutPacket(interchange, id, good, goodSize));
				Assert.True(Eventually(() => { lock (noticed) { return noticed.Count > 0; } }));
				Module.owk(0, bad);
				Module.owk(0, good);
			}
			finally
			{
				Module.Stop(stack, null);
				Module.owk(0, link);
				Module.olrHost = null;
			}
			Assert.Equal(new[] { 0x050500u }, noticed);
		}

		[Fact]
		public void TheEndOfALinkComesAfterTheFramesItsReaderQueuedBefore()
		{
			Module.DMOIBInitialize();
			CVirtualStack* stack = Module.BuildStack();
			CWACPApp* app = (CWACPApp*)*(int*)((byte*)stack + 4);
			CInterchange* interchange = (CInterchange*)*(int*)((byte*)stack + 12);
			ConnArgs* link = (ConnArgs*)Module.owj(0, 1u, 84u);
			sbyte* id = (sbyte*)((byte*)link + 24);
			id[0] = (sbyte)'L';
			*((sbyte*)link + 60) = 1;
			int statusAtReading = -1;
			Module.olrHost = (pSourceID, ClassID, pBuf, pApp) => { statusAtReading = *((sbyte*)link + 60); return 1; };
			Module.mwj((CLinkTable*)*(int*)((byte*)app + 16), link);
			Module.mwj((CLinkTable*)((byte*)interchange + 64), link);
			try
			{
				uint size;
				byte* reading = Frame(0x050500u, &size);
				// The peer's last reading, then its close, as a link's reader hands them on.
				Assert.Equal(1, Module.PutPacket(interchange, id, reading, size));
				Assert.Equal(1, Module.PutPacket(interchange, id, null, 0u));
				Assert.True(Eventually(() => *((sbyte*)link + 60) == 0));
				Module.owk(0, reading);
			}
			finally
			{
				Module1.bau((CLinkTable*)*(int*)((byte*)app + 16), id);
				Module.Stop(stack, null);
				Module.owk(0, link);
				Module.olrHost = null;
			}
			Assert.Equal(1, statusAtReading);
		}

		[Fact]
		public void AFamilyWithNoServerOfItsOwnGoesToTheObserver()
		{
			string connection = "TCP:127.0.0.1:" + FreePort();
			using (DeviceRun device = new DeviceRun(connection))
			{
				void* hDevice;
				CVirtualStack* stack = StartConnected(connection, out hDevice);
				CWACPApp* app = (CWACPApp*)*(int*)((byte*)stack + 4);
				CFmRouter* router = (CFmRouter*)((byte*)app + 484);
				CObjSvr* trap = (CObjSvr*)*(int*)((byte*)router + 4);
				try
				{
					// The trap server takes family 28 and sends only its genera 11 and 15.
					Assert.Equal(0, Module.oly(app, (sbyte*)hDevice, 28, 2, 3, null, 0u, 0));
					Module.mqz(router, 28, null);
					Assert.Equal(1, Module.oly(app, (sbyte*)hDevice, 28, 2, 3, null, 0u, 0));
					Assert.True(device.WaitFor(connection + ": family 28 genus 2 species 3"));
					// A family no server is registered for.
					Assert.Equal(1, Module.oly(app, (sbyte*)hDevice, 6, 5, 0, null, 0u, 0));
					Assert.True(device.WaitFor(connection + ": family 6 genus 5 species 0"));
				}
				finally
				{
					Module.mqz(router, 28, trap);
					Module.Stop(stack, hDevice);
					Module.olrHost = null;
				}
			}
		}

		[Fact]
		public void AConnectionAlreadyInTheLinkTableIsRefused()
		{
			string connection = "TCP:127.0.0.1:" + FreePort();
			using (DeviceRun device = new DeviceRun(connection))
			{
				void* hDevice;
				CVirtualStack* stack = StartConnected(connection, out hDevice);
				CWACPApp* app = (CWACPApp*)*(int*)((byte*)stack + 4);
				CLinkTable* links = (CLinkTable*)*(int*)((byte*)app + 16);
				CLinkTable* interchangeLinks = (CLinkTable*)(*(int*)((byte*)stack + 12) + 64);
				ConnArgs* link = Module.mwm(links, (sbyte*)hDevice);
				ConnArgs* again = (ConnArgs*)Module.owj(0, 1u, 84u);
				Module.memcpy((byte*)again + 24, hDevice, Module.strlen((sbyte*)hDevice));
				try
				{
					Assert.Equal(0, Module.olv(app, &again, 1));
					Assert.True(link == Module.mwm(links, (sbyte*)hDevice));
					Assert.True(link == Module.mwm(interchangeLinks, (sbyte*)hDevice));
				}
				finally
				{
					// Had it been taken, the link goes back, so that the stack comes down as it was.
					Module.mwj(links, link);
					Module.mwj(interchangeLinks, link);
					Module.owk(0, again);
					Module.Stop(stack, hDevice);
					Module.olrHost = null;
				}
			}
		}

		// A frame as a link's peer sends it: the class ID, big-endian, as the whole payload.
		static byte* Frame(uint classID, uint* pSize)
		{
			byte* payload = stackalloc byte[4];
			Module.WriteInt32(payload, classID);
			return Module.GeneratePacket(pSize, 0, 0, 0, payload, 4u);
		}

		// The program's start, tried again until the device listens (it prints that just before).
		static CVirtualStack* StartConnected(string connection, out void* hDevice)
		{
			for (int attempt = 0; ; attempt++)
			{
				CVirtualStack* stack = Module.Start(connection, out hDevice);
				if (hDevice != null || attempt == 50)
				{
					Assert.True(hDevice != null, "no device at " + connection);
					return stack;
				}
				Module.Stop(stack, null);
				Thread.Sleep(100);
			}
		}

	}
}

// Encrypted messages on the wire. The usings stand inside the namespace, beside the
// program's global structs.
namespace Tests
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Net;
	using System.Net.Sockets;
	using System.Threading;
	using Xunit;
	using static Loopback;

	/// <summary>
	/// The program's start with encryption on, and the device stand-in (its own process) with
	/// "-encrypt", the wire between them a relay on loopback that keeps each frame it carries.
	/// </summary>
	[Collection("Program")]
	public unsafe class CryptTests
	{
		// NIBP_Status_REPORT_BP, the message a reading comes in.
		const uint ReportBP = 0x050500u;

		[Fact]
		public void AReadingTravelsEncryptedAndArrivesAtTheProgramPlain()
		{
			TextWriter screen = Console.Out;
			StringWriter shown = new StringWriter();
			byte[] key = new byte[16];
			Relay relay;
			int port = FreePort();
			using (DeviceRun device = new DeviceRun(true, "TCP:127.0.0.1:" + port, "121/79/94/66"))
			using (relay = new Relay(port))
			{
				Console.SetOut(TextWriter.Synchronized(shown));
				try
				{
					void* hDevice;
					CVirtualStack* stack = Module.Start("TCP:127.0.0.1:" + relay.Port, out hDevice, 1);
					Assert.True(hDevice != null, "no device");
					Assert.True(Eventually(() => shown.ToString().Contains("</CNIBPDStd>")), shown.ToString());
					CWACPApp* app = (CWACPApp*)*(int*)((byte*)stack + 4);
					fixed (byte* k = key)
					{
						Module.memcpy(k, Module.npu((CRNDZDStd*)((byte*)app + 612), null), 16u);
					}
					Module.Stop(stack, hDevice);
				}
				finally
				{
					Console.SetOut(screen);
					Module.olrHost = null;
				}
			}
			Assert.Contains("<Systolic>121</Systolic><Diastolic>79</Diastolic><MAP>94</MAP><HR>66</HR>", shown.ToString());
			byte[] wire = Body(relay.FromDevice, ReportBP);
			byte[] plain = Decrypt(key, wire);
			// The record's class ID (CNIBPDStd, 5/0/0) and its Systolic to HR, big-endian.
			byte[] values = { 0x00, 0x79, 0x00, 0x4F, 0x00, 0x5E, 0x00, 0x42 };
			Assert.Equal(new byte[] { 0, 5, 0, 0 }, Slice(plain, 0, 4));
			Assert.True(IndexOf(plain, values) > 0);
			Assert.NotEqual(Slice(plain, 0, 4), Slice(wire, 0, 4));
			Assert.Equal(-1, IndexOf(wire, values));
		}

		[Fact]
		public void ABodyOfTwentyBytesGoesInTwoWholeBlocksTheTailZero()
		{
			byte[] key = new byte[16];
			byte[] body = new byte[20];
			for (int i = 0; i < body.Length; i++)
			{
				body[i] = (byte)(i + 1);
			}
			Relay relay;
			int port = FreePort();
			using (DeviceRun device = new DeviceRun(true, "TCP:127.0.0.1:" + port))
			using (relay = new Relay(port))
			{
				void* hDevice;
				CVirtualStack* stack = Module.Start("TCP:127.0.0.1:" + relay.Port, out hDevice, 1);
				try
				{
					Assert.True(hDevice != null, "no device");
					CWACPApp* app = (CWACPApp*)*(int*)((byte*)stack + 4);
					ConnArgs* link = Module.mwm((CLinkTable*)*(int*)((byte*)app + 16), (sbyte*)hDevice);
					fixed (byte* k = key, b = body)
					{
						// The device's GUID, that it decrypts under.
						Module.memcpy(k, Module.npu((CRNDZDStd*)*(int*)((byte*)link + 76), null), 16u);
						// A family no server is registered for: the observer sends it.
						Assert.Equal(1, Module.oly(app, (sbyte*)hDevice, 6, 5, 0, b, 20u, 1));
					}
					Assert.True(device.WaitFor("TCP:127.0.0.1:" + port + ": family 6 genus 5 species 0"));
				}
				finally
				{
					Module.Stop(stack, hDevice);
					Module.olrHost = null;
				}
			}
			byte[] wire = Body(relay.ToDevice, 0x060500u);
			Assert.Equal(32, wire.Length);
			byte[] plain = Decrypt(key, wire);
			Assert.Equal(body, Slice(plain, 0, 20));
			Assert.Equal(new byte[12], Slice(plain, 20, 12));
			Assert.NotEqual(body, Slice(wire, 0, 20));
		}

		// The body of the first kept frame of classID: what follows the 9-byte header and the class
		// ID, less the 2-byte CRC.
		static byte[] Body(List<byte[]> frames, uint classID)
		{
			lock (frames)
			{
				foreach (byte[] frame in frames)
				{
					if ((uint)(frame[9] << 24 | frame[10] << 16 | frame[11] << 8 | frame[12]) == classID)
					{
						return Slice(frame, 13, frame.Length - 15);
					}
				}
			}
			throw new Xunit.Sdk.XunitException("no frame of class " + classID.ToString("X6"));
		}

		static byte[] Decrypt(byte[] key, byte[] cipher)
		{
			byte[] plain = new byte[cipher.Length];
			fixed (byte* k = key, c = cipher, p = plain)
			{
				Module.ChunkAESDecrypt(k, c, p, (uint)cipher.Length);
			}
			return plain;
		}

		static byte[] Slice(byte[] bytes, int start, int length)
		{
			byte[] part = new byte[length];
			Array.Copy(bytes, start, part, 0, length);
			return part;
		}

		static int IndexOf(byte[] bytes, byte[] part)
		{
			for (int i = 0; i + part.Length <= bytes.Length; i++)
			{
				int j = 0;
				while (j < part.Length && bytes[i + j] == part[j])
				{
					j++;
				}
				if (j == part.Length)
				{
					return i;
				}
			}
			return -1;
		}


		/// <summary>
		/// The wire: takes the program's connection on a free loopback port, connects it to the
		/// device's port and carries whole frames both ways, keeping each.
		/// </summary>
		sealed class Relay : IDisposable
		{
			public readonly List<byte[]> ToDevice = new List<byte[]>(), FromDevice = new List<byte[]>();
			public readonly int Port;
			readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			readonly Thread thread;

			public Relay(int devicePort)
			{
				listener.Start();
				Port = ((IPEndPoint)listener.LocalEndpoint).Port;
				thread = new Thread(() => Run(devicePort));
				thread.IsBackground = true;
				thread.Start();
			}

			void Run(int devicePort)
			{
				try
				{
					using (TcpClient program = listener.AcceptTcpClient())
					using (TcpClient device = Connect(devicePort))
					{
						Thread up = new Thread(() => Carry(program, device, ToDevice));
						up.IsBackground = true;
						up.Start();
						Carry(device, program, FromDevice);
						up.Join();
					}
				}
				catch (SocketException)
				{
				}
			}

			// The device prints that it listens just before it does: tried again for a while.
			static TcpClient Connect(int port)
			{
				for (int attempt = 0; ; attempt++)
				{
					try
					{
						return new TcpClient("127.0.0.1", port);
					}
					catch (SocketException) when (attempt < 50)
					{
						Thread.Sleep(100);
					}
				}
			}

			// Frame by frame (the length at +3 of the 9-byte header); when one side ends, both do.
			static void Carry(TcpClient from, TcpClient to, List<byte[]> kept)
			{
				try
				{
					Stream input = from.GetStream(), output = to.GetStream();
					byte[] header = new byte[9];
					while (ReadAll(input, header, 9))
					{
						int size = header[3] << 24 | header[4] << 16 | header[5] << 8 | header[6];
						byte[] frame = new byte[Math.Max(size, 9)];
						Array.Copy(header, frame, 9);
						if (size < 15 || !ReadAll(input, frame, size, 9))
						{
							break;
						}
						lock (kept)
						{
							kept.Add(frame);
						}
						output.Write(frame, 0, size);
					}
				}
				catch (IOException)
				{
				}
				catch (ObjectDisposedException)
				{
				}
				from.Close();
				to.Close();
			}

			static bool ReadAll(Stream input, byte[] buffer, int size, int start = 0)
			{
				for (int got = start; got < size; )
				{
					int n = input.Read(buffer, got, size - got);
					if (n <= 0)
					{
						return false;
					}
					got += n;
				}
				return true;
			}

			public void Dispose()
			{
				listener.Stop();
				thread.Join(10000);
			}
		}
	}
}

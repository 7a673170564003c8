// A plain stand-in for the device: it listens on loopback through the project's own stack and C API.
// The usings stand inside the namespace, beside the program's global structs.
namespace Device
{
	using System;
	using System.Globalization;
	using System.Runtime.InteropServices;
	using System.Threading;

	/// <summary>
	/// A blood-pressure device as the program meets it: shows its rendezvous GUID, listens at the
	/// connection string given on the command line (Listen), lets the stack answer the rendezvous
	/// and take on the program's keep-alive options, answers each request or command of a family it
	/// does not serve with an error (SendError), and sends the readings given on its command line as
	/// NIBP reports (CreateDataHandle, SetData, ExecuteExt, which gives the CRC). It runs until the
	/// program goes away or the user stops it (Ctrl+C or the end of the input).
	/// </summary>
	static unsafe class Program
	{
		// NIBP_Status_REPORT_BP (5/5/0), the message a reading goes in, and CNIBPDStd (5/0/0), its data.
		const uint ReportBP = 0x050500u;
		const uint NIBPData = 0x050000u;

		// CNIBPDStd members, and its Status DATA_COMPLETE.
		const ushort MemberSTime = 0, MemberStatus = 1, MemberSystolic = 2, MemberDiastolic = 3, MemberMAP = 4, MemberHR = 5;
		const ushort DataComplete = 1;

		// The answer's error species and code for what the device does not serve.
		const byte ErrorSpecies = 2;
		const ushort NotServed = 1;

		static void* stack;
		static readonly object runningGate = new object();
		static int runningApp;

		static int Main(string[] args)
		{
			// "-encrypt" before the connection turns encryption on for it.
			byte encrypt = (byte)(args.Length > 0 && args[0] == "-encrypt" ? 1 : 0);
			string[] rest = new string[args.Length - encrypt];
			Array.Copy(args, encrypt, rest, 0, rest.Length);
			args = rest;
			short[][] readings = new short[args.Length > 0 ? args.Length - 1 : 0][];
			for (int i = 0; i < readings.Length; i++)
			{
				readings[i] = ParseReading(args[i + 1]);
			}
			if (args.Length < 1 || Array.IndexOf(readings, null) >= 0)
			{
				Console.Error.WriteLine("usage: Device [-encrypt] TCP:127.0.0.1:PORT | UDP:127.0.0.1:PORT | COMn:baud | USB | VC:NAME [SYS/DIA/MAP/HR ...]");
				return 2;
			}
			Module.DMOIBInitialize();
			Module.olrHost = Notice;
			stack = Module.BuildStack();
			*((byte*)stack + 8) = encrypt;
			CWACPApp* app = (CWACPApp*)*(int*)((byte*)stack + 4);
			lock (runningGate)
			{
				runningApp = (int)app;
			}
			Console.CancelKeyPress += (sender, e) => { e.Cancel = true; StopRunning(); };
			Thread input = new Thread(() => { while (Console.In.ReadLine() != null) { } StopRunning(); });
			input.IsBackground = true;
			input.Start();

			byte* guid = Module.npu((CRNDZDStd*)((byte*)app + 612), null);
			Console.Write("{0}: GUID ", args[0]);
			for (int i = 0; i < 16; i++)
			{
				Console.Write("{0};", guid[i]);
			}
			Console.WriteLine();
			Console.WriteLine("{0}: listening", args[0]);
			IntPtr text = Marshal.StringToHGlobalAnsi(args[0]);
			void* hDevice = Module1.Listen(stack, uint.MaxValue, (STACK_TYPE)0, (sbyte*)text);
			Marshal.FreeHGlobal(text);
			if (hDevice != null)
			{
				Console.WriteLine("{0}: connected", args[0]);
				foreach (short[] reading in readings)
				{
					ushort crc = 0;
					Console.WriteLine("{0}: reading {1}/{2}/{3}/{4} {5}", args[0], reading[0], reading[1], reading[2], reading[3],
						SendReading(hDevice, reading, &crc) != 0 ? "sent, CRC 0x" + crc.ToString("X4") : "not sent");
				}
				ConnArgs* link = Module.mwm((CLinkTable*)*(int*)((byte*)app + 16), (sbyte*)hDevice);
				while (*(sbyte*)app == 0 && *(sbyte*)((byte*)link + 60) != 0)
				{
					Module.omp((CWACPEvent*)*(int*)((byte*)app + 4), uint.MaxValue);
				}
				Console.WriteLine("{0}: disconnected", args[0]);
			}
			lock (runningGate)
			{
				runningApp = 0;
			}
			Module.Stop((CVirtualStack*)stack, hDevice);
			return 0;
		}

		// The user's stop: the app shuts down (olt), which ends Listen or the wait.
		static void StopRunning()
		{
			lock (runningGate)
			{
				if (runningApp != 0)
				{
					Module.olt((CWACPApp*)runningApp);
				}
			}
		}

		// "SYS/DIA/MAP/HR" in mmHg and beats a minute; null when it is not four numbers.
		static short[] ParseReading(string text)
		{
			string[] parts = text.Split('/');
			short[] values = new short[4];
			if (parts.Length != 4)
			{
				return null;
			}
			for (int i = 0; i < 4; i++)
			{
				if (!short.TryParse(parts[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out values[i]))
				{
					return null;
				}
			}
			return values;
		}

		// One reading, taken now, goes to the program as an NIBP report; what ExecuteExt returns, the
		// CRC of what it sent at pCRC.
		static int SendReading(void* hDevice, short[] reading, ushort* pCRC)
		{
			void* hData = Module1.CreateDataHandle(NIBPData);
			DateTime now = DateTime.Now;
			MOIB_TIME time = new MOIB_TIME { Year = (ushort)now.Year, Month = (byte)now.Month, Day = (byte)now.Day,
				Hour = (byte)now.Hour, Minute = (byte)now.Minute, Second = (byte)now.Second, Hundredth = (byte)(now.Millisecond / 10) };
			ushort status = DataComplete;
			short systolic = reading[0], diastolic = reading[1], map = reading[2];
			ushort hr = (ushort)reading[3];
			Module1.SetData(hData, MemberSTime, &time, 1);
			Module1.SetData(hData, MemberStatus, &status, 1);
			Module1.SetData(hData, MemberSystolic, &systolic, 1);
			Module1.SetData(hData, MemberDiastolic, &diastolic, 1);
			Module1.SetData(hData, MemberMAP, &map, 1);
			Module1.SetData(hData, MemberHR, &hr, 1);
			int result = Module1.ExecuteExt(stack, hDevice, ReportBP, hData, pCRC);
			Module1.CloseDataHandle(hData);
			return result;
		}

		// A message body as the XML of the data object it holds; "" when it holds none.
		static string Xml(byte* pBuf)
		{
			string xml = "";
			CDMOIBObject* data = pBuf != null ? Module1.bls(pBuf, 0) : null;
			sbyte* text;
			uint size;
			if (data != null && Module1.bme(data, &text, &size) != 0)
			{
				xml = new string(text);
				Module1.bmg(text);
			}
			Module1.CloseDataHandle(data);
			return xml;
		}

		/// <summary>
		/// The device's host notice (olr): shows what the program sends, a body that is a data object
		/// (a report, an error record, or what a connection joined to it passed on) as XML, after its
		/// CRC when it has one; answers a request (genus 11) or command (genus 1) of any family but
		/// the stack's own (28 to 30) with an error for that message.
		/// </summary>
		static uint Notice(sbyte* pSourceID, uint ClassID, byte* pBuf, void* pApp)
		{
			ushort family = Module.GetFamily(ClassID);
			byte genus = Module.GetGenus(ClassID);
			byte species = Module.GetSpecies(ClassID);
			Console.WriteLine("{0}: family {1} genus {2} species {3}", new string(pSourceID), family, genus, species);
			string xml = Xml(pBuf);
			if (xml.Length > 0)
			{
				// A record's CRC is its last two bytes (the size field, 2 or 4 bytes, counts them); a
				// typed record (an error's) has none.
				uint size = Module.DMOIBSerialSizeWidth(Module.ReadInt32(pBuf)) == 4 ? Module.ReadInt32(pBuf + 5) : Module.ReadInt16(pBuf + 5);
				ushort crc = Module.ReadInt16(pBuf + size - 2);
				Console.WriteLine("  " + (crc == Module.CalculateCRC(pBuf, size - 2u) ? "CRC 0x" + crc.ToString("X4") + " " : "") + xml);
			}
			if ((family < 28 || family > 30) && (genus == 1 || genus == 11))
			{
				Module1.SendError(stack, pSourceID, ClassID, ClassID, ErrorSpecies, NotServed, null);
			}
			return 1;
		}
	}
}

// The usings stand inside the namespace, beside the program's global structs.
namespace CApiExample
{
	using System;
	using System.Globalization;
	using System.Runtime.InteropServices;
	using System.Text;

	/// <summary>
	/// A host of the stack's C API (002 Module1.Exports.cs): makes a data handle for the class given on the
	/// command line, sets its members from MEMBER=VALUE arguments, prints the member facts, the XML
	/// text and the binary size, reads the binary buffer back into a second handle and prints its
	/// values.
	/// </summary>
	static unsafe class Program
	{
		static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: CApiExample CLASS [MEMBER=VALUE ...]");
				Console.Error.WriteLine("  CLASS: a class id (0x050000 or 327680) or a class name of the dictionary (CNIBPDStd)");
				Console.Error.WriteLine("  MEMBER: a member name or id; arrays as 1;2;3, a time as 2026-12-14T07:05:09.42");
				return 2;
			}
			uint classId = FindClass(args[0]);
			void* hData = Module1.CreateDataHandle(classId);
			if (hData == null)
			{
				Console.Error.WriteLine("no definition for class " + args[0]);
				return 1;
			}
			for (int i = 1; i < args.Length; i++)
			{
				int eq = args[i].IndexOf('=');
				int id = eq > 0 ? FindMember(hData, args[i].Substring(0, eq)) : -1;
				if (id < 0 || !SetMember(hData, (ushort)id, args[i].Substring(eq + 1)))
				{
					Console.Error.WriteLine("cannot set " + args[i]);
					Module1.CloseDataHandle(hData);
					return 1;
				}
			}

			Console.WriteLine("class {0} 0x{1:X6}, version {2} (highest {3})", ObjectName(classId),
				Module1.GetClassID(hData), Module1.bmh((CDMOIBObject*)hData), Module1.GetHighestDataVersion(classId));
			Console.WriteLine("member facts:");
			for (ushort id = 0; Module1.IsMemberAvailable((void**)hData, id) != 0; id++)
				Console.WriteLine("  {0,2} {1,-16} type {2,3}  size {3}", id, MemberName(hData, id),
					Module1.GetMemberType(hData, id), Module1.GetMemberSize(hData, id));

			sbyte* xml;
			uint xmlSize;
			if (Module1.bme((CDMOIBObject*)hData, &xml, &xmlSize) != 0)
			{
				Console.WriteLine("XML: " + new string(xml));
				Module1.bmg(xml);
			}
			void* buffer;
			uint size;
			void* hBack = null;
			if (Module1.bmc((CDMOIBObject*)hData, &buffer, &size) != 0)
			{
				Console.WriteLine("binary size: {0} bytes", size);
				hBack = Module1.bls((byte*)buffer, 0);
				Module1.bmd(buffer);
			}
			Module1.CloseDataHandle(hData);
			if (hBack == null)
			{
				Console.Error.WriteLine("the buffer did not read back");
				return 1;
			}
			Console.WriteLine("read back into a second handle:");
			for (ushort id = 0; Module1.IsMemberAvailable((void**)hBack, id) != 0; id++)
				Console.WriteLine("  {0,-16} {1}", MemberName(hBack, id), ValueText(hBack, id));
			Module1.CloseDataHandle(hBack);
			return 0;
		}

		static string Text(sbyte* p) => p == null ? null : new string(p);

		static string ObjectName(uint classId)
		{
			sbyte* name;
			Module1.GetXMLObjectName(classId, &name);
			return Text(name);
		}

		static string MemberName(void* hData, ushort id)
		{
			sbyte* name;
			Module1.GetXMLMemberString(Module1.GetClassID(hData), id, &name);
			return Text(name) ?? id.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>A class id in decimal or 0x hex, or the name of a class in the dictionary.</summary>
		static uint FindClass(string arg)
		{
			uint classId;
			if (arg.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
				&& uint.TryParse(arg.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out classId))
				return classId;
			if (uint.TryParse(arg, NumberStyles.None, CultureInfo.InvariantCulture, out classId))
				return classId;
			for (ushort i = 0; Module1.GetDefinitionClassIDAt(i, &classId) != 0; i++)
				if (ObjectName(classId) == arg)
					return classId;
			return uint.MaxValue;
		}

		static int FindMember(void* hData, string arg)
		{
			ushort id;
			if (ushort.TryParse(arg, NumberStyles.None, CultureInfo.InvariantCulture, out id))
				return Module1.IsMemberAvailable((void**)hData, id) != 0 ? id : -1;
			for (id = 0; Module1.IsMemberAvailable((void**)hData, id) != 0; id++)
				if (MemberName(hData, id) == arg)
					return id;
			return -1;
		}

		/// <summary>The width in bytes of one element of a type code's low bits (a time takes 8).</summary>
		static int Width(byte type) => (type & 7) == 2 ? 8 : (type & 7) + 1;

		static bool IsFloat(byte type) => (type & 40) == 32;

		/// <summary>
		/// Writes one element of the member's type from text at p: a number, a time, or the name of one of
		/// the member's enumerators.
		/// </summary>
		static bool Parse(void* hData, ushort id, byte type, string text, byte* p)
		{
			if ((type & 7) == 2)
			{
				DateTime t;
				if (!DateTime.TryParseExact(text, "yyyy-MM-dd'T'HH:mm:ss.ff", CultureInfo.InvariantCulture, DateTimeStyles.None, out t))
					return false;
				*(MOIB_TIME*)p = new MOIB_TIME { Year = (ushort)t.Year, Month = (byte)t.Month, Day = (byte)t.Day, Hour = (byte)t.Hour,
					Minute = (byte)t.Minute, Second = (byte)t.Second, Hundredth = (byte)(t.Millisecond / 10) };
				return true;
			}
			if (IsFloat(type))
			{
				double d;
				if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
					return false;
				if ((type & 7) == 7)
					*(double*)p = d;
				else
					*(float*)p = (float)d;
				return true;
			}
			long value;
			if (!long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
			{
				sbyte* name;
				for (value = 0; value < 256; value++)
					if (Module1.GetXMLEnumeratorString(Module1.GetClassID(hData), id, (ushort)value, &name) != 0 && Text(name) == text)
						break;
				if (value == 256)
					return false;
			}
			Buffer.MemoryCopy(&value, p, 8, Width(type));
			return true;
		}

		/// <summary>
		/// SetData as a host calls it: a scalar from caller memory of its width; an array or string as a
		/// pointer to its elements and their count.
		/// </summary>
		static bool SetMember(void* hData, ushort id, string text)
		{
			byte type = Module1.GetMemberType(hData, id);
			if (type == 6 || type == 22 || type == 70 || type == 134)
				return false;
			if ((type & 192) == 0)
			{
				long slot = 0;
				return Parse(hData, id, type, text, (byte*)&slot) && Module1.SetData(hData, id, &slot, 1) != 0;
			}
			string[] items = (type & 40) == 8 ? null : text.TrimEnd(';').Split(';');
			int count = items == null ? text.Length : items.Length;
			IntPtr elements = Marshal.AllocHGlobal(count * Width(type) + 2);
			try
			{
				byte* p = (byte*)elements;
				if (items == null && (type & 7) == 1)
					fixed (char* s = text)
						Buffer.MemoryCopy(s, p, count * 2, count * 2);
				else if (items == null)
					Marshal.Copy(Encoding.ASCII.GetBytes(text), 0, elements, count);
				else
					for (int i = 0; i < count; i++)
						if (!Parse(hData, id, type, items[i], p + i * Width(type)))
							return false;
				int pointer = (int)elements;
				return Module1.SetData(hData, id, &pointer, (ushort)count) != 0;
			}
			finally
			{
				Marshal.FreeHGlobal(elements);
			}
		}

		/// <summary>One element at p as text: the number, the time, or the enumerator's name beside it.</summary>
		static string Element(void* hData, ushort id, byte type, byte* p)
		{
			if ((type & 7) == 2)
			{
				MOIB_TIME* t = (MOIB_TIME*)p;
				return string.Format(CultureInfo.InvariantCulture, "{0:D4}-{1:D2}-{2:D2}T{3:D2}:{4:D2}:{5:D2}.{6:D2}",
					t->Year, t->Month, t->Day, t->Hour, t->Minute, t->Second, t->Hundredth);
			}
			if (IsFloat(type))
				return (type & 7) == 7 ? (*(double*)p).ToString("R", CultureInfo.InvariantCulture)
					: (*(float*)p).ToString("R", CultureInfo.InvariantCulture);
			long value = 0;
			Buffer.MemoryCopy(p, &value, 8, Width(type));
			int shift = 64 - 8 * Width(type);
			if ((type & 16) == 0)
				value = value << shift >> shift;
			string text = value.ToString(CultureInfo.InvariantCulture);
			sbyte* name;
			if ((type & 192) == 0 && Module1.GetXMLEnumeratorString(Module1.GetClassID(hData), id, (ushort)value, &name) != 0)
				text += " (" + Text(name) + ")";
			return text;
		}

		/// <summary>GetData as a host calls it, and the value as text.</summary>
		static string ValueText(void* hData, ushort id)
		{
			byte type = Module1.GetMemberType(hData, id);
			ushort size = Module1.GetMemberSize(hData, id);
			if (type == 22)
				return "(base class)";
			if (type == 70 || type == 134)
				return size + " objects";
			if ((type & 192) == 0 && type != 6)
			{
				long slot = 0;
				Module1.GetData(hData, id, (void**)&slot, 8);
				return Element(hData, id, type, (byte*)&slot);
			}
			void* p;
			if (Module1.GetData(hData, id, &p, 0) == 0)
				return "(empty)";
			if (type == 6)
				return "object of class 0x" + Module1.GetClassID(p).ToString("X6");
			if ((type & 40) == 8)
				return "\"" + ((type & 7) == 1 ? new string((char*)p, 0, size) : new string((sbyte*)p, 0, size)).TrimEnd('\0') + "\"";
			var sb = new StringBuilder();
			for (int i = 0; i < size; i++)
				sb.Append(Element(hData, id, type, (byte*)p + i * Width(type))).Append(';');
			return sb.ToString();
		}
	}
}

// The stack's C API, data half, called as a host calls it (002 Module1.Exports.cs). The usings stand
// inside the namespace because the program declares its structs in the global namespace.
namespace Tests
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using System.Text;
	using Xunit;

	/// <summary>SetSearchMode changes the one global dictionary: these tests run alone.</summary>
	[CollectionDefinition("Global dictionary", DisableParallelization = true)]
	public class GlobalDictionaryCollection
	{
	}

/// <summary>
/// Runs in the collection with parallelization turned off, so a search mode that one test sets is
/// never read by another test running at the same time; that test restores mode 0 before it ends.
/// </summary>
[Collection("Global dictionary")]
public unsafe class CApiTests
{
	/// <summary>
	/// Class ids passed to the C API. DEVICE is also used with a species in its low bits: DEVICE |
	/// 2 is served by the DEVICE definition, whose species 2 has the XML name SpSENSOR, while
	/// DEVICE | 3 finds no definition. NONE matches no definition.
	/// </summary>
	const uint NIBP = 0x050000, DEVICE = 0x180000, HIMD = 0x7E0000, HIMSELECTOR = 0x7E1001, RNDZ = 0x1D0000,
		RECORDS = 0x611200, NONE = 0x7F0000;

	/// <summary>
	/// Copies s as ANSI into unmanaged memory that stays valid until Marshal.FreeHGlobal. SetData
	/// keeps its own copy, which the first test checks with text != model.
	/// </summary>
	static sbyte* C(string s) => (sbyte*)Marshal.StringToHGlobalAnsi(s);

	/// <summary>
	/// Reads a NUL-terminated ANSI string. A null pointer gives null, so failed lookups can be
	/// checked with the same helper.
	/// </summary>
	static string Text(sbyte* p) => p == null ? null : new string(p);

	static short GetShort(void* hData, ushort MemberID)
	{
		// Zeroed so that any bytes GetData does not write stay 0. The cast to short keeps the low
		// 16 bits, which on a little-endian machine are the first two bytes written.
		long slot = 0;
		Assert.Equal(1, Module1.GetData(hData, MemberID, (void**)&slot, 8));
		return (short)slot;
	}

	static void* NewNibp(short Systolic, MOIB_TIME Time)
	{
		// Sets members 0, 1 and 2 (time, status, systolic) with a count of 1 each. Every other
		// member keeps the value CreateDataHandle gives it, which is 0 in the XML that the binary
		// and XML test expects.
		void* h = Module1.CreateDataHandle(NIBP);
		ushort status = 1;
		Assert.Equal(1, Module1.SetData(h, 0, &Time, 1));
		Assert.Equal(1, Module1.SetData(h, 1, &status, 1));
		Assert.Equal(1, Module1.SetData(h, 2, &Systolic, 1));
		return h;
	}

	/// <summary>
	/// A fixed time with a nonzero Hundredth, so the binary round trip has to carry every field and
	/// the XML has to show the fraction .42.
	/// </summary>
	static MOIB_TIME Time => new MOIB_TIME { Year = 2026, Month = 12, Day = 14, Hour = 7, Minute = 5, Second = 9, Hundredth = 42 };

	[Fact]
	public void DataHandleHoldsANumberAStringAndAVectorOfObjectsAndResets()
	{
		void* h = NewNibp(120, Time);
		Assert.Equal(NIBP, Module1.GetClassID(h));
		Assert.Equal(120, GetShort(h, 2));

		void* d = Module1.CreateDataHandleExtVer(DEVICE | 2, 102);
		Assert.Equal(DEVICE | 2, Module1.GetClassID(d));
		sbyte* model = C("MODEL-42");
		int pointer = (int)model;
		// For a string member, SetData takes a pointer to the text's address. GetData returns a
		// pointer to the handle's own copy, so text != model.
		Assert.Equal(1, Module1.SetData(d, 2, &pointer, 8));
		sbyte* text;
		Assert.Equal(1, Module1.GetData(d, 2, (void**)&text, 0));
		Assert.Equal("MODEL-42", Text(text));
		Assert.True(text != model);

		// The vector takes a copy of the object; GetDataAt hands out the element inside it.
		void* records = Module1.CreateDataHandle(RECORDS);
		pointer = (int)h;
		Assert.Equal(1, Module1.SetData(records, 0, &pointer, 1));
		void* element;
		Assert.Equal(1, Module1.GetDataAt(records, 0, &element, 0));
		Assert.True(element != h);
		Assert.Equal(NIBP, Module1.GetClassID(element));
		Assert.Equal(120, GetShort(element, 2));

		// Reset with 0 sets NIBP's members back to 0, after which bnr returns 0. On the vector,
		// Reset with 0 keeps its one element (size 1); only Reset with 1 empties it (size 0).
		Module1.Reset(h, 0);
		Assert.Equal(0, GetShort(h, 2));
		Assert.Equal(0, Module1.bnr((CDMOIBObject*)h));
		Module1.Reset(records, 0);
		Assert.Equal(1, Module1.GetMemberSize(records, 0));
		Module1.Reset(records, 1);
		Assert.Equal(0, Module1.GetMemberSize(records, 0));

		Assert.Equal(1, Module1.CloseDataHandle(h));
		Assert.Equal(1, Module1.CloseDataHandle(d));
		Assert.Equal(1, Module1.CloseDataHandle(records));
	}

	[Fact]
	public void MemberFactsCountTheBaseChainByHandleAndByClassAndVersion()
	{
		// CHIMDStd: ID 0 is its base CHIMPSelector's Identifier, ID 1 the link, ID 5 the string Content.
		void* h = Module1.CreateDataHandle(HIMD);
		sbyte* content = C("abc");
		int pointer = (int)content;
		// Content is given a size of 3, the length of "abc" without its NUL, and GetMemberSize
		// reports 3. Member 0 reports 1.
		Assert.Equal(1, Module1.SetData(h, 5, &pointer, 3));
		Assert.Equal(17, Module1.GetMemberType(h, 0));
		Assert.Equal(22, Module1.GetMemberType(h, 1));
		Assert.Equal(1, Module1.GetMemberSize(h, 0));
		Assert.Equal(3, Module1.GetMemberSize(h, 5));
		// The result is 1 for ID 5 and 0 for ID 6, so 5 is the highest member ID this class
		// answers for.
		Assert.Equal(1, Module1.IsMemberAvailable((void**)h, 5));
		Assert.Equal(0, Module1.IsMemberAvailable((void**)h, 6));
		Module1.CloseDataHandle(h);

		// The Ext forms take a class id instead of a handle. They give the same type, size and
		// availability as the handle forms above.
		Assert.Equal(17, Module1.GetMemberTypeExt(HIMD, 0));
		Assert.Equal(1, Module1.GetMemberSizeExt(HIMD, 0));
		Assert.Equal(1, Module1.IsMemberAvailableExt(HIMD, 5));
		Assert.Equal(0, Module1.IsMemberAvailableExt(HIMD, 6));
		// CRNDZDStd: version 101 (the highest) has a variable GUID and 3 members, version 100 a fixed one.
		Assert.Equal(80, Module1.GetMemberTypeExt(RNDZ, 0));
		// Ext without a version reads the highest version, 101. ExtVer with 100 reads the older
		// definition, whose member 0 has another type and a size of 16, and which has no member 1.
		Assert.Equal(144, Module1.GetMemberTypeExtVer(RNDZ, 100, 0));
		Assert.Equal(16, Module1.GetMemberSizeExtVer(RNDZ, 100, 0));
		Assert.Equal(1, Module1.IsMemberAvailableExt(RNDZ, 2));
		Assert.Equal(0, Module1.IsMemberAvailableExtVer(RNDZ, 100, 1));
	}

	[Fact]
	public void DefinitionsAreListedAndFoundInTheSearchModeThatReachesThem()
	{
		// The count must equal the length of the definition table. The loop checks that both
		// ClassIDAt forms agree at each index and that RNDZ version 100 is among the definitions.
		ushort count = Module1.GetDefinitionCount();
		Assert.Equal(Module.DMOIBDefinitionTable().Length, count);
		uint classId, classIdExt;
		ushort version;
		bool rndz100 = false;
		for (ushort i = 0; i < count; i++)
		{
			Assert.Equal(1, Module1.GetDefinitionClassIDAt(i, &classId));
			Assert.Equal(1, Module1.GetDefinitionClassIDAtExt(i, &classIdExt, &version));
			Assert.Equal(classId, classIdExt);
			rndz100 |= classId == RNDZ && version == 100;
		}
		Assert.True(rndz100);
		// An index equal to the count is one past the end, so it is refused.
		Assert.Equal(0, Module1.GetDefinitionClassIDAt(count, &classId));

		// The definition at index 0 of what bjc returns is expected to be NIBP's, with version 105
		// and 10 members.
		void* definition = Module.owr(Module1.bjc(), 0);
		Assert.Equal(NIBP, Module1.GetDefinitionClassID(definition));
		Assert.Equal(105, Module1.GetDefinitionVersion(definition));
		Assert.Equal(10, Module1.GetDefinitionMemberCount(definition));
		// One definition serves the species it lists.
		Assert.Equal(1, Module1.IsDefinitionAvailable(DEVICE | 2));
		Assert.Equal(0, Module1.IsDefinitionAvailable(DEVICE | 3));
		Assert.Equal(101, Module1.GetHighestDataVersion(RNDZ));

		// The dictionary holds only its default list, which modes 0 and 1 reach and mode 2 (the entries
		// added in front of it) does not; a mode above 2 is ignored.
		Assert.Equal(0, Module1.GetSearchMode());
		try
		{
			Module1.SetSearchMode(1);
			Assert.Equal(1, Module1.GetSearchMode());
			Assert.Equal(count, Module1.GetDefinitionCount());
			Assert.Equal(1, Module1.IsDefinitionAvailable(NIBP));
			Module1.SetSearchMode(2);
			// 3 is above the range, so the mode stays 2. In mode 2 nothing is found: the count,
			// availability and highest version are all 0, and no handle can be created.
			Module1.SetSearchMode(3);
			Assert.Equal(2, Module1.GetSearchMode());
			Assert.Equal(0, Module1.GetDefinitionCount());
			Assert.Equal(0, Module1.IsDefinitionAvailable(NIBP));
			Assert.Equal(0, Module1.GetHighestDataVersion(NIBP));
			Assert.True(Module1.CreateDataHandle(NIBP) == null);
		}
		finally
		{
			// Restores the default mode even when an assert above throws, because the dictionary
			// is global.
			Module1.SetSearchMode(0);
		}
	}

	[Fact]
	public void XmlNamesComeFromTheDefinitionThatHoldsTheMember()
	{
		sbyte* name;
		Assert.Equal(1, Module1.GetXMLObjectName(NIBP, &name));
		Assert.Equal("CNIBPDStd", Text(name));
		Assert.Equal(1, Module1.GetXMLSpeciesString(DEVICE, 2, &name));
		Assert.Equal("SpSENSOR", Text(name));
		Assert.Equal(1, Module1.GetXMLMemberString(HIMD, 0, &name));
		Assert.Equal("Identifier", Text(name));
		Assert.Equal(1, Module1.GetXMLMemberString(HIMD, 2, &name));
		Assert.Equal("SequenceNumber", Text(name));
		Assert.Equal(1, Module1.GetXMLEnumerationString(NIBP, 1, &name));
		Assert.Equal("Status", Text(name));
		Assert.Equal(1, Module1.GetXMLEnumeratorString(HIMD, 3, 1, &name));
		Assert.Equal("COMPLETE", Text(name));
		// NIBP's enumeration 1 has no enumerator 77, so the call returns 0 and sets name to null.
		Assert.Equal(0, Module1.GetXMLEnumeratorString(NIBP, 1, 77, &name));
		Assert.True(name == null);
	}

	// Language table: ID, K, size, K string offsets, the strings (Module.Dictionary.cs, top).
	static byte[] LanguageTable(byte LanguageID, params string[] Strings)
	{
		// Starts with 8 header bytes plus one 4-byte offset slot per string, all 0. The language
		// ID, the count and the total size are each written as a single byte, so a table must stay
		// below 256 bytes. Example: LanguageTable(7, "Blood pressure") has a 12-byte head, offset
		// 12 at byte 8, 15 string bytes including the NUL, and a size of 27.
		var table = new List<byte>(new byte[8 + 4 * Strings.Length]);
		table[0] = LanguageID;
		table[2] = (byte)Strings.Length;
		for (int i = 0; i < Strings.Length; i++)
		{
			// The offset of string i is the table's length just before that string is appended.
			table[8 + 4 * i] = (byte)table.Count;
			table.AddRange(Encoding.ASCII.GetBytes(Strings[i] + "\0"));
		}
		table[4] = (byte)table.Count;
		return table.ToArray();
	}

	// Link table: ClassID, size, K, then K x { Enumeration, Enumerator, SymbolicLink, 0 }.
	static byte[] LinkTable(uint ClassID, params ushort[] Triples)
	{
		// Integer division drops any leftover values. The table is 12 header bytes plus 8 per
		// triple; each triple's three ushorts fill the first 6 bytes of its entry and the last 2
		// stay 0. Example: the selector table, with one triple (0, 65535, 5), is 20 bytes with 5
		// at byte 16. BitConverter writes in machine byte order.
		int k = Triples.Length / 3;
		var table = new byte[12 + 8 * k];
		BitConverter.GetBytes(ClassID).CopyTo(table, 0);
		BitConverter.GetBytes((uint)table.Length).CopyTo(table, 4);
		BitConverter.GetBytes((ushort)k).CopyTo(table, 8);
		for (int i = 0; i < k; i++)
			for (int j = 0; j < 3; j++)
				BitConverter.GetBytes(Triples[3 * i + j]).CopyTo(table, 12 + 8 * i + 2 * j);
		return table;
	}

	static byte* Unmanaged(params byte[][] Tables)
	{
		// The first pass sums the sizes for a single AllocHGlobal block. The second pass copies
		// each table at the running offset, which is how the test reaches the selector table at
		// links + nibp.Length.
		int size = 0;
		foreach (byte[] t in Tables)
			size += t.Length;
		byte* p = (byte*)Marshal.AllocHGlobal(size);
		size = 0;
		foreach (byte[] t in Tables)
		{
			Marshal.Copy(t, 0, (IntPtr)(p + size), t.Length);
			size += t.Length;
		}
		return p;
	}

	[Fact]
	public void StringTableGivesTheTextOfLinksClassesSpeciesMembersAndEnumerators()
	{
		byte[] german = LanguageTable(9, "Blutdruck", "Standard", "Systolisch", "Zustand", "abgeschlossen", "Kennung");
		byte[] english = LanguageTable(7, "Blood pressure");
		// Each triple's last value is a string's place in the German list. The test expects
		// Blutdruck (0) from bnj, Standard (1) from bnk, Systolisch (2) from bnl for member 2,
		// Zustand (3) from bnm for enumeration 1, and abgeschlossen (4) from bnn for its
		// enumerator 1. The selector's (0, 65535, 5) gives Kennung.
		byte[] nibp = LinkTable(NIBP, 65535, 65535, 0, 65535, 0, 1, 2, 65535, 2, 1, 65535, 3, 1, 1, 4);
		byte[] selector = LinkTable(HIMSELECTOR, 0, 65535, 5);
		byte* languages = Unmanaged(german, english);
		byte* links = Unmanaged(nibp, selector);
		// A new table as its constructor leaves it: both table managers empty, then the dictionary.
		CDMOIBStringTable* table = (CDMOIBStringTable*)Module1.@new(36);
		for (int i = 0; i < 36; i++)
			((byte*)table)[i] = 0;
		Module1.awu(table, Module1.bjc());

		// bnd is given both language tables in one block with their total length. bne is given the
		// start of the link block, and bnf the selector table with its length.
		Assert.Equal(1, Module1.bnd(table, languages, (uint)(german.Length + english.Length)));
		Assert.Equal(1, Module1.bne(table, links));
		Assert.Equal(1, Module1.bnf(table, links + nibp.Length, (uint)selector.Length));
		byte language;
		// bng reports 9, the first language loaded. bnh accepts 7, which has a table, and refuses
		// 3, which has none.
		Assert.Equal(1, Module1.bng(table, &language));
		Assert.Equal(9, language);
		Assert.Equal(1, Module1.bnh(table, 7));
		Assert.Equal(0, Module1.bnh(table, 3));

		sbyte* text;
		Assert.Equal(1, Module1.bni(table, 0, 7, &text));
		Assert.Equal("Blood pressure", Text(text));
		// A language without a table reads the current one.
		Assert.Equal(1, Module1.bnj(table, NIBP, 3, &text));
		Assert.Equal("Blutdruck", Text(text));
		Assert.Equal(1, Module1.bnk(table, NIBP, 0, 9, &text));
		Assert.Equal("Standard", Text(text));
		Assert.Equal(1, Module1.bnl(table, NIBP, 2, 9, &text));
		Assert.Equal("Systolisch", Text(text));
		// Member ID 0 of CHIMDStd is its base's Identifier: the base class's link table has it.
		Assert.Equal(1, Module1.bnl(table, HIMD, 0, 9, &text));
		Assert.Equal("Kennung", Text(text));
		Assert.Equal(1, Module1.bnm(table, NIBP, 1, 9, &text));
		Assert.Equal("Zustand", Text(text));
		Assert.Equal(1, Module1.bnn(table, NIBP, 1, 1, 9, &text));
		Assert.Equal("abgeschlossen", Text(text));
		// There is no triple for enumerator 2 of enumeration 1, so bnn returns 0 and sets text to
		// null.
		Assert.Equal(0, Module1.bnn(table, NIBP, 1, 2, 9, &text));
		Assert.True(text == null);
		Assert.Equal(1, Module1.bnb(table));
	}

	[Fact]
	public void BinaryAndXmlInBothEncodingsReadBackIntoNewHandles()
	{
		void* h = NewNibp(-7, Time);
		void* buffer;
		uint size;
		// bmc writes a buffer and its length. bls builds a new handle from it, and bmd is called
		// on the buffer only after that; back is still read afterwards.
		Assert.Equal(1, Module1.bmc((CDMOIBObject*)h, &buffer, &size));
		// Header 7, members 24, CRC 2.
		Assert.Equal(33u, size);
		void* back = Module1.bls((byte*)buffer, 0);
		Assert.Equal(1, Module1.bmd(buffer));
		Assert.Equal(NIBP, Module1.GetClassID(back));
		Assert.Equal(-7, GetShort(back, 2));
		MOIB_TIME time;
		Assert.Equal(1, Module1.GetData(back, 0, (void**)&time, 8));
		Assert.Equal(Time, time);
		// The handle read back gives a nonzero bnp and a zero bnr.
		Assert.NotEqual(0, Module1.bnp((CDMOIBObject*)back));
		Assert.Equal(0, Module1.bnr((CDMOIBObject*)back));

		const string xml = "<CNIBPDStd><STime>2026-12-14T07:05:09.42</STime><Status>1</Status><Systolic>-7</Systolic>"
			+ "<Diastolic>0</Diastolic><MAP>0</MAP><HR>0</HR><ExtStatus>0</ExtStatus><Source>0</Source><Mode>0</Mode>"
			+ "<Method>0</Method></CNIBPDStd>";
		sbyte* utf8;
		ushort* utf16;
		// The out pointer's type selects the encoding: sbyte** gives UTF-8 and ushort** gives
		// UTF-16. Each size counts at least the terminating NUL, in bytes.
		Assert.Equal(1, Module1.bme((CDMOIBObject*)h, &utf8, &size));
		Assert.Equal(xml, Text(utf8));
		Assert.True(size >= xml.Length + 1);
		Assert.Equal(1, Module1.bme((CDMOIBObject*)h, &utf16, &size));
		Assert.Equal(xml, new string((char*)utf16));
		Assert.True(size >= 2 * (xml.Length + 1));

		void* fromUtf8 = Module1.CreateDataHandle(NIBP);
		void* fromUtf16 = Module1.CreateDataHandle(NIBP);
		// LoadXML returns the bytes it read, without the NUL: one per character in UTF-8 for this
		// ASCII text, and two in UTF-16.
		Assert.Equal((uint)xml.Length, Module.LoadXML((CDMOIBObject*)fromUtf8, utf8));
		Assert.Equal((uint)(2 * xml.Length), Module.LoadXML((CDMOIBObject*)fromUtf16, utf16));
		Assert.Equal(-7, GetShort(fromUtf8, 2));
		Assert.Equal(-7, GetShort(fromUtf16, 2));
		Assert.Equal(1, Module1.bmg(utf8));
		Assert.Equal(1, Module1.bmg(utf16));
		Module1.CloseDataHandle(h);
		Module1.CloseDataHandle(back);
		Module1.CloseDataHandle(fromUtf8);
		Module1.CloseDataHandle(fromUtf16);
	}

	[Fact]
	public void NullsUnknownClassesAndMissingMembersAreRefused()
	{
		void* h = NewNibp(120, Time);
		long slot;
		void* p;
		uint id;
		ushort version;
		// Set to a non-null value so the later name == null check proves that the call for NONE
		// wrote null rather than leaving name alone.
		sbyte* name = (sbyte*)1;

		// A null handle or pointer gives 0 or null.
		Assert.Equal(0, Module1.CloseDataHandle(null));
		Module1.Reset(null, 1);
		Assert.Equal(0, Module1.SetData(null, 2, &slot, 1));
		Assert.Equal(0, Module1.SetData(h, 2, null, 1));
		Assert.Equal(0, Module1.GetData(null, 2, (void**)&slot, 8));
		Assert.Equal(0, Module1.GetData(h, 2, null, 8));
		Assert.Equal(0, Module1.GetDataAt(null, 0, &p, 0));
		Assert.Equal(0u, Module1.GetClassID((void*)null));
		Assert.Equal(0, Module1.GetMemberType(null, 0));
		Assert.Equal(0, Module1.GetMemberSize(null, 0));
		Assert.Equal(0, Module1.IsMemberAvailable(null, 0));
		Assert.Equal(0u, Module1.GetDefinitionClassID(null));
		Assert.Equal(0, Module1.GetDefinitionVersion(null));
		Assert.Equal(0, Module1.GetDefinitionMemberCount(null));
		Assert.Equal(0, Module1.GetDefinitionClassIDAt(0, null));
		Assert.Equal(0, Module1.GetDefinitionClassIDAtExt(0, &id, null));
		Assert.Equal(0, Module1.GetXMLObjectName(NIBP, null));
		uint size;
		// bmc and bme refuse a null object and a null out pointer alike.
		Assert.Equal(0, Module1.bmc(null, &p, &size));
		Assert.Equal(0, Module1.bmc((CDMOIBObject*)h, null, &size));
		Assert.Equal(0, Module1.bme(null, (sbyte**)&p, &size));
		Assert.Equal(0, Module1.bme((CDMOIBObject*)h, (ushort**)&p, null));
		Assert.Equal(0, Module1.bmg(null));
		Assert.True(Module1.bls(null, 0) == null);
		Assert.Equal(0, Module1.bnb(null));
		Assert.Equal(0, Module1.bni(null, 0, 9, &name));

		// A class id with no definition gives no handle, no facts and no names.
		Assert.True(Module1.CreateDataHandle(NONE) == null);
		Assert.True(Module1.CreateDataHandleExtVer(NONE, 100) == null);
		byte* record = stackalloc byte[16];
		*(uint*)record = 0x00007F00;
		Assert.True(Module1.bls(record, 0) == null);
		Assert.Equal(0, Module1.GetMemberTypeExt(NONE, 0));
		Assert.Equal(0, Module1.IsMemberAvailableExtVer(NONE, 100, 0));
		Assert.Equal(0, Module1.GetHighestDataVersion(NONE));
		Assert.Equal(0, Module1.GetXMLObjectName(NONE, &name));
		Assert.True(name == null);

		// A member the class lacks is refused; GetDataAt reads vectors only, below their count.
		slot = 5;
		// ID 10 is one past NIBP's ten members, 0 to 9 as in the XML above, so every call on it is
		// refused.
		Assert.Equal(0, Module1.SetData(h, 10, &slot, 1));
		Assert.Equal(0, Module1.GetData(h, 10, (void**)&slot, 8));
		Assert.Equal(0, Module1.GetMemberType(h, 10));
		Assert.Equal(0, Module1.GetMemberSize(h, 10));
		Assert.Equal(0, Module1.GetXMLMemberString(NIBP, 10, &name));
		// Member 2 is a scalar, so GetDataAt refuses it. An empty vector refuses index 0, and
		// GetData refuses the vector member too.
		Assert.Equal(0, Module1.GetDataAt(h, 2, &p, 0));
		void* records = Module1.CreateDataHandle(RECORDS);
		Assert.Equal(0, Module1.GetDataAt(records, 0, &p, 0));
		Assert.Equal(0, Module1.GetData(records, 0, &p, 0));
		Module1.CloseDataHandle(records);
		Module1.CloseDataHandle(h);
	}
}
}

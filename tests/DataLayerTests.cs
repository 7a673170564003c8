// The program's data layer, through MisaTia's own functions. The usings stand inside the
// namespace because the program declares its structs (CNIBPDStd, CError, ...) in the global namespace.
namespace Tests
{
	using System.Runtime.InteropServices;
	using Xunit;

public unsafe class DataLayerTests
{
	/// <summary>
	/// Returns an ANSI copy of s in unmanaged memory, as the program's char pointers take it.
	/// </summary>
	static sbyte* C(string s) => (sbyte*)Marshal.StringToHGlobalAnsi(s);

	/// <summary>
	/// Two lowercase hex digits per byte, in order; for example, the bytes 9, 0, 250 give "0900fa".
	/// </summary>
	static string Hex(byte* p, int n)
	{
		var s = "";
		for (int i = 0; i < n; i++) s += p[i].ToString("x2");
		return s;
	}

	/// <summary>
	/// Every field is set, so the whole struct's equality in AssertDeviceValues checks that each
	/// field round-trips.
	/// </summary>
	static MOIB_TIME Time => new MOIB_TIME { Year = 2024, Month = 2, Day = 29, Hour = 13, Minute = 5, Second = 59, Hundredth = 7 };

	// CDeviceDStd 24/0/0: time, uint, string, string, byte array, string.
	static CDMOIBObject* NewDevice()
	{
		// Sets members 0, 1, 2 and 4 and leaves the rest unset. The string holds XML's special
		// characters, which the XML test uses to check escaping. 4000000000 is above int.MaxValue,
		// so it tests the unsigned range. The byte array holds three bytes.
		CDMOIBObject* o = Module1.blr(Module.MakeClassID(24, 0, 0));
		MOIB_TIME t = Time;
		byte* guid = stackalloc byte[] { 9, 0, 250 };
		Assert.Equal(1, Module.SetMemberValue(o, 0, &t));
		Assert.Equal(1, Module.SetMemberValue(o, 1, 4000000000u));
		Assert.Equal(1, Module.SetCharArray(o, 2, C("A<b>&c"), 6));
		Assert.Equal(1, Module.SetMemberValue(o, 4, guid, 3));
		return o;
	}

	/// <summary>
	/// Reads back each value NewDevice set, so it checks both a fresh object and one that LoadXML
	/// filled. FindMemberData also reports the array's length through n.
	/// </summary>
	static void AssertDeviceValues(CDMOIBObject* o)
	{
		ushort n;
		Assert.Equal(Time, *(MOIB_TIME*)Module.GetMemberData(o, 0));
		Assert.Equal(4000000000u, Module.oxc(Module.GetMemberData(o, 1)));
		Assert.Equal("A<b>&c", new string(Module.oxh(Module.GetMemberData(o, 2))));
		byte* guid = Module.oxk(Module1.FindMemberData(o, 4, &n));
		Assert.Equal(3, n);
		Assert.Equal("0900fa", Hex(guid, 3));
	}

	[Fact]
	public void ObjectStoresNumberStringArrayAndTimeAndRefusesAMemberItsClassLacks()
	{
		CDMOIBObject* o = NewDevice();
		AssertDeviceValues(o);
		// Class 24/0/0 has no member 6: the check should answer 0, and the set should fail with 0
		// and store nothing.
		Assert.Equal(0, Module.HasMember(o, 6));
		Assert.Equal(0, Module.SetMemberValue(o, 6, 5));
	}

	[Fact]
	public void MemberOfTheLinkedBaseObjectIsStoredInTheBase()
	{
		// CHIMDStd 126/0/0: its member 0 links CHIMPSelector 126/16/1, whose Identifier is member ID 0.
		CDMOIBObject* h = Module1.blr(Module.MakeClassID(126, 0, 0));
		// Member 0 is written through h, but the next lines expect it in the linked selector that
		// oyx returns. Member 2 stays in h itself.
		Assert.Equal(1, Module.SetMemberValue(h, 0, (ushort)77));
		Assert.Equal(1, Module.SetMemberValue(h, 2, (ushort)9));
		CDMOIBObject* selector = Module.oyx(h);
		Assert.Equal(Module.MakeClassID(126, 16, 1), Module.oyz(selector));
		Assert.Equal(77, Module.oxb(Module.GetMemberData(selector, 0)));
		Assert.Equal(77, Module.oxb(Module.GetMemberData(h, 0)));
		Assert.Equal(9, Module.oxb(Module.GetMemberData(h, 2)));
	}

	[Fact]
	public void VectorAddsInsertsInTheMiddleAndRemovesTheLast()
	{
		// CRecordDExtStd 97/18/0 holds a vector of any class in member 0.
		CDMOIBObject* r = Module1.blr(Module.MakeClassID(97, 18, 0));
		CDMOIBVector* v = Module.oxt(Module.GetMemberData(r, 0));
		CDMOIBObject* a = Module.AddObject(v, Module.MakeClassID(24, 0, 0));
		CDMOIBObject* b = Module.AddObject(v, Module.MakeClassID(5, 0, 0));
		// Index 1 puts c between a and b, so the expected order is a, c, b. RemoveLast then drops
		// b.
		CDMOIBObject* c = Module.InsertObject(v, Module.MakeClassID(126, 0, 0), 1);
		Assert.Equal(3, Module.GetCount(v));
		Assert.True(Module1.avg(v, 0) == a && Module1.avg(v, 1) == c && Module1.avg(v, 2) == b);
		Module.RemoveLast(v);
		Assert.Equal(2, Module.GetCount(v));
		Assert.True(Module1.avg(v, 0) == a && Module1.avg(v, 1) == c);
	}

	[Fact]
	public void ByteQueueWrapsAroundAndRefusesAWriteThatDoesNotFit()
	{
		// ovz's example: capacity 8, write cursor at start+6, 4 bytes: 2 to the tail, 2 to the front.
		byte* buf = stackalloc byte[8];
		byte* queue = stackalloc byte[24];
		var q = (uint8QManager*)queue;
		byte* six = stackalloc byte[6];
		byte* four = stackalloc byte[] { 0xA, 0xB, 0xC, 0xD };
		byte* back = stackalloc byte[4];
		// An 8-byte buffer. Six bytes go in and six come out, so both cursors sit at buf+6 before
		// the 4-byte write that wraps.
		Module.ovw(q, buf, 8, 0);
		Module.ovz(q, six, 6);
		Module.owa(q, 6);
		Assert.Equal(1, Module.ovz(q, four, 4));
		Assert.True(Module.owg(q) == buf + 2);
		Assert.Equal("0c0d000000000a0b", Hex(buf, 8));

		// Four bytes are still held, which leaves 8 - 4 = 4 free, so a 5-byte write must fail. The
		// buffer and the write cursor must not change.
		Assert.Equal(0, Module.ovz(q, six, 5));
		Assert.Equal(4u, Module.owc(q));
		Assert.True(Module.owg(q) == buf + 2);
		Assert.Equal("0c0d000000000a0b", Hex(buf, 8));
		// The wrapped bytes come back in write order: the tail's 0a 0b, then the front's 0c 0d.
		Assert.Equal(1, Module.owa(q, back, 4));
		Assert.Equal("0a0b0c0d", Hex(back, 4));
	}

	[Fact]
	public void GeneratePacketFramesTwentyBytesInThirtyOneEndingInTheCrc()
	{
		byte* payload = stackalloc byte[20];
		for (int i = 0; i < 20; i++) payload[i] = (byte)(i * 13);
		uint size;
		byte* packet = Module.GeneratePacket(&size, 5, 0, 0, payload, 20);
		// 9 header bytes, 20 payload bytes and 2 CRC bytes make 31. The header stores that total
		// at +3, and the CRC covers the first 29 bytes.
		Assert.Equal(31u, size);
		Assert.Equal(31u, Module.ReadInt32(packet + 3));
		Assert.Equal(Hex(payload, 20), Hex(packet + 9, 20));
		ushort crc = Module.CalculateCRC(packet, 29);
		Assert.Equal(crc, Module.ReadInt16(packet + 29));
		// Flipping one bit of payload byte 3 must change the CRC.
		packet[12] ^= 1;
		Assert.NotEqual(crc, Module.CalculateCRC(packet, 29));
	}

	[Fact]
	public void CNIBPDStdResetsAndWritesItsPackedSize()
	{
		var k = (CNIBPDStd*)Module.owi(0, (uint)sizeof(CNIBPDStd));
		Module.CNIBPDStd_Construct(k);
		Module.CNIBPDStd_SetSystolic(k, 121);
		Module.CNIBPDStd_SetMethod(k, 11);
		// After Reset, the systolic and the method set above must both read 0.
		Module.CNIBPDStd_Reset(k, 1);
		Assert.Equal(0, Module.CNIBPDStd_GetSystolic(k));
		Assert.Equal(0, Module.CNIBPDStd_GetMethod(k));

		Module.oto((DtData*)k, 5);
		// A negative systolic checks that the value keeps its sign through packing and reading.
		Module.CNIBPDStd_SetSystolic(k, -121);
		Module.CNIBPDStd_SetHR(k, 72);
		Module.CNIBPDStd_SetMethod(k, 11);
		uint size = Module.CNIBPDStd_GetPackedSize(k);
		byte* record = (byte*)Module.owi(0, size);
		// The byte count written must equal the packed size asked for beforehand.
		Assert.Equal((int)size, Module.ouc((DtData*)k, record));
		// The program's DMOIB reader takes the record back: class, systolic, HR, method.
		var o = (CDMOIBObject*)Module.owi(0, 60);
		Module.oyo(o, Module1.bjc(), record);
		Assert.Equal(Module.MakeClassID(5, 0, 0), Module.oyz(o));
		Assert.Equal(-121, Module.owy(Module.GetMemberData(o, 2)));
		Assert.Equal(72, Module.oxb(Module.GetMemberData(o, 5)));
		Assert.Equal(11, Module.oxa(Module.GetMemberData(o, 9)));
	}

	[Fact]
	public void CErrorIsReadBackBySerializedCreateFromWhatAddToMsgWrote()
	{
		var e1 = (CError*)Module.owj(0, 1, (uint)sizeof(CError));
		var e2 = (CError*)Module.owj(0, 1, (uint)sizeof(CError));
		byte* buf = stackalloc byte[64];
		byte* queue = stackalloc byte[24];
		var q = (uint8QManager*)queue;
		Module.mia(e1, 0x1B0003);
		Module.mic(e1, C("timeout"));
		Module.ovw(q, buf, 64, 0);
		// The code and the 7-character text together take 26 bytes. Reading them back must empty
		// the queue.
		Module.mij(e1, q);
		Assert.Equal(26u, Module.owc(q));
		Module.mik(e2, q);
		Assert.Equal(0u, Module.owc(q));
		Assert.Equal(0x1B0003u, Module.mib(e2));
		Assert.Equal(7, Module.mhz(e2));
		Assert.Equal("timeout", new string(Module.mid(e2)));
	}

	[Fact]
	public void XmlSizeEqualsTheTextAndLoadXmlFillsASecondObject()
	{
		CDMOIBObject* o = NewDevice();
		// The size asked for equals the length of the text that pbl writes. The buffer gets one
		// extra byte for the terminator.
		uint size = Module.GetXMLSize(o, 2, 65535);
		var text = (sbyte*)Module.owi(0, size + 1);
		Assert.Equal(size, Module.pbl(o, text, 65535));
		Assert.Equal((int)size, new string(text).Length);
		Assert.Contains(">A&lt;b&gt;&amp;c<", new string(text));

		CDMOIBObject* o2 = Module1.blr(Module.MakeClassID(24, 0, 0));
		// LoadXML must consume exactly the text's length and fill o2 with the same values.
		Assert.Equal(size, Module.LoadXML(o2, text));
		AssertDeviceValues(o2);
	}

	[Fact]
	public void AesEncryptsTheFips197C1BlockAndDecryptsItBack()
	{
		byte* key = stackalloc byte[16];
		byte* plain = stackalloc byte[16];
		byte* cipher = stackalloc byte[16];
		byte* back = stackalloc byte[16];
		// Key bytes 00 to 0f and plaintext 00 11 ... ff give the AES-128 example block that the
		// next assertion expects.
		for (int i = 0; i < 16; i++)
		{
			key[i] = (byte)i;
			plain[i] = (byte)(i * 0x11);
		}
		Module.ChunkAESEncrypt(key, plain, cipher, 16);
		Assert.Equal("69c4e0d86a7b0430d8cdb78070b4c55a", Hex(cipher, 16));
		Module.ChunkAESDecrypt(key, cipher, back, 16);
		Assert.Equal("00112233445566778899aabbccddeeff", Hex(back, 16));
	}
}
}

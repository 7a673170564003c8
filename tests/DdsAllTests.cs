// The usings stand inside the namespace so that DDS_ALL's classes win over the program's structs of the same name.
namespace Tests
{
	using DDS_ALL.FmDTCOLLECTION;
	using DDS_ALL.FmHIM;
	using DDS_ALL.FmMODULE;
	using DDS_ALL.FmNETWORK;
	using DDS_ALL.FmWAVE;
	using WelchAllyn.IO.WACP;
	using Xunit;

public class DdsAllTests
{
	[Fact]
	public void ValuesSetThroughPropertiesReadBackThroughDMOIB()
	{
		// A DMOIB of the wave's class converts straight to CColDWave. The new collection starts
		// empty.
		CColDWave wave = new DMOIB(CColDWave.DefaultClassId, 100);
		Assert.Empty(wave.ColCWaveDStd);
		wave.CWaveConfig = new CWaveCStd { IsActive = true, SampleFrequency = 500, PowerFreq = CWaveCStd.PowerFreqEnum.SIXTY };
		wave.ColCWaveDStd = new[] { new CWaveDStd { Sample = new short[] { 12, -7, 300 } }, new CWaveDStd { Quality = 9 } };
		var module = new CModuleCStd { Key = "NIBP-7" };
		module.SupportBits[CModuleCStd.SupportBitsEnum.Spot] = true;

		// Converting to DMOIB and back must keep nested objects, arrays, enums and bit masks.
		DMOIB d = wave;
		CColDWave back = d;
		DMOIB dm = module;
		CModuleCStd module2 = dm;

		Assert.Equal(CColDWave.DefaultClassId, d.ClassId);
		Assert.Equal(CModuleCStd.DefaultClassId, dm.ClassId);
		Assert.True(back.CWaveConfig.IsActive);
		Assert.Equal(500, back.CWaveConfig.SampleFrequency);
		Assert.Equal(CWaveCStd.PowerFreqEnum.SIXTY, back.CWaveConfig.PowerFreq);
		Assert.Equal(new short[] { 12, -7, 300 }, back.ColCWaveDStd[0].Sample);
		Assert.Equal(9, back.ColCWaveDStd[1].Quality);
		// A record whose Sample was never set reads back an empty array, not null.
		Assert.Empty(back.ColCWaveDStd[1].Sample);
		Assert.Equal("NIBP-7", module2.Key);
		Assert.True(module2.SupportBits[CModuleCStd.SupportBitsEnum.Spot]);
		Assert.False(module2.SupportBits[CModuleCStd.SupportBitsEnum.Continuous]);
		Assert.False(module2.Enabled);

		// Setting Enabled on the converted copy changes the original too, so the conversions share
		// one underlying object.
		module2.Enabled = true;
		Assert.True(module.Enabled);
		// A null DMOIB converts to null.
		Assert.Null((CColDWave)(DMOIB)null);
	}

	[Fact]
	public void ByteArrayBitMaskGrowsToTheBitSet()
	{
		var him = new CHIMCStd();
		// Bit 9 is in the mask's second byte. Bit 40, which is past any stored byte, reads false.
		him.UnicodeSupport[9] = true;
		CHIMCStd back = (DMOIB)him;
		Assert.True(back.UnicodeSupport[9]);
		Assert.False(back.UnicodeSupport[8]);
		Assert.False(back.UnicodeSupport[40]);
	}

	[Fact]
	public void EnumArrayIsStoredAsUShorts()
	{
		var bt = new CNetworkCBTooth { Profile = new[] { CNetworkCBTooth.ProfileEnum.GAP, CNetworkCBTooth.ProfileEnum.FTP } };
		// The enum array must round-trip with its order kept.
		CNetworkCBTooth back = (DMOIB)bt;
		Assert.Equal(new[] { CNetworkCBTooth.ProfileEnum.GAP, CNetworkCBTooth.ProfileEnum.FTP }, back.Profile);
	}
}

}

// Stand-in for the WACP data library, which can't be had: the attributes the wrappers carry.
using System;

namespace WelchAllyn.IO.WACP
{
	/// <summary>
	/// The member slot a property reads and writes. MOIB uses it to give unset members their defaults.
	/// </summary>
	public sealed class MemberIndexAttribute : Attribute
	{
		public MemberIndexAttribute(int index) { Index = index; }
		public int Index { get; }
	}

	// Nothing reads the next three: MOIB.GetClassIds builds an instance instead, because only 10
	// classes carry them and CFileSysDExtStd's [ClassId] disagrees with its constructor.
	public sealed class CTORAttribute : Attribute { public CTORAttribute(params Type[] signature) { } }
	public sealed class ClassIdAttribute : Attribute { public ClassIdAttribute(int family, int genus, object species) { } }
	public sealed class VersionAttribute : Attribute { public VersionAttribute(ushort version) { } }

	public sealed class EnumeratorAttribute : Attribute
	{
		public string Label { get; set; }
		public string HelpText { get; set; }
	}

	public sealed class WACPMessagesEnumAttribute : Attribute { }
}

using System;
using DDS_ALL.FmNIBP;
using WelchAllyn.IO.WACP;

/// <summary>
/// Builds an NIBP reading from the command line, converts it to a DMOIB and back, and prints the
/// values read back.
/// </summary>
static class Program
{
	static int Main(string[] args)
	{
		if (args.Length != 4)
		{
			Console.Error.WriteLine("usage: NibpExample systolic diastolic MAP pulse");
			return 2;
		}

		var nibp = new CNIBPDStd
		{
			Status = CNIBPDStd.StatusEnum.DATA_COMPLETE,
			Systolic = short.Parse(args[0]),
			Diastolic = short.Parse(args[1]),
			MAP = short.Parse(args[2]),
			HR = ushort.Parse(args[3]),
		};

		DMOIB sent = nibp;
		CNIBPDStd back = sent;
		Console.WriteLine("{0}: systolic {1} mmHg, diastolic {2} mmHg, MAP {3} mmHg, pulse {4}/min",
			back.Status, back.Systolic, back.Diastolic, back.MAP, back.HR);
		return 0;
	}
}

// Prints the skew of two legs, each a file of time,voltage lines as a scope exports them:
// dotnet run --project example -- txp.csv txn.csv [singlePulse]
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Agilent.SATA;
using MathWorks.MATLAB.NET.Arrays;

double[][] txp = ReadLeg(args[0]);
double[][] txn = ReadLeg(args[1]);
double singlePulse = args.Length > 2 ? double.Parse(args[2], CultureInfo.InvariantCulture) : 0;
try
{
    using (SATAMATLAB sata = new SATAMATLAB())
    {
        MWArray skew = sata.SkewTest(new MWNumericArray(txp[1]), new MWNumericArray(txn[1]),
            new MWNumericArray(txp[0]), new MWNumericArray(txn[0]), new MWNumericArray(singlePulse));
        Console.WriteLine("Skew: " + ((MWNumericArray)skew).ToScalarDouble().ToString(CultureInfo.InvariantCulture));
    }
}
catch (Exception e)
{
    Console.Error.WriteLine(e.Message);
    return 1;
}
return 0;

// The times and the voltages of one leg.
static double[][] ReadLeg(string file)
{
    string[][] lines = File.ReadLines(file).Where(line => line.Trim().Length > 0)
        .Select(line => line.Split(',')).ToArray();
    return new double[][] {
        lines.Select(line => double.Parse(line[0], CultureInfo.InvariantCulture)).ToArray(),
        lines.Select(line => double.Parse(line[1], CultureInfo.InvariantCulture)).ToArray()
    };
}

/*
 * Opens a scope of the type named in args[1] on the port in args[0], reads and prints its
 * settings, a measurement and its first eight waveform points, and closes that port. It then opens
 * a meter of the type in args[3] on args[2] and prints channel 1's voltage. The exit code is 2 for
 * too few arguments and 1 when an instrument is unknown or fails Init.
 */
using System.Globalization;
using SelleLin;

// Opens a scope and a meter on the serial ports given, prints their settings, a measurement,
// the first waveform points and a voltage.
//   InstrumentDemo SCOPE_PORT Rigol_1102E|Rigol_2072 METER_PORT K2700|S3055
internal static class Program
{
    private static async Task<int> Main(string[] args)
    {
        if (args.Length < 4)
        {
            Console.Error.WriteLine("usage: InstrumentDemo SCOPE_PORT Rigol_1102E|Rigol_2072 METER_PORT K2700|S3055");
            return 2;
        }
        // Threads without a culture of their own format numbers with a decimal point.
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;

        Scope scope = Scope.GetSubObj(args[1]);
        if (scope == null || !await scope.Init(Port(args[0])))
        {
            Console.Error.WriteLine("no " + args[1] + " on " + args[0]);
            return 1;
        }
        await scope.Full_Read();
        Console.WriteLine($"scope {args[1]}: coupling {scope.Coupling[0]}, {scope.Vdiv[0]} V/div, offset {scope.Offset[0]} V, trigger {scope.TrigLvl} V, {scope.Sdiv} s/div");
        Console.WriteLine($"measure: Vpp {scope.Meas_Vpp} V, frequency {scope.Meas_Freq} Hz");
        Console.WriteLine("waveform: " + string.Join(" ", scope.data.Take(8).Select(v => v.ToString("0.00"))) + " ... (" + scope.data.Length + " points, " + scope.Sdelta + " s apart)");
        scope.Com.Close();

        clsDMM dmm = new clsDMM();
        // Enum.TryParse is case-sensitive here, so "K2700" matches but "k2700" fails.
        if (!Enum.TryParse(args[3], out clsDMM.E_DMMtype type) || !await dmm.Init(Port(args[2]), type))
        {
            Console.Error.WriteLine("no " + args[3] + " on " + args[2]);
            return 1;
        }
        Console.WriteLine($"meter {type}: {await dmm.GetVoltMeter(1)} V on channel 1");
        dmm.Com.Close();
        return 0;
    }

    private static clsComConnect Port(string name)
    {
        // A port "COM3" gives Name "COM: COM3" and ShortName and ConnectString "COM3".
        return new clsComConnect { Name = "COM: " + name, ShortName = name, ConnectString = name, comType = ComUtil.eComTypes.RS232 };
    }
}

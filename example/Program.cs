/*
 * Exits with 2 on a wrong argument count and 0 after writing. The input file is closed before the
 * output file is created, so IN and OUT can name the same path, and that file is then rewritten
 * with one more trigger.
 */
using System;
using System.IO;

using Agilent.B1500.Test.Methods.ServiceInterface;

// Reads the XMLSS thermo-trigger file IN, prints its triggers, adds one and writes them to OUT.
public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: dotnet run --project example -- IN OUT");
            return 2;
        }

        // Declared outside the using blocks so that the setup is still usable after the reader and
        // its stream are disposed.
        ThermoTriggerSetup setup;
        using (FileStream input = File.OpenRead(args[0]))
        using (XmlssThermoTriggerReader reader = new XmlssThermoTriggerReader(input))
            setup = reader.Read();

        for (int i = 0; i < setup.Count; i++)
        {
            ThermoTrigger trigger = setup[i];
            Console.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}", trigger.Temp, trigger.Center, trigger.Radius, trigger.Delay, trigger.Action);
        }

        setup.Add();
        using (FileStream output = File.Create(args[1]))
        using (XmlssThermoTriggerWriter writer = new XmlssThermoTriggerWriter(output))
            writer.Write(setup.ThermoTriggers);
        Console.WriteLine("{0} triggers written to {1}", setup.Count, args[1]);
        return 0;
    }
}

// Example host: loads the proxy for one job folder and its settings, as the Solver Manager would.
// Usage: dotnet run --project example -- JOBDIR [SETTINGS.xml]
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Melmedex.Core.DataSpecs;
using Melmedex.JobManager;
using Melmedex.SolverManager.Proxies.RestartWBLSDYNA;
using Melmedex.SolverManager.ServerLib;

static class Program
{
    /// <summary>
    /// Returns 1 when no job folder is given; otherwise it prints the proxy's name and
    /// capabilities, the job folder files that match its input and output patterns, then each
    /// visible setting, and returns 0.
    /// </summary>
    static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: dotnet run --project example -- JOBDIR [SETTINGS.xml]");
            return 1;
        }
        var proxy = new RestartLSDYNAProxy();
        // Load comes before the file lists are printed, since the tests check InputFiles and
        // OutputFiles only after Load.
        proxy.Load(new SMCAERep());
        var caps = proxy.Capabilities;
        Console.WriteLine(proxy.Name);
        Console.WriteLine($"capabilities: {caps.Dimension} {caps.Domain} {caps.InData} {caps.OutData} {caps.Physics}");
        PrintFiles("sent to the solve", args[0], proxy.InputFiles);
        PrintFiles("brought back", args[0], proxy.OutputFiles);

        // Without a second argument the settings keep their constructed values; with one, the
        // whole object is replaced by what the XML file holds.
        var settings = new RestartLSDYNASolverSettings();
        if (args.Length > 1)
            using (var file = File.OpenRead(args[1]))
                settings = (RestartLSDYNASolverSettings)new XmlSerializer(typeof(RestartLSDYNASolverSettings)).Deserialize(file);
        // GetType here is the settings' overload that takes a property name, not object.GetType.
        // The tests show that only the three step properties are not hidden, so only those get
        // printed.
        foreach (var property in typeof(RestartLSDYNASolverSettings).GetProperties())
        {
            if (settings.GetType(property.Name) == PropertyItemStyles.PROPERTY_ITEM_STYLE_IS_HIDDEN)
                continue;
            var spec = (SpecAttribute)Attribute.GetCustomAttribute(property, typeof(SpecAttribute));
            // Group and label are ids passed through GetLocalizedString. The value text is in the
            // invariant culture, so 0.25 prints as "0.25" on any locale.
            Console.WriteLine($"{settings.GetLocalizedString(spec.Group)} / {settings.GetLocalizedString(spec.Label)}: "
                + settings.GetDisplayString(property.Name)
                + (settings.IsValid(property.Name) ? "" : " (invalid value)"));
        }
        return 0;
    }

    /// <summary>
    /// Directory.GetFiles searches only the top job folder. A wildcard such as "*.rst" lists every
    /// match, and a plain name such as "remote.dat" lists that file only if it exists.
    /// </summary>
    static void PrintFiles(string what, string jobDir, List<JobFileInfo> patterns)
    {
        foreach (var pattern in patterns)
            foreach (var path in Directory.GetFiles(jobDir, pattern.FileName))
                Console.WriteLine($"{what}: {Path.GetFileName(path)}");
    }
}

/*
 * Maps each MAPortDemos member to its assembly, DLL and MAPort names and its XIL API version.
 * MaPortDemoInfo builds these from the member's name, and MaPortDemoInfos builds one per enum
 * value up front so they can be looked up.
 */
using System;

namespace torneTec.Common.MAPortDemo.Installer;

/// <summary>
/// Derives all names from the enum member, e.g. Demo201 gives "torneTec.XIL.MAPortDemo201.dll" with
/// version "2.0.1".
/// </summary>
public class MaPortDemoInfo
{
    public MaPortDemoInfo(MAPortDemos demo)
    {
        // Computed first, so an unknown member throws before any name is set.
        XilApiVersion = GetVersionString(demo);
        MaPortName    = demo.ToString();
        // e.g. LegacyDemo220 gives MaPortName "LegacyDemo220" and assembly
        // "torneTec.XIL.MAPortLegacyDemo220".
        AssemblyName  = $"torneTec.XIL.MAPort{MaPortName}";
        DllName       = AssemblyName + ".dll";
    }
    public string AssemblyName
    {
        get;
    }
    public string DllName
    {
        get;
    }
    public string MaPortName
    {
        get;
    }
    public string XilApiVersion
    {
        get;
    }
    
    private static string GetVersionString(MAPortDemos demo)
    {
        var version = string.Empty;
        switch (demo)
        {
            case MAPortDemos.Demo201:
                version = "2.0.1";
                break;
            case MAPortDemos.Demo210:
                version = "2.1.0";
                break;
            // Both 2.2.0 members share a version and differ only in their names and in how
            // Installer treats them.
            case MAPortDemos.Demo220:
            case MAPortDemos.LegacyDemo220:
                version = "2.2.0";
                break;
            default:
                throw new ArgumentOutOfRangeException(nameof(demo), demo, null);
        }

        return version;
    }
}

public class MaPortDemoInfos
{
    private readonly System.Collections.Generic.Dictionary<MAPortDemos, MaPortDemoInfo>
        maPortDemoInfos = new();

    public MaPortDemoInfos()
    {
        // Enum.GetValues yields boxed values, hence the casts; each member is added once.
        foreach(var demo in Enum.GetValues(typeof(MAPortDemos)))
        {
            maPortDemoInfos.Add((MAPortDemos)demo!, new MaPortDemoInfo((MAPortDemos)demo!)); 
        }
    }

    public MaPortDemoInfo GetInfo(MAPortDemos demo)
    {
        // The indexer throws KeyNotFoundException for an integer cast outside the defined members.
        return maPortDemoInfos[demo];
    }
}

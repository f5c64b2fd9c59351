/*
 * Resolves the settings for simulator access once per process, when the singleton is first used.
 * Each key is looked up first as an environment variable, then as a file named after the key in a
 * per-user dsenv directory, then in a machine-wide one. If none is found, or the value fails to
 * parse, the given default is used. Every override found is recorded as a text message, and
 * ShowConfigurationMessages later passes these on as info messages.
 */
using System;
using System.Collections.Generic;
using System.IO;

using torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers;

internal class ConfigurationWrapper
{
    /// <summary>
    /// Built by a static initializer, so the constructor reads variables and files only once, and
    /// later changes to them are not picked up.
    /// </summary>
    public static ConfigurationWrapper Instance { get; } = new();

    private readonly string globalDsEnv;
    private readonly string localDsEnv;
    /// <summary>
    /// Filled only while the constructor runs, since the Find methods are reached only through the
    /// Read calls made there.
    /// </summary>
    private readonly List<string> messages = [];

    private ConfigurationWrapper()
    {
        if (OperatingSystem.IsWindows())
        {
            // DoNotVerify returns the path even if the folder does not exist yet.
            var commonApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData, Environment.SpecialFolderOption.DoNotVerify);
            globalDsEnv = Path.Combine(commonApplicationData, "tornetec", "dsenv");
        }
        else
        {
            globalDsEnv = "/usr/share/tornetec/dsenv";
        }

        var localApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify);
        localDsEnv = Path.Combine(localApplicationData, "tornetec", "dsenv");

        // Messages are recorded in the order of these Read calls.
        CurrentVersion = ReadVersion("VEOS_SIMULATOR_VERSION", GlobalSpecs.Version);
        TimeoutForCommands = ReadTimeSpan("VEOS_ACCESS_TIMEOUT_COMMAND", TimeSpan.FromMinutes(5));
        TimeoutForConnections = ReadTimeSpan("VEOS_ACCESS_TIMEOUT_CONNECTION", TimeSpan.FromSeconds(3));
        TimeoutForKeepAlive = ReadTimeSpan("VEOS_ACCESS_TIMEOUT_KEEP_ALIVE", TimeSpan.FromSeconds(30));
        DelayForKeepAlive = ReadTimeSpan("VEOS_ACCESS_DELAY_KEEP_ALIVE", TimeSpan.FromSeconds(60));
        EnableKeepAlive = ReadBool("VEOS_ACCESS_ENABLE_KEEP_ALIVE", false);
    }

    public Version CurrentVersion { get; }

    public TimeSpan TimeoutForConnections { get; }

    public TimeSpan TimeoutForCommands { get; }

    public TimeSpan TimeoutForKeepAlive { get; }

    public TimeSpan DelayForKeepAlive { get; }

    public bool EnableKeepAlive { get; }

    /// <summary>
    /// Can be called more than once, and each call sends every recorded message again.
    /// </summary>
    public void ShowConfigurationMessages()
    {
        foreach (var message in messages)
        {
            Utilities.SendInfoMessage(message);
        }
    }

    /// <summary>
    /// The file name is the key itself. An empty or whitespace-only file gives an empty string, not
    /// null, so FindValue stops here without a message and the default is used after parsing fails.
    /// </summary>
    private string? FindKeyPerFile(string directory, string key, string defaultValue)
    {
        var file = Path.Combine(directory, key);
        var value = Path.Exists(file) ? File.ReadAllText(file).Trim() : null;
        if (!string.IsNullOrEmpty(value))
        {
            messages.Add($"File {file} exists. Using '{value}' instead of '{defaultValue}'.");
        }

        return value;
    }

    private string? FindEnvironmentVariable(string key, string defaultValue)
    {
        // A variable holding only whitespace trims to an empty string and still counts as set,
        // which hides both file lookups.
        var value = Environment.GetEnvironmentVariable(key)?.Trim();
        if (value is not null)
        {
            messages.Add($"Environment variable {key} is set. Using '{value}' instead of '{defaultValue}'.");
        }

        return value;
    }

    private Version ReadVersion(string key, Version defaultVersion)
    {
        var value = FindValue(key, defaultVersion.ToString());
        if (Version.TryParse(value, out var version))
        {
            return version;
        }

        return defaultVersion;
    }

    private TimeSpan ReadTimeSpan(string key, TimeSpan defaultTimeSpan)
    {
        var value = FindValue(key, defaultTimeSpan.ToString());
        // The SimulationTime format is tried first, and only if it fails is standard TimeSpan
        // syntax used; for example, "00:00:10" gives 10 seconds.
        if (SimulationTime.TryParse(value, out var simulationTime))
        {
            return TimeSpan.FromSeconds(simulationTime.TotalSeconds);
        }

        if (TimeSpan.TryParse(value, out var timeSpan))
        {
            return timeSpan;
        }

        return defaultTimeSpan;
    }

    private bool ReadBool(string key, bool defaultValue)
    {
        var value = FindValue(key, defaultValue.ToString());

        if (!String.IsNullOrWhiteSpace(value))
        {
            if (Boolean.TryParse(value, out var boolValue))
            {
                return boolValue;
            }

            // Integer values are accepted too: "0" gives false, and "2" or "-1" give true.
            if (Int32.TryParse(value, out var intValue))
            {
                return intValue != 0;
            }
        }

        return defaultValue;
    }

    /// <summary>
    /// Environment variable beats the local file, which beats the global file; ?? falls through
    /// only on null.
    /// </summary>
    private string? FindValue(string key, string defaultValue) =>
        FindEnvironmentVariable(key, defaultValue) ?? FindKeyPerFile(localDsEnv, key, defaultValue) ?? FindKeyPerFile(globalDsEnv, key, defaultValue);
}

/*
 * Compile-time constants naming the product, vendor, release and version for this access layer.
 */
using System;
// ReSharper disable RedundantUsingDirective
using System.Runtime.CompilerServices;

namespace torneTec.Common.ProductApis.VeosSimulationAccess;

internal static class GlobalSpecs
{
    internal const int VersionMajorPart = 26;

    internal const int VersionMinorPart = 1;

    internal const string VersionAsString = "26.1";

    internal const string ProductName = "VEOS";

    internal const string VendorName = "torneTec";

    internal const string ProductRelease = "2026-A";

    internal const string EffectiveProductRelease = "2026-A";

    /// <summary>
    /// Built from the integer parts, 26 and 1 giving 26.1; keep in step with VersionAsString.
    /// </summary>
    internal static readonly Version Version = new(VersionMajorPart, VersionMinorPart);
}

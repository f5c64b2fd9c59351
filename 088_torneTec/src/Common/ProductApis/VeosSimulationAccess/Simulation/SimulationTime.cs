/*
 * Immutable simulation time, stored as a non-negative count of nanoseconds; long.MaxValue is
 * reserved for MaxTime, shown as "Infinity". Values come from seconds, from nanoseconds, or from
 * text with an optional unit suffix. FromString throws on bad text, while TryParse returns false;
 * both normalize the text the same way and look up the unit in the private enum. Equality, hashing
 * and ordering compare only the nanosecond count.
 */
using System.Globalization;
using torneTec.Common.ProductApis.VeosSimulationAccess.Exceptions;
using torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers;
using static torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers.Utilities;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

public readonly struct SimulationTime : IComparable, IComparable<SimulationTime>, IEquatable<SimulationTime>
{
    /// <summary>
    /// Each value is the number of nanoseconds in one unit, and Y is 365 days. The lowercased names
    /// are the accepted suffixes.
    /// </summary>
    private enum SimulationTimeUnit : long
    {
        Ns = 1,
        Us = 1000,
        Ms = 1000000,
        S = 1000000000,
        M = 60000000000,
        H = 3600000000000,
        D = 86400000000000,
        Y = 31536000000000000,
    }

    private SimulationTime(long nanoseconds) => this.TotalNanoseconds = nanoseconds;

    /// <summary>
    /// Converts to double, so counts above 2^53 ns lose their exact value.
    /// </summary>
    public double TotalSeconds => ((double)this.TotalNanoseconds) / 1e9;
    public long TotalNanoseconds { get; }
    public bool IsMaxTime => this.TotalNanoseconds == MaxTime.TotalNanoseconds;

    public static readonly SimulationTime MaxTime = new(long.MaxValue);
    public static readonly SimulationTime Zero = new(0);

    public static bool operator==(SimulationTime t1, SimulationTime t2) => t1.TotalNanoseconds == t2.TotalNanoseconds;
    public static bool operator!=(SimulationTime t1, SimulationTime t2) => t1.TotalNanoseconds != t2.TotalNanoseconds;

    /// <summary>
    /// Adding 0.5 before the cast rounds to the nearest nanosecond, for example 1.7e-9 s gives
    /// about 2.2 and so 2 ns.
    /// </summary>
    public static SimulationTime FromSeconds(double seconds)
    {
        if (double.IsNaN(seconds))
        {
            throw new ArgumentOutOfRangeException(nameof(seconds), seconds, "Not a valid number.");
        }

        if (seconds < 0)
        {
            throw new ArgumentOutOfRangeException(nameof(seconds), seconds, "Negative value is not allowed.");
        }

        if (seconds == double.PositiveInfinity)
        {
            return MaxTime;
        }

        // The limit is long.MaxValue ns, which is about 9.22e9 s.
        if (seconds > ((double)long.MaxValue) / 1e9)
        {
            throw new ArgumentOutOfRangeException(nameof(seconds), seconds, "Simulation time exceeds maximum.");
        }

        return new((long)((seconds * 1e9) + 0.5));
    }

    public static SimulationTime FromNanoseconds(long nanoseconds)
    {
        if (nanoseconds < 0)
        {
            throw new ArgumentOutOfRangeException(nameof(nanoseconds), nanoseconds, "Negative value is not allowed.");
        }

        return new(nanoseconds);
    }

    public static bool TryParse(string simulationTimeString, out SimulationTime simulationTime)
    {
        simulationTime = default;

        if (string.IsNullOrWhiteSpace(simulationTimeString))
        {
            return false;
        }

        // Lowercases the text, removes spaces and treats a comma as the decimal point, so "1,5 MS"
        // becomes "1.5ms".
        simulationTimeString = simulationTimeString.ToLowerInvariant().Replace(" ", "").Replace(",", ".");

        // A leading minus is rejected before parsing.
        if (simulationTimeString.StartsWith('-'))
        {
            return false;
        }

        if (IsInfinityValue(simulationTimeString))
        {
            simulationTime = MaxTime;
            return true;
        }

        // Enum.GetValues returns the units in order of value, so "ns", "us" and "ms" are tested
        // before "s". Because of this, "5ms" is read as 5 ms and not as "5m" in seconds.
        foreach (var unitValue in Enum.GetValues(typeof(SimulationTimeUnit)))
        {
            var unit = unitValue.ToString()!.ToLower();
            if (simulationTimeString.EndsWith(unit, StringComparison.OrdinalIgnoreCase))
            {
                return TryEvaluateNumber(simulationTimeString, unit.Length, (long)(SimulationTimeUnit)unitValue,
                                         out simulationTime);
            }
        }

        // No unit, is defaulted to 's'
        return TryEvaluateNumber(simulationTimeString, 0, (long)SimulationTimeUnit.S, out simulationTime);
    }

    public static SimulationTime FromString(string simulationTime)
    {
        if (string.IsNullOrWhiteSpace(simulationTime))
        {
            throw new ArgumentNullException(nameof(simulationTime));
        }

        simulationTime = simulationTime.ToLowerInvariant()
                                       .Replace(" ", "")
                                       .Replace(",", ".");

        if (simulationTime.StartsWith('-'))
        {
            throw new ArgumentOutOfRangeException(nameof(simulationTime), simulationTime,
                                                  "Negative value is not allowed.");
        }

        if (IsInfinityValue(simulationTime))
        {
            return MaxTime;
        }

        foreach (var unitValue in Enum.GetValues(typeof(SimulationTimeUnit)))
        {
            var unit = unitValue.ToString()!
                                .ToLower();

            if (simulationTime.EndsWith(unit, StringComparison.OrdinalIgnoreCase))
            {
                return EvaluateNumber(simulationTime, unit.Length, (long)(SimulationTimeUnit)unitValue);
            }
        }

        // No unit given, is defaulted to 's'
        return EvaluateNumber(simulationTime, 0, (long)SimulationTimeUnit.S);
    }

    /// <summary>
    /// Cuts the suffix off and parses the rest as an invariant-culture decimal, then scales it. For
    /// example, "1.5" with the ms factor gives exactly 1500000 ns. The cast drops any fractional
    /// nanoseconds, so "1.5ns" becomes 1 ns.
    /// </summary>
    private static SimulationTime EvaluateNumber(string input, int unitLength, long factor)
    {
        if (!decimal.TryParse(input.AsSpan(0, input.Length - unitLength), NumberStyles.Float,
                              CultureInfo.InvariantCulture, out var number))
        {
            throw new ArgumentException("The following value is not a valid number: " + input + ".");
        }

        number *= factor;

        if (number > long.MaxValue)
        {
            throw new ArgumentOutOfRangeException(nameof(input), input,
                                                  $"The following value is larger than the maximum of {long.MaxValue} ns: {input}");
        }

        if (number < 0)
        {
            throw new ArgumentOutOfRangeException(nameof(input), input,
                                                  "The following value must not be negative: " + input + ".");
        }

        return FromNanoseconds((long)number);
    }

    /// <summary>
    /// Follows the same steps as EvaluateNumber but returns false wherever EvaluateNumber would
    /// throw.
    /// </summary>
    private static bool TryEvaluateNumber(string input, int unitLength, long factor, out SimulationTime simulationTime)
    {
        simulationTime = default;

        if (!decimal.TryParse(input.AsSpan(0, input.Length - unitLength), NumberStyles.Float, CultureInfo.InvariantCulture,
                              out var number))
        {
            return false;
        }

        number *= factor;

        if(number > long.MaxValue || number < 0)
        {
            return false;
        }

        simulationTime = FromNanoseconds((long)number);
        return true;
    }

    /// <summary>
    /// Writes whole seconds followed by the fraction formatted as "#.#########". For example,
    /// 1500000000 ns gives "1" plus ".5", which is "1.5". A fraction of zero formats as empty, so 2
    /// s gives "2". The text has no unit, and TryParse reads it back as seconds.
    /// </summary>
    public override string ToString()
    {
        if (IsMaxTime)
        {
            return "Infinity";
        }

        return string.Format(CultureInfo.InvariantCulture, "{0}{1:#.#########}",
                             this.TotalNanoseconds / (long)SimulationTimeUnit.S,
                             (this.TotalNanoseconds % (long)SimulationTimeUnit.S) / (double)(long)SimulationTimeUnit.S);
    }


    public override int GetHashCode() => this.TotalNanoseconds.GetHashCode();
    public bool Equals(SimulationTime other) => this.TotalNanoseconds == other.TotalNanoseconds;

    public override bool Equals(object? obj) => obj is SimulationTime t && this.TotalNanoseconds == t.TotalNanoseconds;
    public int CompareTo(SimulationTime other) => this.TotalNanoseconds.CompareTo(other.TotalNanoseconds);

    /// <summary>
    /// Any argument that is not a SimulationTime, including null, throws.
    /// </summary>
    public int CompareTo(object? obj)
    {
        if (obj is SimulationTime other)
        {
            return CompareTo(other);
        }

        throw new ArgumentException("Parameter is not of type SimulationTime", nameof(obj));
    }
}

using System.Globalization;
using torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

/// <summary>
/// Represents a VEOS time multiplier.
/// The following operations can always be performed on a time factor instance:
/// <list type="bullet">
/// <item><term>==</term></item>
/// <item><term>!=</term></item>
/// <item><term>Equals</term></item>
/// <item><term>GetHashCode</term></item>
/// <item><term>ToDouble</term></item>
/// <item><term>ToString</term></item>
/// <item><term>MaxValue</term></item>
/// </list>
/// </summary>
public readonly struct Factor : IComparable, IComparable<Factor>, IEquatable<Factor>
{
    /// <summary>
    /// Represents a factor that has the highest possible value, that is Double.PositiveInfinity.
    /// </summary>
    public static readonly Factor MaxValue = new Factor(Double.PositiveInfinity);

    /// <summary>
    /// A factor of 1. There is a one-to-one relation between simulation and real time.
    /// </summary>
    public static readonly Factor One = new Factor(1.0);

    private Factor(Double value)
    {
        if (Double.IsPositiveInfinity(value))
        {
            value = Double.PositiveInfinity;
        }
        Value = value;
    }

    /// <summary>
    /// Gets the Double value of the factor.
    /// </summary>
    public Double Value { get; }

    /// <summary>
    /// Determines whether this factor equals the Double.PositiveInfinity value.
    /// </summary>
    public bool IsMaxValue => (this == MaxValue);

    /// <summary>
    /// Determines whether the this and the other factor are equal.
    /// </summary>
    /// <param name="t1">factor one.</param>
    /// <param name="t2">factor two.</param>
    public static bool operator ==(Factor t1, Factor t2)
    {
        return t1.Equals(t2);
    }

    /// <summary>
    /// Determines whether the this and the other factor are varying.
    /// </summary>
    /// <param name="t1">factor one.</param>
    /// <param name="t2">factor two.</param>
    public static bool operator !=(Factor t1, Factor t2)
    {
        return !t1.Equals(t2);
    }

    /// <summary>
    /// Converts a Double value into a \ref VeosSimulationAccess.Simulation.Factor instance.
    /// The given value must be not be Double.NaN and must be greater than or equal to zero, else the method will throw an exception.
    /// </summary>
    /// <param name="value">The value the factor should have.</param>
    /// <returns>The factor.</returns>
    public static Factor FromDouble(Double value)
    {
        if (Double.IsNaN(value))
        {
            throw new ArgumentOutOfRangeException(nameof(value), value, "Not a valid number.");
        }
        // Double.IsNegative tests the sign bit, so -0.0 is rejected here as well as values below
        // zero.
        if (Double.IsNegative(value))
        {
            throw new ArgumentOutOfRangeException(nameof(value), value, "Negative value is not allowed.");
        }
        if (Double.IsPositiveInfinity(value))
        {
            return MaxValue;
        }
        return new Factor(value);
    }

    /// <summary>
    /// Converts a String value into a \ref VeosSimulationAccess.Simulation.Factor instance.
    /// The given \em value must not be null or an empty string and must represent a number greater than or equal to zero, else the method will throw an exception.
    /// If the given \em value represents the "±Infinity" value the factor will have the Double.PositiveInfinity value.
    /// </summary>
    /// <param name="value">A string representation of a Double value that should convert to a factor instance or the string "±Infinity".</param>
    /// <returns>The factor.</returns>
    public static Factor FromString(String value)
    {
        // Null, empty or white-space-only text is reported as a missing argument.
        if (String.IsNullOrWhiteSpace(value))
        {
            throw new ArgumentNullException(nameof(value));
        }

        // Lower-casing lets the infinity check ignore case. Commas become dots, so "1,5" parses as
        // 1.5, while a grouped value like "1,000.5" becomes "1.000.5" and is rejected.
        value = value.ToLowerInvariant().Replace(",", ".");
        if (Utilities.IsInfinityValue(value))
        {
            return MaxValue;
        }

        // NumberStyles.Float accepts surrounding white space, a leading sign, a decimal point and
        // an exponent, but no group separators; "2.5e1" gives 25.
        if (!Double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out Double valueAsDouble) || Double.IsNaN(valueAsDouble))
        {
            throw new ArgumentException("Not a valid number.", nameof(value));
        }

        if (valueAsDouble < 0)
        {
            throw new ArgumentOutOfRangeException(nameof(value), value, "Negative value is not allowed.");
        }

        return new Factor(valueAsDouble);
    }

    /// <summary>
    /// Returns the Double value of the factor.
    /// </summary>
    /// <returns></returns>
    public Double ToDouble()
    {
        return Value;
    }

    /// <summary>
    /// Returns a string that represents the Double value of the factor.
    /// </summary>
    /// <returns>A string representation.</returns>
    public override String ToString()
    {
        // Invariant culture keeps the dot as decimal separator on every locale, so FromString can
        // read the text back.
        return Value.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Serves as the hash function for the factor.
    /// See <see href="https://learn.microsoft.com/en-us/dotnet/api/system.object.gethashcode"/> or
    /// <see href="https://learn.microsoft.com/en-us/dotnet/api/system.valuetype.gethashcode"/>
    /// </summary>
    /// <returns>A hash code for the current factor.</returns>
    public override Int32 GetHashCode()
    {
        return Value.GetHashCode();
    }

    /// <summary>
    /// Implements the \ref System.IEquatable.Equals(System.Object) method to test whether this and the other factor are equal.
    /// </summary>
    /// <param name="other">The factor to compare to.</param>
    /// <returns></returns>
    public bool Equals(Factor other)
    {
        // special case: positive infinity
        if (Double.IsPositiveInfinity(Value) && Double.IsPositiveInfinity(other.Value))
        {
            return true;
        }

        // Values closer than 1e-9 count as equal: 1.0 and 1.0000000005 compare equal, while 1.0
        // and 1.000000002 do not.
        return Math.Abs(Value - other.Value) < 0.000000001;
    }

    /// <summary>
    /// Tests whether this instance and an specified object have the same value.
    /// </summary>
    /// <param name="obj">The factor to compare to.</param>
    /// <returns></returns>
    public override Boolean Equals(Object? obj)
    {
        // Only a boxed Factor can be equal; null or any other type gives false.
        if (obj is Factor)
        {
            Factor factor = (Factor)obj;
            return Equals(factor);
        }

        return false;
    }

    /// <summary>
    /// Implements the \ref System.IComparable interface and compares the given object with this.
    /// </summary>
    /// <param name="other">The factor to compare to.</param>
    /// <returns></returns>
    public Int32 CompareTo(Factor other)
    {
        // Ordering uses the exact values, without the tolerance that Equals applies.
        return this.Value.CompareTo(other.Value);
    }

    /// <summary>
    /// Implements the \ref System.IComparable interface and compares the given object with this.
    /// </summary>
    /// <param name="obj">The object to compare to.</param>
    /// <returns></returns>
    public Int32 CompareTo(Object? obj)
    {
        if (obj is Factor)
        {
            Factor factor = (Factor)obj;
            return this.CompareTo(factor);
        }

        // Null or any other type throws here instead of sorting first.
        throw new ArgumentException("Parameter is not of type Factor", nameof(obj));
    }


}

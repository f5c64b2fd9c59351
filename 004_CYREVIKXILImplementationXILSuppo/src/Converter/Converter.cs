using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Converter
{
    /// @publicapi
    public static class Converter
    {
        /// <summary>
        /// Convert a given physical value of a given unit to another given unit.
        /// </summary>
        /// <param name="actualValue">physical value with source unit</param>
        /// <param name="actualUnit">unit of source</param>
        /// <param name="targetUnit">unit of target</param>
        /// <returns>converted physical value with target unit</returns>
        /// <exception cref="VariablesException" code = "MISMATCHING_ABSOLUTE_STATES">
        /// Thrown if the state of the physical value and the target unit mismatch.
        /// </exception>
        /// <exception cref="VariablesException" code = "MISMATCHING_PHYSICAL_DIMENSIONS">
        /// Thrown if the physical dimensions of the physical value and the target unit mismatch.
        /// </exception>
        /// <exception cref="VariablesException" code = "NOT_A_NUMBER_RESULT">
        /// Thrown if double.NaN as result of conversion occurs.
        /// </exception>
        public static double ConvertUnit(double actualValue, IUnit actualUnit, IUnit targetUnit)
        {
            // Absolute units carry an offset, for example a temperature scale, and relative units
            // do not. Mixing them cannot be converted, so it is rejected before the dimension
            // check.
            if (actualUnit.IsAbsolute != targetUnit.IsAbsolute)
            {
                // mismatching absolute states
                throw VariablesExceptionFactory.Create_eVARIABLES_ABSOLUTE_STATES();
            }

            // Dimensions are compared by name only, with an ordinal string comparison, and the
            // exponents are not compared.
            if (actualUnit.PhysicalDimension.Name != targetUnit.PhysicalDimension.Name)
            {
                // mismatching physical dimensions
                throw VariablesExceptionFactory.Create_eVARIABLES_INCOMPATIBLE_PHYSICAL_DIMENSION();
            }

            double convertedValue;
            // Both units share the same IsAbsolute value at this point, so checking only the
            // source unit is enough.
            if (actualUnit.IsAbsolute)
            {
                convertedValue = ConvertAbsoluteUnit(actualValue, actualUnit, targetUnit);
            }
            else
            {
                convertedValue = ConvertRelativeUnit(actualValue, actualUnit, targetUnit);
            }

            // NaN can come from NaN input or from a 0/0 factor case. Infinity from a zero factor
            // is not rejected.
            if (double.IsNaN(convertedValue))
            {
                // conversion results in NaN
                throw VariablesExceptionFactory.Create_eVARIABLES_NOT_A_NUMBER_RESULT();
            }

            return convertedValue;
        }

        /// <summary>
        /// Removes the source offset and factor to reach the base value, then applies the target's.
        /// With a source factor of 1, offset 0 and a target factor of 1.8, offset 32, the value 100
        /// becomes 100*1.8+32 = 212.
        /// </summary>
        private static double ConvertAbsoluteUnit(double actualValue, IUnit actualUnit, IUnit targetUnit)
        {
            return (actualValue - actualUnit.Offset) / actualUnit.Factor * targetUnit.Factor + targetUnit.Offset;
        }

        /// <summary>
        /// Differences ignore offsets, so only the factor ratio applies. With the same units, a
        /// difference of 10 becomes 18.
        /// </summary>
        private static double ConvertRelativeUnit(double actualValue, IUnit actualUnit, IUnit targetUnit)
        {
            return actualValue * targetUnit.Factor / actualUnit.Factor;
        }
    }
}

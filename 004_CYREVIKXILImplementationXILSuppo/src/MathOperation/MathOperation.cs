using System;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.Framework.Error;
using FullMappingAccess = CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.MathOperation
{
    /// <summary>
    /// AK 3.1.0 - Support class for mathematical variables
    /// </summary>
    public static class MathOperation
    {
        #region enums
        /// <summary>
        /// AK 1.1.0 - declaration of operation in mathematical variables
        /// </summary>
        public enum eOPERATION_TYPE
        {
            /// <summary>
            /// The values start at zero and count up in this order, so reordering the members
            /// changes their numeric values.
            /// </summary>
            eADDITION=0,
            eSUBTRACTION,
            eMULTIPLICATION,
            eDIVISION
        };
        #endregion

        #region public methods
        /// <summary>
        /// AK 1.1.0 - Method to check the formula a*b=c in the map, the factor may be interchanged with the divisor or the quotient
        /// </summary>
        /// <param name="productOrDividend">product or dividend</param>
        /// <param name="factorOrQuotient">factor or quotient</param>
         /// <param name="factorOrDivisor">factor or divisor</param>
        /// <param name="operation">mathematical operation</param>
        /// <param name="smartAccess">smart access object with mapping object</param>
        public static void TouchFormula(string productOrDividend
            , string factorOrQuotient
            , string factorOrDivisor
            , eOPERATION_TYPE operation
            , SmartAccess smartAccess)
        {
            // With no computation tables declared, the loops are skipped and the method always
            // ends in the unknown-formula exception.
            if(smartAccess.MappingSource.ComputationTableList != null)
            {
                // Every table list is searched. The first matching entry ends the method, so
                // duplicate entries do no harm.
                foreach(FullMappingAccess.MappingComputationTableList computationTableList in smartAccess.MappingSource.ComputationTableList)
                {
                    // A list without a ComputationTable array is skipped rather than treated as an
                    // error.
                    if(computationTableList.ComputationTable != null)
                    {
                         // Each entry records a relation between three physical dimension ids:
                         // product or dividend, first factor or quotient, and second factor or
                         // divisor.
                         foreach(FullMappingAccess.MappingComputationTableListComputationTable computationTable in computationTableList.ComputationTable)
                        {
                            // Cfctn0 = Cfctn1 * Cfctn2
                            if( productOrDividend.Equals(computationTable.ProductDividendPhysicalDimensionId)
                                && factorOrQuotient.Equals(computationTable.Factor1QuotientPhysicalDimensionId)
                                && factorOrDivisor.Equals(computationTable.Factor2DivisorPhysicalDimensionId))
                            {
                                // A match in declared order is accepted for any operation type.
                                // The ids are compared with case-sensitive string equality, and a
                                // null productOrDividend, factorOrQuotient or factorOrDivisor
                                // argument raises a null reference exception here.
                                return;
                            }
                            // Cfctn0 = Cfctn2 * Cfctn1
                            if( operation == eOPERATION_TYPE.eMULTIPLICATION
                                && productOrDividend.Equals(computationTable.ProductDividendPhysicalDimensionId)
                                && factorOrQuotient.Equals(computationTable.Factor2DivisorPhysicalDimensionId)
                                && factorOrDivisor.Equals(computationTable.Factor1QuotientPhysicalDimensionId))
                            {
                                // Multiplication commutes, so a product may also match with its
                                // two factors swapped. Division is not checked the other way
                                // round: the dividend D with divisor B needs an entry D, Q, B with
                                // the ids in that order.
                                return;
                            }
                        }
                    }
                }
            }
            // Reached only when no entry in any table matched, which includes the case of no
            // tables at all.
            throw VariablesExceptionFactory.Create_eVARIABLES_FORMULA_UNKNOWN();
        }

        /// <summary>
        /// AK 1.1.0 - Check the exponents of the physical unit dimension of the quotient or product, depending of the operation
        /// </summary>
        /// <param name="resultPhysDim">physical dimension result of operation</param>
        /// <param name="firstOperandPhysDim">first physical dimension, dividend or multiplier</param>
         /// <param name="secondOperandPhysDim">second physical dimension, divisor or factor</param>
        /// <param name="operationType">operation</param>
        public static void CalculatePhysicalDimensionExponents(IPhysicalDimension resultPhysDim
            , IPhysicalDimension firstOperandPhysDim
            , IPhysicalDimension secondOperandPhysDim
            , eOPERATION_TYPE operationType)
        {
            // Stays 0 for addition and subtraction, because the switch has no case for them. The
            // second operand then drops out of the check, and the result must carry exactly the
            // first operand's exponents.
            int exponentFactor = 0;
            // The factor sets the exponent rule: multiplying adds exponents, dividing subtracts
            // them.
            switch (operationType)
            {
                // Example: speed (Length 1, Time -1) times time (Time 1) gives Length 1, Time -1 +
                // 1 = 0, which is a length.
                case eOPERATION_TYPE.eMULTIPLICATION:
                    exponentFactor = 1;
                    break;
                // Example: length (Length 1) divided by time (Time 1) gives Time 0 + (-1) * 1 =
                // -1, which is a speed.
                case eOPERATION_TYPE.eDIVISION:
                    exponentFactor = -1;
                    break;
            }
            // All eight base exponents must satisfy the rule. A single differing exponent rejects
            // the whole combination, and the method returns nothing when every exponent agrees.
            if (resultPhysDim.Angle != firstOperandPhysDim.Angle + exponentFactor * secondOperandPhysDim.Angle
                || resultPhysDim.Current != firstOperandPhysDim.Current + exponentFactor * secondOperandPhysDim.Current
                || resultPhysDim.Length != firstOperandPhysDim.Length + exponentFactor * secondOperandPhysDim.Length
                || resultPhysDim.LuminousIntensity != firstOperandPhysDim.LuminousIntensity + exponentFactor * secondOperandPhysDim.LuminousIntensity
                || resultPhysDim.Mass != firstOperandPhysDim.Mass + exponentFactor * secondOperandPhysDim.Mass
                || resultPhysDim.MolarAmount != firstOperandPhysDim.MolarAmount + exponentFactor * secondOperandPhysDim.MolarAmount
                || resultPhysDim.Temperature != firstOperandPhysDim.Temperature + exponentFactor * secondOperandPhysDim.Temperature
                || resultPhysDim.Time != firstOperandPhysDim.Time + exponentFactor * secondOperandPhysDim.Time)
            {
                // Thrown for the first disagreement found; no detail is given about which exponent
                // differed.
                throw VariablesExceptionFactory.Create_eVARIABLES_INCOMPATIBLE_PHYSICAL_DIMENSION();
            }
        }
        #endregion
    }
}

/*
 * Wraps a long value with a unit and provides type conversions, unit conversion and arithmetic
 * between integer quantities. Add and Subtract first require this quantity, the operand and the
 * requested unit to share a physical dimension name. They then convert both operands to normalized
 * units, compute with checked arithmetic and convert the result back to the requested unit.
 * Multiply and Divide skip that check, have MathOperation derive the result's dimension exponents,
 * branch on whether any unit is the neutral unit, and convert back only when the requested unit is
 * not neutral. Overflow and zero division are rethrown as exceptions from
 * VariablesExceptionFactory.
 */
using System;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MathOperation;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units;
using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Converter;


namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities
{
    public class IntQuantity : IIntQuantity
    {

        /// <summary>
        /// Unit and Value are plain fields. ConvertToUnit, Equals and the arithmetic methods read
        /// Unit.Name and Unit.PhysicalDimension, so Unit must be set before any of them is called.
        /// </summary>
        private IUnit m_unit;
        public IUnit Unit
        {
            get { return m_unit; }
            set {m_unit = value; }
        }

        private long m_value;
        public long Value
        {
            get { return m_value; }
            set { m_value = value; }
        }
        /// <summary>
        /// Context handed to every quantity this instance creates and to TouchFormula; it is not
        /// replaced after construction.
        /// </summary>
        private SmartAccess m_smartAccess;
        public IntQuantity(long value, IUnit unit, SmartAccess smartAccess)
        {
            m_smartAccess = smartAccess;
            Value = value;
            Unit = unit;
        }
        /// <summary>
        /// Leaves Value at 0 and Unit null; used for result quantities whose value and unit are
        /// assigned afterwards.
        /// </summary>
        public IntQuantity(SmartAccess smartAccess)
        {
            m_smartAccess = smartAccess;
        }
        #region IIntQuantity Members

        /// <summary>
        /// Convert.ToBoolean maps any nonzero long to true, so 0 gives false and both 5 and -3 give
        /// true; the unit is not carried over.
        /// </summary>
        public IBoolQuantity ConvertToBool()
        {
            BoolQuantity currentBool = new BoolQuantity(m_smartAccess);
            currentBool.Value = Convert.ToBoolean(this.Value);
            return currentBool;
        }

        /// <summary>
        /// Every long fits in a double, but magnitudes above 2^53 are rounded to the nearest
        /// representable double; the unit is kept.
        /// </summary>
        public IFloatQuantity ConvertToFloat()
        {
            FloatQuantity currentFloat = new FloatQuantity(m_smartAccess);
            currentFloat.Value = Convert.ToDouble(this.Value);
            currentFloat.Unit = this.Unit;
            return currentFloat;
        }

        /// <summary>
        /// In an unchecked context the cast keeps the bit pattern, so -1 becomes
        /// 18446744073709551615 instead of failing.
        /// </summary>
        public IUIntQuantity ConvertToUInt()
        {
            UIntQuantity currentUInt = new UIntQuantity(m_smartAccess);
            currentUInt.Value = (ulong)this.Value;
            currentUInt.Unit = this.Unit;
            return currentUInt;
        }

        /// <summary>
        /// Units count as equal when their names match. In that case the value and the same unit
        /// object are copied into a new quantity without calling the converter.
        /// </summary>
        public IIntQuantity ConvertToUnit(IUnit targetUnit)
        {
            IntQuantity targetIntQuant = new IntQuantity(m_smartAccess);
            // Unit of current quant and targetUnit are the same --> no conversion needed
            if (Unit.Name == targetUnit.Name)
            {
                targetIntQuant.Value = Value;
                targetIntQuant.Unit = Unit;
                return targetIntQuant;
            }
            // Else a conversion has to be performed
            double tempResult = Converter.Converter.ConvertUnit(Value, Unit, targetUnit);
            // The converter works in double, so the converted value has to be turned back into a
            // long below.
            targetIntQuant.Unit = targetUnit;
            try
            {
                // Convert.ToInt64 rounds to the nearest integer with ties to even, so 2.5 becomes
                // 2 and 3.5 becomes 4. A result outside the long range raises OverflowException.
                targetIntQuant.Value = Convert.ToInt64(tempResult);
            }
            catch (OverflowException overflowException)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_OUT_OF_RANGE(targetIntQuant.Value, overflowException);
            }
            return targetIntQuant;
        }
        /// <summary>
        /// Converts the other quantity into this quantity's unit and compares the longs. Because
        /// that conversion rounds, a.Equals(b) and b.Equals(a) can differ when the units differ.
        /// The cast fails for IIntQuantity implementations other than IntQuantity.
        /// </summary>
        public bool Equals(IIntQuantity quantity)
        {
            IntQuantity currentIntQuantity = (IntQuantity)quantity.ConvertToUnit(this.Unit);
            return this.Value == currentIntQuantity.Value;
        }

        /// <summary>
        /// The order of steps matters: the requested unit is saved as orgUnit, each side is
        /// converted to its normalized unit, and the sum is taken there. Only then is the result
        /// converted to orgUnit, so a value can be rounded once per operand and once more on the
        /// way back.
        /// </summary>
        public IIntQuantity Add(IIntQuantity operandQuantity, IUnit unit)
        {
            // Check to prohibit operations with incompatible PhysicalDimension
            if (Unit.PhysicalDimension.Name != unit.PhysicalDimension.Name || operandQuantity.Unit.PhysicalDimension.Name != unit.PhysicalDimension.Name)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_INCOMPATIBLE_PHYSICAL_DIMENSION();
            }

            // ReturnQuantity
            IntQuantity resultQuantity = (IntQuantity)CreateResultQuantity(operandQuantity, unit, MathOperation.MathOperation.eOPERATION_TYPE.eADDITION);
            // Captured before resultQuantity.Unit is replaced by its normalized form below, so the
            // final conversion still knows the unit the caller asked for.
            Unit orgUnit = (Unit)resultQuantity.Unit;

            Unit resultUnit = (Unit)((Unit)resultQuantity.Unit).CreateNormalizedUnit();
            Unit currentUnit = (Unit)((Unit)this.Unit).CreateNormalizedUnit();
            Unit operandUnit = (Unit)((Unit)operandQuantity.Unit).CreateNormalizedUnit();

            IntQuantity currentQuantity = (IntQuantity)this.ConvertToUnit(currentUnit);
            IntQuantity normalizedOperand = (IntQuantity)operandQuantity.ConvertToUnit(operandUnit);

            // set normalized unit
            resultQuantity.Unit = resultUnit;

            try
            {
                // checked turns a wrapped sum into OverflowException; for example, long.MaxValue +
                // 1 throws instead of becoming long.MinValue.
                resultQuantity.Value = checked(currentQuantity.Value + normalizedOperand.Value);
            }
            catch (OverflowException overflowException)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_OUT_OF_RANGE(resultQuantity.Value, overflowException);
            }

            // convert back to orgUnit
            resultQuantity = (IntQuantity)resultQuantity.ConvertToUnit(orgUnit);

            return resultQuantity;
        }

        /// <summary>
        /// Same sequence as Add, with subtraction as the only step that differs. The dimension
        /// check, the normalization and the final conversion to orgUnit must stay in the same
        /// order.
        /// </summary>
        public IIntQuantity Subtract(IIntQuantity operandQuantity, IUnit unit)
        {
            // Check to prohibit operations with incompatible PhysicalDimension
            if (Unit.PhysicalDimension.Name != unit.PhysicalDimension.Name || operandQuantity.Unit.PhysicalDimension.Name != unit.PhysicalDimension.Name)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_INCOMPATIBLE_PHYSICAL_DIMENSION();
            }
           
            // ReturnQuantity
            IntQuantity resultQuantity = (IntQuantity)CreateResultQuantity(operandQuantity, unit, MathOperation.MathOperation.eOPERATION_TYPE.eSUBTRACTION);
            Unit orgUnit = (Unit)resultQuantity.Unit;
           
            Unit resultUnit = (Unit)((Unit)resultQuantity.Unit).CreateNormalizedUnit();
            Unit currentUnit = (Unit)((Unit)this.Unit).CreateNormalizedUnit();
            Unit operandUnit = (Unit)((Unit)operandQuantity.Unit).CreateNormalizedUnit();

            IntQuantity currentQuantity = (IntQuantity)this.ConvertToUnit(currentUnit);
            IntQuantity normalizedOperand = (IntQuantity)operandQuantity.ConvertToUnit(operandUnit);
           
            // set normalized unit
            resultQuantity.Unit = resultUnit;

            try
            {
                // checked catches wrap-around such as long.MinValue - 1, which is rethrown as an
                // out-of-range error.
                resultQuantity.Value = checked(currentQuantity.Value - normalizedOperand.Value);
            }
            catch (OverflowException overflowException)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_OUT_OF_RANGE(resultQuantity.Value, overflowException);
            }
            // convert back to orgUnit
            resultQuantity = (IntQuantity)resultQuantity.ConvertToUnit(orgUnit);
           
            return resultQuantity;
        }

        /// <summary>
        /// Unlike Add, no dimension check is made here, because the result's dimension is derived.
        /// CalculatePhysicalDimensionExponents is given the result unit's dimension together with
        /// both operands' dimensions.
        /// </summary>
        public IIntQuantity Multiply(IIntQuantity operandQuantity, IUnit unit)
        {
            // ReturnQuantity
            IntQuantity resultQuantity = (IntQuantity)CreateResultQuantity(operandQuantity, unit, MathOperation.MathOperation.eOPERATION_TYPE.eMULTIPLICATION);

            // calculate the resulting exponents according to the operation 
            MathOperation.MathOperation.CalculatePhysicalDimensionExponents(resultQuantity.Unit.PhysicalDimension, this.Unit.PhysicalDimension, operandQuantity.Unit.PhysicalDimension, MathOperation.MathOperation.eOPERATION_TYPE.eMULTIPLICATION);

            Unit orgUnit = (Unit)resultQuantity.Unit;

            IntQuantity currentQuantity;
            IntQuantity normalizedOperand;
            
            // ResultQuantity is not neutral, all other are not neutral, as well
            if (this.Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME &&
                operandQuantity.Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME &&
                unit.Name != SmartAccess.NEUTRAL_UNIT_NAME)
            {
                // Taken only when none of the three units is neutral. Both operands and the result
                // unit are normalized, and TouchFormula receives the dimension names in result,
                // this, operand order.
                Unit resultUnit = (Unit)((Unit)resultQuantity.Unit).CreateNormalizedUnit();
                Unit currentUnit = (Unit)((Unit)this.Unit).CreateNormalizedUnit();
                Unit operandUnit = (Unit)((Unit)operandQuantity.Unit).CreateNormalizedUnit();

                currentQuantity = (IntQuantity)this.ConvertToUnit(currentUnit);
                normalizedOperand = (IntQuantity)((IntQuantity)operandQuantity).ConvertToUnit(operandUnit);

                // set normalized unit
                resultQuantity.Unit = resultUnit;

                MathOperation.MathOperation.TouchFormula(resultQuantity.Unit.PhysicalDimension.Name, currentQuantity.Unit.PhysicalDimension.Name, normalizedOperand.Unit.PhysicalDimension.Name, MathOperation.MathOperation.eOPERATION_TYPE.eMULTIPLICATION, m_smartAccess);
            }
            else
            {
                // Here at least one unit is neutral. If only the requested unit is neutral, the
                // operands are still normalized; otherwise they are used as they are.
                if (this.Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME &&
                operandQuantity.Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME)
                {
                    // convert to normalized units
                    Unit currentUnit = (Unit)((Unit)this.Unit).CreateNormalizedUnit();
                    Unit operandUnit = (Unit)((Unit)operandQuantity.Unit).CreateNormalizedUnit();

                    currentQuantity = (IntQuantity)this.ConvertToUnit(currentUnit);
                    normalizedOperand = (IntQuantity)((IntQuantity)operandQuantity).ConvertToUnit(operandUnit);
                }
                else
                {
                    // The cast throws InvalidCastException when the operand is not an IntQuantity.
                    currentQuantity = this;
                    normalizedOperand = (IntQuantity)operandQuantity;
                }

                // A neutral factor lets the other factor's unit become the result unit: 3 in the
                // neutral unit times 4 in unit U gives 12 in U before any final conversion. When
                // both factors are neutral, the second line applies and the result takes this
                // quantity's unit.
                if (currentQuantity.Unit.Name == SmartAccess.NEUTRAL_UNIT_NAME) { resultQuantity.Unit = normalizedOperand.Unit; }
                if (normalizedOperand.Unit.Name == SmartAccess.NEUTRAL_UNIT_NAME) { resultQuantity.Unit = currentQuantity.Unit; }
                
            }

            try
            {
                // checked multiplication rejects overflow; for example, 2^32 * 2^32 exceeds
                // long.MaxValue and throws.
                resultQuantity.Value = checked(currentQuantity.Value * normalizedOperand.Value);
            }
            catch (OverflowException overflowException)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_OUT_OF_RANGE(resultQuantity.Value, overflowException);
            }

            // this must be the original unit to fullfill formula!!
            if (unit.Name != SmartAccess.NEUTRAL_UNIT_NAME)
            {
                // Skipped when the requested unit is neutral, so the result then stays in
                // whichever unit was chosen above. In the 3 * 4 example with a neutral target
                // unit, the result is returned as 12 in U.
                resultQuantity = (IntQuantity)resultQuantity.ConvertToUnit(orgUnit);
            }
            return resultQuantity;
        }

        /// <summary>
        /// Follows the structure of Multiply, with two differences: TouchFormula receives the names
        /// in this, result, operand order, and a neutral dividend gets extra normalization below.
        /// </summary>
        public IIntQuantity Divide(IIntQuantity operandQuantity, IUnit unit)
        {
            // ReturnQuantity
            IntQuantity resultQuantity = (IntQuantity)CreateResultQuantity(operandQuantity, unit, MathOperation.MathOperation.eOPERATION_TYPE.eDIVISION);

            // calculate the resulting exponents according to the operation 
            MathOperation.MathOperation.CalculatePhysicalDimensionExponents(resultQuantity.Unit.PhysicalDimension, this.Unit.PhysicalDimension, operandQuantity.Unit.PhysicalDimension, MathOperation.MathOperation.eOPERATION_TYPE.eDIVISION);

            Unit orgUnit = (Unit)resultQuantity.Unit;
            
            IntQuantity currentQuantity;
            IntQuantity normalizedOperand;
            
            // ResultQuantity is not neutral, all other are not neutral, as well
            if (this.Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME &&
                operandQuantity.Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME &&
                unit.Name != SmartAccess.NEUTRAL_UNIT_NAME)
            {
                Unit resultUnit = (Unit)((Unit)resultQuantity.Unit).CreateNormalizedUnit();
                Unit currentUnit = (Unit)((Unit)this.Unit).CreateNormalizedUnit();
                Unit operandUnit = (Unit)((Unit)operandQuantity.Unit).CreateNormalizedUnit();

                currentQuantity = (IntQuantity)this.ConvertToUnit(currentUnit);
                normalizedOperand = (IntQuantity)((IntQuantity)operandQuantity).ConvertToUnit(operandUnit);

                // set normalized unit
                resultQuantity.Unit = resultUnit;

                MathOperation.MathOperation.TouchFormula(currentQuantity.Unit.PhysicalDimension.Name, resultQuantity.Unit.PhysicalDimension.Name, normalizedOperand.Unit.PhysicalDimension.Name, MathOperation.MathOperation.eOPERATION_TYPE.eDIVISION, m_smartAccess);
            }
            else
            {
                if (this.Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME &&
                    operandQuantity.Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME)
                {
                    // convert to normalized units
                    Unit currentUnit = (Unit)((Unit)this.Unit).CreateNormalizedUnit();
                    Unit operandUnit = (Unit)((Unit)operandQuantity.Unit).CreateNormalizedUnit();

                    currentQuantity = (IntQuantity)this.ConvertToUnit(currentUnit);
                    normalizedOperand = (IntQuantity)((IntQuantity)operandQuantity).ConvertToUnit(operandUnit);
                }
                else
                {
                    currentQuantity = this;
                    normalizedOperand = (IntQuantity)operandQuantity;
                }

                // With a neutral dividend, the result unit and the divisor are normalized before
                // dividing, even on the path that left the operands unconverted.
                if (currentQuantity.Unit.Name == SmartAccess.NEUTRAL_UNIT_NAME)
                {
                    resultQuantity.Unit = (Unit)((Unit)resultQuantity.Unit).CreateNormalizedUnit();
                    Unit operandUnit = (Unit)((Unit)operandQuantity.Unit).CreateNormalizedUnit();
                    normalizedOperand = (IntQuantity)((IntQuantity)operandQuantity).ConvertToUnit(operandUnit);
                }
                // A neutral divisor makes the dividend's unit the result unit; for example, 12 in
                // U divided by 4 in the neutral unit gives 3 in U.
                if (normalizedOperand.Unit.Name == SmartAccess.NEUTRAL_UNIT_NAME) { resultQuantity.Unit = currentQuantity.Unit; }

            }

            try
            {
                // Integer division truncates toward zero, so 7 / 2 gives 3 and -7 / 2 gives -3. A
                // zero divisor raises DivideByZeroException.
                resultQuantity.Value = currentQuantity.Value / normalizedOperand.Value;
            }
            catch (DivideByZeroException divideByZeroException)
            {
                throw VariablesExceptionFactory.Create_eVARIABLES_DIVISION_BY_ZERO(divideByZeroException);
            }

            // this must be the original unit to fullfill formula!!
            if (unit.Name != SmartAccess.NEUTRAL_UNIT_NAME)
            {
                resultQuantity = (IntQuantity)resultQuantity.ConvertToUnit(orgUnit);
            }
            return resultQuantity;
        }
       
        /// <summary>
        /// Returns a new IntQuantity whose Unit is the requested target unit and whose Value is 0,
        /// sharing this instance's SmartAccess.
        /// </summary>
        private IIntQuantity CreateResultQuantity(IIntQuantity operandQuantity, IUnit targetUnit, MathOperation.MathOperation.eOPERATION_TYPE operation)
        {
            IntQuantity resultQuantity = new IntQuantity(m_smartAccess);
            resultQuantity.Unit = targetUnit;
            return resultQuantity;
        }

        #endregion
    }
}

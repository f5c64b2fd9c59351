/*
 * Holds a double value with a unit and provides conversions to other quantity kinds, conversion to
 * other units, and unit-aware arithmetic. Add and Subtract require all three physical dimensions
 * to match by name, convert both operands into their normalized units, combine the values and
 * convert the result to the requested unit. Multiply and Divide first compute the result
 * dimension's exponents and normalize the operands unless a neutral unit is involved. They also
 * reject NaN results and convert back unless the requested unit is neutral. Each conversion and
 * operation returns a new FloatQuantity.
 */
using System;
using System.Linq;

using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;

using CYREVIK.XIL.Implementation.XILSupportLibrary.MathOperation;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Converter;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;

using CYREVIK.XIL.Implementation.Framework.Error;

using UNIT = CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units.Unit;
using PHYSICAL_DIMENSION = CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units.PhysicalDimension;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities
{
  public class FloatQuantity : IFloatQuantity
  {
    private IUnit m_unit;
    private double m_value;
    private SmartAccess m_smartAccess;

    public FloatQuantity(double value, IUnit unit, SmartAccess smartAccess)
    {
      m_smartAccess = smartAccess;
      Value = value;
      Unit = unit;      
    }

    /// <summary>
    /// Leaves Unit null and Value 0, so Unit must be assigned before ConvertToUnit, Equals or any
    /// arithmetic, all of which read Unit.Name or its dimension.
    /// </summary>
    public FloatQuantity(SmartAccess smartAccess)
    {
      m_smartAccess = smartAccess;
    }

    #region IQuantity Members

    /// <summary>
    /// Convert the given IFloatQuantity into an IBoolQuantity.
    /// </summary>
    public IBoolQuantity ConvertToBool()
    {
      // Convert.ToBoolean maps 0.0 to false and any other value to true; the bool quantity carries
      // no unit.
      BoolQuantity boolQuantity = new BoolQuantity(m_smartAccess);
      boolQuantity.Value = Convert.ToBoolean(Value);
      return boolQuantity;
    }

    /// <summary>
    /// Convert the given IFloatQuantity into an IIntQuantity.
    /// </summary>
    public IIntQuantity ConvertToInt()
    {
      IntQuantity integerQuantity = new IntQuantity(m_smartAccess);

      // Values beyond the Int64 range are clamped instead of overflowing; in range,
      // Convert.ToInt64 rounds to nearest with ties to even, so 2.5 gives 2 and 3.5 gives 4. The
      // unit is carried over unchanged.
      if (Value > Int64.MaxValue)
      {
        integerQuantity.Value = Int64.MaxValue;        
      }
      else if (Value < Int64.MinValue)
      {
        integerQuantity.Value = Int64.MinValue;
      }
      else
      {
        integerQuantity.Value = Convert.ToInt64(Value);
      }      

      integerQuantity.Unit = Unit;
      return integerQuantity;
    }

    /// <summary>
    /// Convert the given IFloatQuantity into an IUIntQuantity.
    /// </summary>
    public IUIntQuantity ConvertToUInt()
    {
      UIntQuantity uIntegerQuantity = new UIntQuantity(m_smartAccess);

      // Negative values clamp to UInt64.MinValue, which is 0, so -3.7 gives 0; other values round
      // as in ConvertToInt, so 7.5 gives 8.
      if (Value > UInt64.MaxValue)
      {
        uIntegerQuantity.Value = UInt64.MaxValue;
      }
      else if (Value < UInt64.MinValue)
      {
        uIntegerQuantity.Value = UInt64.MinValue;
      }
      else
      {
        uIntegerQuantity.Value = Convert.ToUInt64(Value);
      }     

      uIntegerQuantity.Unit = Unit;
      return uIntegerQuantity;
    }

    /// <summary>
    /// Convert the given IFloatQuantity into another IFloatQuantity with another given IUnit.
    /// </summary>
    public IFloatQuantity ConvertToUnit(IUnit targetUnit)
    {
      FloatQuantity floatQuantity = new FloatQuantity(m_smartAccess);

      // Units are matched by name: a same-named target copies the value and keeps this quantity's
      // own unit object, and any other target has its value computed by the converter. Either way
      // a new object is returned.
      if (Unit.Name == targetUnit.Name)
      {
        floatQuantity.Value = Value;
        floatQuantity.Unit = Unit;
        return floatQuantity;
      }
                      
      double convertedValue = Converter.Converter.ConvertUnit(Value, Unit, targetUnit);
      
      floatQuantity.Unit = targetUnit;
      floatQuantity.Value = convertedValue;

      return floatQuantity;
    }

    /// <summary>
    /// Determine the equality between two instances of IFloatQuantity.
    /// </summary>
    public bool Equals(IFloatQuantity quantity)
    {      
      // The other quantity is converted into this unit and the values are compared exactly with
      // ==, so values that differ only by conversion rounding compare unequal; the cast requires
      // the other's ConvertToUnit to return a FloatQuantity.
      FloatQuantity temp = (FloatQuantity)quantity.ConvertToUnit(Unit);     

      return (Value == temp.Value) ? true : false;      
    }

    #endregion

    #region IConvertableQuantity Members

    /// <summary>
    /// Add an IFloatQuantity to another IFloatQuantity.
    /// </summary>
    public IFloatQuantity Add(IFloatQuantity operandQuantity, IUnit unit)
    {
      // The dimension names of this unit, the operand's unit and the target unit must all match;
      // for example, two lengths added into a length unit pass, while a length and a time throw.
      if (Unit.PhysicalDimension.Name != unit.PhysicalDimension.Name || operandQuantity.Unit.PhysicalDimension.Name != unit.PhysicalDimension.Name)
      {
        throw VariablesExceptionFactory.Create_eVARIABLES_INCOMPATIBLE_PHYSICAL_DIMENSION();
      }

      UNIT returnUnit;
      UNIT normalizedUnit;
      UNIT normalizedUnitThis;
      UNIT normalizedUnitFloat;
      FloatQuantity zeroNormalizedQuantity;
      FloatQuantity decimalNormalizedQuantity;

      // The result starts out carrying the target unit, which is saved in returnUnit because the
      // result's Unit is overwritten with the normalized unit before the values are combined.
      FloatQuantity floatQuantity = (FloatQuantity)CreateResultQuantity(operandQuantity, unit, MathOperation.MathOperation.eOPERATION_TYPE.eADDITION);

      returnUnit = (UNIT)floatQuantity.Unit;
      normalizedUnit = (UNIT)((UNIT)floatQuantity.Unit).CreateNormalizedUnit();
      normalizedUnitThis = (UNIT)((UNIT)Unit).CreateNormalizedUnit();
      normalizedUnitFloat = (UNIT)((UNIT)operandQuantity.Unit).CreateNormalizedUnit();
     
      // Each operand is converted into its own normalized unit and the values are summed as if in
      // the target's normalized unit; if km and m both normalize to m, 2 km + 500 m gives 2500
      // there, which is then converted to the target.
      zeroNormalizedQuantity = (FloatQuantity)ConvertToUnit(normalizedUnitThis);
      decimalNormalizedQuantity = (FloatQuantity)operandQuantity.ConvertToUnit(normalizedUnitFloat);


      floatQuantity.Unit = normalizedUnit;
      floatQuantity.Value = zeroNormalizedQuantity.Value + decimalNormalizedQuantity.Value;     

      //Convert the result back to the return unit
      floatQuantity = (FloatQuantity)floatQuantity.ConvertToUnit(returnUnit);

      return floatQuantity;
    }

    /// <summary>
    /// Subtract an IFloatQuantity from another IFloatQuantity.
    /// </summary>
    public IFloatQuantity Subtract(IFloatQuantity operandQuantity, IUnit unit)
    {
      if (Unit.PhysicalDimension.Name != unit.PhysicalDimension.Name || operandQuantity.Unit.PhysicalDimension.Name != unit.PhysicalDimension.Name)
      {
        throw VariablesExceptionFactory.Create_eVARIABLES_INCOMPATIBLE_PHYSICAL_DIMENSION();
      }

      UNIT returnUnit;
      UNIT normalizedUnit;
      UNIT normalizedUnitThis;
      UNIT normalizedUnitFloat;
      FloatQuantity zeroNormalizedQuantity;
      FloatQuantity decimalNormalizedQuantity;

      FloatQuantity floatQuantity = (FloatQuantity)CreateResultQuantity(operandQuantity, unit, MathOperation.MathOperation.eOPERATION_TYPE.eSUBTRACTION);

      returnUnit = (UNIT)floatQuantity.Unit;      
      normalizedUnit = (UNIT)((UNIT)floatQuantity.Unit).CreateNormalizedUnit();
      normalizedUnitThis = (UNIT)((UNIT)Unit).CreateNormalizedUnit();
      normalizedUnitFloat = (UNIT)((UNIT)operandQuantity.Unit).CreateNormalizedUnit();
     
      // Same steps as Add with the difference taken; under the same normalization, 2 km - 500 m
      // gives 1500 before the conversion back.
      zeroNormalizedQuantity = (FloatQuantity)ConvertToUnit(normalizedUnitThis);
      decimalNormalizedQuantity = (FloatQuantity)operandQuantity.ConvertToUnit(normalizedUnitFloat);
      
      floatQuantity.Unit = normalizedUnit;
      floatQuantity.Value = zeroNormalizedQuantity.Value - decimalNormalizedQuantity.Value;      

      //Convert the result back to the return unit
      floatQuantity = (FloatQuantity)floatQuantity.ConvertToUnit(returnUnit);

      return floatQuantity;
    }

    /// <summary>
    /// Multiply an IFloatQuantity with another IFloatQuantity.
    /// </summary>
    public IFloatQuantity Multiply(IFloatQuantity operandQuantity, IUnit unit)
    {
      UNIT returnUnit;
      UNIT normalizedUnit;
      UNIT normalizedUnitThis;
      UNIT normalizedUnitFloat;
      FloatQuantity zeroNormalizedQuantity;
      FloatQuantity decimalNormalizedQuantity;

      FloatQuantity floatQuantity = (FloatQuantity)CreateResultQuantity(operandQuantity, unit, MathOperation.MathOperation.eOPERATION_TYPE.eMULTIPLICATION);

      // The result's dimension, which comes from the target unit set by CreateResultQuantity, is
      // passed with both operands' dimensions before any values are combined.
      MathOperation.MathOperation.CalculatePhysicalDimensionExponents(
        floatQuantity.Unit.PhysicalDimension,
        Unit.PhysicalDimension,
        operandQuantity.Unit.PhysicalDimension,
        MathOperation.MathOperation.eOPERATION_TYPE.eMULTIPLICATION);

      returnUnit = (UNIT)floatQuantity.Unit;

      // The fully normalized path runs only when none of this unit, the operand's unit and the
      // target unit is neutral; TouchFormula then receives the dimension names of result, this and
      // operand, in that order.
      if (Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME &&
          operandQuantity.Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME &&
          unit.Name != SmartAccess.NEUTRAL_UNIT_NAME)
      {
        normalizedUnit = (UNIT)((UNIT)floatQuantity.Unit).CreateNormalizedUnit();
        normalizedUnitThis = (UNIT)((UNIT)Unit).CreateNormalizedUnit();
        normalizedUnitFloat = (UNIT)((UNIT)operandQuantity.Unit).CreateNormalizedUnit();
        zeroNormalizedQuantity = (FloatQuantity)ConvertToUnit(normalizedUnitThis);
        decimalNormalizedQuantity = (FloatQuantity)((FloatQuantity)operandQuantity).ConvertToUnit(normalizedUnitFloat);

        floatQuantity.Unit = normalizedUnit;

        MathOperation.MathOperation.TouchFormula(
          floatQuantity.Unit.PhysicalDimension.Name,
          zeroNormalizedQuantity.Unit.PhysicalDimension.Name,
          decimalNormalizedQuantity.Unit.PhysicalDimension.Name,
          MathOperation.MathOperation.eOPERATION_TYPE.eMULTIPLICATION,
          m_smartAccess);
      }
      else
      {
        FloatQuantity normalizedQuantityFloat, normalizedQuantityThis;

        // With only the target neutral, both operands are still normalized; with a neutral
        // operand, the raw quantities are used as they are.
        if (Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME &&
            operandQuantity.Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME)
        {
          normalizedUnitThis = (UNIT)((UNIT)Unit).CreateNormalizedUnit();
          normalizedUnitFloat = (UNIT)((UNIT)operandQuantity.Unit).CreateNormalizedUnit();
          normalizedQuantityThis = (FloatQuantity)ConvertToUnit(normalizedUnitThis);
          normalizedQuantityFloat = (FloatQuantity)((FloatQuantity)operandQuantity).ConvertToUnit(normalizedUnitFloat);
        }
        else
        {
          normalizedQuantityThis = this;
          normalizedQuantityFloat = (FloatQuantity)operandQuantity;
        }

        // A neutral side gives the result the other side's unit. Example: 3 (neutral) times 2 km
        // with target m leaves the result in km with value 6, which the conversion below turns
        // into 6000 m.
        if (normalizedQuantityThis.Unit.Name == SmartAccess.NEUTRAL_UNIT_NAME)
        {
          floatQuantity.Unit = normalizedQuantityFloat.Unit;
        }

        if (normalizedQuantityFloat.Unit.Name == SmartAccess.NEUTRAL_UNIT_NAME)
        {
          floatQuantity.Unit = normalizedQuantityThis.Unit;
        }        

        zeroNormalizedQuantity = normalizedQuantityThis;
        decimalNormalizedQuantity = normalizedQuantityFloat;
      }

      floatQuantity.Value = zeroNormalizedQuantity.Value * decimalNormalizedQuantity.Value;
      // NaN, as from 0 times infinity, throws; an infinite product is returned as it is.
      if (Double.IsNaN(floatQuantity.Value))
      {
        throw VariablesExceptionFactory.Create_eVARIABLES_NOT_A_NUMBER_RESULT();
      }

      // With a neutral target the result keeps whatever unit the branches above assigned,
      // unconverted.
      if (unit.Name != SmartAccess.NEUTRAL_UNIT_NAME)
      {
        //Convert the result back to the return unit only if the input unit was not a neutral unit
        floatQuantity = (FloatQuantity)floatQuantity.ConvertToUnit(returnUnit);
      }

      return floatQuantity;
    }

    /// <summary>
    /// Divide an IFloatQuantity with another IFloatQuantity.
    /// </summary>
    public IFloatQuantity Divide(IFloatQuantity operandQuantity, IUnit unit)
    {
      UNIT returnUnit;
      UNIT normalizedUnit;
      UNIT normalizedUnitThis;
      UNIT normalizedUnitFloat;
      FloatQuantity zeroNormalizedQuantity;
      FloatQuantity decimalNormalizedQuantity;

      FloatQuantity floatQuantity = (FloatQuantity)CreateResultQuantity(operandQuantity, unit, MathOperation.MathOperation.eOPERATION_TYPE.eDIVISION);

      MathOperation.MathOperation.CalculatePhysicalDimensionExponents(
        floatQuantity.Unit.PhysicalDimension,
        Unit.PhysicalDimension,
        operandQuantity.Unit.PhysicalDimension,
        MathOperation.MathOperation.eOPERATION_TYPE.eDIVISION);

      returnUnit = (UNIT)floatQuantity.Unit;

      if (Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME &&
          operandQuantity.Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME &&
          unit.Name != SmartAccess.NEUTRAL_UNIT_NAME)
      {
        normalizedUnit = (UNIT)((UNIT)floatQuantity.Unit).CreateNormalizedUnit();
        normalizedUnitThis = (UNIT)((UNIT)Unit).CreateNormalizedUnit();
        normalizedUnitFloat = (UNIT)((UNIT)operandQuantity.Unit).CreateNormalizedUnit();
        zeroNormalizedQuantity = (FloatQuantity)ConvertToUnit(normalizedUnitThis);
        decimalNormalizedQuantity = (FloatQuantity)((FloatQuantity)operandQuantity).ConvertToUnit(normalizedUnitFloat);

        floatQuantity.Unit = normalizedUnit;

        // The dividend's dimension name is passed first and the result's second, the reverse of
        // Multiply's order.
        MathOperation.MathOperation.TouchFormula(
          zeroNormalizedQuantity.Unit.PhysicalDimension.Name,
          floatQuantity.Unit.PhysicalDimension.Name,
          decimalNormalizedQuantity.Unit.PhysicalDimension.Name,
          MathOperation.MathOperation.eOPERATION_TYPE.eDIVISION,
          m_smartAccess);
      }
      else
      {
        FloatQuantity normalizedQuantityFloat, normalizedQuantityThis;

        if (Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME && 
            operandQuantity.Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME)
        {
          normalizedUnitThis = (UNIT)((UNIT)Unit).CreateNormalizedUnit();
          normalizedUnitFloat = (UNIT)((UNIT)operandQuantity.Unit).CreateNormalizedUnit();
          normalizedQuantityThis = (FloatQuantity)ConvertToUnit(normalizedUnitThis);
          normalizedQuantityFloat = (FloatQuantity)((FloatQuantity)operandQuantity).ConvertToUnit(normalizedUnitFloat);
        }
        else
        {
          normalizedQuantityThis = this;
          normalizedQuantityFloat = (FloatQuantity)operandQuantity;
        }

        // A neutral dividend makes the result use the target's normalized unit and the divisor its
        // normalized unit, even though it was left raw above; if ms normalizes to s, 10 (neutral)
        // divided by 2 ms gives 10 / 0.002 = 5000 before the conversion back.
        if (normalizedQuantityThis.Unit.Name == SmartAccess.NEUTRAL_UNIT_NAME)
        {
          floatQuantity.Unit = (UNIT)((UNIT)floatQuantity.Unit).CreateNormalizedUnit();

          normalizedUnitFloat = (UNIT)((UNIT)operandQuantity.Unit).CreateNormalizedUnit();
          normalizedQuantityFloat = (FloatQuantity)((FloatQuantity)operandQuantity).ConvertToUnit(normalizedUnitFloat);
        }

        // A neutral divisor gives the result the dividend's unit, overriding the unit set above
        // when both checks hold.
        if (normalizedQuantityFloat.Unit.Name == SmartAccess.NEUTRAL_UNIT_NAME)
        {
          floatQuantity.Unit = normalizedQuantityThis.Unit;
        }        

        zeroNormalizedQuantity = normalizedQuantityThis;
        decimalNormalizedQuantity = normalizedQuantityFloat;
      }

      // 0 divided by 0 gives NaN and throws, while a non-zero value divided by 0 gives an infinity
      // and is returned.
      floatQuantity.Value = zeroNormalizedQuantity.Value / decimalNormalizedQuantity.Value;
      if (Double.IsNaN(floatQuantity.Value))
      {
        throw VariablesExceptionFactory.Create_eVARIABLES_NOT_A_NUMBER_RESULT();
      }

      if (unit.Name != SmartAccess.NEUTRAL_UNIT_NAME)
      {
        //Convert the result back to the return unit
        floatQuantity = (FloatQuantity)floatQuantity.ConvertToUnit(returnUnit);
      }

      return floatQuantity;
    }

    #endregion
                   
    /// <summary>
    /// Creates the result quantity for a given mathematical operation.
    /// </summary>
    private IFloatQuantity CreateResultQuantity(IFloatQuantity operandQuantity, IUnit targetUnit, MathOperation.MathOperation.eOPERATION_TYPE operation)
    {
      // Builds a new quantity carrying the target unit with value 0; the caller fills in the value
      // after computing it in normalized units.
      FloatQuantity resultQuantity = new FloatQuantity(m_smartAccess);
      resultQuantity.Unit = targetUnit;      

      return resultQuantity;
    }
      
    #region IFloatQuantity properties
    
    /// <summary>
    /// Gets or sets the IUnit object of this quantity.
    /// </summary>
    public IUnit Unit
    {
      get { return m_unit; }
      set { m_unit = value; }
    }

    /// <summary>
    /// Gets or sets the physical value of this quantity.
    /// </summary>
    public double Value
    {
      get { return m_value; }
      set { m_value = value; }
    }
    #endregion
  }
}

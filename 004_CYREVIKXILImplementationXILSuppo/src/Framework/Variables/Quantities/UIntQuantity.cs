using System;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MathOperation;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Converter;
using CYREVIK.XIL.Implementation.Framework.Error;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities
{
  /// <summary>
  /// UIntQuantity, for unsigned number values  
  /// </summary>
  public class UIntQuantity : IUIntQuantity
  {
    /// <summary>
    /// Unit of value
    /// </summary>
    private IUnit m_unit;

    /// <summary>
    /// The value
    /// </summary>
    private ulong m_value;

    /// <summary>
    /// XIL Mapping SmartAccess
    /// </summary>
    private SmartAccess m_smartAccess;

    /// <summary>
    /// Constructor, initializing value, unit.
    /// </summary>
    /// <param name="value">The value</param>
    /// <param name="unit">Unit</param>
    /// <param name="smartAccess">XIL Mapping SmartAccess</param>
    public UIntQuantity(ulong value, IUnit unit, SmartAccess smartAccess)
    {
      // The smart access is stored first because the property setters below may rely on it being
      // present.
      m_smartAccess = smartAccess;
      Value = value;
      Unit = unit;
    }

    /// <summary>
    /// Constructor, initializing value (0) without unit. 
    /// </summary>
    /// <param name="smartAccess">XIL Mapping SmartAccess</param>
    public UIntQuantity(SmartAccess smartAccess)
    {
      // Value stays 0 and Unit stays null, so callers must set Unit before calling any member that
      // reads Unit.Name or its physical dimension.
      m_smartAccess = smartAccess;
    }

    /*
     * IUIntQuantity interface
     */

    /// <summary>
    /// Converts and returns the quantity as BoolQuantity
    /// </summary>
    /// <returns>BoolQuantity</returns>
    public IBoolQuantity ConvertToBool()
    {
      BoolQuantity boolQuantity = new BoolQuantity(m_smartAccess);
      // Convert.ToBoolean maps 0 to false and every other value to true; the result carries no
      // unit.
      boolQuantity.Value = Convert.ToBoolean(Value);
      return boolQuantity;
    }

    /// <summary>
    /// Converts and returns the quantity as FloatQuantity
    /// </summary>
    /// <returns>FloatQuantity</returns>
    public IFloatQuantity ConvertToFloat()
    {
      FloatQuantity floatQuantity = new FloatQuantity(m_smartAccess);
      // The double can represent values above 2^53 only approximately, so large values may lose
      // their low digits.
      floatQuantity.Value = Convert.ToDouble(Value);
      floatQuantity.Unit = Unit;
      return floatQuantity;
    }


    /// <summary>
    /// Converts and returns the quantity as IntQuantity
    /// </summary>
    /// <returns>IntQuantity</returns>
    public IIntQuantity ConvertToInt()
    {
      IntQuantity intQuantity = new IntQuantity(m_smartAccess);
      // The unchecked cast wraps values above long.MaxValue to negative numbers rather than
      // throwing.
      intQuantity.Value = (long)Value;
      intQuantity.Unit = Unit;
      return intQuantity;
    }


    /// <summary>
    /// Converts the quantity from unit to targetUnit and returns it as UIntQuantity.
    /// </summary>
    /// <param name="targetUnit">target unit</param>
    /// <returns>UIntQuantity</returns>
  public IUIntQuantity ConvertToUnit(IUnit targetUnit)
    {
      UIntQuantity convertedQuantity = new UIntQuantity(m_smartAccess);
      // Units are matched by name only; when the names agree the value is copied unchanged and no
      // conversion runs.
      if (Unit.Name == targetUnit.Name)
      {
        convertedQuantity.Value = Value;
        convertedQuantity.Unit = Unit;
        return convertedQuantity;
      }

      // Conversion goes through double, so the result is rounded back to an integer below, e.g.
      // 1500 converted by a factor of 0.001 gives 1.5, which becomes 2.
      double convertedValue = Converter.Converter.ConvertUnit(Value, Unit, targetUnit);
      convertedQuantity.Unit = targetUnit;
      try
      {
        // Convert.ToUInt64 rounds to the nearest integer, with halves going to even, and throws
        // OverflowException for negative results or results above ulong.MaxValue.
        convertedQuantity.Value = Convert.ToUInt64(convertedValue);
      }
      catch (OverflowException ex)
      {
        // The reported value is the one the result held before assignment, which is still 0 at
        // this point, not the converted number that overflowed.
        throw VariablesExceptionFactory.Create_eVARIABLES_OUT_OF_RANGE(convertedQuantity.Value, ex);
      }
      return convertedQuantity;
    }

    /// <summary>
    /// Checks whether the value of this quantity equals the value of the parameter quantity.
    /// </summary>
    /// <param name="quantity">quantity to compare</param>
    /// <returns>True if the values are equal, false if not</returns>
  public bool Equals(IUIntQuantity quantity)
    {
      UIntQuantity convertedParam = (UIntQuantity)quantity.ConvertToUnit(Unit);
      // The parameter is first converted into this quantity's unit, so rounding during that
      // conversion can make nearly equal values compare equal.
      return Value == convertedParam.Value;
    }

    /// <summary>
    /// Add operandQuantity to this quantity instance by addition and returns result of operation
    /// </summary>
    /// <param name="operandQuantity">Quantity to add</param>
    /// <param name="unit">unit in which the operation will be done</param>
    /// <returns>Quantity after the operation</returns>
    public IUIntQuantity Add(IUIntQuantity operandQuantity, IUnit unit)
    {
      // Both operands and the requested unit must share one physical dimension, otherwise adding
      // them is meaningless.
      if (Unit.PhysicalDimension.Name != unit.PhysicalDimension.Name || operandQuantity.Unit.PhysicalDimension.Name != unit.PhysicalDimension.Name)
      {
        throw VariablesExceptionFactory.Create_eVARIABLES_INCOMPATIBLE_PHYSICAL_DIMENSION();
      }

      UIntQuantity resultQuantity = (UIntQuantity)CreateResultQuantity(operandQuantity, unit, MathOperation.MathOperation.eOPERATION_TYPE.eADDITION);
      Unit resultUnit = (Unit)resultQuantity.Unit;
      Unit normalizedResultUnit = (Unit)((Unit)resultQuantity.Unit).CreateNormalizedUnit();
      Unit normalizedUnit = (Unit)((Unit)Unit).CreateNormalizedUnit();
      Unit normalizedOperandUnit = (Unit)((Unit)operandQuantity.Unit).CreateNormalizedUnit();
      // Both operands are brought into their normalized units first, so their raw numbers can be
      // added directly before converting back.
      UIntQuantity normalizedQuantity = (UIntQuantity)ConvertToUnit(normalizedUnit);
      UIntQuantity normalizedOperand = (UIntQuantity)operandQuantity.ConvertToUnit(normalizedOperandUnit);
      resultQuantity.Unit = normalizedResultUnit;
      try
      {
        // checked turns an ulong wrap-around into an OverflowException, which is reported as out
        // of range.
        resultQuantity.Value = checked(normalizedQuantity.Value + normalizedOperand.Value);
      }
      catch (OverflowException ex)
      {
        throw VariablesExceptionFactory.Create_eVARIABLES_OUT_OF_RANGE(resultQuantity.Value, ex);
      }
      // The sum is converted from the normalized unit back into the unit the caller asked for.
      resultQuantity = (UIntQuantity)resultQuantity.ConvertToUnit(resultUnit);
      return resultQuantity;
    }

    /// <summary>
    /// Subtracts operandQuantity from this quantity instance and returns result of operation
    /// </summary>
    /// <param name="operandQuantity">Quantity which is subtracted from the class instance</param>
    /// <param name="unit">unit in which the operation will be done</param>
    /// <returns>Quantity after the operation</returns>
    public IUIntQuantity Subtract(IUIntQuantity operandQuantity, IUnit unit)
    {
      // Subtraction follows the same dimension rule as Add.
      if (Unit.PhysicalDimension.Name != unit.PhysicalDimension.Name || operandQuantity.Unit.PhysicalDimension.Name != unit.PhysicalDimension.Name)
      {
        throw VariablesExceptionFactory.Create_eVARIABLES_INCOMPATIBLE_PHYSICAL_DIMENSION();
      }

      UIntQuantity resultQuantity = (UIntQuantity)CreateResultQuantity(operandQuantity, unit, MathOperation.MathOperation.eOPERATION_TYPE.eSUBTRACTION);
      Unit resultUnit = (Unit)resultQuantity.Unit;
      Unit normalizedResultUnit = (Unit)((Unit)resultQuantity.Unit).CreateNormalizedUnit();
      Unit normalizedUnit = (Unit)((Unit)Unit).CreateNormalizedUnit();
      Unit normalizedOperandUnit = (Unit)((Unit)operandQuantity.Unit).CreateNormalizedUnit();
      UIntQuantity normalizedQuantity = (UIntQuantity)ConvertToUnit(normalizedUnit);
      UIntQuantity normalizedOperand = (UIntQuantity)operandQuantity.ConvertToUnit(normalizedOperandUnit);
      resultQuantity.Unit = normalizedResultUnit;
      try
      {
        // Any result below zero underflows the unsigned type, e.g. 3 - 5 in the normalized unit
        // throws and is reported as out of range.
        resultQuantity.Value = checked(normalizedQuantity.Value - normalizedOperand.Value);
      }
      catch (OverflowException ex)
      {
        throw VariablesExceptionFactory.Create_eVARIABLES_OUT_OF_RANGE(resultQuantity.Value, ex);
      }
      resultQuantity = (UIntQuantity)resultQuantity.ConvertToUnit(resultUnit);
      return resultQuantity;
    }

    /// <summary>
    /// Multiply this quantity instance with operandQuantity and returns result of operation
    /// </summary>
    /// <param name="operandQuantity">Quantity which is multiplied with the class instance</param>
    /// <param name="unit">dimension in which the operation will be done</param>
    /// <returns>Quantity after the operation</returns>
    public IUIntQuantity Multiply(IUIntQuantity operandQuantity, IUnit unit)
    {
      UIntQuantity normalizedQuantity;
      UIntQuantity normalizedOperand;
      UIntQuantity resultQuantity = (UIntQuantity)CreateResultQuantity(operandQuantity, unit, MathOperation.MathOperation.eOPERATION_TYPE.eMULTIPLICATION);
      // The result unit's dimension exponents are derived from both operand dimensions before any
      // value is computed.
      MathOperation.MathOperation.CalculatePhysicalDimensionExponents(resultQuantity.Unit.PhysicalDimension, Unit.PhysicalDimension, operandQuantity.Unit.PhysicalDimension, MathOperation.MathOperation.eOPERATION_TYPE.eMULTIPLICATION);
      Unit resultUnit = (Unit)resultQuantity.Unit;

      // Full normalization, including the formula lookup, runs only when none of the three units
      // is the neutral unit.
      if (Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME && operandQuantity.Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME && unit.Name != SmartAccess.NEUTRAL_UNIT_NAME)
      {
        Unit normalizedResultUnit = (Unit)((Unit)resultQuantity.Unit).CreateNormalizedUnit();
        Unit normalizedUnit = (Unit)((Unit)Unit).CreateNormalizedUnit();
        Unit normalizedOperandUnit = (Unit)((Unit)operandQuantity.Unit).CreateNormalizedUnit();
        normalizedQuantity = (UIntQuantity)ConvertToUnit(normalizedUnit);
        normalizedOperand = (UIntQuantity)((UIntQuantity)operandQuantity).ConvertToUnit(normalizedOperandUnit);
        resultQuantity.Unit = normalizedResultUnit;
        MathOperation.MathOperation.TouchFormula(resultQuantity.Unit.PhysicalDimension.Name, normalizedQuantity.Unit.PhysicalDimension.Name, normalizedOperand.Unit.PhysicalDimension.Name, MathOperation.MathOperation.eOPERATION_TYPE.eMULTIPLICATION, m_smartAccess);
      }
      else
      {
        if (Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME && operandQuantity.Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME)
        {
          Unit normalizedUnit = (Unit)((Unit)Unit).CreateNormalizedUnit();
          Unit normalizedOperandUnit = (Unit)((Unit)operandQuantity.Unit).CreateNormalizedUnit();
          normalizedQuantity = (UIntQuantity)ConvertToUnit(normalizedUnit);
          normalizedOperand = (UIntQuantity)((UIntQuantity)operandQuantity).ConvertToUnit(normalizedOperandUnit);
        }
        else
        {
          // A neutral operand is multiplied in its own unit without conversion.
          normalizedQuantity = this;
          normalizedOperand = (UIntQuantity)operandQuantity;
        }

        // When one side is neutral, the result takes the other side's unit; if both are neutral,
        // the operand's unit set second wins.
        if (normalizedQuantity.Unit.Name == SmartAccess.NEUTRAL_UNIT_NAME)
        {
          resultQuantity.Unit = normalizedOperand.Unit;
        }
        if (normalizedOperand.Unit.Name == SmartAccess.NEUTRAL_UNIT_NAME)
        {
          resultQuantity.Unit = normalizedQuantity.Unit;
        }
      }

      try
      {
        // Overflow of the unsigned product is caught and reported as out of range.
        resultQuantity.Value = checked(normalizedQuantity.Value * normalizedOperand.Value);
      }
      catch (OverflowException ex)
      {
        throw VariablesExceptionFactory.Create_eVARIABLES_OUT_OF_RANGE(resultQuantity.Value, ex);
      }

      // When the requested unit is neutral, the result keeps the unit chosen above instead of
      // being converted.
      if (unit.Name != SmartAccess.NEUTRAL_UNIT_NAME)
      {
        resultQuantity = (UIntQuantity)resultQuantity.ConvertToUnit(resultUnit);
      }
      return resultQuantity;
    }

    /// <summary>
    /// Divides from this quantity instance by operandQuantity and returns result of operation
    /// </summary>
    /// <param name="operandQuantity">Quantity which divides the class instance</param>
    /// <param name="unit">dimension in which the operation will be done</param>
    /// <returns>Quantity after the operation</returns>
    public IUIntQuantity Divide(IUIntQuantity operandQuantity, IUnit unit)
    {
      UIntQuantity normalizedQuantity;
      UIntQuantity normalizedOperand;
      // Division mirrors Multiply, but here the exponents and the formula are combined for
      // division.
      UIntQuantity resultQuantity = (UIntQuantity)CreateResultQuantity(operandQuantity, unit, MathOperation.MathOperation.eOPERATION_TYPE.eDIVISION);
      MathOperation.MathOperation.CalculatePhysicalDimensionExponents(resultQuantity.Unit.PhysicalDimension, Unit.PhysicalDimension, operandQuantity.Unit.PhysicalDimension, MathOperation.MathOperation.eOPERATION_TYPE.eDIVISION);
      Unit resultUnit = (Unit)resultQuantity.Unit;

      if (Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME && operandQuantity.Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME && unit.Name != SmartAccess.NEUTRAL_UNIT_NAME)
      {
        Unit normalizedResultUnit = (Unit)((Unit)resultQuantity.Unit).CreateNormalizedUnit();
        Unit normalizedUnit = (Unit)((Unit)Unit).CreateNormalizedUnit();
        Unit normalizedOperandUnit = (Unit)((Unit)operandQuantity.Unit).CreateNormalizedUnit();
        normalizedQuantity = (UIntQuantity)ConvertToUnit(normalizedUnit);
        normalizedOperand = (UIntQuantity)((UIntQuantity)operandQuantity).ConvertToUnit(normalizedOperandUnit);
        resultQuantity.Unit = normalizedResultUnit;
        MathOperation.MathOperation.TouchFormula(normalizedQuantity.Unit.PhysicalDimension.Name, resultQuantity.Unit.PhysicalDimension.Name, normalizedOperand.Unit.PhysicalDimension.Name, MathOperation.MathOperation.eOPERATION_TYPE.eDIVISION, m_smartAccess);
      }
      else
      {
        if (Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME && operandQuantity.Unit.Name != SmartAccess.NEUTRAL_UNIT_NAME)
        {
          Unit normalizedUnit = (Unit)((Unit)Unit).CreateNormalizedUnit();
          Unit normalizedOperandUnit = (Unit)((Unit)operandQuantity.Unit).CreateNormalizedUnit();
          normalizedQuantity = (UIntQuantity)ConvertToUnit(normalizedUnit);
          normalizedOperand = (UIntQuantity)((UIntQuantity)operandQuantity).ConvertToUnit(normalizedOperandUnit);
        }
        else
        {
          normalizedQuantity = this;
          normalizedOperand = (UIntQuantity)operandQuantity;
        }

        // A neutral dividend gets a normalized result unit and a divisor converted into its
        // normalized unit, so only the divisor carries the physical unit.
        if (normalizedQuantity.Unit.Name == SmartAccess.NEUTRAL_UNIT_NAME)
        {
          resultQuantity.Unit = (Unit)((Unit)resultQuantity.Unit).CreateNormalizedUnit();
          Unit normalizedOperandUnit = (Unit)((Unit)operandQuantity.Unit).CreateNormalizedUnit();
          normalizedOperand = (UIntQuantity)((UIntQuantity)operandQuantity).ConvertToUnit(normalizedOperandUnit);
        }
        if (normalizedOperand.Unit.Name == SmartAccess.NEUTRAL_UNIT_NAME)
        {
          resultQuantity.Unit = normalizedQuantity.Unit;
        }
      }

      try
      {
        // Integer division truncates, e.g. 7 / 2 gives 3, and a zero divisor raises
        // DivideByZeroException.
        resultQuantity.Value = normalizedQuantity.Value / normalizedOperand.Value;
      }
      catch (DivideByZeroException ex)
      {
        throw VariablesExceptionFactory.Create_eVARIABLES_DIVISION_BY_ZERO(ex);
      }

      if (unit.Name != SmartAccess.NEUTRAL_UNIT_NAME)
      {
        resultQuantity = (UIntQuantity)resultQuantity.ConvertToUnit(resultUnit);
      }
      return resultQuantity;
    }


    /// <summary>
    /// Creates new UIntQuantity depending on operation.
    /// </summary>
    /// <param name="operandQuantity">Operand quantity</param>
    /// <param name="targetUnit">Unit of operand</param>
    /// <param name="operation">Operation used for calculation</param>
    /// <returns>New quantity in the target unit</returns>
    private IUIntQuantity CreateResultQuantity(IUIntQuantity operandQuantity, IUnit targetUnit, MathOperation.MathOperation.eOPERATION_TYPE operation)
    {
      // The operand and operation arguments are not read here; the result only starts with value 0
      // and the target unit.
      UIntQuantity resultQuantity = new UIntQuantity(m_smartAccess);
      resultQuantity.Unit = targetUnit;
      return resultQuantity;
    }

    /// <summary>
    /// Unit of the quantity
    /// </summary>
    public IUnit Unit
    {
      get 
      { 
          // This may be null when the single-argument constructor was used.
          return m_unit;
      }
      set
      {
        m_unit = value;
      }
    }

    /// <summary>
    /// Value of the quantity
    /// </summary>
    public ulong Value
    {
      get
      {
        return m_value;
      }
      set
      {
        m_value = value;
      }
    }
  }
}

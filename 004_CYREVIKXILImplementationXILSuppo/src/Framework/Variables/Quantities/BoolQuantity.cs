using System;

using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities
{
  public class BoolQuantity : IBoolQuantity
  {
    private bool m_value;
    private SmartAccess m_smartAccess;

    /// <summary>
    /// The value is assigned before the SmartAccess reference is stored; the setter does not depend
    /// on it.
    /// </summary>
    public BoolQuantity(bool value, SmartAccess smartAccess)
    {      
      Value = value;
      m_smartAccess = smartAccess;
    }

    public BoolQuantity(SmartAccess smartAccess)
    {
      m_smartAccess = smartAccess;
    }

    #region IQuantity Members

    /// <summary>
    /// Convert the given IBoolQuantity into an IFloatQuantity.
    /// </summary>
    public IFloatQuantity ConvertToFloat()
    {
      FloatQuantity floatQuantity = new FloatQuantity(m_smartAccess);
      // True converts to 1 and false to 0. The result always carries the neutral unit.
      floatQuantity.Value = Convert.ToDouble(Value);
      floatQuantity.Unit = SmartAccess.NeutralUnit;
      return floatQuantity;
    }

    /// <summary>
    /// Convert the given IBoolQuantity into an IIntQuantity.
    /// </summary>
    public IIntQuantity ConvertToInt()
    {
      IntQuantity intQuantity = new IntQuantity(m_smartAccess);
      // True maps to 1 and false to 0, tagged with the neutral unit.
      intQuantity.Value = Convert.ToInt64(Value);
      intQuantity.Unit = SmartAccess.NeutralUnit;
      return intQuantity;
    }

    /// <summary>
    /// Convert the given IBoolQuantity into an IUIntQuantity.
    /// </summary>
    public IUIntQuantity ConvertToUInt()
    {
      UIntQuantity uIntQuantity = new UIntQuantity(m_smartAccess);
      uIntQuantity.Value = Convert.ToUInt64(Value);
      uIntQuantity.Unit = SmartAccess.NeutralUnit;
      return uIntQuantity;
    }

    /// <summary>
    /// Determine the equality of two instances of IBoolQuantity.
    /// </summary>
    public bool Equals(IBoolQuantity quantity)
    {            
      return (Value == quantity.Value) ? true : false;
    }

    #endregion
        
    #region IBoolQuantity properties
    
    /// <summary>
    /// Gets or sets the physical value of this quantity.
    /// </summary>
    public bool Value
    {
      get { return m_value; }
      set { m_value = value; }
    }
    #endregion
  }
}

using System.Collections.Generic;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
  /// <summary>
  ///  Helper class that contains a FloatBool curve data type for value access purposes 
  /// </summary>
  public class FloatBoolCurveData : CurveData, IFloatBoolCurveData
  {
    /// <summary>
    /// The fcn values
    /// </summary>
    private IList<IBoolQuantity> m_fcnValues;

    /// <summary>
    /// The X values
    /// </summary>
    private IList<IFloatQuantity> m_xValues;
    
    /*
     * IFloatBoolCurveData interface
     */
    
    /// <summary>
    /// The fcn values of the curve in a list (container is always set)
    /// </summary>
    public IList<IBoolQuantity> FcnValues
    {
      // This returns the stored list itself, so changes made by callers are visible here; it is
      // null until it is set.
      get
      {
        return m_fcnValues;
      }
      set
      {
        m_fcnValues = value;
      }
    }

    /// <summary>
    /// The x values of the curve in a list (container is always set)
    /// </summary>
    public IList<IFloatQuantity> XValues
    {
      // XValues pairs with FcnValues by index; nothing here checks that the two lists have the
      // same length.
      get
      {
        return m_xValues;
      }
      set
      {
        m_xValues = value;
      }
    }
  }
}

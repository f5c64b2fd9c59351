/*
 * Holds the three parts of a map whose X axis is string-valued, while the Y axis and the function
 * values are float quantities. Each property stores and returns the list it was given, without
 * copying it or checking lengths, so callers share the list. A property stays null until it is
 * set.
 */
namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
  using System.Collections.Generic;
  using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
  using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;

  #region Generated from aml, do not change!

  /// <summary>
  /// IMPLEMENTATION
  /// </summary>
  public class StringFloatFloatMapData : MapData, IStringFloatFloatMapData
  {
    /// <summary>
    /// The function values are a list of rows, and each row is a list of float quantities.
    /// </summary>
    private IList<IList<IFloatQuantity>> m_fcnValues;

    private IList<IStringQuantity> m_xValues;

    private IList<IFloatQuantity> m_yValues;

    public IList<IList<IFloatQuantity>> FcnValues
    {
      get
      {
        return this.m_fcnValues;
      }

      set
      {
        this.m_fcnValues = value;
      }
    }

    public IList<IStringQuantity> XValues
    {
      get
      {
        return this.m_xValues;
      }

      set
      {
        this.m_xValues = value;
      }
    }

    public IList<IFloatQuantity> YValues
    {
      get
      {
        return this.m_yValues;
      }

      set
      {
        this.m_yValues = value;
      }
    }
  }

  #endregion
}

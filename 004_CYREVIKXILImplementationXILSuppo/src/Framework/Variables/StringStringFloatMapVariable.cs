/*
 * Exposes a testbench map label to the framework as a map with string X and Y axes and float
 * function values. The constructor builds metadata for the three parts, but only the function part
 * gets a unit and a range; the string axes carry just the readable and writable flags. Read and
 * Write move whole maps through the inherited PortConnector, converting the string axes without
 * any unit and the function values with ComplexTransformer. Write checks axis lengths against
 * XCount and YCount before sending. SetFcnUnit is the one unit switch, because the string axes
 * have no unit.
 */
namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
  using System.Collections.Generic;
  using System.Linq;
  using CYREVIK.XIL.Implementation.Framework.Error;
  using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
  using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData;
  using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units;
  using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
  using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
  using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
  using CYREVIK.XIL.Interfaces.Framework;
  using CYREVIK.XIL.Interfaces.Framework.Variables;
  using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
  using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
  using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;
  using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
  using CYREVIK.XIL.Interfaces.Testbench;
  using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;

  #region Generated from aml, do not change!

  /// <summary> 
  /// IMPLEMENTATION
  /// </summary>
  public class StringStringFloatMapVariable : MapVariable, IStringStringFloatMapVariable
  {
    private FloatMetaData m_fcnFrameworkMetaData;

    private StringMetaData m_xFrameworkMetaData;

    private StringMetaData m_yFrameworkMetaData;

    public StringStringFloatMapVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel, MappingTestbenchLabelListTestbenchLabel realTestbenchLabel, SmartAccess smartAccess, IFramework framework, ITestbench testbench, PortConnector portConnector, MappingMappingTableLabelMapping realLabelMapping) 
      : base(
          realFrameworkLabel,
          realTestbenchLabel,
          smartAccess,
          framework,
          testbench,
          portConnector,
          realLabelMapping)
    {
      // The cast throws InvalidCastException when the testbench label does not carry a map type.
      MappingTestbenchLabelListTestbenchLabelTestbenchMapType mapType = (MappingTestbenchLabelListTestbenchLabelTestbenchMapType)realTestbenchLabel.Item;

      // Construct FrameWorkMetaData
      m_fcnFrameworkMetaData = new FloatMetaData();
      m_fcnFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
      m_fcnFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
      m_fcnFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.UnitId);
      // The function range comes from the map type's function-axis metadata in the framework unit.
      // Unlike the integer variant, it stays a float quantity.
      m_fcnFrameworkMetaData.Min = CreateMinQuantity(mapType.FcnAxisMetadata, (Unit)m_fcnFrameworkMetaData.Unit, eAXIS.eFCN);
      m_fcnFrameworkMetaData.Max = CreateMaxQuantity(mapType.FcnAxisMetadata, (Unit)m_fcnFrameworkMetaData.Unit, eAXIS.eFCN);

      // The string axes get no unit, Min or Max. Their readable and writable flags mirror the
      // function's.
      m_xFrameworkMetaData = new StringMetaData();
      m_xFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
      m_xFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;

      m_yFrameworkMetaData = new StringMetaData();
      m_yFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
      m_yFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
    }

    public IStringStringFloatMapData Read()
    {
      // One readable part is enough for the read to proceed. As constructed, all three share the
      // framework label's flag.
      if (!(FcnFrameworkMetaData.IsReadable ||
            XFrameworkMetaData.IsReadable ||
            YFrameworkMetaData.IsReadable))
      {
        throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
      }

      var value = PortConnector.Read(RealTestbenchLabel.Id);
      var mapValue = (IMapValue)value;
      // The casts throw InvalidCastException if the port returns anything other than a map holding
      // a float matrix and string vectors.
      var fcnValue = (IFloatMatrixValue)mapValue.FcnValues;
      var xValue = (IStringVectorValue)mapValue.XVector;
      var yValue = (IStringVectorValue)mapValue.YVector;

      var retVal = new StringStringFloatMapData();
      retVal.FcnValues = ComplexTransformer.TransformFloatMatrixValue(fcnValue, FcnFrameworkMetaData);
      // The string axes are transformed without metadata, so no unit switch applies to them.
      retVal.XValues = ComplexTransformer.TransformStringVectorValue(xValue);
      retVal.YValues = ComplexTransformer.TransformStringVectorValue(yValue);

      return retVal;
    }

    public void Write(IStringStringFloatMapData value)
    {
      if (!(FcnFrameworkMetaData.IsWriteable ||
            XFrameworkMetaData.IsWriteable ||
            YFrameworkMetaData.IsWriteable))
      {
        throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
      }

      // Every row is scanned, and any length other than XCount sets this flag, which leads to the
      // single mismatch error below.
      bool axisCheckFailed = false;
      foreach (IList<IFloatQuantity> row in value.FcnValues)
      {
        if (XCount != row.Count)
        {
          axisCheckFailed = true;
        }
      }

      // For XCount 4 and YCount 3, FcnValues must have 3 rows of 4 values, XValues 4 labels and
      // YValues 3. Any other length throws before any conversion or port write.
      if ((YCount != value.FcnValues.Count) ||
          (XCount != value.XValues.Count) ||
          (YCount != value.YValues.Count) ||
          axisCheckFailed)
      {
        throw VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();
      }

      var xVecValue = ComplexTransformer.TransformStringVectorQuantity(value.XValues);
      var yVecValue = ComplexTransformer.TransformStringVectorQuantity(value.YValues);
      // Only the function values are converted, into the testbench unit. The cast requires the
      // inherited testbench metadata to be a FloatMetaData.
      var fcnValue = ComplexTransformer.TransformFloatMatrixQuantity(value.FcnValues, ((FloatMetaData)FcnTestbenchMetaData).Unit);

      IMapValue genValue = ValueFactory.CreateMapValue(xVecValue, yVecValue, fcnValue);
      // It is passed by ref so the base class can adjust or replace the map before the write.
      SetAttributeStates(ref genValue);
      PortConnector.Write(RealTestbenchLabel.Id, genValue);
    }

    /// <summary>
    /// Changes the unit of the function metadata that Read passes to the transformer. There is no X
    /// or Y counterpart.
    /// </summary>
    public void SetFcnUnit(IUnit unit)
    {
      m_fcnFrameworkMetaData.SwitchUnit(unit);
    }

    public IFloatMetaData FcnFrameworkMetaData
    {
      get
      {
        return m_fcnFrameworkMetaData;
      }
    }

    public IStringMetaData XFrameworkMetaData
    {
      get
      {
        return m_xFrameworkMetaData;
      }
    }

    public IStringMetaData YFrameworkMetaData
    {
      get
      {
        return m_yFrameworkMetaData;
      }
    }
  }

  #endregion
}

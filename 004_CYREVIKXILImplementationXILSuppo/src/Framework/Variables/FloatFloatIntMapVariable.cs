/*
 * Exposes a testbench map label to the framework as a map with float X and Y axes and integer
 * function values. The constructor builds one metadata object per part from the framework label
 * and the testbench map type. Read and Write then move whole maps through the PortConnector
 * inherited from MapVariable, converting each part with ComplexTransformer. Read works against the
 * framework metadata, whose units SetFcnUnit, SetXUnit and SetYUnit can switch, while Write
 * converts into the units of the testbench metadata. Write rejects a map whose axis lengths differ
 * from XCount and YCount before anything is sent.
 */
namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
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
  using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;
  using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
  using CYREVIK.XIL.Interfaces.Testbench;
  using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;

  #region Generated from aml, do not change!

  /// <summary> 
  /// IMPLEMENTATION
  /// </summary>
  public class FloatFloatIntMapVariable : MapVariable, IFloatFloatIntMapVariable
  {
    /// <summary>
    /// Metadata for the function values; it is integer-typed, so its limits are narrowed to int in
    /// the constructor.
    /// </summary>
    private IntMetaData m_fcnFrameworkMetaData;

    private FloatMetaData m_xFrameworkMetaData;

    private FloatMetaData m_yFrameworkMetaData;

    public FloatFloatIntMapVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel, MappingTestbenchLabelListTestbenchLabel realTestbenchLabel, SmartAccess smartAccess, IFramework framework, ITestbench testbench, PortConnector portConnector, MappingMappingTableLabelMapping realLabelMapping) 
              : base(
       
              realFrameworkLabel, 
              realTestbenchLabel, 
              smartAccess, 
              framework, 
              testbench, 
              portConnector, 
              realLabelMapping)
    {
      // The cast throws InvalidCastException when the label's item is not a map type, so this
      // variable can only be built from a map label.
      var mapType = (MappingTestbenchLabelListTestbenchLabelTestbenchMapType)realTestbenchLabel.Item;

      // Construct FrameWorkMetaData
      m_fcnFrameworkMetaData = new IntMetaData();
      // All three parts take the same readable and writable flags from the framework label.
      m_fcnFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
      m_fcnFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
      // The casts to Unit in the next two lines need the unit looked up here to be the concrete
      // Unit class.
      m_fcnFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.UnitId);
      // The limits come from the map type's function-axis metadata, expressed in the framework
      // unit, and are then passed through ConvertToInt to fit IntMetaData.
      m_fcnFrameworkMetaData.Min = CreateMinQuantity(mapType.FcnAxisMetadata, (Unit)m_fcnFrameworkMetaData.Unit, eAXIS.eFCN).ConvertToInt();
      m_fcnFrameworkMetaData.Max = CreateMaxQuantity(mapType.FcnAxisMetadata, (Unit)m_fcnFrameworkMetaData.Unit, eAXIS.eFCN).ConvertToInt();

      m_xFrameworkMetaData = new FloatMetaData();
      m_xFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
      m_xFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
      // The X and Y axes each use their own unit id and axis metadata, so their ranges are set
      // apart from the function range.
      m_xFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.XAxisUnitId);
      m_xFrameworkMetaData.Min = CreateMinQuantity(mapType.XAxisMetadata, (Unit)m_xFrameworkMetaData.Unit, eAXIS.eX);
      m_xFrameworkMetaData.Max = CreateMaxQuantity(mapType.XAxisMetadata, (Unit)m_xFrameworkMetaData.Unit, eAXIS.eX);

      m_yFrameworkMetaData = new FloatMetaData();
      m_yFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
      m_yFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
      m_yFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.YAxisUnitId);
      m_yFrameworkMetaData.Min = CreateMinQuantity(mapType.YAxisMetadata, (Unit)m_yFrameworkMetaData.Unit, eAXIS.eY);
      m_yFrameworkMetaData.Max = CreateMaxQuantity(mapType.YAxisMetadata, (Unit)m_yFrameworkMetaData.Unit, eAXIS.eY);
    }

    /// <summary>
    /// Switches the unit on the stored function metadata, which later Read calls hand to the
    /// transformer.
    /// </summary>
    public void SetFcnUnit(IUnit unit)
    {
      m_fcnFrameworkMetaData.SwitchUnit(unit);
    }

    public void SetXUnit(IUnit unit)
    {
      m_xFrameworkMetaData.SwitchUnit(unit);
    }

    public void SetYUnit(IUnit unit)
    {
      m_yFrameworkMetaData.SwitchUnit(unit);
    }

    public IFloatFloatIntMapData Read()
    {
      // Reading is refused only when none of the three parts is readable. As constructed, all
      // three share one flag, so this check follows the framework label's readable setting.
      if (!(FcnFrameworkMetaData.IsReadable ||
            XFrameworkMetaData.IsReadable ||
            YFrameworkMetaData.IsReadable))
      {
        throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
      }

      // A single port read returns the whole map. The casts throw InvalidCastException if the
      // container is not a map holding an integer matrix and float vectors.
      var value = PortConnector.Read(RealTestbenchLabel.Id);
      var mapValue = (IMapValue)value;
      var fcnValue = (IIntMatrixValue)mapValue.FcnValues;
      var xValue = (IFloatVectorValue)mapValue.XVector;
      var yValue = (IFloatVectorValue)mapValue.YVector;

      var retVal = new FloatFloatIntMapData();
      // Each part is transformed against its framework metadata, which is the same object that the
      // unit setters change.
      retVal.FcnValues = ComplexTransformer.TransformIntMatrixValue(fcnValue, FcnFrameworkMetaData);
      retVal.XValues = ComplexTransformer.TransformFloatVectorValue(xValue, XFrameworkMetaData);
      retVal.YValues = ComplexTransformer.TransformFloatVectorValue(yValue, YFrameworkMetaData);

      return retVal;
    }

    public void Write(IFloatFloatIntMapData value)
    {
      // As in Read, one writable part is enough to proceed.
      if (!(FcnFrameworkMetaData.IsWriteable ||
            XFrameworkMetaData.IsWriteable ||
            YFrameworkMetaData.IsWriteable))
      {
        throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
      }

      // A row whose length differs from XCount sets this flag instead of throwing at once. Every
      // row is scanned, and a single mismatch error follows.
      var axisCheckFailed = false;
      foreach (var row in value.FcnValues)
      {
        if (XCount != row.Count)
        {
          axisCheckFailed = true;
        }
      }

      // The map must have YCount rows of XCount values, with axis vectors to match. For XCount 3
      // and YCount 2, FcnValues needs 2 rows of 3, XValues needs 3 entries and YValues needs 2. A
      // row of 4 fails the check.
      if ((YCount != value.FcnValues.Count) ||
          (XCount != value.XValues.Count) ||
          (YCount != value.YValues.Count) ||
          axisCheckFailed)
      {
        throw VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();
      }

      // Values are converted into the testbench metadata units, not the framework units that Read
      // uses. The casts require the inherited testbench metadata to be the concrete FloatMetaData
      // and IntMetaData types.
      var xVecValue = ComplexTransformer.TransformFloatVectorQuantity(value.XValues, ((FloatMetaData)XTestbenchMetaData).Unit);
      var yVecValue = ComplexTransformer.TransformFloatVectorQuantity(value.YValues, ((FloatMetaData)YTestbenchMetaData).Unit);
      var fcnValue = ComplexTransformer.TransformIntMatrixQuantity(value.FcnValues, ((IntMetaData)FcnTestbenchMetaData).Unit);

      IMapValue genValue = ValueFactory.CreateMapValue(xVecValue, yVecValue, fcnValue);
      // It is passed by ref so the base class can adjust or replace the map before it is written.
      SetAttributeStates(ref genValue);
      PortConnector.Write(RealTestbenchLabel.Id, genValue);
    }

    /// <summary>
    /// The metadata is exposed through its interface. The concrete object is kept in a private
    /// field, and its unit is changed here through SetFcnUnit.
    /// </summary>
    public IIntMetaData FcnFrameworkMetaData
    {
      get
      {
        return m_fcnFrameworkMetaData;
      }
    }

    public IFloatMetaData XFrameworkMetaData
    {
      get
      {
        return m_xFrameworkMetaData;
      }
    }

    public IFloatMetaData YFrameworkMetaData
    {
      get
      {
        return m_yFrameworkMetaData;
      }
    }
  }

  #endregion
}

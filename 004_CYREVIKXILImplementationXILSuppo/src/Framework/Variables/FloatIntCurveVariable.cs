using System;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
  /// <summary>
  /// Represents a curve with float x-axis and int fcn-axis
  /// </summary>
  public class FloatIntCurveVariable : CurveVariable, IFloatIntCurveVariable
  {
    #region Members

    /// <summary>
    /// The fcn data access meta data
    /// </summary>
    private MetaData.IntMetaData m_fcnFrameworkMetaData;

    /// <summary>
    /// The X data access meta data
    /// </summary>
    private MetaData.FloatMetaData m_xFrameworkMetaData;

    #endregion Members

    /// <summary>
    /// Constructor that maps framework and testbench labels, smartaccess and framework to each other.
    /// </summary>
    /// <param name="realFrameworkLabel">The framework label containing mapping information</param>
    /// <param name="realTestbenchLabel">The testbench label containing mapping information</param>
    /// <param name="smartAccess">SmartAccess to mapping</param>
    /// <param name="framework">Framework object of API</param>
    /// <param name="testbench">Testbench object of API</param>
    /// <param name="portConnector">PortConnector of library</param>
    /// <param name="realLabelMapping">The label mapping</param>
    public FloatIntCurveVariable(
      MappingFrameworkLabelListFrameworkLabel realFrameworkLabel,
      MappingTestbenchLabelListTestbenchLabel realTestbenchLabel, 
      SmartAccess smartAccess, 
      IFramework framework, 
      ITestbench testbench, 
      PortConnector portConnector,
      MappingMappingTableLabelMapping realLabelMapping)
      : base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
    {
      // The testbench label item must be a curve type; otherwise this cast throws
      // InvalidCastException.
      MappingTestbenchLabelListTestbenchLabelTestbenchCurveType realTestbenchCurveType =
        (MappingTestbenchLabelListTestbenchLabelTestbenchCurveType)realTestbenchLabel.Item;

      // FCN axis meta data
      m_fcnFrameworkMetaData = new MetaData.IntMetaData();
      // Both axes copy the same readable and writable flags from the framework label.
      m_fcnFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
      m_fcnFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
      m_fcnFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.UnitId);
      // The fcn limits are built as generic quantities in the fcn unit and then narrowed to
      // integers.
      m_fcnFrameworkMetaData.Min = CreateMinQuantity(realTestbenchCurveType.FcnAxisMetadata, (Units.Unit)m_fcnFrameworkMetaData.Unit, eAXIS.eFCN).ConvertToInt();
      m_fcnFrameworkMetaData.Max = CreateMaxQuantity(realTestbenchCurveType.FcnAxisMetadata, (Units.Unit)m_fcnFrameworkMetaData.Unit, eAXIS.eFCN).ConvertToInt();

      // X axis meta data
      m_xFrameworkMetaData = new MetaData.FloatMetaData();
      m_xFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
      m_xFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
      m_xFrameworkMetaData.Unit = smartAccess.GetUnitByName(realFrameworkLabel.XAxisUnitId);
      // The X limits stay as float quantities in the X axis unit.
      m_xFrameworkMetaData.Min = CreateMinQuantity(realTestbenchCurveType.XAxisMetadata, (Units.Unit)m_xFrameworkMetaData.Unit, eAXIS.eX);
      m_xFrameworkMetaData.Max = CreateMaxQuantity(realTestbenchCurveType.XAxisMetadata, (Units.Unit)m_xFrameworkMetaData.Unit, eAXIS.eX);
    }

    /*
     *  IFloatIntCurveVariable interface
     */

    /// <summary>
    /// Reads the data from the testbench
    /// </summary>
    /// <returns>The curve data</returns>
    public IFloatIntCurveData Read()
    {
      // Reading is refused only when neither axis is readable; it proceeds if at least one axis
      // is.
      if (!FcnFrameworkMetaData.IsReadable && !XFrameworkMetaData.IsReadable)
      {
        throw VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
      }

      // get testbench values
      IBaseValue baseValue = PortConnector.Read(RealTestbenchLabel.Id);
      // convert to specialized testbench value
      ICurveValue realCurveValue = (ICurveValue)baseValue;
      // The vectors are cast to int and float vector types; a different testbench value type
      // throws InvalidCastException.
      IIntVectorValue fcnValues = (IIntVectorValue)realCurveValue.FcnValues;
      IFloatVectorValue xValues = (IFloatVectorValue)realCurveValue.XVector;

      FloatIntCurveData curveData = new FloatIntCurveData();
      // Raw testbench vectors are turned into quantities using the framework metadata, and thus
      // the framework units.
      curveData.FcnValues = ComplexTransformer.TransformIntVectorValue(fcnValues, FcnFrameworkMetaData);
      curveData.XValues = ComplexTransformer.TransformFloatVectorValue(xValues, XFrameworkMetaData);

      return curveData;
    }

    /// <summary>
    /// Writes the values of one curve inside a data set
    /// </summary>
    /// <param name="value">The curve data.</param>
    public void Write(IFloatIntCurveData value)
    {
      // Writing is refused only when both axes are non-writable.
      if (!FcnFrameworkMetaData.IsWriteable && !XFrameworkMetaData.IsWriteable)
      {
        throw VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
      }

      // Both axis lists must match the variable's Count, so a curve of another length is rejected
      // before anything is sent.
      if (Count != value.FcnValues.Count || Count != value.XValues.Count)
      {
        throw VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();
      }

      ICurveValue testbenchValue = ValueFactory.CreateCurveValue(
                                             ComplexTransformer.TransformFloatVectorQuantity(value.XValues, ((MetaData.FloatMetaData)XTestbenchMetaData).Unit),
                                             ComplexTransformer.TransformIntVectorQuantity(value.FcnValues, ((MetaData.IntMetaData)FcnTestbenchMetaData).Unit));
      // Attribute states are set on the value before it is sent to the port.
      SetAttributeStates(ref testbenchValue);
      // write testbench values
      PortConnector.Write(RealTestbenchLabel.Id, testbenchValue);
    }
    
    /// <summary>
    ///Modifies, if possible, the unit of the FCN axis
    /// </summary>
    /// <param name="unit">New unit of the Fcn axis</param>
    public void SetFcnUnit(IUnit unit)
    {
      // This changes only the framework-side unit; the testbench metadata used by Write keeps its
      // own unit.
      m_fcnFrameworkMetaData.SwitchUnit(unit);
    }

    /// <summary>
    /// Modifies, if possible, the unit of the X axis
    /// </summary>
    /// <param name="unit">New unit of the X axis</param>
    public void SetXUnit(IUnit unit)
    {
      m_xFrameworkMetaData.SwitchUnit(unit);
    }

    /// <summary>
    /// Obtains the MetaData of the FCN axis
    /// </summary>
    public IIntMetaData FcnFrameworkMetaData
    {
      get
      {
        return m_fcnFrameworkMetaData;
      }
    }

    /// <summary>
    /// Obtains the MetaData of the x axis
    /// </summary>
    public IFloatMetaData XFrameworkMetaData
    {
      get
      {
        return m_xFrameworkMetaData;
      }
    }
  }
}

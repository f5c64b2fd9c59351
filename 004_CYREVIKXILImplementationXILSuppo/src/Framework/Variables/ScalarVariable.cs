/*
 * Wraps one framework label that is mapped to a testbench label as a scalar variable. The
 * constructor picks the testbench metadata and concrete data type that fit the label's association
 * and axis, then builds a typed metadata object (read and write flags, plus unit and limits for
 * numeric types) exposed as TestbenchMetaData. Signal holds curve data that only this class or a
 * subclass can assign, and ClearSignal empties it. SetAttributeStates copies the testbench label's
 * name, unit and description onto a value's attributes.
 */
namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
  using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
  using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
  using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
  using IF = CYREVIK.XIL.Interfaces.Framework.Variables;
  using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;
  using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
  using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
  using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities;
  using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
  using CYREVIK.XIL.Interfaces.Framework;
  using CYREVIK.XIL.Interfaces.Testbench;
  using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
  using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units;

  public class ScalarVariable : FrameworkVariable, IF.IScalarVariable
  {

    #region member
    /// <summary>
    /// Curve data for this variable, reached through Signal; stays null until a derived class
    /// assigns it.
    /// </summary>
    private ICurveData m_signal;
    /// <summary>
    /// Built once in the constructor and never replaced; null when the concrete type has no
    /// metadata builder.
    /// </summary>
    private IMetaData m_testbenchMetaData;

    #endregion member


    #region constructor/destructor

    public ScalarVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel, MappingTestbenchLabelListTestbenchLabel realTestbenchLabel, SmartAccess smartAccess,
                               IFramework framework, ITestbench testbench, PortConnector portConnector, MappingMappingTableLabelMapping realLabelMapping) :
                               base(realFrameworkLabel, realTestbenchLabel, smartAccess, framework, testbench, portConnector, realLabelMapping)
    {
      
      // Filled by ExtractTestbenchMetadata, which stays null when the association or axis matches
      // no case.
      TestbenchMetadata metadata;

      // This runs after the base constructor, so LabelAssociation, RealTestbenchLabel and
      // SmartAccess are read through members the base class provides.
      eCONCRETE_TYPE testbenchDataType = ExtractTestbenchMetadata(out metadata);

      // The metadata is built from the extracted data and the extracted type together, so both
      // must come from the same association branch.
      m_testbenchMetaData = this.CreateMetadata(metadata, testbenchDataType);


    }

    #endregion constructor/destructor

    #region methods

    #region Data

    public void ClearSignal()
    {
      // Calling this with no signal is allowed and does nothing.
      if (this.Signal == null)
        return;

      // Function and X values are cleared together so their counts stay equal. Curve data of any
      // other kind is left unchanged.
      if (this.Signal is IFloatFloatCurveData)
      {
        ((IFloatFloatCurveData)this.Signal).FcnValues.Clear();
        ((IFloatFloatCurveData)this.Signal).XValues.Clear();
      }
      else if (this.Signal is IFloatIntCurveData)
      {
        ((IFloatIntCurveData)this.Signal).FcnValues.Clear();
        ((IFloatIntCurveData)this.Signal).XValues.Clear();
      }
    }

    #endregion Data

    #endregion methods

    #region properties

    public ICurveData Signal
    {
      get { return m_signal; }
      protected set { m_signal = value; }
    }

    public IMetaData TestbenchMetaData
    {
      get { return m_testbenchMetaData; }
    }

    #endregion properties

    #region helpers

    /// <summary>
    /// Replaces any attributes the value already had with a new set from ValueFactory, so earlier
    /// attribute settings are lost.
    /// </summary>
    protected void SetAttributeStates(ref IBaseValue testbenchValue)
    {
      testbenchValue.Attributes = ValueFactory.CreateAttributes();
      testbenchValue.Attributes.Name = RealTestbenchLabel.Id;
      testbenchValue.Attributes.Unit = RealTestbenchLabel.UnitId;
      testbenchValue.Attributes.Description = RealTestbenchLabel.Description;
    }
    
    /// <summary>
    /// Chooses the metadata source from the label association. Simple associations read the simple
    /// type directly. Curve and map elements read the axis named by axisType. For example,
    /// eELEMENT_OF_MATRIX_FROM_MAP with axis eY returns YAxisMetadata and the type converted from
    /// YAxisType. Each branch casts RealTestbenchLabel.Item to the shape it expects, so an item of
    /// another kind throws InvalidCastException.
    /// </summary>
    protected eCONCRETE_TYPE ExtractTestbenchMetadata(out TestbenchMetadata testbenchMetadata)
    {
      testbenchMetadata = null;

      // Starts at the enum's zero value, which is returned unchanged when no branch matches.
      eCONCRETE_TYPE testbenchDataType = new eCONCRETE_TYPE();

      switch (this.LabelAssociation.association)
      {
        case eASSOCIATION.eELEMENT_OF_MATRIX_FROM_SIMPLE:
        case eASSOCIATION.eELEMENT_OF_ARRAY_FROM_SIMPLE:
        case eASSOCIATION.eONE_TO_ONE:
          testbenchMetadata = ((MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType)RealTestbenchLabel.Item).Metadata;
          testbenchDataType = GetTestbenchConcreteType(((MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType)RealTestbenchLabel.Item).Type);
          break;
        case eASSOCIATION.eELEMENT_OF_ARRAY_FROM_CURVE:
          // Curve elements handle only the function and X axes. Any other axis value leaves the
          // metadata null.
          switch (this.LabelAssociation.axisType)
          {
            case eAXIS.eFCN:
              testbenchMetadata = ((MappingTestbenchLabelListTestbenchLabelTestbenchCurveType)RealTestbenchLabel.Item).FcnAxisMetadata;
              testbenchDataType = GetTestbenchConcreteType(((MappingTestbenchLabelListTestbenchLabelTestbenchCurveType)RealTestbenchLabel.Item).FcnAxisType);
              break;
            case eAXIS.eX:
              testbenchMetadata = ((MappingTestbenchLabelListTestbenchLabelTestbenchCurveType)RealTestbenchLabel.Item).XAxisMetadata;
              testbenchDataType = GetTestbenchConcreteType(((MappingTestbenchLabelListTestbenchLabelTestbenchCurveType)RealTestbenchLabel.Item).XAxisType);
              break;
          }
          break;
        case eASSOCIATION.eELEMENT_OF_ARRAY_FROM_MAP:
        case eASSOCIATION.eELEMENT_OF_MATRIX_FROM_MAP:
          // Map elements also handle a Y axis, because a map has two input axes.
          switch (this.LabelAssociation.axisType)
          {
            case eAXIS.eFCN:
              testbenchMetadata = ((MappingTestbenchLabelListTestbenchLabelTestbenchMapType)RealTestbenchLabel.Item).FcnAxisMetadata;
              testbenchDataType = GetTestbenchConcreteType(((MappingTestbenchLabelListTestbenchLabelTestbenchMapType)RealTestbenchLabel.Item).FcnAxisType);
              break;
            case eAXIS.eX:
              testbenchMetadata = ((MappingTestbenchLabelListTestbenchLabelTestbenchMapType)RealTestbenchLabel.Item).XAxisMetadata;
              testbenchDataType = GetTestbenchConcreteType(((MappingTestbenchLabelListTestbenchLabelTestbenchMapType)RealTestbenchLabel.Item).XAxisType);
              break;
            case eAXIS.eY:
              testbenchMetadata = ((MappingTestbenchLabelListTestbenchLabelTestbenchMapType)RealTestbenchLabel.Item).YAxisMetadata;
              testbenchDataType = GetTestbenchConcreteType(((MappingTestbenchLabelListTestbenchLabelTestbenchMapType)RealTestbenchLabel.Item).YAxisType);
              break;
          }
          break;
      }
      return testbenchDataType;
    }

    #region Metadata

    /// <summary>
    /// Sends each concrete type to its own builder. A type not listed here leaves retVal null, so
    /// TestbenchMetaData is null for it.
    /// </summary>
    private MetaData.MetaData CreateMetadata(TestbenchMetadata testbenchMetadata, eCONCRETE_TYPE concreteType)
    {
      MetaData.MetaData retVal = null;

      switch (concreteType)
      {
        case eCONCRETE_TYPE.eBOOL:
          retVal = CreateTestbenchBoolMetadata(testbenchMetadata);
          break;
        case eCONCRETE_TYPE.eFLOAT:
          retVal = CreateTestbenchFloatMetadata(testbenchMetadata);
          break;
        case eCONCRETE_TYPE.eINT:
          retVal = CreateTestbenchIntMetadata(testbenchMetadata);
          break;
        case eCONCRETE_TYPE.eSTRING:
          retVal = CreateTestbenchStringMetadata(testbenchMetadata);
          break;
        case eCONCRETE_TYPE.eUINT:
          retVal = CreateTestbenchUIntMetadata(testbenchMetadata);
          break;
        
      }

      return retVal;
    }

    /// <summary>
    /// Bool metadata carries only the read and write flags, with no unit or limits.
    /// </summary>
    private MetaData.MetaData CreateTestbenchBoolMetadata(TestbenchMetadata testbenchMetadata)
    {
      BoolMetaData boolMetaData = new BoolMetaData();
      boolMetaData.IsReadable = testbenchMetadata.IsReadable;
      boolMetaData.IsWriteable = testbenchMetadata.IsWritable;
 
      return boolMetaData;
    }

    private MetaData.MetaData CreateTestbenchIntMetadata(TestbenchMetadata testbenchMetadata)
    {
      IntMetaData intMetaData = new IntMetaData();
      intMetaData.IsReadable = testbenchMetadata.IsReadable;
      intMetaData.IsWriteable = testbenchMetadata.IsWritable;


      // The unit is looked up by the testbench label's unit id. The cast on the next lines needs
      // that result to be a Unit instance.
      intMetaData.Unit = SmartAccess.GetUnitByName(RealTestbenchLabel.UnitId);

      // The limits are built as quantities in the label's unit and then narrowed to int, so a
      // fractional limit depends on how ConvertToInt rounds.
      intMetaData.Min = CreateMinQuantity(testbenchMetadata, (Unit)intMetaData.Unit, eAXIS.eFCN).ConvertToInt();
      intMetaData.Max = CreateMaxQuantity(testbenchMetadata, (Unit)intMetaData.Unit, eAXIS.eFCN).ConvertToInt();
      
      return intMetaData;
    }

    private MetaData.MetaData CreateTestbenchUIntMetadata(TestbenchMetadata testbenchMetadata)
    {
      UIntMetaData uintMetaData = new UIntMetaData();
      uintMetaData.IsReadable = testbenchMetadata.IsReadable;
      uintMetaData.IsWriteable = testbenchMetadata.IsWritable;
      

      uintMetaData.Unit = SmartAccess.GetUnitByName(RealTestbenchLabel.UnitId);

      // Same steps as the int builder, but the limits are narrowed with ConvertToUInt.
      uintMetaData.Min = CreateMinQuantity(testbenchMetadata, (Unit)uintMetaData.Unit, eAXIS.eFCN).ConvertToUInt();
      uintMetaData.Max = CreateMaxQuantity(testbenchMetadata, (Unit)uintMetaData.Unit, eAXIS.eFCN).ConvertToUInt();

      return uintMetaData;
    }

    private MetaData.MetaData CreateTestbenchFloatMetadata(TestbenchMetadata testbenchMetadata)
    {
      FloatMetaData floatMetaData = new FloatMetaData();
      floatMetaData.IsReadable = testbenchMetadata.IsReadable;
      floatMetaData.IsWriteable = testbenchMetadata.IsWritable;
    

      floatMetaData.Unit = SmartAccess.GetUnitByName(RealTestbenchLabel.UnitId);

      // Float metadata keeps the limit quantities as they are, without the conversion the int and
      // uint builders apply.
      floatMetaData.Min = CreateMinQuantity(testbenchMetadata, (Unit)floatMetaData.Unit, eAXIS.eFCN);
      floatMetaData.Max = CreateMaxQuantity(testbenchMetadata, (Unit)floatMetaData.Unit, eAXIS.eFCN);

      return floatMetaData;
    }

    private MetaData.MetaData CreateTestbenchStringMetadata(TestbenchMetadata testbenchMetadata)
    {
      // Like bool, string metadata carries only the access flags.
      StringMetaData stringMetaData = new StringMetaData();
     
      stringMetaData.IsReadable = testbenchMetadata.IsReadable;
      stringMetaData.IsWriteable = testbenchMetadata.IsWritable;
      
      return stringMetaData;
    }
    
    #endregion Metadata

    #endregion helpers
  }
}

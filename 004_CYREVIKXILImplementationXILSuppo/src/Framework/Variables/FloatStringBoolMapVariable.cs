/*
 * Exposes a testbench map port as a framework variable whose function values are booleans, whose X
 * axis holds floats with a unit and whose Y axis holds strings. The constructor derives framework
 * metadata for the three parts from the labels. Read pulls the port's value through the
 * PortConnector and transforms each part into framework data. Write checks the axis lengths
 * against the base class counts, then converts the data back and writes it. SetXUnit changes the
 * unit held in the X metadata, which Read passes to the X-vector transform.
 */
using System;
using System.Collections.Generic;

using FullMappingAccess = CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using MetaData = CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
  public class FloatStringBoolMapVariable : MapVariable, IFloatStringBoolMapVariable
  {
    /// <summary>
    /// All three metadata objects copy the same read and write flags from the framework label, so
    /// the all-three checks in Read and Write reduce to that one pair of flags.
    /// </summary>
    private MetaData.BoolMetaData
      m_fcnFrameworkMetaData;
    private MetaData.FloatMetaData
      m_xFrameworkMetaData;
    private MetaData.StringMetaData
      m_yFrameworkMetaData;

    public FloatStringBoolMapVariable(FullMappingAccess.MappingFrameworkLabelListFrameworkLabel realFrameworkLabel, 
                                           FullMappingAccess.MappingTestbenchLabelListTestbenchLabel realTestbenchLabel, 
                                           MappingObjectProvider.SmartAccess smartAccess, 
                                           Interfaces.Framework.IFramework framework, 
                                           Interfaces.Testbench.ITestbench testbench, 
                                           Resolver.PortConnector portConnector, 
                                           FullMappingAccess.MappingMappingTableLabelMapping realLabelMapping) :
      base(realFrameworkLabel, realTestbenchLabel, smartAccess,framework, testbench, portConnector,realLabelMapping)
    {

      // Throws InvalidCastException if the testbench label's Item is not a map type; only its
      // X-axis metadata is used here, to build the X min and max.
      FullMappingAccess.MappingTestbenchLabelListTestbenchLabelTestbenchMapType map =
        (FullMappingAccess.MappingTestbenchLabelListTestbenchLabelTestbenchMapType)realTestbenchLabel.Item;


      m_fcnFrameworkMetaData = new MetaData.BoolMetaData();
      m_fcnFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
      m_fcnFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;

      m_xFrameworkMetaData = new MetaData.FloatMetaData();
      m_xFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
      m_xFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
      // The X unit is looked up by the label's X-axis unit id and has to be assigned first,
      // because the next two calls cast it to Units.Unit and build min and max in it.
      m_xFrameworkMetaData.Unit =  smartAccess.GetUnitByName(realFrameworkLabel.XAxisUnitId);
      m_xFrameworkMetaData.Min = CreateMinQuantity(map.XAxisMetadata, (Units.Unit)m_xFrameworkMetaData.Unit, FrameworkVariable.eAXIS.eX);
      m_xFrameworkMetaData.Max = CreateMaxQuantity(map.XAxisMetadata, (Units.Unit)m_xFrameworkMetaData.Unit, FrameworkVariable.eAXIS.eX);

      m_yFrameworkMetaData = new MetaData.StringMetaData();
      m_yFrameworkMetaData.IsReadable = realFrameworkLabel.Metadata.IsReadable;
      m_yFrameworkMetaData.IsWriteable = realFrameworkLabel.Metadata.IsWritable;
    }

    #region IAssociatedVariable Members
    public IFloatStringBoolMapData Read()
    {
      if (!FcnFrameworkMetaData.IsReadable &&
          !XFrameworkMetaData.IsReadable &&
          !YFrameworkMetaData.IsReadable)
      {
        throw Implementation.Framework.Error.VariablesExceptionFactory.Create_eVARIABLES_NOT_READABLE(AbstractIdentifier);
      }
      
      // The value is read by the testbench label id and cast to IMapValue, and each part is cast
      // to its typed value; a port holding another shape throws InvalidCastException.
      IBaseValue baseValue = PortConnector.Read(RealTestbenchLabel.Id);
      IMapValue map = (IMapValue)baseValue;
      IBooleanMatrixValue fcnMatrix = (IBooleanMatrixValue) map.FcnValues;
      IFloatVectorValue xVector = (IFloatVectorValue) map.XVector;
      IStringVectorValue yVector = (IStringVectorValue) map.YVector;

      FloatStringBoolMapData floatStringBoolMap = new FloatStringBoolMapData();
      floatStringBoolMap.FcnValues = ComplexTransformer.TransformBoolMatrixValue(fcnMatrix);
      // Only the X vector is transformed together with metadata, so its values follow the
      // framework X unit currently held, including one set through SetXUnit.
      floatStringBoolMap.XValues =   ComplexTransformer.TransformFloatVectorValue(xVector, XFrameworkMetaData);
      floatStringBoolMap.YValues =  ComplexTransformer.TransformStringVectorValue(yVector);
      
      return floatStringBoolMap;
    }

    public void Write(IFloatStringBoolMapData value)
    {
      if ( !FcnFrameworkMetaData.IsWriteable &&
           !XFrameworkMetaData.IsWriteable &&
           !YFrameworkMetaData.IsWriteable)
      {
        throw Implementation.Framework.Error.VariablesExceptionFactory.Create_eVARIABLES_NOT_WRITEABLE(AbstractIdentifier);
      }

      bool wrongFcnMatrix = false;
      // Each row of the function matrix must have XCount entries; for XCount 3 and YCount 2, a
      // valid value has two rows of three booleans, three X values and two Y values.
      foreach (IList<Interfaces.Framework.Variables.Quantities.IBoolQuantity> entry in value.FcnValues)
      {
        if (XCount != entry.Count)
        {
          wrongFcnMatrix = true;
        }
      }

      // check valid axis length
      if (YCount != value.FcnValues.Count ||
          XCount != value.XValues.Count ||
          YCount != value.YValues.Count ||
          wrongFcnMatrix)
      {
        throw Implementation.Framework.Error.VariablesExceptionFactory.Create_eVARIABLES_AXIS_LENGTH_MISMATCH();
      }

      // X values are converted into the unit of the testbench X metadata, the reverse direction
      // from Read; SetAttributeStates receives map by ref, so the object written is whatever it
      // leaves there.
      IMapValue map = ValueFactory.CreateMapValue(ComplexTransformer.TransformFloatVectorQuantity(
                                                                  value.XValues, ((MetaData.FloatMetaData) XTestbenchMetaData).Unit),
                                                  ComplexTransformer.TransformStringVectorQuantity(value.YValues),
                                                  ComplexTransformer.TransformBoolMatrixQuantity(value.FcnValues));
      SetAttributeStates(ref map);
      PortConnector.Write(RealTestbenchLabel.Id, map);
    }
    #endregion

    public void SetXUnit(Interfaces.Framework.Variables.Units.IUnit unit)
    {
      // Changes only the framework-side X unit; Write still converts into the testbench unit.
      m_xFrameworkMetaData.SwitchUnit(unit);
    }

    #region IFloatStringBoolMapVariable

    public IBoolMetaData FcnFrameworkMetaData
    {
      get { return m_fcnFrameworkMetaData; }
    }

    public IFloatMetaData XFrameworkMetaData
    {
      get { return m_xFrameworkMetaData; }
    }

    public IStringMetaData YFrameworkMetaData
    {
      get { return m_yFrameworkMetaData; }
    }

    #endregion
  }
}

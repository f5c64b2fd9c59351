using System;
using torneTec.DomainClasses.Autosar.Foundation;
using Foundation = torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class contains the informational part of the IDiagnosticReadScalingDataByIdentifierClassObjectRef metamodel type and helper methods to handle the model data.<br/>
  /// <br/>
  /// Interface for object reference. Valid target types are:<br/>
  /// DiagnosticReadScalingDataByIdentifierClass
  /// </summary>
  /// <remarks>
  /// <br/>
  /// Maps to XSD type: IDiagnosticReadScalingDataByIdentifierClassObjectRef<br/>
  /// Qualified name inside model: DiagnosticReadScalingDataByIdentifierClassRef<br/></remarks>
  public class IDiagnosticReadScalingDataByIdentifierClassObjectRefHelper
  {
    #region TypeDescriptor

    /// <summary>
    /// Built on the first read of TypeDescriptor and kept for the life of the process.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor object, which holds informational meta-data of the metamodel type at runtime. You can get e.g. queryable property accessor objects via this descriptor.<br/>
    /// <br/>
    /// Interface for object reference. Valid target types are:<br/>
    /// DiagnosticReadScalingDataByIdentifierClass
    /// </summary>
    /// <remarks>
    /// <br/>
    /// Maps to XSD type: IDiagnosticReadScalingDataByIdentifierClassObjectRef<br/>
    /// Qualified name inside model: DiagnosticReadScalingDataByIdentifierClassRef
    /// </remarks>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // There is no locking around this check, so parallel first reads may each build a
        // descriptor, and the last assignment is kept.
        if (_typeDescriptor == null)
        {
          // Assigning the field first lets the self-reference below see the instance already being
          // built.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticReadScalingDataByIdentifierClassObjectRef));
          _typeDescriptor.XsdName = "IDiagnosticReadScalingDataByIdentifierClassObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticReadScalingDataByIdentifierClassRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DiagnosticReadScalingDataByIdentifierClass";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The type is listed first, followed by the object-reference, ref and object bases. This
          // is the same order as the other object-reference helpers.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticReadScalingDataByIdentifierClassObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          // Dest has exactly one target, of the read-scaling-data class type.
          Foundation.IPropertyDescriptor propertyDescriptor_Dest = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_Dest.Name = "Dest";
          propertyDescriptor_Dest.XsdName = "DEST";
          propertyDescriptor_Dest.Description = "Attribute DEST.";
          // This adds the class helper's descriptor, building it on first use.
          propertyDescriptor_Dest.TypeDescriptors.Add(IDiagnosticReadScalingDataByIdentifierClassHelper.TypeDescriptor);
          propertyDescriptor_Dest.LowerMultiplicity = 1;
          propertyDescriptor_Dest.UpperMultiplicity = 1;
          propertyDescriptor_Dest.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }

    #endregion TypeDescriptor
  }
}

using torneTec.DomainClasses.Autosar.Foundation;
using Foundation = torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class contains the informational part of the IDiagnosticReadScalingDataByIdentifier metamodel type and helper methods to handle the model data.<br/>
  /// <br/>
  /// This represents an instance of the "Read Scaling Data by Identifier" diagnostic service.<br/>
  /// <br/>
  /// Can be specialized by:<br/>
  /// DiagnosticReadScalingDataByIdentifierWithNegResp; DiagnosticReadScalingDataByIdentifierWithoutNegResp
  /// </summary>
  /// <remarks>
  /// <br/>
  /// Maps to XSD type: IDiagnosticReadScalingDataByIdentifier<br/>
  /// Qualified name inside model: DiagnosticReadScalingDataByIdentifier</remarks>
  public class IDiagnosticReadScalingDataByIdentifierHelper
  {
    #region TypeDescriptor

    /// <summary>
    /// Lazily filled. The same instance is returned once it has been created.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor object, which holds informational meta-data of the metamodel type at runtime. You can get e.g. queryable property accessor objects via this descriptor.<br/>
    /// <br/>
    /// This represents an instance of the "Read Scaling Data by Identifier" diagnostic service.<br/>
    /// <br/>
    /// Can be specialized by:<br/>
    /// DiagnosticReadScalingDataByIdentifierWithNegResp; DiagnosticReadScalingDataByIdentifierWithoutNegResp
    /// </summary>
    /// <remarks>
    /// <br/>
    /// Maps to XSD type: IDiagnosticReadScalingDataByIdentifier<br/>
    /// Qualified name inside model: DiagnosticReadScalingDataByIdentifier
    /// </remarks>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The null check is not synchronised, so concurrent first reads can create more than one
        // descriptor.
        if (_typeDescriptor == null)
        {
          // The field is assigned before the self-referencing Add below. Without that order the
          // getter would recurse without end.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticReadScalingDataByIdentifier));
          _typeDescriptor.XsdName = "IDiagnosticReadScalingDataByIdentifier";
          _typeDescriptor.QualifiedName = "DiagnosticReadScalingDataByIdentifier";
          _typeDescriptor.Description = @"This represents an instance of the ""Read Scaling Data by Identifier"" diagnostic service.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The type is listed first, then the data-by-identifier and service-instance bases, then
          // the common referrable bases.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticReadScalingDataByIdentifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDataByIdentifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // ReadScalingDataClassRef is optional, with lower bound 0 and upper bound 1.
          Foundation.IPropertyDescriptor propertyDescriptor_ReadScalingDataClassRef = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_ReadScalingDataClassRef.Name = "ReadScalingDataClassRef";
          propertyDescriptor_ReadScalingDataClassRef.XsdName = "READ-SCALING-DATA-CLASS-REF";
          propertyDescriptor_ReadScalingDataClassRef.QualifiedName = "DiagnosticReadScalingDataByIdentifier.readScalingDataClass";
          propertyDescriptor_ReadScalingDataClassRef.Description = @"This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticReadScalingDataByIdentifier in the given context.";
          // The value is an object reference to the class, which is reached through that
          // reference's Dest.
          propertyDescriptor_ReadScalingDataClassRef.TypeDescriptors.Add(IDiagnosticReadScalingDataByIdentifierClassObjectRefHelper.TypeDescriptor);
          propertyDescriptor_ReadScalingDataClassRef.LowerMultiplicity = 0;
          propertyDescriptor_ReadScalingDataClassRef.UpperMultiplicity = 1;
          propertyDescriptor_ReadScalingDataClassRef.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }

    #endregion TypeDescriptor
  }
}

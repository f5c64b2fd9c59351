using System;
using torneTec.DomainClasses.Autosar.Foundation;
using Foundation = torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class contains the informational part of the IDiagnosticReadMemoryByAddress metamodel type and helper methods to handle the model data.<br/>
  /// <br/>
  /// This represents an instance of the "Read Memory by Address" diagnostic service.<br/>
  /// <br/>
  /// Can be specialized by:<br/>
  /// DiagnosticReadMemoryByAddressWithNegResp; DiagnosticReadMemoryByAddressWithoutNegResp<br/></summary>
  /// <remarks>
  /// <br/>
  /// Maps to XSD type: IDiagnosticReadMemoryByAddress<br/>
  /// Qualified name inside model: DiagnosticReadMemoryByAddress</remarks>
  public class IDiagnosticReadMemoryByAddressHelper
  {
    #region TypeDescriptor

    /// <summary>
    /// Null until the first read. After that the same descriptor instance is returned on every
    /// read.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor object, which holds informational meta-data of the metamodel type at runtime. You can get e.g. queryable property accessor objects via this descriptor.<br/>
    /// <br/>
    /// This represents an instance of the "Read Memory by Address" diagnostic service.<br/>
    /// <br/>
    /// Can be specialized by:<br/>
    /// DiagnosticReadMemoryByAddressWithNegResp; DiagnosticReadMemoryByAddressWithoutNegResp
    /// </summary>
    /// <remarks>
    /// <br/>
    /// Maps to XSD type: IDiagnosticReadMemoryByAddress<br/>
    /// Qualified name inside model: DiagnosticReadMemoryByAddress
    /// </remarks>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // This check is not thread-safe, so concurrent first reads can each create a descriptor,
        // and only the last one assigned stays in the field.
        if (_typeDescriptor == null)
        {
          // The field must be set before the self-reference below reads TypeDescriptor. Otherwise
          // that read would find null and build again without end.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticReadMemoryByAddress));
          _typeDescriptor.XsdName = "IDiagnosticReadMemoryByAddress";
          _typeDescriptor.QualifiedName = "DiagnosticReadMemoryByAddress";
          _typeDescriptor.Description = @"This represents an instance of the ""Read Memory by Address"" diagnostic service.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The list runs from the type itself through the memory-access and service-instance
          // bases to the referrable and variation-point bases, with the most specific entries
          // first.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticReadMemoryByAddressHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryAddressableRangeAccessHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryByAddressHelper.TypeDescriptor);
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

          // ReadClassRef allows 0 or 1 values, so a service instance may leave out its class
          // reference.
          Foundation.IPropertyDescriptor propertyDescriptor_ReadClassRef = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_ReadClassRef.Name = "ReadClassRef";
          propertyDescriptor_ReadClassRef.XsdName = "READ-CLASS-REF";
          propertyDescriptor_ReadClassRef.QualifiedName = "DiagnosticReadMemoryByAddress.readClass";
          propertyDescriptor_ReadClassRef.Description = @"This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticReadMemoryByAddresst in the given context.";
          // The property's type is the object-reference descriptor, not the class descriptor, so
          // the value held is a reference that is resolved through its Dest.
          propertyDescriptor_ReadClassRef.TypeDescriptors.Add(IDiagnosticReadMemoryByAddressClassObjectRefHelper.TypeDescriptor);
          propertyDescriptor_ReadClassRef.LowerMultiplicity = 0;
          propertyDescriptor_ReadClassRef.UpperMultiplicity = 1;
          propertyDescriptor_ReadClassRef.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }

    #endregion TypeDescriptor
  }
}

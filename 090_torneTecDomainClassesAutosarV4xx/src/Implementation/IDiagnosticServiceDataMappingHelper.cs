/*
 * Builds a metadata descriptor for the IDiagnosticServiceDataMapping interface once and hands it
 * out through a static property. On the first read, the getter creates the descriptor and sets its
 * schema name, qualified name, description and status. It then fills the list of realized
 * interfaces by reading other helpers' TypeDescriptor properties, and appends four optional
 * reference properties. Later reads return the cached object unchanged. The field is set before
 * the realized list is filled, so the entry that points back to this same helper receives the
 * partly built descriptor instead of recursing.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticServiceDataMappingHelper
  {
    /// <summary>
    /// Cached descriptor. It is null until the first read of TypeDescriptor, then holds one
    /// instance for every later read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only the first read takes this branch; later reads fall through to the final return.
        if (_typeDescriptor == null)
        {
          #region create TypeDescriptor

          // The field must be assigned before the realized-interface lookups below. The first of
          // them reads this same property, and with the field still null that read would re-enter
          // this branch without end.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticServiceDataMapping));
          _typeDescriptor.XsdName = "IDiagnosticServiceDataMapping";
          _typeDescriptor.QualifiedName = "DiagnosticServiceDataMapping";
          _typeDescriptor.Description = @"This represents the ability to define a mapping of a diagnostic service to a software-component. This kind of service mapping is applicable for the usage of SenderReceiverInterfaces or event/notifier semantics in ServiceInterfaces on the adaptive platform.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Because the field is already set, this self-reference returns the descriptor under
          // construction, so the descriptor lists itself as its first realized interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceDataMappingHelper.TypeDescriptor);
          // Each other helper is reached through its own TypeDescriptor getter, so this first read
          // may also build and cache that helper's descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSwMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor ipd;
          // AddNew supplies each property entry, and ipd is reused. Every assignment after an
          // AddNew configures only the newest entry, so the Name, schema name and bounds must
          // follow their own AddNew.
          ipd = _typeDescriptor.PropertyDescriptors.AddNew();
          ipd.Name = "DiagnosticDataElementRef";
          ipd.XsdName = "DIAGNOSTIC-DATA-ELEMENT-REF";
          ipd.QualifiedName = "DiagnosticServiceDataMapping.diagnosticDataElement";
          ipd.Description = @"This represents the applicable payload that corresponds to the referenced DataPrototype in the role mappedDataElement or (in case of a usage on the adaptive platform) mappedApDataElement.";
          ipd.TypeDescriptors.Add(IDiagnosticDataElementObjectRefHelper.TypeDescriptor);
          // Bounds 0 and 1 make the reference optional with at most one value; all four properties
          // here use these bounds.
          ipd.LowerMultiplicity = 0;
          ipd.UpperMultiplicity = 1;
          ipd.LifeCycleStatus = "valid";
          ipd = _typeDescriptor.PropertyDescriptors.AddNew();
          ipd.Name = "MappedDataElementIref";
          ipd.XsdName = "MAPPED-DATA-ELEMENT-IREF";
          ipd.QualifiedName = "DiagnosticServiceDataMapping.mappedDataElement";
          ipd.Description = @"This represents the dataElement in the application software that is accessed for diagnostic purpose. This role is applicable on the classic platform.";
          ipd.TypeDescriptors.Add(IDataPrototypeInSystemInstanceRefHelper.TypeDescriptor);
          ipd.LowerMultiplicity = 0;
          ipd.UpperMultiplicity = 1;
          ipd.LifeCycleStatus = "valid";
          ipd = _typeDescriptor.PropertyDescriptors.AddNew();
          ipd.Name = "ParameterElementAccess";
          ipd.XsdName = "PARAMETER-ELEMENT-ACCESS";
          ipd.QualifiedName = "DiagnosticServiceDataMapping.parameterElementAccess";
          ipd.Description = @"This aggregation represents the single point of access to the reference to one specific DiagnosticParameterElement.";
          ipd.TypeDescriptors.Add(IDiagnosticParameterElementAccessHelper.TypeDescriptor);
          ipd.LowerMultiplicity = 0;
          ipd.UpperMultiplicity = 1;
          ipd.LifeCycleStatus = "valid";
          ipd = _typeDescriptor.PropertyDescriptors.AddNew();
          ipd.Name = "DiagnosticParameterRef";
          ipd.XsdName = "DIAGNOSTIC-PARAMETER-REF";
          ipd.QualifiedName = "DiagnosticServiceDataMapping.diagnosticParameter";
          ipd.Description = @"This represents the applicable payload that corresponds to the referenced DataPrototype in the role mappedDataElement.";
          ipd.TypeDescriptors.Add(IDiagnosticParameterIdentObjectRefHelper.TypeDescriptor);
          ipd.LowerMultiplicity = 0;
          ipd.UpperMultiplicity = 1;
          ipd.LifeCycleStatus = "valid";

          #endregion

          // Both return paths yield the same cached field.
          return (ITypeDescriptor)_typeDescriptor;
        }
        return _typeDescriptor;
      }
    }
  }
}

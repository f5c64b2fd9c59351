/*
 * Creates on first use, and then caches, the metadata descriptor for the
 * IDiagnosticServiceInstance interface. The descriptor lists the realized interfaces, including
 * itself, with fewer mapping-specific entries than the mapping helpers. It then defines one
 * optional, splitable reference property for access permissions.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticServiceInstanceHelper
  {
    /// <summary>
    /// Lazily filled cache shared by all reads of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          #region create TypeDescriptor

          // Set before the realized list is built so that the self-lookup on the next lines
          // returns this object rather than recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticServiceInstance));
          _typeDescriptor.XsdName = "IDiagnosticServiceInstance";
          _typeDescriptor.QualifiedName = "DiagnosticServiceInstance";
          _typeDescriptor.Description = @"This represents a concrete instance of a diagnostic service.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Returns the instance just assigned, making it the first entry of its own
          // realized-interface list.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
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
          // The only property on this descriptor. It allows no value or one reference to a
          // permission object.
          ipd = _typeDescriptor.PropertyDescriptors.AddNew();
          ipd.Name = "AccessPermissionRef";
          ipd.XsdName = "ACCESS-PERMISSION-REF";
          ipd.QualifiedName = "DiagnosticServiceInstance.accessPermission";
          ipd.Description = @"This represents the collection of DiagnosticAccessPermissions that allow for the execution of the referencing DiagnosticServiceInstance..";
          ipd.TypeDescriptors.Add(IDiagnosticAccessPermissionObjectRefHelper.TypeDescriptor);
          ipd.LowerMultiplicity = 0;
          ipd.UpperMultiplicity = 1;
          // Marked splitable, with a Splitkey matching the accessPermission role name at the end
          // of its QualifiedName.
          ipd.IsSplitable = true;
          ipd.Splitkey = "accessPermission";
          ipd.LifeCycleStatus = "valid";

          #endregion

          return (ITypeDescriptor)_typeDescriptor;
        }
        return _typeDescriptor;
      }
    }
  }
}

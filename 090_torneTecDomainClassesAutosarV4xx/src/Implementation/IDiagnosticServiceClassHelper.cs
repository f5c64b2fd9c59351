/*
 * Lazily builds and caches the type descriptor for IDiagnosticServiceClass. The descriptor and
 * both of its properties carry the life-cycle status "removed" instead of "valid". Otherwise it
 * follows the same order as the other helpers: the field is set, then names and description, then
 * realized interfaces from other helpers, then the properties. The properties are a reference to
 * an access permission and a plain value for that reference's validity.
 */
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides helper methods for interface IDiagnosticServiceClass.
    /// </summary>
    public class IDiagnosticServiceClassHelper
    {
        /// <summary>
        /// Null until the getter first runs, then the single shared descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> instance for the interface <see cref="IDiagnosticServiceClass"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Setting the field before the rest keeps the self-read below from starting a
                // second build.
                if (_typeDescriptor is null)
                {
                    // type descriptor
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticServiceClass));
                    _typeDescriptor.XsdName = "IDiagnosticServiceClass";
                    _typeDescriptor.QualifiedName = "DiagnosticServiceClass";
                    _typeDescriptor.Description =
                        "This meta-class provides the ability to define common properties that are shared among " +
                        "all instances of sub-classes of DiagnosticServiceInstance."
                        ;
                    _typeDescriptor.IsInterface = true;
                    // Status "removed" here differs from the "valid" used by every other
                    // descriptor shown.
                    _typeDescriptor.LifeCycleStatus = "removed";

                    // The list has eleven entries, starting with this descriptor and matching the
                    // entries listed for the security level descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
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

                    // property descriptors

                    IPropertyDescriptor propertyDescriptor;

                    // Both properties are optional and single-valued and are marked removed.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "AccessPermissionRef";
                    propertyDescriptor.XsdName = "ACCESS-PERMISSION-REF";
                    propertyDescriptor.QualifiedName = "DiagnosticServiceClass.accessPermission";
                    // The description text itself carries a removed tag in brackets, alongside the
                    // separate LifeCycleStatus value.
                    propertyDescriptor.Description =
                        "This represents the collection of DiagnosticAccessPermissions that allow for the " +
                        "execution of the referencing DiagnosticServiceClass. [LifeCycleStatus = REMOVED!!!]"
                        ;
                    // Typed by the access-permission reference descriptor, which may be built on
                    // this read.
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticAccessPermissionObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    // The property's own status is set to removed, in addition to the type's
                    // status.
                    propertyDescriptor.LifeCycleStatus = "removed";

                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Declares no type descriptor, so it is a plain value instead of a reference.
                    propertyDescriptor.Name = "AccessPermissionValidity";
                    propertyDescriptor.XsdName = "ACCESS-PERMISSION-VALIDITY";
                    propertyDescriptor.QualifiedName = "DiagnosticServiceClass.accessPermissionValidity";
                    propertyDescriptor.Description =
                        "This attribute is responsible for clarifying the validity of the accessPermission " +
                        "reference. [LifeCycleStatus = REMOVED!!!]"
                        ;
                    // Zero to one occurrence, the same bounds as the reference above.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "removed";
                }

                // Returns the cached descriptor; only the first call runs the block above.
                return _typeDescriptor;
            }
        }
    }
}

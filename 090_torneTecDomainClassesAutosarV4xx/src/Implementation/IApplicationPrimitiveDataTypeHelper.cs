/*
 * Lazily builds and caches the metadata descriptor for the ApplicationPrimitiveDataType interface.
 * On the first read the getter creates the descriptor, stores it, and sets its names, description
 * and recommended package. It then records fifteen realized interfaces, the first being the
 * descriptor itself. No property descriptors are added, so this type contributes no attributes of
 * its own beyond those of the interfaces it realizes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for ApplicationPrimitiveDataType.
    /// </summary>
    public class IApplicationPrimitiveDataTypeHelper
    {
        /// <summary>
        /// Holds the single descriptor instance; it stays null until TypeDescriptor is first read.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for interface ApplicationPrimitiveDataType.
        /// </summary>
        /// <value><see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/>
        /// describing interface ApplicationPrimitiveDataType.
        /// </value>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor
            TypeDescriptor
        {
            get
            {
                // The null test is the only guard, so every read after the first returns the
                // cached object untouched.
                if ((_typeDescriptor == null))
                {
                    // Assigning the field before filling it lets the self-reference further down
                    // resolve to this instance instead of starting a second build.
                    _typeDescriptor =
                        new
                            torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
                                // System type.
                                typeof(IApplicationPrimitiveDataType));
                    _typeDescriptor.XsdName = @"IApplicationPrimitiveDataType";
                    _typeDescriptor.QualifiedName = @"ApplicationPrimitiveDataType";
                    _typeDescriptor.Description =
                        @"A primitive data type defines a set of allowed values.";
                    _typeDescriptor.IsInterface = true;
                    // RecommendedPackage is set only on this descriptor among these helpers; the
                    // others leave it unassigned.
                    _typeDescriptor.RecommendedPackage = @"ApplicationDataTypes";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reads the property being initialised, which now returns the partly built
                    // descriptor already held in the field.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each of these reads may trigger another helper's first-time build before its
                    // result is appended, so the list is filled in exactly this order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationDataTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarDataTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }

                return _typeDescriptor;
            }
        }
    }
}

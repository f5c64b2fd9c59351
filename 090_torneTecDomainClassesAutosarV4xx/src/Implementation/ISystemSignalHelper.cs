/*
 * Lazily builds and caches the metadata descriptor for the system signal interface. On the first
 * get, the getter records names, description and status, then adds itself and nine further
 * realized-interface descriptors fetched from other helpers. It then defines two optional
 * single-valued properties. This descriptor is the end of the reference chain built by the signal
 * reference, signal group and mapping helpers. It fetches none of those helpers, only the
 * descriptor from ISwDataDefPropsHelper for one property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides static properties for metadata about <see cref="ISystemSignal"/>.
    /// </summary>
    public class ISystemSignalHelper
    {
        /// <summary>
        /// Null until the first get; then set once and returned on every later get.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor to get additional metadata about the class <see cref="ISystemSignal"/>.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before anything else so that the self-reference on the first Add
                    // below finds a non-null field instead of re-entering the build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISystemSignal));
                    _typeDescriptor.XsdName = @"ISystemSignal";
                    _typeDescriptor.QualifiedName = @"SystemSignal";
                    _typeDescriptor.Description = @"The system signal represents the communication systems view of data exchanged between SW components which reside on different ECUs. The system signals allow to represent this communication in a flattened structure, with exactly one system signal defined for each data element prototype sent and received by connected SW component instances.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The getter returns the object just stored, so the descriptor lists itself
                    // among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor x;
                    #region Properties
                    // Each AddNew call produces a new property descriptor for x to fill, and the
                    // properties are listed in the order they are added here.
                    x = _typeDescriptor.PropertyDescriptors.AddNew();
                    x.Name = "DynamicLength";
                    x.XsdName = @"DYNAMIC-LENGTH";
                    x.QualifiedName = @"SystemSignal.dynamicLength";
                    x.Description = @"The length of dynamic length signals is variable in run-time. Only a maximum length of such a signal is specified in the configuration (attribute length in ISignal element).";
                    // No type descriptor is added to this property, unlike the one below; it only
                    // carries names, description, multiplicity and status.
                    x.LowerMultiplicity = 0;
                    x.UpperMultiplicity = 1;
                    x.LifeCycleStatus = @"valid";
                    x = _typeDescriptor.PropertyDescriptors.AddNew();
                    x.Name = "PhysicalProps";
                    x.XsdName = @"PHYSICAL-PROPS";
                    x.QualifiedName = @"SystemSignal.physicalProps";
                    x.Description = @"Specification of the physical representation.";
                    // The value of this property is described by the descriptor from
                    // ISwDataDefPropsHelper.
                    x.TypeDescriptors.Add(ISwDataDefPropsHelper.TypeDescriptor);
                    x.LowerMultiplicity = 0;
                    x.UpperMultiplicity = 1;
                    // This is the only property in this descriptor marked splittable. Its split
                    // key matches the last segment of its qualified name.
                    x.IsSplitable = true;
                    x.Splitkey = @"physicalProps";
                    x.LifeCycleStatus = @"valid";
                    #endregion
                }
                return _typeDescriptor;
            }
        }
    }
}

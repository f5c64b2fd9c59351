/*
 * Lazily builds and caches the metadata descriptor for the system signal group interface. On the
 * first get, the getter creates the descriptor and records its names, description and status. It
 * then adds itself and nine further realized-interface descriptors fetched from other helpers,
 * followed by two reference property descriptors. Both properties are typed by the descriptor from
 * ISystemSignalObjectRefHelper, so the first get here also builds that descriptor and, through it,
 * the system signal descriptor if they do not exist yet. Later gets skip all of this and return
 * the cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides static properties for metadata about <see cref="ISystemSignalGroup"/>.
    /// </summary>
    public class ISystemSignalGroupHelper
    {
        /// <summary>
        /// Null until first access; the getter fills it once, and every later access returns the
        /// same object.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor to get additional metadata about the class <see cref="ISystemSignalGroup"/>.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Storing the new descriptor before the lines below run is what lets the
                    // self-reference on the first Add return this instance. Without it, reading
                    // TypeDescriptor from inside its own getter would recurse indefinitely.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISystemSignalGroup));
                    _typeDescriptor.XsdName = @"ISystemSignalGroup";
                    _typeDescriptor.QualifiedName = @"SystemSignalGroup";
                    _typeDescriptor.Description = @"A signal group refers to a set of signals that shall always be kept together. A signal group is used to guarantee the atomic transfer of AUTOSAR composite data types. The SystemSignalGroup defines a signal grouping on VFB level. On cluster level the Signal grouping is described by the ISignalGroup element.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The property getter sees the field already set and returns the same object,
                    // so the descriptor appears in its own realized-interface list.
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
                    // Each AddNew call yields a fresh property descriptor, and the reused variable
                    // x is then filled in. The order of the AddNew calls sets the order in which
                    // the two properties appear.
                    x = _typeDescriptor.PropertyDescriptors.AddNew();
                    x.Name = "SystemSignalRefs";
                    x.XsdName = @"SYSTEM-SIGNAL-REFS";
                    x.QualifiedName = @"SystemSignalGroup.systemSignal";
                    x.Description = @"Reference to a set of SystemSignals that shall always be kept together.";
                    x.TypeDescriptors.Add(ISystemSignalObjectRefHelper.TypeDescriptor);
                    // Lower 0 and upper int.MaxValue let this property hold any number of signal
                    // references, from none upward.
                    x.LowerMultiplicity = 0;
                    x.UpperMultiplicity = int.MaxValue;
                    x.LifeCycleStatus = @"valid";
                    x = _typeDescriptor.PropertyDescriptors.AddNew();
                    x.Name = "TransformingSystemSignalRef";
                    x.XsdName = @"TRANSFORMING-SYSTEM-SIGNAL-REF";
                    x.QualifiedName = @"SystemSignalGroup.transformingSystemSignal";
                    x.Description = @"Optional reference to the SystemSignal which shall contain the transformed (linear) data.";
                    // Both properties use the same reference descriptor, so they share the target
                    // type and differ only in name and multiplicity.
                    x.TypeDescriptors.Add(ISystemSignalObjectRefHelper.TypeDescriptor);
                    // Multiplicity 0..1 makes this single reference optional, unlike the unbounded
                    // list above.
                    x.LowerMultiplicity = 0;
                    x.UpperMultiplicity = 1;
                    x.LifeCycleStatus = @"valid";
                    #endregion
                }
                return _typeDescriptor;
            }
        }
    }
}

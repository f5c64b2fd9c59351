/*
 * Builds and caches the descriptor for the ITtcanCommunicationController interface on first
 * request. It names the type, marks it as an interface and lists the realized descriptors, from
 * itself through the abstract CAN and generic controller types to the identifiable, referrable and
 * variation point types. It then defines a variants property whose entries are
 * ITtcanCommunicationControllerConditional descriptors, and those in turn bring in the TTCAN
 * controller content attributes. Reading this descriptor the first time can therefore build the
 * conditional and content descriptors as well.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// Wrapper for accessing metadata information.
    /// </summary>
    public class ITtcanCommunicationControllerHelper
    {
        
        /// <summary>
        /// The static <see cref="ITypeDescriptor" /> object describing this type.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Creates and initializes the <see cref="ITypeDescriptor" /> object describing this type.
        /// </summary>
        /// <value>
        /// The type descriptor.
        /// </value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built only while the field is null, and the cached object is
                // returned from then on.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITtcanCommunicationController));
                    _typeDescriptor.XsdName = "ITtcanCommunicationController";
                    _typeDescriptor.QualifiedName = "TtcanCommunicationController";
                    _typeDescriptor.Description = "TTCAN bus specific communication port attributes.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Because the field is set above, the getter returns the object under
                    // construction here instead of calling itself again.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanCommunicationControllerHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // AddNew appends the one property this type declares and returns it so the
                    // following lines can configure it.
                    IPropertyDescriptor tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    tempPropertyDescriptor.Name = "TtcanCommunicationControllerVariants";
                    tempPropertyDescriptor.XsdName = "TTCAN-COMMUNICATION-CONTROLLER-VARIANTS";
                    tempPropertyDescriptor.QualifiedName = "TtcanCommunicationController.ttcanCommunicationControllerVariant";
                    tempPropertyDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    // The entry type comes from the conditional helper, whose getter builds that
                    // descriptor and, through it, the content descriptor.
                    tempPropertyDescriptor.TypeDescriptors.Add(ITtcanCommunicationControllerConditionalHelper.TypeDescriptor);
                    // Bounds of 1 to int.MaxValue require at least one controller variant and set
                    // no practical upper limit.
                    tempPropertyDescriptor.LowerMultiplicity = 1;
                    tempPropertyDescriptor.UpperMultiplicity = int.MaxValue;
                    tempPropertyDescriptor.IsSplitable = true;
                    // The split key names the variant and its variationPoint.shortLabel path, the
                    // values this splittable property is keyed on.
                    tempPropertyDescriptor.Splitkey = "ttcanCommunicationControllerVariant, ttcanCommunicationControllerVariant.variationPoint.shortLabel";
                    tempPropertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}

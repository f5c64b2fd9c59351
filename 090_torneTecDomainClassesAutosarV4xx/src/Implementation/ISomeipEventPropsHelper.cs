// FILENAME : ISomeipEventPropsHelper.cs
//-----------------------------------------------------------------------
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    /// <summary>
    /// Builds a metadata descriptor for the ISomeipEventProps interface on the first read and keeps
    /// it in a static field for every later read. The descriptor records the XML name, the
    /// qualified name, a description, the interface and lifecycle flags, the interfaces it
    /// realizes, and two optional properties. Both properties take their types from other helpers'
    /// descriptors. The first read here can therefore also build the collection-props descriptor
    /// and the event-reference descriptor.
    /// </summary>
    public class ISomeipEventPropsHelper
    {
        #region TypeDescriptorBlock
        /// <summary>
        /// Stays null until the getter first runs, and from then on holds the single shared
        /// descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read fills the descriptor; every later read goes straight to the
                // return below.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before anything else. The self-reference below, or any
                    // re-entry into this getter while it fills, then finds a non-null field and
                    // gets this instance back instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(ISomeipEventProps));
                    _typeDescriptor.XsdName = @"ISomeipEventProps";
                    _typeDescriptor.QualifiedName = @"SomeipEventProps";
                    _typeDescriptor.Description = @"This meta-class allows to set configuration options for an event in the provided service instance.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Reads this same property, which now returns the half-built descriptor, so
                    // the type lists itself among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDesc = null;
                    #region CollectionProps Property Descriptor
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"CollectionProps";
                    propertyDesc.XsdName = @"COLLECTION-PROPS";
                    propertyDesc.QualifiedName = @"SomeipEventProps.collectionProps";
                    propertyDesc.Description = @"Collection of timing attributes configurable for an event that is provided by a Service Instance.";
                    propertyDesc.TypeDescriptors.Add(ISomeipCollectionPropsHelper.TypeDescriptor);
                    // Lower 0 and upper 1 make the collection props optional, with at most one
                    // value.
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"valid";
                    #endregion // CollectionProps Property Descriptor
                    #region Event Property Descriptor
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The short name carries a Ref suffix, while the qualified name below ends in
                    // plain event.
                    propertyDesc.Name = @"EventRef";
                    propertyDesc.XsdName = @"EVENT-REF";
                    propertyDesc.QualifiedName = @"SomeipEventProps.event";
                    propertyDesc.Description = @"Reference to the event for which the SomeipEventProps are applicable.";
                    propertyDesc.TypeDescriptors.Add(ISomeipEventDeploymentObjectRefHelper.TypeDescriptor);
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"valid";
                    #endregion // Event Property Descriptor
                }
                return _typeDescriptor;
            }
        }
        #endregion // TypeDescriptorBlock
    }
}

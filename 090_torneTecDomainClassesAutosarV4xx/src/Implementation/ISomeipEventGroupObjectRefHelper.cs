/*
 * Lazily builds and caches the descriptor for the ISomeipEventGroupObjectRef interface, a
 * reference whose one required Dest property points at a SomeipEventGroup. Reading it for the
 * first time also reads ISomeipEventGroupHelper.TypeDescriptor, which may build the group
 * descriptor and, through it, the event deployment descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISomeipEventGroupObjectRefHelper
    {
        /// <summary>
        /// Returns a descriptor-type for ISomeipEventGroupObjectRef.
        /// </summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The first read builds and stores the descriptor; later reads return that same instance.
        /// </summary>
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Setting the field first makes the reentrant self-reference below return this
                    // instance.
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.ISomeipEventGroupObjectRef));
                    _typeDescriptor.XsdName = @"ISomeipEventGroupObjectRef";
                    _typeDescriptor.QualifiedName = @"SomeipEventGroupRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     SomeipEventGroup";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Adds itself to its realized interfaces via the reentrant getter read.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // No QualifiedName is set on this property, matching the event deployment
                        // reference.
                        propertyDescriptor.Name = @"Dest";
                        propertyDescriptor.XsdName = @"DEST";
                        propertyDescriptor.Description = @"Attribute DEST.";
                        // Points the reference at the event group descriptor, building that
                        // descriptor now if it has not been built yet.
                        propertyDescriptor.TypeDescriptors.Add(ISomeipEventGroupHelper.TypeDescriptor);
                        // Lower and upper of 1 require exactly one target group.
                        propertyDescriptor.LowerMultiplicity = 1;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}

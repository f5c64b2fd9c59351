/*
 * Lazily builds and caches the descriptor for the ISomeipEventDeploymentObjectRef interface, a
 * reference type whose single Dest property must point at exactly one SomeipEventDeployment. The
 * first read sets names and realized interfaces, then reads
 * ISomeipEventDeploymentHelper.TypeDescriptor for the Dest type, which can trigger that helper's
 * own build.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISomeipEventDeploymentObjectRefHelper
    {
        /// <summary>
        /// Returns a descriptor-type for ISomeipEventDeploymentObjectRef.
        /// </summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Builds on the first read and returns the same cached instance afterwards.
        /// </summary>
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before filling so the self-reference below returns this instance
                    // instead of recursing.
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.ISomeipEventDeploymentObjectRef));
                    _typeDescriptor.XsdName = @"ISomeipEventDeploymentObjectRef";
                    _typeDescriptor.QualifiedName = @"SomeipEventDeploymentRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     SomeipEventDeployment";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reentrant read: adds this descriptor to its own realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Unlike the type and the properties of the other helpers shown, this
                        // property gets no QualifiedName.
                        propertyDescriptor.Name = @"Dest";
                        propertyDescriptor.XsdName = @"DEST";
                        propertyDescriptor.Description = @"Attribute DEST.";
                        // The reference's target type is the event deployment descriptor; reading
                        // it here builds that descriptor if it does not exist yet.
                        propertyDescriptor.TypeDescriptors.Add(ISomeipEventDeploymentHelper.TypeDescriptor);
                        // Lower and upper of 1 make the target mandatory and single.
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

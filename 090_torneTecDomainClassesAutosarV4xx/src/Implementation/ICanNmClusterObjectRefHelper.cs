/*
 * Builds and caches the descriptor for CanNmClusterRef, a reference interface with one required
 * property, Dest, which points at the CanNmCluster descriptor. As in the cluster helper, the new
 * descriptor is stored in the static field before it is filled. This keeps the self-reference from
 * recursing, and a nested cluster build that reaches back here gets the partial object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ICanNmClusterObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the single instance of the ITypeDescriptor for CanNmClusterRef
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {  // Initialize Descriptor if not done jet. Create own Type Descriptor
                    // Assigning first also matters here because reading
                    // ICanNmClusterHelper.TypeDescriptor below may trigger the full cluster build
                    // on first use.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICanNmClusterObjectRef));
                  _typeDescriptor.XsdName = "ICanNmClusterObjectRef";
                  _typeDescriptor.QualifiedName = "CanNmClusterRef";
                  _typeDescriptor.Description = "Interface for object reference. Valid target types are:     CanNmCluster";
                  _typeDescriptor.IsInterface = true;
                  _typeDescriptor.LifeCycleStatus = "valid";

                  // Add realized interfaces
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(ICanNmClusterObjectRefHelper.TypeDescriptor);
                   // After this type's own descriptor, added just above, come the
                   // AUTOSAR-object-reference, plain reference and AUTOSAR-object descriptors.
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                  // Add property descriptors though Helper for each class
                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "Dest";
                     pd.XsdName = "DEST";
                     pd.Description = "Attribute DEST.";
                     // The valid target type is given by adding the cluster descriptor to the
                     // property's TypeDescriptors collection, not by a name string. This property
                     // sets no QualifiedName.
                     pd.TypeDescriptors.Add(V4xx.Implementation.ICanNmClusterHelper.TypeDescriptor);
                     // Lower and upper multiplicity 1 make DEST mandatory and single, unlike the
                     // optional attributes of the cluster.
                     pd.LowerMultiplicity = 1;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "valid";

                  }



               }
               return _typeDescriptor;
            }
        }
    }
}

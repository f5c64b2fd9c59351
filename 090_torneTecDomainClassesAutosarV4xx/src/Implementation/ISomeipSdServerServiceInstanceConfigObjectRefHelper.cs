/*
 * Builds and caches, on first request, the descriptor for a reference object that targets a server
 * service instance config. It realizes itself plus the reference and object base interfaces. It
 * declares one mandatory property, Dest. The first access also builds the service instance config
 * descriptor and, through it, the initial delay config and request-response delay descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Helper class for using 'ISomeipSdServerServiceInstanceConfigObjectRef' type descriptors.
    /// </summary>
    public class ISomeipSdServerServiceInstanceConfigObjectRefHelper
    {
        #region private member attributes

        /// <summary>
        /// Field member for the the corresponding type descriptor singleton.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor;

        #endregion

        #region public properties

        /// <summary>
        /// Gets the type descriptor that is associated with the type 'ISomeipSdServerServiceInstanceConfigObjectRef'.
        /// </summary>
        /// <value>The associated type descriptor.</value>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once, and later calls reuse the static field.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISomeipSdServerServiceInstanceConfigObjectRef));
                    _typeDescriptor.XsdName = "ISomeipSdServerServiceInstanceConfigObjectRef";
                    _typeDescriptor.QualifiedName = "SomeipSdServerServiceInstanceConfigRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SomeipSdServerServiceInstanceConfig";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-reference re-enters the getter and gets the instance stored above,
                    // so the recursion stops after one step.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    Foundation.IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    // The target type is the service instance config descriptor; reading it here
                    // builds it first if needed.
                    propertyDescriptor.TypeDescriptors.Add(ISomeipSdServerServiceInstanceConfigHelper.TypeDescriptor);
                    // With 1..1, every such reference must name exactly one target.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }

                // Returns the shared instance that every caller receives.
                return _typeDescriptor;
            }
        }

        #endregion
    }
}

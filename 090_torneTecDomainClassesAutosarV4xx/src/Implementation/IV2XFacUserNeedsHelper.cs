/*
 * Creates the type descriptor for IV2XFacUserNeeds on first access and keeps it in a static field
 * for all later reads. It sets the XSD name, the qualified name V2xFacUserNeeds, the description
 * and the life-cycle status. It then lists the realized interfaces: first itself, then the
 * service-needs, identifiable and referrable descriptors from other helpers, down to
 * IAutosarObjectHelper. There are no property descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IV2XFacUserNeedsHelper
    {
        #region Fields

        /// <summary>
        /// Static cache; every caller shares this one descriptor once it is set.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Properties

        /// <summary>
        /// Gets the ITypeDescriptor of IV2XFacUserNeeds.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Construction happens only while the cache is null; later reads return the stored
                // object.
                if (_typeDescriptor == default(torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor))
                {
                    // Storing the object first matters, because the self-reference below reads
                    // TypeDescriptor again and must find a non-null field.
                    _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IV2XFacUserNeeds));
                    _typeDescriptor.XsdName = "IV2XFacUserNeeds";
                    _typeDescriptor.QualifiedName = "V2xFacUserNeeds";
                    _typeDescriptor.Description = "This meta-class represents the ability to define service needs for V2x facilities.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-entry: this read returns the object under construction, so the
                    // descriptor lists itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Descriptors from other helpers are added in this fixed order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
        #endregion
        #region constructors
        #endregion
    }
}

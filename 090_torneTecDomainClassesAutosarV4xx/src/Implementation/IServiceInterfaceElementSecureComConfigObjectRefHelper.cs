/*
 * Builds and caches the descriptor for the reference interface whose Dest member points to a
 * secure-communication configuration. On first read, the getter creates the descriptor, stores it,
 * registers itself and three base reference and object interfaces, and adds Dest. Dest's single
 * allowed target is the descriptor from the secure-communication configuration helper.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This helper class defines the TypeDescriptor configuration for the object IServiceInterfaceElementSecureComConfigObjectRef.
    /// </summary>
    public class IServiceInterfaceElementSecureComConfigObjectRefHelper
    {

        #region Properties

        /// <summary>
        /// Remains null until TypeDescriptor is first read, and is assigned only inside that
        /// getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The type descriptor of the corresponding type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the self-reference below, so that the nested
                    // getter call finds it non-null and returns this same instance.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IServiceInterfaceElementSecureComConfigObjectRef));
                    _typeDescriptor.XsdName = "IServiceInterfaceElementSecureComConfigObjectRef";
                    _typeDescriptor.QualifiedName = "ServiceInterfaceElementSecureComConfigRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ServiceInterfaceElementSecureComConfig";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // This adds the descriptor itself to its realized-interface list. It is
                    // possible only because the field was already set.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceElementSecureComConfigObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    #region Init Members of IServiceInterfaceElementSecureComConfigObjectRef

                    IPropertyDescriptor _member;

                    // Attribute 'IServiceInterfaceElementSecureComConfigObjectRef.dest'
                    _member = _typeDescriptor.PropertyDescriptors.AddNew() as IPropertyDescriptor;
                    _member.Name = @"Dest";
                    _member.XsdName = "DEST";
                    _member.Description = @"Attribute DEST.";
                    // The only allowed target type. Reading this getter may build the whole
                    // secure-communication configuration descriptor on first access.
                    _member.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceElementSecureComConfigHelper.TypeDescriptor);
                    // Multiplicity 1..1 makes Dest mandatory and single-valued.
                    _member.LowerMultiplicity = 1;
                    _member.UpperMultiplicity = 1;
                    _member.LifeCycleStatus = @"valid";

                    #endregion //Init Members of IServiceInterfaceElementSecureComConfigObjectRef
                }
                // Every call after the first returns this cached instance.
                return _typeDescriptor;
            }
        }

        #endregion // Properties
    }
}

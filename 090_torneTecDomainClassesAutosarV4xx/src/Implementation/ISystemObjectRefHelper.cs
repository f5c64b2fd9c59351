/*
 * Builds the metadata descriptor for the system object reference interface on its first request
 * and caches it in a static field for later calls. The getter records the XSD name, qualified
 * name, description and status, and marks the type as an interface. It then lists the descriptors
 * of the interfaces the type realizes and adds one required property descriptor for the reference
 * target, typed by the descriptor from GalroDorSystemHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides static properties for metadata about <see cref="ISystemObjectRef"/>.
    /// </summary>
    public class ISystemObjectRefHelper
    {
        /// <summary>
        /// Null until the first get of TypeDescriptor; from then on every get returns this same
        /// instance.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor to get additional metadata about the class <see cref="ISystemObjectRef"/>.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other descriptor is fetched. As a result,
                    // the self-lookup below and any lookup that leads back here see a non-null
                    // field and get this instance instead of recursing without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISystemObjectRef));
                    _typeDescriptor.XsdName = @"ISystemObjectRef";
                    _typeDescriptor.QualifiedName = @"SystemRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     ArSystem";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Reading TypeDescriptor here returns the instance just stored, so the
                    // descriptor lists itself first among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor x;
                    #region Properties
                    x = _typeDescriptor.PropertyDescriptors.AddNew();
                    x.Name = "Dest";
                    x.XsdName = @"DEST";
                    x.Description = @"Attribute DEST.";
                    x.TypeDescriptors.Add(GalroDorSystemHelper.TypeDescriptor);
                    // A lower and upper multiplicity of 1 make the target required and
                    // single-valued.
                    x.LowerMultiplicity = 1;
                    x.UpperMultiplicity = 1;
                    x.LifeCycleStatus = @"valid";
                    #endregion
                }
                return _typeDescriptor;
            }
        }
    }
}

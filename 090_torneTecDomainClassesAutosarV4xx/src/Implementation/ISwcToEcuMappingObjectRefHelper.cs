/*
 * Builds, on first access, the descriptor for ISwcToEcuMappingObjectRef, the reference type whose
 * target is a SwcToEcuMapping. It lists four realized interfaces and a single Dest property whose
 * type is the SwcToEcuMapping descriptor. So the first read here also builds the full mapping
 * descriptor if nothing has built it yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides meta-information about the type "SwcToEcuMappingObjectRef".
    /// </summary>
    public class ISwcToEcuMappingObjectRefHelper
    {
        /// <summary>
        /// Null until the first TypeDescriptor read, then shared by every caller.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Represents an ITypeDescriptor instance that describes the type "SwcToEcuMappingObjectRef".
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigned before the self-reference below, so that read returns this object
                    // without recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwcToEcuMappingObjectRef));
                    _typeDescriptor.XsdName = "ISwcToEcuMappingObjectRef";
                    // The qualified name is SwcToEcuMappingRef, which differs from both the XSD
                    // name and the interface name.
                    _typeDescriptor.QualifiedName = "SwcToEcuMappingRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SwcToEcuMapping";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcToEcuMappingObjectRefHelper.TypeDescriptor);
                    // Object-reference, reference and Autosar-object descriptors make up the
                    // realized list, besides this type itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "Dest";
                    property.XsdName = "DEST";
                    // Dest gets no QualifiedName here, unlike the properties of the mapping type.
                    property.Description = "Attribute DEST.";
                    // This read builds the SwcToEcuMapping descriptor, with its five properties,
                    // if it does not exist yet.
                    property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcToEcuMappingHelper.TypeDescriptor);
                    // Lower and upper bounds of 1 make Dest exactly one required target.
                    property.LowerMultiplicity = new System.Nullable<int>(1);
                    property.UpperMultiplicity = new System.Nullable<int>(1);
                    property.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}

/*
 * Builds and caches the type descriptor for IGenericTp on first read. The type is marked as an
 * interface with life-cycle status obsolete and realizes three descriptors: its own, the transport
 * protocol configuration descriptor and IAutosarObjectHelper's. It then appends two optional
 * single-valued properties, TpAddress and TpTechnology, each also marked obsolete. Every later
 * read returns the cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Content Model for a generic transport protocol.
    /// </summary>
    public class IGenericTpHelper
    {
        /// <summary>
        /// Null until the first read. It then holds the shared descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The type descriptor of the object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
        	get
		{
                if (_typeDescriptor == null)
                {
                    // The field is set before the self-reference below reads TypeDescriptor, so
                    // that read returns this object instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IGenericTp));
                    _typeDescriptor.XsdName = "IGenericTp";
                    _typeDescriptor.QualifiedName = "GenericTp";
                    _typeDescriptor.Description = "Content Model for a generic transport protocol.";
    
                    _typeDescriptor.IsInterface = true;
                    // Unlike the other descriptors in this document, this one is marked obsolete
                    // rather than valid.
                    _typeDescriptor.LifeCycleStatus = "obsolete";
    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGenericTpHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransportProtocolConfigurationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
    
                    // TpAddress is created first, so it comes before TpTechnology in
                    // PropertyDescriptors.
                    IPropertyDescriptor propertyTpAddress = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyTpAddress.Name = @"TpAddress";
                    propertyTpAddress.XsdName = @"TP-ADDRESS";
                    propertyTpAddress.QualifiedName = @"GenericTp.tpAddress";
                        propertyTpAddress.Description = @"Transport Protocol dependent Address. [LifeCycleStatus = OBSOLETE!!!]";
                    // Bounds of 0..1 make TpAddress optional and single-valued. TpTechnology below
                    // uses the same bounds.
                    propertyTpAddress.LowerMultiplicity = 0;
                    propertyTpAddress.UpperMultiplicity = 1;
                    // Both properties repeat the obsolete status, so each is flagged on its own
                    // and not only through its owning type.
                    propertyTpAddress.LifeCycleStatus = @"obsolete";
                    
                    IPropertyDescriptor propertyTpTechnology = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyTpTechnology.Name = @"TpTechnology";
                    propertyTpTechnology.XsdName = @"TP-TECHNOLOGY";
                    propertyTpTechnology.QualifiedName = @"GenericTp.tpTechnology";
                        propertyTpTechnology.Description = @"Name of the used Transport Protocol. [LifeCycleStatus = OBSOLETE!!!]";
                    propertyTpTechnology.LowerMultiplicity = 0;
                    propertyTpTechnology.UpperMultiplicity = 1;
                    propertyTpTechnology.LifeCycleStatus = @"obsolete";
                    
                }
                return _typeDescriptor;
            }
        }
    }
}

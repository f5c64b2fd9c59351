/*
 * Builds the metadata descriptor for the ITransportProtocolConfiguration interface on its first
 * read and caches it in a static field, so every later read returns the same object. The
 * descriptor sets the XSD and qualified names, marks the type as an interface and lists the
 * interface descriptors it realizes. No property descriptors are added.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITransportProtocolConfigurationHelper
    {
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if( _typeDescriptor == null )
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof( ITransportProtocolConfiguration ) );

                    _typeDescriptor.XsdName = "ITransportProtocolConfiguration" ;
                    _typeDescriptor.QualifiedName = "TransportProtocolConfiguration" ;
                    _typeDescriptor.Description = "Transport Protocol configuration." ;
                    _typeDescriptor.IsInterface = true ;
                    _typeDescriptor.LifeCycleStatus = "valid" ;
                    // The field was already assigned above, so this self-read returns the
                    // descriptor still being built instead of starting another build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( ITransportProtocolConfigurationHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
                }

                return _typeDescriptor;
            }
        }
    }
}

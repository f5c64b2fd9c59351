/*
 * Builds and caches the descriptor for the ITriggerInAtomicSwcInstanceRef interface on first read.
 * It sets the names, the interface flag and the life-cycle status, and lists three realized
 * interfaces: itself, IAtpInstanceRef and IAutosarObject. No Description and no property
 * descriptors are set here.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITriggerInAtomicSwcInstanceRefHelper
    {
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if( _typeDescriptor == null )
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof( ITriggerInAtomicSwcInstanceRef ) );

                    _typeDescriptor.XsdName = "ITriggerInAtomicSwcInstanceRef" ;
                    _typeDescriptor.QualifiedName = "TriggerInAtomicSwcInstanceRef" ;
                    _typeDescriptor.IsInterface = true ;
                    _typeDescriptor.LifeCycleStatus = "valid" ;
                    // The field is non-null by this point, so this self-read returns the same
                    // descriptor rather than building a second one.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( ITriggerInAtomicSwcInstanceRefHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpInstanceRefHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
                }

                return _typeDescriptor;
            }
        }
    }
}

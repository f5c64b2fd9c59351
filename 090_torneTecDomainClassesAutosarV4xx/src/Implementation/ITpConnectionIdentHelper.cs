/*
 * Lazily builds and caches the descriptor for the ITpConnectionIdent interface. The descriptor has
 * no property descriptors. It records metadata and the realized interfaces, which include the
 * referrable ones.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITpConnectionIdentHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ITpConnectionIdent));
                    _typeDescriptor.XsdName = "ITpConnectionIdent";
                    _typeDescriptor.QualifiedName = "TpConnectionIdent";
                    _typeDescriptor.Description = "This meta-class is created to add the ability to become the target of a reference to the non-Referrable TpConnection.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already set when this line runs, so TypeDescriptor returns the
                    // instance being built and it lists itself first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Referrable and the referrable base object interface are listed before the
                    // plain base object interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}

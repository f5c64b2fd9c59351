/*
 * Lazily builds and caches the descriptor of IDiagnosticCommonPropsContent_DiagnosticAddresse, an
 * interface that declares no properties. It only records its names and description and links
 * itself to the software-cluster diagnostic address descriptor and the base object descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticCommonPropsContent_DiagnosticAddresseHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonPropsContent_DiagnosticAddresse));
                    _typeDescriptor.XsdName = @"IDiagnosticCommonPropsContent_DiagnosticAddresse";
                    // Unlike the other helpers in these files, XsdName and QualifiedName hold the
                    // same string, the interface name itself.
                    _typeDescriptor.QualifiedName = @"IDiagnosticCommonPropsContent_DiagnosticAddresse";
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     SoftwareClusterDoipDiagnosticAddress     SoftwareClusterSovdAddress     SoftwareClusterUdsDiagnosticAddress";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The field was set first, so this self-read returns the instance under
                    // construction rather than recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The three element types named in the description are the same three attached
                    // to the DiagnosticAddresses property in IDiagnosticCommonPropsContentHelper.
                    // That property does not reference this descriptor itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISoftwareClusterDiagnosticAddressHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}

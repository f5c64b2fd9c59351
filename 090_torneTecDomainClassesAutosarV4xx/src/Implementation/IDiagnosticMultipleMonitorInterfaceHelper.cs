/*
 * Builds on first request the metadata descriptor for the IDiagnosticMultipleMonitorInterface
 * interface and caches it. The descriptor holds the names, description, recommended package,
 * lifecycle status and the descriptors of every interface it realizes. Unlike the port mapping
 * helpers, it declares no properties of its own. The static getter fills the private field once
 * and hands that object to every later caller.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticMultipleMonitorInterfaceHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor, which is the only place that sets it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first so the self-reference added to the realized list finds this
                    // object instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticMultipleMonitorInterface));
                    _typeDescriptor.XsdName = "IDiagnosticMultipleMonitorInterface";
                    _typeDescriptor.QualifiedName = "DiagnosticMultipleMonitorInterface";
                    _typeDescriptor.Description = "This meta-class represents the ability to implement a monitor-focused PortInterface for diagnostics on the adaptive platform. In contrast to the DiagnosticMonitorInterface, the DiagnosticMultipleMonitorInterface allows for handling more than one event in the scope of a single PortPrototype.";
                    _typeDescriptor.IsInterface = true;
                    // Only this interface helper sets a recommended package.
                    // IDiagnosticMultipleResourceInterfaceHelper leaves it unset.
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The list begins with the descriptor itself and then the multiple-resource
                    // interface. Reading IDiagnosticMultipleResourceInterfaceHelper.TypeDescriptor
                    // may build that descriptor at this point, which in turn reads the port
                    // interface helpers.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMultipleMonitorInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMultipleResourceInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // A read that reaches here while the block above is still running gets the partly
                // filled descriptor.
                return _typeDescriptor;
            }
        }
    }
}

/*
 * Builds and caches the metadata descriptor for the class element that holds shared settings of
 * the on-board monitoring test results service. It sets names, description, a recommended package,
 * lifecycle status and realized interfaces, and adds no properties. The object-ref helper for this
 * class reads this getter to type its DEST property, so building that descriptor also builds this
 * one.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Helper class for metatype IDiagnosticRequestOnBoardMonitoringTestResultsClass.</summary>
    public class IDiagnosticRequestOnBoardMonitoringTestResultsClassHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>Gets the type descriptor for metatype IDiagnosticRequestOnBoardMonitoringTestResultsClass.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null check is the only guard, and the populated object is kept for later
                // reads.
                if (_typeDescriptor==null)
                {   
                    // Assigning the field first makes the self-entry added below resolve to this
                    // same instance.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticRequestOnBoardMonitoringTestResultsClass));
                    _typeDescriptor.XsdName = "IDiagnosticRequestOnBoardMonitoringTestResultsClass";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestOnBoardMonitoringTestResultsClass";
                    _typeDescriptor.Description = "This meta-class represents the ability to define common properties for all instances of the \"Request On-Board Monitoring Test Results\" OBD diagnostic service.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.RecommendedPackage = "DiagnosticRequestOnBoardMonitoringTestResultss";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-entry comes first, followed by the descriptors of the other
                    // interfaces in the order they are listed, each fetched from its helper's
                    // getter.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                // The same stored instance is handed out on every read after construction.
                return _typeDescriptor;
            }
        }
    }
}

/*
 * Lazily builds the shared descriptor for IDiagnosticRequestCurrentPowertrainData, holding its
 * names, description, realized interface chain and two optional reference properties: one to a
 * parameter identifier and one to the class that holds shared settings. It is built on the first
 * read of TypeDescriptor and returned unchanged after that. Setting up the second property reads
 * the object-reference helper, which in turn reads the class helper, so one first read here can
 * set up three descriptors one after another.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IDiagnosticRequestCurrentPowertrainData = torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestCurrentPowertrainData;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticRequestCurrentPowertrainDataHelper
    {
        /// <summary>
        /// Cached descriptor; null only before the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Later reads skip the whole setup and return the stored object.
                if (_typeDescriptor is null)
                {
                    // Assigned first so that the self-reference below and any nested reads see the
                    // descriptor already in place.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticRequestCurrentPowertrainData));
                    _typeDescriptor.XsdName = "IDiagnosticRequestCurrentPowertrainData";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestCurrentPowertrainData";
                    _typeDescriptor.Description = "This meta-class represents the ability to model an instance of the OBD mode 0x01 service.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The getter returns the object in the field, so the descriptor lists itself
                    // without recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The entries are kept in the order they are added, from service instance down
                    // to IHasVariationPoint.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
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
                    
                    // The first property references a parameter identifier and may be left out.
                    IPropertyDescriptor descPidRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    descPidRef.Name = "PidRef";
                    descPidRef.XsdName = "PID-REF";
                    descPidRef.QualifiedName = "DiagnosticRequestCurrentPowertrainData.pid";
                    descPidRef.Description = "This represents the PID associated with this instance of the OBD mode 0x01 service.";
                    // As with the class reference, the value type is a reference descriptor, not
                    // the target type.
                    descPidRef.TypeDescriptors.Add(IDiagnosticParameterIdentifierObjectRefHelper.TypeDescriptor);
                    descPidRef.LowerMultiplicity = 0;
                    descPidRef.UpperMultiplicity = 1;
                    descPidRef.LifeCycleStatus = "valid";
                    
                    // The Name and XsdName strings contain "Diagnostic" while the class's own
                    // qualified name does not, so property names come only from the text set here.
                    IPropertyDescriptor descRequestCurrentPowertrainDiagnosticDataClassRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    descRequestCurrentPowertrainDiagnosticDataClassRef.Name = "RequestCurrentPowertrainDiagnosticDataClassRef";
                    descRequestCurrentPowertrainDiagnosticDataClassRef.XsdName = "REQUEST-CURRENT-POWERTRAIN-DIAGNOSTIC-DATA-CLASS-REF";
                    descRequestCurrentPowertrainDiagnosticDataClassRef.QualifiedName = "DiagnosticRequestCurrentPowertrainData.requestCurrentPowertrainDiagnosticDataClass";
                    descRequestCurrentPowertrainDiagnosticDataClassRef.Description = "This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticRequestCurrentPowertrainData in the given context.";
                    // The first read of this helper also builds the class descriptor, because its
                    // Dest property reads IDiagnosticRequestCurrentPowertrainDataClassHelper.
                    descRequestCurrentPowertrainDiagnosticDataClassRef.TypeDescriptors.Add(IDiagnosticRequestCurrentPowertrainDataClassObjectRefHelper.TypeDescriptor);
                    // Optional, at most one class reference per instance.
                    descRequestCurrentPowertrainDiagnosticDataClassRef.LowerMultiplicity = 0;
                    descRequestCurrentPowertrainDiagnosticDataClassRef.UpperMultiplicity = 1;
                    descRequestCurrentPowertrainDiagnosticDataClassRef.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}

/*
 * Lazily builds and caches the type descriptor for the IDiagnosticParameter interface, which
 * realizes itself and the abstract-parameter, foundation object and variation-point descriptors.
 * It declares two optional single-valued properties. Ident is typed by the parameter-ident helper
 * and counts toward identity; SupportInfo is typed by the support-info helper. Fetching Ident's
 * type pulls in IDiagnosticParameterIdentHelper, whose sub-elements reach the parameter-element
 * descriptor, so a first read here can build a chain of descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticParameterHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field must hold the new object before the self-lookup below; otherwise
                    // that lookup would start a second construction and recurse.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameter));
                    _typeDescriptor.XsdName = "IDiagnosticParameter";
                    _typeDescriptor.QualifiedName = "DiagnosticParameter";
                    _typeDescriptor.Description = "This meta-class represents the ability to describe information relevant for the execution of a specific diagnostic service, i.e. it can be taken to parameterize the service.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Returns the partly built instance, which adds this descriptor to its own
                    // realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticParameterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticAbstractParameterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    #region Property Descriptors
                    var pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "Ident";
                    pd.XsdName = "IDENT";
                    pd.QualifiedName = "DiagnosticParameter.ident";
                    pd.Description = "The aggregation in the role ident provides the ability to make the DiagnosticAbstractParameter identifiable. From the semantical point of view, the AbstractDiagnosticParameter is considered a first-class Identifiable and therefore the aggregation in the role ident shall always exist (until it may be possible to let AbstractDiagnosticParameter directly inherit from Identifiable).";
                    pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticParameterIdentHelper.TypeDescriptor);
                    // The lower bound 0 makes Ident optional at the descriptor level, with at most
                    // one per parameter.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    // Counts Ident toward the parameter's identity; SupportInfo below does not set
                    // this flag.
                    pd.IsIdentityContributor = true;
                    pd.LifeCycleStatus = "valid";
                    // This second AddNew places SupportInfo after Ident in the property list.
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "SupportInfo";
                    pd.XsdName = "SUPPORT-INFO";
                    pd.QualifiedName = "DiagnosticParameter.supportInfo";
                    pd.Description = "This attribute represents the ability to define which bit of the support info byte is representing this part of the PID.";
                    pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticParameterSupportInfoHelper.TypeDescriptor);
                    // Bounds 0 and 1, the same as Ident.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    #endregion
                }
                return _typeDescriptor;
            }
        }
    }
}

/*
 * Builds a metadata descriptor for the IDiagnosticInhibitSourceEventMapping interface the first
 * time it is read, then caches it. The descriptor holds the XSD and qualified names, the
 * description, the chain of interface descriptors it realizes and three optional reference
 * properties. The static getter creates the descriptor and stores it in the static field at once,
 * and only then fills it in. While filling it, the getter reads other helpers' TypeDescriptor
 * getters, and each of those builds its own descriptor lazily in the same way. Every later read
 * returns the same cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using AR = torneTec.DomainClasses.Autosar.Foundation;
    
    
    public class IDiagnosticInhibitSourceEventMappingHelper
    {
        
        /// <summary>
        /// Cache shared by every caller. It is null until the first read of TypeDescriptor and is
        /// never reset here.
        /// </summary>
        private static AR.ITypeDescriptor _typeDescriptor;
        
        public static AR.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build runs only while the cache is null. Once the cache is filled, the
                // getter is a plain field read.
                if ((_typeDescriptor == null))
                {
                    // The field must be assigned before it is filled, or the self-reference below
                    // would recurse without end. Because it is assigned first, a re-entrant read
                    // finds a non-null value and returns this partly built instance.
                    _typeDescriptor = new AR.Implementation.TypeDescriptor(typeof(IDiagnosticInhibitSourceEventMapping));
                    _typeDescriptor.XsdName = "IDiagnosticInhibitSourceEventMapping";
                    _typeDescriptor.QualifiedName = "DiagnosticInhibitSourceEventMapping";
                    _typeDescriptor.Description = @"This meta-class represents the ability to map a DiagnosticFunctionInhibitSource directly to alternatively one DiagnosticEvent or one DiagnosticFimSummaryEvent. This model element shall be used if the approach via the alias events is not applicable, i.e. when diagnostic events defined by the Dem are already available at the time the Fim configuration within the diagnostic extract is created.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor lists itself first among its realized interfaces, followed by
                    // the inherited interfaces. Reading TypeDescriptor here returns the instance
                    // assigned above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each further entry triggers that helper's own lazy build on its first read,
                    // so one first access can construct a whole tree of descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(AR.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Properties are appended in alphabetical order of Name. Each one pairs a Name
                    // with an upper-case hyphenated XsdName and a Class.attribute QualifiedName.
                    IPropertyDescriptor property0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property0.Name = "DiagnosticEventRef";
                    property0.XsdName = "DIAGNOSTIC-EVENT-REF";
                    property0.QualifiedName = "DiagnosticInhibitSourceEventMapping.diagnosticEvent";
                    property0.Description = "This represents the reference to the diagnostic event.";
                    property0.TypeDescriptors.Add(IDiagnosticEventObjectRefHelper.TypeDescriptor);
                    // A lower bound of 0 and an upper bound of 1 make the reference optional and
                    // single-valued. Each of the three references is 0..1 on its own, and this
                    // descriptor records no rule linking the event reference to the event-group
                    // reference.
                    property0.LowerMultiplicity = 0;
                    property0.UpperMultiplicity = 1;
                    property0.LifeCycleStatus = "valid";
                    IPropertyDescriptor property1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property1.Name = "EventGroupRef";
                    property1.XsdName = "EVENT-GROUP-REF";
                    property1.QualifiedName = "DiagnosticInhibitSourceEventMapping.eventGroup";
                    property1.Description = "This represents the reference to the event group";
                    property1.TypeDescriptors.Add(IDiagnosticFimEventGroupObjectRefHelper.TypeDescriptor);
                    property1.LowerMultiplicity = 0;
                    property1.UpperMultiplicity = 1;
                    property1.LifeCycleStatus = "valid";
                    IPropertyDescriptor property2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property2.Name = "InhibitionSourceRef";
                    property2.XsdName = "INHIBITION-SOURCE-REF";
                    property2.QualifiedName = "DiagnosticInhibitSourceEventMapping.inhibitionSource";
                    property2.Description = "This represents the reference to the inhibition source.";
                    property2.TypeDescriptors.Add(IDiagnosticFunctionInhibitSourceObjectRefHelper.TypeDescriptor);
                    property2.LowerMultiplicity = 0;
                    property2.UpperMultiplicity = 1;
                    property2.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}

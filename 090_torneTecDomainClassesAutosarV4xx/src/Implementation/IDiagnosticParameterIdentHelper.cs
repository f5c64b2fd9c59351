/*
 * Lazily creates and caches the type descriptor for IDiagnosticParameterIdent, an interface that
 * lists eleven realized-interface descriptors, starting with itself. Its single property,
 * SubElements, is an unbounded collection typed by the parameter-element descriptor. That
 * collection forms the top level of the element tree, which IDiagnosticParameterElementHelper
 * continues recursively. The first read triggers construction of every listed helper's descriptor
 * that does not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticParameterIdentHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before any helper lookup, so the self-entry and any cycle through
                    // the listed helpers receive this instance rather than null.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameterIdent));
                    _typeDescriptor.XsdName = "IDiagnosticParameterIdent";
                    _typeDescriptor.QualifiedName = "DiagnosticParameterIdent";
                    _typeDescriptor.Description = "This meta-class has been created to introduce the ability to become referenced into the meta-class AbstractDiagnosticParameter without breaking backwards compatibility.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-reference: returns the object stored just above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticParameterIdentHelper.TypeDescriptor);
                    // Entries are appended in call order, so after the self-entry this list
                    // continues with the caption descriptor and ends with the foundation object
                    // descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentCaptionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticServiceMappingDiagTargetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    #region Property Descriptors
                    // This getter adds only one property descriptor.
                    var pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "SubElements";
                    pd.XsdName = "SUB-ELEMENTS";
                    pd.QualifiedName = "DiagnosticParameterIdent.subElement";
                    pd.Description = "This collection represents the subElements on the top level.";
                    // Typed by the element descriptor rather than by this ident descriptor; deeper
                    // levels are described by the SubElements property of that element type.
                    pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticParameterElementHelper.TypeDescriptor);
                    // Bounds 0 and int.MaxValue allow any number of top-level elements, including
                    // none.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = int.MaxValue;
                    pd.LifeCycleStatus = "valid";
                    #endregion
                }
                return _typeDescriptor;
            }
        }
    }
}

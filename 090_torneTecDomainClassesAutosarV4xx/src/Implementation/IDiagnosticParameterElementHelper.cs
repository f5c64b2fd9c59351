/*
 * Lazily builds the cached type descriptor for IDiagnosticParameterElement, an interface that
 * lists eight realized-interface descriptors, itself included, and two properties. The SubElements
 * property is typed by this same helper, so the descriptor describes a tree of elements nested to
 * any depth. The first read also forces construction of every referenced helper's descriptor that
 * does not exist yet, because each entry is fetched through that helper's own lazy getter.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticParameterElementHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The assignment comes before every descriptor lookup. Both the self-entry and
                    // the recursive typing of SubElements depend on the field being non-null by
                    // then; otherwise the getter would call itself until the stack overflows.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameterElement));
                    _typeDescriptor.XsdName = "IDiagnosticParameterElement";
                    _typeDescriptor.QualifiedName = "DiagnosticParameterElement";
                    _typeDescriptor.Description = "This meta-class represents an element of a DiagnosticParameter if the DiagnosticParameter represents a structure.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Yields the instance under construction, so the descriptor appears in its own
                    // realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticParameterElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticServiceMappingDiagTargetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticAbstractParameterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    #region Property Descriptors
                    // ArraySize adds nothing to TypeDescriptors, unlike SubElements, so its value
                    // type is not described by this getter.
                    var pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "ArraySize";
                    pd.XsdName = "ARRAY-SIZE";
                    pd.QualifiedName = "DiagnosticParameterElement.arraySize";
                    pd.Description = "This attribute indicates that the enclosing DiagnosticParameterElement represents an array and configures the array size in terms of the number of elements of the array.";
                    // Bounds 0 and 1: the array size is optional and single-valued.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "SubElements";
                    pd.XsdName = "SUB-ELEMENTS";
                    pd.QualifiedName = "DiagnosticParameterElement.subElement";
                    pd.Description = "This collection represents the sub-elements on the next lower level.";
                    // Self-reference. The getter returns the partly built _typeDescriptor, so
                    // sub-elements are described by exactly the same descriptor instance as their
                    // parent element.
                    pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticParameterElementHelper.TypeDescriptor);
                    // Allows zero up to int.MaxValue sub-elements, so an empty collection is
                    // valid.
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

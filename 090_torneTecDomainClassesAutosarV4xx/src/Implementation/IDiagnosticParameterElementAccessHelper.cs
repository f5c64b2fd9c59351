/*
 * Lazily creates and caches the type descriptor for IDiagnosticParameterElementAccess, an
 * interface that realizes itself and the foundation object descriptor. Two property descriptors
 * are appended in a fixed order: an ordered, unbounded list of context references, then an
 * optional single target reference. Both are typed by the parameter-element object-reference
 * helper. That helper's DEST property in turn reaches IDiagnosticParameterElementHelper, so the
 * first access here can build several descriptors in a chain.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticParameterElementAccessHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The new instance is stored before any other descriptor is read. This way the
                    // self-entry below, and any cycle back through the referenced helpers, see
                    // this object rather than null.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameterElementAccess));
                    _typeDescriptor.XsdName = "IDiagnosticParameterElementAccess";
                    _typeDescriptor.QualifiedName = "DiagnosticParameterElementAccess";
                    _typeDescriptor.Description = "This meta-class acts as a single point for defining structured references to a specific DiagnosticParameterElement.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Returns the instance just stored, so the interface list contains this
                    // descriptor itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticParameterElementAccessHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    #region Property Descriptors
                    // AddNew appends a new descriptor to the collection and returns it; everything
                    // written through pd until the next AddNew lands on that entry.
                    var pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "ContextElementRefs";
                    pd.XsdName = "CONTEXT-ELEMENT-REFS";
                    pd.QualifiedName = "DiagnosticParameterElementAccess.contextElement";
                    pd.Description = "This represents the context of an applicable payload that corresponds to the referenced DataPrototype in the role mappedDataElement.";
                    pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticParameterElementObjectRefHelper.TypeDescriptor);
                    // Bounds 0 and int.MaxValue let the list be empty or hold any number of
                    // references. IsOrdered below flags that their sequence is significant.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = int.MaxValue;
                    pd.IsOrdered = true;
                    pd.LifeCycleStatus = "valid";
                    // Reassigning pd starts the second entry, so the properties keep the order
                    // they are added in: ContextElementRefs first, then TargetElementRef.
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "TargetElementRef";
                    pd.XsdName = "TARGET-ELEMENT-REF";
                    pd.QualifiedName = "DiagnosticParameterElementAccess.targetElement";
                    pd.Description = "This represents the target reference of an applicable payload that corresponds to the referenced DataPrototype in the role mappedDataElement.";
                    pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticParameterElementObjectRefHelper.TypeDescriptor);
                    // Bounds 0 and 1: the target reference may be absent, and there is at most
                    // one.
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

/*
 * Lazily creates and caches the type descriptor for IDiagnosticParameterElementObjectRef, an
 * object-reference interface. It realizes itself plus the foundation object-reference, IRef and
 * foundation object descriptors. It carries one required DEST property whose type is the
 * parameter-element descriptor, which ties each reference to the kind of element it points at.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticParameterElementObjectRefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before other descriptors are read, so the self-entry below resolves to
                    // this instance.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameterElementObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticParameterElementObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticParameterElementRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticParameterElement";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticParameterElementObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    #region Property Descriptors
                    // DEST sets Name, XsdName and Description but leaves QualifiedName unset in
                    // this getter.
                    var pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "Dest";
                    pd.XsdName = "DEST";
                    pd.Description = "Attribute DEST.";
                    // Reading IDiagnosticParameterElementHelper.TypeDescriptor builds that
                    // descriptor on the spot if nothing has requested it yet.
                    pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticParameterElementHelper.TypeDescriptor);
                    // Bounds of 1 and 1 require exactly one destination per reference.
                    pd.LowerMultiplicity = 1;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    #endregion
                }
                return _typeDescriptor;
            }
        }
    }
}

/*
 * Lazily builds and caches the type descriptor for IDiagnosticParameterIdentifierObjectRef, the
 * object-reference interface for parameter identifiers. It realizes itself and the foundation
 * object-reference, IRef and foundation object descriptors. It declares one required DEST property
 * typed by the parameter-identifier descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticParameterIdentifierObjectRefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before the self-lookup below, so that lookup returns this instance
                    // instead of building another.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameterIdentifierObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticParameterIdentifierObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticParameterIdentifierRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticParameterIdentifier";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticParameterIdentifierObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    #region Property Descriptors
                    // DEST sets Name, XsdName and Description but no QualifiedName.
                    var pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "Dest";
                    pd.XsdName = "DEST";
                    pd.Description = "Attribute DEST.";
                    // On first use this can trigger full construction of the identifier descriptor
                    // and, through its getter, the descriptors it depends on.
                    pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticParameterIdentifierHelper.TypeDescriptor);
                    // Bounds of 1 and 1 require exactly one target.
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

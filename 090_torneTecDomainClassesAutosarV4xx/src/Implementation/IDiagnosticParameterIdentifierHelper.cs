/*
 * Lazily builds and caches the type descriptor for IDiagnosticParameterIdentifier, an interface
 * that realizes itself and ten further descriptors, including the common, packageable,
 * collectable, identifiable, referrable and variation-point ones. Four properties are appended in
 * order: DataElements, Id, PidSize and SupportInfoByte. DataElements is the only one given split
 * settings and a binding time. Its type comes from the parameter helper, whose Ident links on to
 * the ident and element descriptors, so the first read may build that whole chain.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticParameterIdentifierHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Storing the instance first lets the self-entry below return it instead of
                    // recursing into a new construction.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameterIdentifier));
                    _typeDescriptor.XsdName = "IDiagnosticParameterIdentifier";
                    _typeDescriptor.QualifiedName = "DiagnosticParameterIdentifier";
                    _typeDescriptor.Description = "This meta-class represents the ability to model a diagnostic parameter identifier (PID) for the purpose of executing on-board diagnostics (OBD).";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticParameterIdentifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
                    // GalroDorElementHelper is fetched like the other helpers; its descriptor is
                    // built on demand if it does not exist yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    #region Property Descriptors
                    var pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "DataElements";
                    pd.XsdName = "DATA-ELEMENTS";
                    pd.QualifiedName = "DiagnosticParameterIdentifier.dataElement";
                    pd.Description = "This represents the data carried by the DiagnosticParameterIdentifier.";
                    // The data elements are described by the IDiagnosticParameter descriptor, so
                    // each entry carries that type's Ident and SupportInfo properties.
                    pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticParameterHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    // Bounds 0 and int.MaxValue: the collection may be empty or hold any number of
                    // entries.
                    pd.UpperMultiplicity = int.MaxValue;
                    // Flags the collection as splitable. The Splitkey string lists three
                    // comma-separated paths that together form the key for each entry: bit offset,
                    // ident short name and variation-point short label.
                    pd.IsSplitable = true;
                    pd.Splitkey = "dataElement.bitOffset, dataElement.ident.shortName, dataElement.variationPoint.shortLabel";
                    // Only this property in the getter sets a latest binding time, and the value
                    // is stored as a plain string.
                    pd.LatestBindingTime = "postBuild";
                    pd.LifeCycleStatus = "valid";
                    // Id, PidSize and SupportInfoByte follow in that order, each with bounds 0 and
                    // 1.
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "Id";
                    pd.XsdName = "ID";
                    pd.QualifiedName = "DiagnosticParameterIdentifier.id";
                    pd.Description = "This is the numerical identifier used to identify the DiagnosticParameterIdentifier in the scope of diagnostic workflow (see SAE J1979-DA).";
                    // Like PidSize, Id adds no type descriptor, so its value type is not described
                    // by this getter.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "PidSize";
                    pd.XsdName = "PID-SIZE";
                    pd.QualifiedName = "DiagnosticParameterIdentifier.pidSize";
                    pd.Description = "The size of the entire PID can be greater than the sum of the data elements because padding might be applied. Unit: byte.";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    // Apart from DataElements, SupportInfoByte is the only property in this getter
                    // with a type descriptor.
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "SupportInfoByte";
                    pd.XsdName = "SUPPORT-INFO-BYTE";
                    pd.QualifiedName = "DiagnosticParameterIdentifier.supportInfoByte";
                    pd.Description = "This represents the supported information associated with the DiagnosticParameterIdentifier.";
                    // Typed by the support-info-byte helper, which is read through its own lazy
                    // getter.
                    pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSupportInfoByteHelper.TypeDescriptor);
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

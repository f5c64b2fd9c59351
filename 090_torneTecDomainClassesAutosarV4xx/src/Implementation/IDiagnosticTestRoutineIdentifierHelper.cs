/*
 * Builds and caches the descriptor for IDiagnosticTestRoutineIdentifier. It records the
 * interface's names, description and status, eleven realized interface descriptors including
 * itself, and three optional single-valued properties: Id, RequestDataSize and ResponseDataSize.
 * The first read of TypeDescriptor creates and stores the object, then fills it in, reading other
 * helpers' descriptors and so building them on first use. Later reads return the same instance.
 * IDiagnosticTestRoutineIdentifierObjectRefHelper uses this descriptor as the target type of its
 * Dest property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticTestRoutineIdentifierHelper
    {
        static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field before the rest of the setup lets the self-read below
                    // return this object instead of running the setup again.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticTestRoutineIdentifier));
                    _typeDescriptor.XsdName = "IDiagnosticTestRoutineIdentifier";
                    _typeDescriptor.QualifiedName = "DiagnosticTestRoutineIdentifier";
                    _typeDescriptor.Description = "This represents the test id of the DiagnosticTestIdentifier.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // These ten inherited interface descriptors are the same ones, in the same
                    // order, as those listed for IDiagnosticTestResult.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // Unlike the properties of the IDiagnosticTestResult descriptor, none of these
                    // three gets a TypeDescriptors entry, so the descriptor records their names,
                    // bounds and status but no value type.
                    IPropertyDescriptor idProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    idProperty.Name = "Id";
                    idProperty.XsdName = "ID";
                    idProperty.QualifiedName = "DiagnosticTestRoutineIdentifier.id";
                    idProperty.Description = "This represents the numerical id of the DiagnosticTestIdentifier (see SAE J1979-DA).";
                    // Bounds of 0 and 1 make Id optional with at most one value; both size
                    // properties use the same bounds.
                    idProperty.LowerMultiplicity = 0;
                    idProperty.UpperMultiplicity = 1;
                    idProperty.LifeCycleStatus = "valid";
                    IPropertyDescriptor requestDataSizeProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    requestDataSizeProperty.Name = "RequestDataSize";
                    requestDataSizeProperty.XsdName = "REQUEST-DATA-SIZE";
                    requestDataSizeProperty.QualifiedName = "DiagnosticTestRoutineIdentifier.requestDataSize";
                    requestDataSizeProperty.Description = "This represents the specified data size for the request message. Unit: byte.";
                    requestDataSizeProperty.LowerMultiplicity = 0;
                    requestDataSizeProperty.UpperMultiplicity = 1;
                    requestDataSizeProperty.LifeCycleStatus = "valid";
                    // ResponseDataSize mirrors RequestDataSize, with the same bounds, the same
                    // status and no value type; only the names and the description differ.
                    IPropertyDescriptor responseDataSizeProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    responseDataSizeProperty.Name = "ResponseDataSize";
                    responseDataSizeProperty.XsdName = "RESPONSE-DATA-SIZE";
                    responseDataSizeProperty.QualifiedName = "DiagnosticTestRoutineIdentifier.responseDataSize";
                    responseDataSizeProperty.Description = "This represents the specified data size for the response message. Unit:byte.";
                    responseDataSizeProperty.LowerMultiplicity = 0;
                    responseDataSizeProperty.UpperMultiplicity = 1;
                    responseDataSizeProperty.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}

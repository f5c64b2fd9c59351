/*
 * Builds, on first read, one shared type descriptor for the
 * IDiagnosticRequestControlOfOnBoardDevice interface, holding its names, description, the
 * interface descriptors it realizes and two optional reference properties. The static
 * TypeDescriptor getter creates the descriptor once, stores it in the static field, then fills it,
 * and every later read returns that same object. Filling it reads the TypeDescriptor getters of
 * other helpers, so a first read here can also trigger their lazy setup in turn.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IDiagnosticRequestControlOfOnBoardDevice = torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestControlOfOnBoardDevice;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticRequestControlOfOnBoardDeviceHelper
    {
        /// <summary>
        /// Holds the single cached descriptor; it stays null until TypeDescriptor is first read and
        /// is never replaced afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read takes this branch; after it the field is non-null and the
                // stored descriptor is returned unchanged.
                if (_typeDescriptor is null)
                {
                    // The field is assigned before anything else is set, so the self-read below,
                    // and any helper that reads this property back while this one is still being
                    // filled, gets this object rather than starting a second build.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticRequestControlOfOnBoardDevice));
                    _typeDescriptor.XsdName = "IDiagnosticRequestControlOfOnBoardDevice";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestControlOfOnBoardDevice";
                    _typeDescriptor.Description = "This meta-class represents the ability to model an instance of the OBD mode 0x08 service.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This re-enters the getter, finds the field already set and returns the same
                    // object, so the descriptor lists itself first without endless recursion.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The remaining entries list the inherited interfaces in a fixed order, from
                    // service instance down to IHasVariationPoint; each read builds that helper's
                    // descriptor if it does not exist yet.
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
                    
                    // AddNew creates the property descriptor inside this type's collection and
                    // hands it back for configuration.
                    IPropertyDescriptor descRequestControlOfOnBoardDeviceClassRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    descRequestControlOfOnBoardDeviceClassRef.Name = "RequestControlOfOnBoardDeviceClassRef";
                    descRequestControlOfOnBoardDeviceClassRef.XsdName = "REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS-REF";
                    descRequestControlOfOnBoardDeviceClassRef.QualifiedName = "DiagnosticRequestControlOfOnBoardDevice.requestControlOfOnBoardDeviceClass";
                    descRequestControlOfOnBoardDeviceClassRef.Description = "This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticRequestControlOfOnBoardDevice in the given context.";
                    // The property's value type is the object-reference descriptor for the class,
                    // not the class descriptor itself.
                    descRequestControlOfOnBoardDeviceClassRef.TypeDescriptors.Add(IDiagnosticRequestControlOfOnBoardDeviceClassObjectRefHelper.TypeDescriptor);
                    // Multiplicity 0..1 means the reference may be missing or appear once, never
                    // more.
                    descRequestControlOfOnBoardDeviceClassRef.LowerMultiplicity = 0;
                    descRequestControlOfOnBoardDeviceClassRef.UpperMultiplicity = 1;
                    descRequestControlOfOnBoardDeviceClassRef.LifeCycleStatus = "valid";
                    
                    // The second property is also an optional single reference, typed by the test
                    // routine identifier reference descriptor.
                    IPropertyDescriptor descTestIdRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    descTestIdRef.Name = "TestIdRef";
                    descTestIdRef.XsdName = "TEST-ID-REF";
                    descTestIdRef.QualifiedName = "DiagnosticRequestControlOfOnBoardDevice.testId";
                    descTestIdRef.Description = "This represents the test Id for the mode 0x08.";
                    descTestIdRef.TypeDescriptors.Add(IDiagnosticTestRoutineIdentifierObjectRefHelper.TypeDescriptor);
                    descTestIdRef.LowerMultiplicity = 0;
                    descTestIdRef.UpperMultiplicity = 1;
                    descTestIdRef.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}

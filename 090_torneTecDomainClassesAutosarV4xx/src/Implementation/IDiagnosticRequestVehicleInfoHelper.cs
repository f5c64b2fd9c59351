namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Linq;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.V4xx;
    /// <summary>
    /// The IDiagnosticRequestVehicleInfo helper class to provide static type descriptor for the data model from the ARXML scheme file for the type IDiagnosticRequestVehicleInfo.
    /// </summary>
    public class IDiagnosticRequestVehicleInfoHelper 
    {
        /// <summary>
        /// The static type descriptor for the IDiagnosticRequestVehicleInfo.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The type descriptor for the IDiagnosticRequestVehicleInfo.
        /// </summary>
        /// <value>
        /// The type descriptor.
        /// </value>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            // Built once on first read and cached in the static field.
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field must be assigned before the self-reference below is added.
                    // Otherwise the getter would call itself without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticRequestVehicleInfo));
                    _typeDescriptor.XsdName = "IDiagnosticRequestVehicleInfo";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestVehicleInfo";
					// This describes one service instance, while the class descriptor holds
					// settings shared by all instances.
					_typeDescriptor.Description = "This meta-class represents the ability to model an instance of the OBD mode 0x09 service.";	

                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The type lists itself first, followed by the full flattened chain of
                    // ancestor interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestVehicleInfoHelper.TypeDescriptor);
                    // This type realizes the service-instance interface, where the class type
                    // realizes the service-class interface. The two chains differ only at this
                    // entry.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    {
                        // Each block adds one property. Properties are appended, so their order
                        // here is the order in the descriptor's property list.
                        var descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        descriptor.Name = "InfoTypeRef";
                        descriptor.XsdName = "INFO-TYPE-REF";
                        // The qualified name uses the model role "infoType" without the "Ref"
                        // suffix. The XSD name keeps the "-REF" element form.
                        descriptor.QualifiedName = "DiagnosticRequestVehicleInfo.infoType";
						descriptor.Description = "This represents the info type associated with the mode 0x09 service.";	

                        // The property holds a reference object, not the info type itself, so its
                        // type is the ObjectRef descriptor.
                        descriptor.TypeDescriptors.Add(IDiagnosticInfoTypeObjectRefHelper.TypeDescriptor);
                        // A multiplicity of 0..1 makes the property optional, with at most one
                        // value.
                        descriptor.LowerMultiplicity = 0;
                        descriptor.UpperMultiplicity = 1;
                        descriptor.LifeCycleStatus = "valid";
                        }
                    {
                        var descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        descriptor.Name = "RequestVehicleInformationClassRef";
                        descriptor.XsdName = "REQUEST-VEHICLE-INFORMATION-CLASS-REF";
                        descriptor.QualifiedName = "DiagnosticRequestVehicleInfo.requestVehicleInformationClass";
						// The description contains a misspelled type name. It is text only and
						// plays no part in lookups.
						descriptor.Description = "This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticRequesVehicleInfo in the given context.";	

                        // This reference links an instance to its shared class settings. Its
                        // target type is the class ObjectRef descriptor, so reading it builds that
                        // descriptor and, through its Dest property, the class descriptor as well.
                        descriptor.TypeDescriptors.Add(IDiagnosticRequestVehicleInfoClassObjectRefHelper.TypeDescriptor);
                        descriptor.LowerMultiplicity = 0;
                        descriptor.UpperMultiplicity = 1;
                        descriptor.LifeCycleStatus = "valid";
                        }
                }
                return _typeDescriptor;
            }
        }
}
}

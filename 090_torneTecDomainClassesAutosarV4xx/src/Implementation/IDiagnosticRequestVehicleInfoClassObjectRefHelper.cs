namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Linq;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.V4xx;
    /// <summary>
    /// The IDiagnosticRequestVehicleInfoClassObjectRef helper class to provide static type descriptor for the data model from the ARXML scheme file for the type IDiagnosticRequestVehicleInfoClassObjectRef.
    /// </summary>
    public class IDiagnosticRequestVehicleInfoClassObjectRefHelper 
    {
        /// <summary>
        /// The static type descriptor for the IDiagnosticRequestVehicleInfoClassObjectRef.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The type descriptor for the IDiagnosticRequestVehicleInfoClassObjectRef.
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
                    // The field is set before the self-reference below is added. That line then
                    // reads the cached value instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticRequestVehicleInfoClassObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticRequestVehicleInfoClassObjectRef";
                    // The qualified name ends in "Ref" and not "ObjectRef". It names the reference
                    // element of the class, while the XSD name keeps the interface name.
                    _typeDescriptor.QualifiedName = "DiagnosticRequestVehicleInfoClassRef";
					// The text after "Valid target types are:" names the only type this reference
					// may point at. It matches the type added to Dest below.
					_typeDescriptor.Description = "Interface for object reference. Valid target types are: " + "    DiagnosticRequestVehicleInfoClass";	

                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // A reference type realizes only the object-reference interfaces, not the
                    // element chain of its target.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestVehicleInfoClassObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        // Dest is the target of the reference. A multiplicity of 1..1 makes it
                        // required, so a reference without a target fails the check.
                        var descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        descriptor.Name = "Dest";
                        descriptor.XsdName = "DEST";
                        descriptor.Description = "Attribute DEST.";
                        // Reading this property forces the class descriptor to be built, if it is
                        // not built yet. That helper does not read this one, so no cycle arises.
                        descriptor.TypeDescriptors.Add(IDiagnosticRequestVehicleInfoClassHelper.TypeDescriptor);
                        descriptor.LowerMultiplicity = 1;
                        descriptor.UpperMultiplicity = 1;
                        descriptor.LifeCycleStatus = "valid";
                        }
                }
                return _typeDescriptor;
            }
        }
    }
}

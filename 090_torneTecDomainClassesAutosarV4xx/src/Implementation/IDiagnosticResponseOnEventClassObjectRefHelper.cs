namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Linq;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.V4xx;
    /// <summary>
    /// The IDiagnosticResponseOnEventClassObjectRef helper class to provide static type descriptor for the data model from the ARXML scheme file for the type IDiagnosticResponseOnEventClassObjectRef.
    /// </summary>
    public class IDiagnosticResponseOnEventClassObjectRefHelper 
    {
        /// <summary>
        /// The static type descriptor for the IDiagnosticResponseOnEventClassObjectRef.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The type descriptor for the IDiagnosticResponseOnEventClassObjectRef.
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
                    // The field is set before the self-reference below is added, which prevents
                    // recursion.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticResponseOnEventClassObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticResponseOnEventClassObjectRef";
                    // The qualified name drops "Object" and names the reference element of the
                    // class.
                    _typeDescriptor.QualifiedName = "DiagnosticResponseOnEventClassRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are: " + "    DiagnosticResponseOnEventClass";	

                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticResponseOnEventClassObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        // The Dest property is required (1..1). Its only allowed target is the
                        // response-on-event class, as the description above also states.
                        var descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        descriptor.Name = "Dest";
                        descriptor.XsdName = "DEST";
                        descriptor.Description = "Attribute DEST.";
                        // Reading this property builds the class descriptor if needed. That
                        // descriptor does not read this helper, so there is no cycle.
                        descriptor.TypeDescriptors.Add(IDiagnosticResponseOnEventClassHelper.TypeDescriptor);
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

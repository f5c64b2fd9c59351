namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Linq;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.V4xx;
    /// <summary>
    /// The IDiagnosticResponseOnEvent_Event helper class to provide static type descriptor for the data model from the ARXML scheme file for the type IDiagnosticResponseOnEvent_Event.
    /// </summary>
    public class IDiagnosticResponseOnEvent_EventHelper 
    {
        /// <summary>
        /// The static type descriptor for the IDiagnosticResponseOnEvent_Event.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The type descriptor for the IDiagnosticResponseOnEvent_Event.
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
                    // The field is set before the self-reference is added, which prevents
                    // recursion.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticResponseOnEvent_Event));
                    _typeDescriptor.XsdName = "IDiagnosticResponseOnEvent_Event";
                    // Unlike the other types here, the qualified name keeps the leading "I" and
                    // the "_Event" suffix. This is the interface of a choice collection, not a
                    // model class.
                    _typeDescriptor.QualifiedName = "IDiagnosticResponseOnEvent_Event";
					// The names listed here are the element types allowed in the choice. The check
					// depends on those types realizing this interface, since no property lists
					// them.
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are: " + "    DiagnosticDataChangeTrigger" + "     DiagnosticDtcChangeTrigger";	

                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticResponseOnEvent_EventHelper.TypeDescriptor);
                    // The chain is short: the type realizes only the trigger interface and the
                    // base object interface, not the referrable element chain.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticResponseOnEventTriggerHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
}
}

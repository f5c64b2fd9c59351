/*
 * Lazily builds and caches one metadata descriptor for the ITraceSwitchConfiguration interface on
 * the first read of the static TypeDescriptor getter, then returns that same instance on every
 * later read. The descriptor holds the XML element name, qualified name, description and draft
 * status. It also lists the realized interfaces and declares two optional single-valued
 * properties. Ancestor and property types are supplied by reading other helpers' TypeDescriptor
 * getters, so building this descriptor can trigger building theirs first.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITraceSwitchConfigurationHelper
    {
        static private torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        static public torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any ancestor or property is added. The
                    // self-reference added just below reads this same getter, finds the field
                    // non-null and gets this instance back instead of recursing without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ITraceSwitchConfiguration));
                    _typeDescriptor.XsdName = @"ITraceSwitchConfiguration";
                    _typeDescriptor.QualifiedName = @"TraceSwitchConfiguration";
                    _typeDescriptor.Description = @"This class maps a DltMessage to a trace switch type.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"draft";
                    // Ancestors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITraceSwitchConfigurationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    { // TraceMessageRef
                        // AddNew appends a fresh property descriptor to this type's list and
                        // returns it, and the statements that follow fill it in place.
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        iPropertyDescriptor.Name = @"TraceMessageRef";
                        iPropertyDescriptor.XsdName = @"TRACE-MESSAGE-REF";
                        iPropertyDescriptor.QualifiedName = @"TraceSwitchConfiguration.traceMessage";
                        iPropertyDescriptor.Description = @"Reference to the DltMessage that has to be routed in the trace switch [LifeCycleStatus = DRAFT!!!]";
                        // The allowed value type is expressed as another helper's descriptor, here
                        // the DltMessage reference descriptor.
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltMessageObjectRefHelper.TypeDescriptor);
                        // Lower 0 with upper 1 makes the reference optional with at most one
                        // value.
                        iPropertyDescriptor.LowerMultiplicity = 0;
                        iPropertyDescriptor.UpperMultiplicity = 1;
                        iPropertyDescriptor.LifeCycleStatus = @"draft";
                    }
                    { // TraceSwitch
                        // Unlike TraceMessageRef, this property gets no entry in its
                        // TypeDescriptors, so its type list stays empty.
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        iPropertyDescriptor.Name = @"TraceSwitch";
                        iPropertyDescriptor.XsdName = @"TRACE-SWITCH";
                        iPropertyDescriptor.QualifiedName = @"TraceSwitchConfiguration.traceSwitch";
                        iPropertyDescriptor.Description = @"Defines how the message is routed, either to * ARTI trace, * Logger (default), * ARTI trace and logger * None [LifeCycleStatus = DRAFT!!!]";
                        iPropertyDescriptor.LowerMultiplicity = 0;
                        iPropertyDescriptor.UpperMultiplicity = 1;
                        iPropertyDescriptor.LifeCycleStatus = @"draft";
                    }
                }

                return _typeDescriptor;
            }
        }
    }
}

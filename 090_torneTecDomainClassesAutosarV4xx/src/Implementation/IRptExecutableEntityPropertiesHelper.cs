/*
 * Creates and caches, on first read, the shared descriptor for the IRptExecutableEntityProperties
 * interface. Unlike the event and entity descriptors, it realizes only itself and the AUTOSAR
 * object descriptor, not the identifiable, referrable or variation point interfaces. It declares
 * four properties: the maximum and minimum RPT event id, execution control and the service point
 * setting. Each of them is optional and single-valued, and none registers a type descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Generated class for convenient access to type descriptor.
    /// </summary>
    public class IRptExecutableEntityPropertiesHelper
    {
        /// <summary>
        /// Null until the first access; afterwards it is the one descriptor returned to all
        /// callers.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of the corresponding class type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null) {
            // Assigned before the realized-interface reads, so the self-reference below finds a
            // non-null field and does not recurse again.
            _typeDescriptor = new TypeDescriptor(typeof(IRptExecutableEntityProperties));
            _typeDescriptor.XsdName = "IRptExecutableEntityProperties";
            _typeDescriptor.QualifiedName = "RptExecutableEntityProperties";
            _typeDescriptor.Description = "Describes the code preparation for rapid prototyping at ExecutableEntity invocation.";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = "valid";
            
            // Only two realized interfaces are registered here: the descriptor itself and the
            // AUTOSAR object descriptor.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            IPropertyDescriptor propertyDescriptor;
            // Each AddNew call produces a fresh entry in PropertyDescriptors, and the reused local
            // is configured until the next call replaces it.
            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "MaxRptEventId";
            propertyDescriptor.XsdName = "MAX-RPT-EVENT-ID";
            propertyDescriptor.QualifiedName = "RptExecutableEntityProperties.maxRptEventId";
            propertyDescriptor.Description = "Highest RPT event id usable for RTE generated service points. This attribute is relevant, if dedicated id range shall be applied to the ExecutableEntitys of a software component or specific ExecutableEntitys.";
            // The bounds 0 and 1 make the maximum id optional with at most one value. No entry is
            // added to its TypeDescriptors list.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
            
            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "MinRptEventId";
            propertyDescriptor.XsdName = "MIN-RPT-EVENT-ID";
            propertyDescriptor.QualifiedName = "RptExecutableEntityProperties.minRptEventId";
            propertyDescriptor.Description = "Lowest RPT event id usable for RTE generated service points. This attribute is relevant, if dedicated id range shall be applied to the ExecutableEntitys of a software component or specific ExecutableEntitys.";
            // MinRptEventId is declared as a separate 0 to 1 entry alongside MaxRptEventId. The
            // descriptors themselves hold no link between the two values.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
            
            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "RptExecutionControl";
            propertyDescriptor.XsdName = "RPT-EXECUTION-CONTROL";
            propertyDescriptor.QualifiedName = "RptExecutableEntityProperties.rptExecutionControl";
            propertyDescriptor.Description = "This attribute specifies the rapid prototyping control of the executable";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
            
            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "RptServicePoint";
            propertyDescriptor.XsdName = "RPT-SERVICE-POINT";
            propertyDescriptor.QualifiedName = "RptExecutableEntityProperties.rptServicePoint";
            propertyDescriptor.Description = "Enables generation of service points by the RTE generator.";
            // RptServicePoint, like RptExecutionControl above, is a single optional value with no
            // type descriptor attached.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}

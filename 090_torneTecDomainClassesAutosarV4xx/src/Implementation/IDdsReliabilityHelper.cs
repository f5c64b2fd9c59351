/*
 * Builds, on first read, one cached type descriptor for the IDdsReliability interface and returns
 * the same instance afterwards. The descriptor realizes itself and IAutosarObject. It has two
 * optional single-valued properties, ReliabilityKind and ReliabilityMaxBlockingTime, and the
 * interface and both properties are marked "candidate".
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// \'DdsReliability\' helper class.
    /// </summary>
    public class IDdsReliabilityHelper
    {
        /// <summary>
        /// Null until the first TypeDescriptor read; from then on it is the one shared instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns a type descriptor representing complete type information of the provided class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field must be assigned before the self-referencing Add below; otherwise
                    // reading IDdsReliabilityHelper.TypeDescriptor there would start construction
                    // again.
                    _typeDescriptor = new TypeDescriptor(typeof(IDdsReliability));
                    _typeDescriptor.XsdName = "IDdsReliability";
                    _typeDescriptor.QualifiedName = "DdsReliability";
                    _typeDescriptor.Description = "Describes the DDS RELIABILITY QoS policy.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsReliabilityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // ReliabilityKind is added first and ReliabilityMaxBlockingTime second, which
                    // fixes their order in PropertyDescriptors.
                    IPropertyDescriptor pD = _typeDescriptor.PropertyDescriptors.AddNew();
                    pD.Name = "ReliabilityKind";
                    pD.XsdName = "RELIABILITY-KIND";
                    pD.QualifiedName = "DdsReliability.reliabilityKind";
                    pD.Description = "See \"RELIABILITY\" chapter of DDS. [LifeCycleStatus = CANDIDATE!!!]";
                    pD.LowerMultiplicity = 0;
                    pD.UpperMultiplicity = 1;
                    pD.LifeCycleStatus = "candidate";

                    IPropertyDescriptor pD0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pD0.Name = "ReliabilityMaxBlockingTime";
                    pD0.XsdName = "RELIABILITY-MAX-BLOCKING-TIME";
                    pD0.QualifiedName = "DdsReliability.reliabilityMaxBlockingTime";
                    // Per its description, the value is in seconds; the descriptor itself records
                    // no unit or type.
                    pD0.Description = "See \"RELIABILITY\" chapter of DDS. Time given in seconds. [LifeCycleStatus = CANDIDATE!!!]";
                    pD0.LowerMultiplicity = 0;
                    pD0.UpperMultiplicity = 1;
                    pD0.LifeCycleStatus = "candidate";
                }
                return _typeDescriptor;
            }
        }
    }
}

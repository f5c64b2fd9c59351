/*
 * Builds and caches, on first read, the metadata for IReceiverAnnotation, a receiver-side port
 * annotation. Its realized interfaces are the sender-receiver annotation, general annotation and
 * base object descriptors, with no referrable or packageable ancestry. It defines one optional
 * SignalAge property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IReceiverAnnotationHelper
    {
        /// <summary>
        /// Null until the first read, then the descriptor returned from then on.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // Assigned before the self-reference so that the call returns instead of
                    // starting construction again.
                    _typeDescriptor = new TypeDescriptor(typeof(IReceiverAnnotation));
                    _typeDescriptor.XsdName = "IReceiverAnnotation";
                    _typeDescriptor.QualifiedName = "ReceiverAnnotation";
                    _typeDescriptor.Description = "Annotation of a receiver port, specifying properties of data elements that dont affect communication or generation of the RTE. The given attributes are requirements on the required data.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-entry comes from the partly built instance already in the field.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReceiverAnnotationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderReceiverAnnotationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    var signalAge = _typeDescriptor.PropertyDescriptors.AddNew();
                    signalAge.Name = "SignalAge";
                    signalAge.XsdName = "SIGNAL-AGE";
                    signalAge.QualifiedName = "ReceiverAnnotation.signalAge";
                    signalAge.Description = "The maximum allowed age of the signal since it was originally read by a sensor. This is a requirement specified on the receiver side.";
                    // The age is typed by the multidimensional time descriptor rather than a plain
                    // numeric type.
                    signalAge.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
                    // The 0..1 range means an annotation may leave the signal age unset.
                    signalAge.LowerMultiplicity = 0;
                    signalAge.UpperMultiplicity = 1;
                    signalAge.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }

}

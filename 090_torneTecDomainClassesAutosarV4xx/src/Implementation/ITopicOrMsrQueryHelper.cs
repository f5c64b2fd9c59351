/*
 * Lazily builds and caches the descriptor for the ITopicOrMsrQuery interface, using the same
 * pattern as the other helpers. Its single ChoiceItems property accepts two element types, whose
 * descriptors are read from ITopic1Helper and IMsrQueryTopic1Helper when this descriptor is first
 * built.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITopicOrMsrQueryHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field first makes the self-reference below return this
                    // instance instead of recursing into the builder.
                    _typeDescriptor = new TypeDescriptor(typeof(ITopicOrMsrQuery));
                    _typeDescriptor.XsdName = "ITopicOrMsrQuery";
                    _typeDescriptor.QualifiedName = "ITopicOrMsrQuery";
                    _typeDescriptor.Description = "This class provides the alternative of a Topic with an MsrQuery which delivers a topic.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The type appears in its own realized-interface list, followed by the base
                    // object interface from the Foundation namespace.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ChoiceItems";
                    propertyDescriptor.XsdName = "ChoiceItems";
                    propertyDescriptor.Description = "Direct choice collection. Valid element types are:     Topic1     MsrQueryTopic1";
                    // Only these two descriptors are allowed; they match the two names given in
                    // the description string.
                    propertyDescriptor.TypeDescriptors.Add(ITopic1Helper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IMsrQueryTopic1Helper.TypeDescriptor);
                    // The bounds of 0 to int.MaxValue make ChoiceItems an optional list of any
                    // length.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}

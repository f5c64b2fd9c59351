/*
 * Lazily builds the cached metadata descriptor for a reference to a DdsCpTopic, marked valid
 * rather than candidate. Its single Dest property is required and points at the IDdsCpTopicHelper
 * descriptor. The first read here therefore also builds the topic descriptor if that does not
 * exist yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



#pragma warning disable CS0108

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDdsCpTopicObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before the realized interfaces are added, so the self-lookup returns
                    // this object rather than re-entering the build.
                    _typeDescriptor = new TypeDescriptor(typeof(IDdsCpTopicObjectRef));
                    _typeDescriptor.XsdName = "IDdsCpTopicObjectRef";
                    _typeDescriptor.QualifiedName = "DdsCpTopicRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DdsCpTopic";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsCpTopicObjectRefHelper.TypeDescriptor);
                    // The object-reference and ref descriptors follow the self-entry, ending with
                    // the base object descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    // Links the reference to its only target type, the topic descriptor.
                    propertyDescriptor.TypeDescriptors.Add(IDdsCpTopicHelper.TypeDescriptor);
                    // Multiplicity 1..1 means Dest must be present exactly once, unlike the
                    // optional 0..1 properties on the topic and service instance.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                }
                return _typeDescriptor;
            }
        }
    }
}

#pragma warning restore CS0108

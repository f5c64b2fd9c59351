/*
 * Lazily builds and caches the descriptor for mapping a trigger onto a system signal. The
 * descriptor realizes the data mapping, object and variation-point descriptors. It declares two
 * optional properties: a trigger given as an instance reference within a system, and a reference
 * to the system signal that carries it. Each property's value type is taken from another helper's
 * TypeDescriptor, and reading that property builds the other descriptor if it does not yet exist.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITriggerToSignalMappingHelper
    {
        static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ITriggerToSignalMapping));
                    _typeDescriptor.XsdName = "ITriggerToSignalMapping";
                    _typeDescriptor.QualifiedName = "TriggerToSignalMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to map a trigger to a SystemSignal of size 0. The Trigger does not transport any other information than its existence, therefore the limitation in terms of signal length.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field already holds the descriptor under construction, so this read
                    // returns it rather than starting another build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Realizing the data mapping descriptor places this mapping among the data
                    // mapping kinds.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // The first property holds the trigger to be mapped.
                    IPropertyDescriptor propertyDescriptor_0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_0.Name = "TriggerIref";
                    propertyDescriptor_0.XsdName = "TRIGGER-IREF";
                    propertyDescriptor_0.QualifiedName = "TriggerToSignalMapping.trigger";
                    propertyDescriptor_0.Description = "This represents the Trigger that shall be used to trigger RunnableEntities deployed to a remote ECU.";
                    // The trigger is typed as an instance reference within a system, not as the
                    // plain trigger object reference that the other trigger helpers use.
                    propertyDescriptor_0.TypeDescriptors.Add(ITriggerInSystemInstanceRefHelper.TypeDescriptor);
                    propertyDescriptor_0.LowerMultiplicity = (int)0;
                    // With 0..1 the trigger may be missing or set once.
                    propertyDescriptor_0.UpperMultiplicity = (int)1;
                    propertyDescriptor_0.LifeCycleStatus = "valid";


                    // The second property holds the signal that transports the trigger.
                    IPropertyDescriptor propertyDescriptor_1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_1.Name = "SystemSignalRef";
                    propertyDescriptor_1.XsdName = "SYSTEM-SIGNAL-REF";
                    propertyDescriptor_1.QualifiedName = "TriggerToSignalMapping.systemSignal";
                    propertyDescriptor_1.Description = "This is the SystemSignal taken to transport the Trigger over the network.";
                    // Reading the system signal reference helper here builds its descriptor first
                    // if no caller has done so yet.
                    propertyDescriptor_1.TypeDescriptors.Add(ISystemSignalObjectRefHelper.TypeDescriptor);
                    propertyDescriptor_1.LowerMultiplicity = (int)0;
                    // This reference is optional and single, like the trigger property above it.
                    propertyDescriptor_1.UpperMultiplicity = (int)1;
                    propertyDescriptor_1.LifeCycleStatus = "valid";

                }               

                return _typeDescriptor;
            }
        }
    }
}

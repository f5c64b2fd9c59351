/*
 * Builds the shared type descriptor for the trigger mapping interface on its first read and
 * returns that same object on every later read. The getter sets names, the description and the
 * life-cycle status, and records which interface descriptors the type realizes. It then appends
 * two optional reference properties whose value type is the trigger reference descriptor. Reading
 * another helper's TypeDescriptor runs that helper's own lazy setup, so the descriptors form a
 * graph that is built on demand.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITriggerMappingHelper
    {
        /// <summary>
        /// Null until TypeDescriptor is first read; from then on it holds the one shared descriptor
        /// that every caller receives.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any list additions because the getter reads
                    // TypeDescriptor again below; if the field were still null there, the getter
                    // would recurse without end.
                    _typeDescriptor = new TypeDescriptor(typeof(ITriggerMapping));
                    _typeDescriptor.XsdName = "ITriggerMapping";
                    _typeDescriptor.QualifiedName = "TriggerMapping";
                    _typeDescriptor.Description = "Defines the mapping of two particular unequally named Triggers in the given context.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This re-enters the getter, and since the field is already set it returns the
                    // half-built descriptor, so the type lists itself among its realized
                    // interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor propertyDescriptor_0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_0.Name = "FirstTriggerRef";
                    propertyDescriptor_0.XsdName = "FIRST-TRIGGER-REF";
                    propertyDescriptor_0.QualifiedName = "TriggerMapping.firstTrigger";
                    propertyDescriptor_0.Description = "A Trigger to be mapped.";
                    propertyDescriptor_0.TypeDescriptors.Add(ITriggerObjectRefHelper.TypeDescriptor);
                    // Lower 0 and upper 1 make the first trigger reference optional, with at most
                    // one value.
                    propertyDescriptor_0.LowerMultiplicity = (int)0;
                    propertyDescriptor_0.UpperMultiplicity = (int)1;
                    propertyDescriptor_0.LifeCycleStatus = "valid";


                    IPropertyDescriptor propertyDescriptor_1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_1.Name = "SecondTriggerRef";
                    propertyDescriptor_1.XsdName = "SECOND-TRIGGER-REF";
                    propertyDescriptor_1.QualifiedName = "TriggerMapping.secondTrigger";
                    propertyDescriptor_1.Description = "A Trigger to be mapped.";
                    propertyDescriptor_1.TypeDescriptors.Add(ITriggerObjectRefHelper.TypeDescriptor);
                    propertyDescriptor_1.LowerMultiplicity = (int)0;
                    propertyDescriptor_1.UpperMultiplicity = (int)1;
                    propertyDescriptor_1.LifeCycleStatus = "valid";

                }               

                return _typeDescriptor;
            }
        }
    }
}

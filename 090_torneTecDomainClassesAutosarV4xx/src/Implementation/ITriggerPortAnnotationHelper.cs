/*
 * Lazily builds and caches the descriptor for a port annotation that concerns one trigger. The
 * descriptor realizes itself, the general annotation descriptor and the object descriptor. It then
 * adds a single optional TriggerRef property whose value type comes from the trigger reference
 * helper, which is built on the spot if this is its first use.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITriggerPortAnnotationHelper
    {
        static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ITriggerPortAnnotation));
                    _typeDescriptor.XsdName = "ITriggerPortAnnotation";
                    _typeDescriptor.QualifiedName = "TriggerPortAnnotation";
                    _typeDescriptor.Description = "Annotation to a port used for calibration regarding a certain Trigger.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already set at this point, so reading TypeDescriptor returns
                    // the object under construction and does not recurse.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // This is the only property the annotation declares; its XSD element name is
                    // TRIGGER-REF.
                    IPropertyDescriptor propertyDescriptor_0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_0.Name = "TriggerRef";
                    propertyDescriptor_0.XsdName = "TRIGGER-REF";
                    propertyDescriptor_0.QualifiedName = "TriggerPortAnnotation.trigger";
                    propertyDescriptor_0.Description = "The instance of annotated trigger.";
                    propertyDescriptor_0.TypeDescriptors.Add(ITriggerObjectRefHelper.TypeDescriptor);
                    // A multiplicity of 0..1 lets an annotation omit the trigger reference or
                    // carry exactly one.
                    propertyDescriptor_0.LowerMultiplicity = (int)0;
                    propertyDescriptor_0.UpperMultiplicity = (int)1;
                    propertyDescriptor_0.LifeCycleStatus = "valid";

                }               

                return _typeDescriptor;
            }
        }
    }
}

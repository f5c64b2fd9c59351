/*
 * Builds and caches, on first access, the metadata for the abstract value-side interface of a
 * container element. Besides its eight realized interfaces, it declares one optional DefinitionRef
 * property. That property's type is the container-element definition reference, which links a
 * value to the definition it configures. Reading this descriptor therefore also builds the
 * definition-reference descriptor and, through it, the thirteen definition descriptors that
 * reference may target.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IApmcContainerElementValueHelper
  {
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (IApmcContainerElementValueHelper._typeDescriptor == null)
        {
          // Assigned before anything else, so recursive reads, including the self-add below,
          // return this instance.
          IApmcContainerElementValueHelper._typeDescriptor = new TypeDescriptor(typeof (IApmcContainerElementValue))
          {
            XsdName = "IApmcContainerElementValue",
            QualifiedName = "ApmcContainerElementValue",
            Description = "This abstract meta-class represents an element of a container on the \"value\" side of the target-configuration.",
            IsInterface = new bool?(true),
            LifeCycleStatus = "candidate"
          };
          // Unlike the definition-side helpers, the entries after self run through the
          // indexable-value and abstract-value interfaces. They then join the shared tail that
          // starts with Identifiable and ends at AutosarObject.
          IApmcContainerElementValueHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor);
          IApmcContainerElementValueHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor);
          IApmcContainerElementValueHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractValueHelper.TypeDescriptor);
          IApmcContainerElementValueHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          IApmcContainerElementValueHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          IApmcContainerElementValueHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          IApmcContainerElementValueHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          IApmcContainerElementValueHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor propertyDescriptor = IApmcContainerElementValueHelper._typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "DefinitionRef";
          propertyDescriptor.XsdName = "DEFINITION-REF";
          propertyDescriptor.QualifiedName = "ApmcContainerElementValue.definition";
          propertyDescriptor.Description = "This reference implements the concrete relation of container element configuration on the \"value\" side to container element configuration on the \"definition\" side in the abstract structure of the machine configuration model. [LifeCycleStatus = CANDIDATE!!!]";
          // The only allowed type is the element-definition reference, so the value side reaches a
          // definition through a reference object rather than holding the definition directly.
          propertyDescriptor.TypeDescriptors.Add(IApmcContainerElementDefObjectRefHelper.TypeDescriptor);
          // Bounds of 0..1 let a value carry no definition reference or a single one, never a
          // list.
          propertyDescriptor.LowerMultiplicity = new int?(0);
          propertyDescriptor.UpperMultiplicity = new int?(1);
          propertyDescriptor.LifeCycleStatus = "candidate";
        }
        return IApmcContainerElementValueHelper._typeDescriptor;
      }
    }
  }
}

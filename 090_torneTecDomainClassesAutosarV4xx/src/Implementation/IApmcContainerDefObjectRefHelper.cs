/*
 * Builds, on first access, the metadata for the reference type that points at a container
 * definition. The cached descriptor realizes the generic object-reference interfaces. It also has
 * one required Dest property whose allowed targets are the choice-container and
 * parameter-container definitions, the two named in its description text. The
 * choice-container-reference helper uses this descriptor as the element type of its
 * DestinationRefs list.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IApmcContainerDefObjectRefHelper
  {
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (IApmcContainerDefObjectRefHelper._typeDescriptor == null)
        {
          // Cached first, so the self-add below and any helper that reads back into this one get
          // this instance.
          IApmcContainerDefObjectRefHelper._typeDescriptor = new TypeDescriptor(typeof (IApmcContainerDefObjectRef))
          {
            XsdName = "IApmcContainerDefObjectRef",
            QualifiedName = "ApmcContainerDefRef",
            Description = "Interface for object reference. Valid target types are:     ApmcChoiceContainerDef     ApmcParamConfContainerDef",
            IsInterface = new bool?(true),
            LifeCycleStatus = "valid"
          };
          // Only four entries: self, the object-reference and reference interfaces, then
          // AutosarObject. None of the referrable interfaces appear here.
          IApmcContainerDefObjectRefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerDefObjectRefHelper.TypeDescriptor);
          IApmcContainerDefObjectRefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          IApmcContainerDefObjectRefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          IApmcContainerDefObjectRefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor propertyDescriptor = IApmcContainerDefObjectRefHelper._typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "Dest";
          propertyDescriptor.XsdName = "DEST";
          propertyDescriptor.Description = "Attribute DEST.";
          // These two allowed target kinds match the two names in the Description text; a further
          // container kind would need an entry in both places.
          propertyDescriptor.TypeDescriptors.Add(IApmcChoiceContainerDefHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(IApmcParamConfContainerDefHelper.TypeDescriptor);
          // Bounds of 1..1 declare exactly one destination per reference.
          propertyDescriptor.LowerMultiplicity = new int?(1);
          propertyDescriptor.UpperMultiplicity = new int?(1);
          propertyDescriptor.LifeCycleStatus = "valid";
        }
        return IApmcContainerDefObjectRefHelper._typeDescriptor;
      }
    }
  }
}

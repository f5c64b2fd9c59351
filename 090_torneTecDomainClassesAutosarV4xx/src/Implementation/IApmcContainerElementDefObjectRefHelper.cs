/*
 * Builds, on first access, the metadata for references that point at one element of a container
 * definition, whether a parameter or a reference kind. The cached descriptor realizes the generic
 * object-reference interfaces and has a single required Dest property that lists thirteen allowed
 * target types. Reading it triggers a read of each of those thirteen helpers, so building this one
 * descriptor can build much of the definition-side type graph in a single pass. The
 * container-element value helper uses it as the type of its DefinitionRef property.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IApmcContainerElementDefObjectRefHelper
  {
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (IApmcContainerElementDefObjectRefHelper._typeDescriptor == null)
        {
          // Cached before the lists are built. If any of the thirteen target helpers reads back
          // into this one, it gets this instance instead of recursing.
          IApmcContainerElementDefObjectRefHelper._typeDescriptor = new TypeDescriptor(typeof (IApmcContainerElementDefObjectRef))
          {
            XsdName = "IApmcContainerElementDefObjectRef",
            QualifiedName = "ApmcContainerElementDefRef",
            Description = "Interface for object reference. Valid target types are:     ApmcBooleanParamDef     ApmcChoiceContainerReferenceDef     ApmcContainerReferenceDef     ApmcEnumerationParamDef     ApmcFloatParamDef     ApmcForeignReferenceDef     ApmcInstanceReferenceDef     ApmcIntegerParamDef     ApmcStringParamDef     ApmcUpstreamDocForeignReferenceDef     ApmcUpstreamDocInstanceReferenceDef     ApmcUriForeignReferenceDef     ApmcUriInstanceReferenceDef",
            IsInterface = new bool?(true),
            LifeCycleStatus = "valid"
          };
          // As with the container-definition reference, there are four entries: self, object
          // reference, reference and AutosarObject.
          IApmcContainerElementDefObjectRefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementDefObjectRefHelper.TypeDescriptor);
          IApmcContainerElementDefObjectRefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          IApmcContainerElementDefObjectRefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          IApmcContainerElementDefObjectRefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor propertyDescriptor = IApmcContainerElementDefObjectRefHelper._typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "Dest";
          propertyDescriptor.XsdName = "DEST";
          propertyDescriptor.Description = "Attribute DEST.";
          // These thirteen entries match, one for one and in the same order, the target types
          // named in the Description text. Adding or removing a target kind means changing both.
          propertyDescriptor.TypeDescriptors.Add(IApmcBooleanParamDefHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(IApmcChoiceContainerReferenceDefHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(IApmcContainerReferenceDefHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(IApmcEnumerationParamDefHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(IApmcFloatParamDefHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(IApmcForeignReferenceDefHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(IApmcInstanceReferenceDefHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(IApmcIntegerParamDefHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(IApmcStringParamDefHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(IApmcUpstreamDocForeignReferenceDefHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(IApmcUpstreamDocInstanceReferenceDefHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(IApmcUriForeignReferenceDefHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(IApmcUriInstanceReferenceDefHelper.TypeDescriptor);
          // Bounds of 1..1 declare exactly one destination per reference.
          propertyDescriptor.LowerMultiplicity = new int?(1);
          propertyDescriptor.UpperMultiplicity = new int?(1);
          propertyDescriptor.LifeCycleStatus = "valid";
        }
        return IApmcContainerElementDefObjectRefHelper._typeDescriptor;
      }
    }
  }
}

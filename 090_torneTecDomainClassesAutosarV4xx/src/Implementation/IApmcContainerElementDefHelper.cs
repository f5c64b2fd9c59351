/*
 * Builds and caches, on first access, the metadata for the abstract definition-side interface of
 * elements held in a container. It adds no properties. It records nine realized interfaces:
 * itself, followed by the configuration-element chain down to AutosarObject. The
 * choice-container-reference helper lists this descriptor among its own realized interfaces.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IApmcContainerElementDefHelper
  {
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (IApmcContainerElementDefHelper._typeDescriptor == null)
        {
          // Stored before the list is filled. The recursive TypeDescriptor read in the next
          // statement therefore takes the non-null branch and returns this object.
          IApmcContainerElementDefHelper._typeDescriptor = new TypeDescriptor(typeof (IApmcContainerElementDef))
          {
            XsdName = "IApmcContainerElementDef",
            QualifiedName = "ApmcContainerElementDef",
            Description = "This abstract meta-class represents an element of a container on the \"definition\" side of the target-configuration.",
            IsInterface = new bool?(true),
            LifeCycleStatus = "candidate"
          };
          // After the self-entry comes the configuration-element helper's full list, in the same
          // order. That gives nine entries, the same count as the container-definition helper.
          IApmcContainerElementDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementDefHelper.TypeDescriptor);
          IApmcContainerElementDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor);
          IApmcContainerElementDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
          IApmcContainerElementDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor);
          IApmcContainerElementDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          IApmcContainerElementDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          IApmcContainerElementDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          IApmcContainerElementDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          IApmcContainerElementDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }
        return IApmcContainerElementDefHelper._typeDescriptor;
      }
    }
  }
}

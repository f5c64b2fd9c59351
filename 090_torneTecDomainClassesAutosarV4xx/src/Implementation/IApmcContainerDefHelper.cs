/*
 * Builds and caches, on first access, the metadata for the abstract container interface on the
 * definition side. It declares no properties of its own. It only records the interfaces it
 * realizes: nine entries, starting with itself and ending with AutosarObject.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IApmcContainerDefHelper
  {
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (IApmcContainerDefHelper._typeDescriptor == null)
        {
          // Assigned before the interface list is filled, so the self-reference below returns this
          // object instead of running the getter again.
          IApmcContainerDefHelper._typeDescriptor = new TypeDescriptor(typeof (IApmcContainerDef))
          {
            XsdName = "IApmcContainerDef",
            QualifiedName = "ApmcContainerDef",
            Description = "This abstract meta-class represents a container on the \"definition\" side of the target-configuration.",
            IsInterface = new bool?(true),
            LifeCycleStatus = "candidate"
          };
          // The list is this type followed by the configuration-element helper's full list of
          // eight, in the same order, for nine entries.
          IApmcContainerDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerDefHelper.TypeDescriptor);
          IApmcContainerDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor);
          IApmcContainerDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
          IApmcContainerDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor);
          IApmcContainerDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          IApmcContainerDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          IApmcContainerDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          IApmcContainerDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          IApmcContainerDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }
        return IApmcContainerDefHelper._typeDescriptor;
      }
    }
  }
}

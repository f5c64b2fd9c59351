/*
 * Builds, on first request, one shared metadata descriptor for the reference-definition interface
 * whose targets are a set of containers, only one of which can be picked at a time. The getter
 * creates the descriptor and stores it in the static field before doing anything else. It then
 * records the interfaces the descriptor realizes and one list-valued property, DestinationRefs,
 * whose element type comes from the container-definition reference helper. Other helpers read
 * TypeDescriptor to use this descriptor as a realized interface or as an allowed property type, so
 * they all share this one instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IApmcChoiceContainerReferenceDefHelper
  {
    /// <summary>
    /// Stays null until TypeDescriptor is first read; after that it holds the only descriptor this
    /// helper returns.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (IApmcChoiceContainerReferenceDefHelper._typeDescriptor == null)
        {
          // The field is assigned before any list is filled. The self-add below, and any helper
          // that reads back into this one, then get this instance instead of re-entering the null
          // branch and recursing without end.
          IApmcChoiceContainerReferenceDefHelper._typeDescriptor = new TypeDescriptor(typeof (IApmcChoiceContainerReferenceDef))
          {
            XsdName = "IApmcChoiceContainerReferenceDef",
            QualifiedName = "ApmcChoiceContainerReferenceDef",
            Description = "This meta-class represents the ability to establish a reference that points to a collection of targets, out of which only one element can be picked at any given time.",
            IsInterface = new bool?(true),
            LifeCycleStatus = "candidate"
          };
          // Reads the property just assigned, so the descriptor lists itself first, then its
          // ancestors from nearest out to AutosarObject, 11 entries in all.
          IApmcChoiceContainerReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcChoiceContainerReferenceDefHelper.TypeDescriptor);
          IApmcChoiceContainerReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcReferenceDefHelper.TypeDescriptor);
          IApmcChoiceContainerReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementDefHelper.TypeDescriptor);
          IApmcChoiceContainerReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor);
          IApmcChoiceContainerReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
          IApmcChoiceContainerReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor);
          IApmcChoiceContainerReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          IApmcChoiceContainerReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          IApmcChoiceContainerReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          IApmcChoiceContainerReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          IApmcChoiceContainerReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // The property is never added to the collection separately; the code relies on AddNew to
          // register it and only fills in fields afterwards.
          IPropertyDescriptor propertyDescriptor = IApmcChoiceContainerReferenceDefHelper._typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "DestinationRefs";
          propertyDescriptor.XsdName = "DESTINATION-REFS";
          propertyDescriptor.QualifiedName = "ApmcChoiceContainerReferenceDef.destination";
          propertyDescriptor.Description = "This represents the collection of potential reference targets. [LifeCycleStatus = CANDIDATE!!!]";
          propertyDescriptor.TypeDescriptors.Add(IApmcContainerDefObjectRefHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = new int?(0);
          // A lower bound of 0 and an upper bound of int.MaxValue let the list be empty or hold
          // any number of container references.
          propertyDescriptor.UpperMultiplicity = new int?(int.MaxValue);
          propertyDescriptor.LifeCycleStatus = "candidate";
        }
        return IApmcChoiceContainerReferenceDefHelper._typeDescriptor;
      }
    }
  }
}

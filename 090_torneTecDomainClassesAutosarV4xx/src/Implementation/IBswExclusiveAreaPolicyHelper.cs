/*
 * Lazily builds and caches the descriptor for IBswExclusiveAreaPolicy, which realizes the BSW API
 * options interface. It declares two optional single-valued properties: the API principle, stated
 * to default to common, and a reference to the exclusive area the policy governs. Building it
 * makes the exclusive-area reference helper build its descriptor as well.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Reflection.Emit;
  
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;
  
  public class IBswExclusiveAreaPolicyHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before configuration so that the self-reference returns this
          // object and construction does not recurse.
          _typeDescriptor = new TypeDescriptor(typeof(IBswExclusiveAreaPolicy));
          _typeDescriptor.XsdName = "IBswExclusiveAreaPolicy";
          _typeDescriptor.QualifiedName = "BswExclusiveAreaPolicy";
          _typeDescriptor.Description = "The ExclusiveArea for which the BSW Scheduler using this policy.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Beyond itself, it realizes only IBswApiOptions, IAutosarObject and IHasVariationPoint,
          // so the policy is not referrable.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswApiOptionsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // ApiPrinciple is a plain value property: it has names and a 0..1 multiplicity but no
          // entry in TypeDescriptors.
          IPropertyDescriptor apiPrinciplePropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          apiPrinciplePropertyDesc.Name = "ApiPrinciple";
          apiPrinciplePropertyDesc.XsdName = "API-PRINCIPLE";
          apiPrinciplePropertyDesc.QualifiedName = "BswExclusiveAreaPolicy.apiPrinciple";
          apiPrinciplePropertyDesc.Description = "Specifies for this ExclusiveArea if either one common set of Enter and Exit APIs for the whole BSW module is requested from the SchM or if the set of Enter and Exit APIs is expected per BswModuleEntity. The default value is \"common\".";
          apiPrinciplePropertyDesc.LowerMultiplicity = 0;
          apiPrinciplePropertyDesc.UpperMultiplicity = 1;
          apiPrinciplePropertyDesc.LifeCycleStatus = "valid";
          // Registered after ApiPrinciple, so it is the second property of this descriptor.
          IPropertyDescriptor exclusiveAreaRefPropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          exclusiveAreaRefPropertyDesc.Name = "ExclusiveAreaRef";
          exclusiveAreaRefPropertyDesc.XsdName = "EXCLUSIVE-AREA-REF";
          exclusiveAreaRefPropertyDesc.QualifiedName = "BswExclusiveAreaPolicy.exclusiveArea";
          exclusiveAreaRefPropertyDesc.Description = "The ExclusiveArea for which the BSW Scheduler using this policy.";
          // Reading this helper's TypeDescriptor forces the exclusive-area reference descriptor to
          // be built if it is not yet built.
          exclusiveAreaRefPropertyDesc.TypeDescriptors.Add(IExclusiveAreaObjectRefHelper.TypeDescriptor);
          exclusiveAreaRefPropertyDesc.LowerMultiplicity = 0;
          exclusiveAreaRefPropertyDesc.UpperMultiplicity = 1;
          exclusiveAreaRefPropertyDesc.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}

/*
 * Lazily builds and caches the descriptor for ISecurityEventContextData. It gives the descriptor
 * names, a description, valid life-cycle status and three realized interfaces: itself, the base
 * object and the variation-point descriptor. Unlike the other helpers here, it adds no property
 * descriptors, so the type has no attributes of its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  public class ISecurityEventContextDataHelper {
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor {
      get {
        // The first read creates the descriptor; later reads skip this block and return the cached
        // field.
        if (_typeDescriptor == null) {
          _typeDescriptor = new TypeDescriptor(typeof(ISecurityEventContextData));
          _typeDescriptor.XsdName = "ISecurityEventContextData";
          _typeDescriptor.QualifiedName = "SecurityEventContextData";
          _typeDescriptor.Description = @"This meta-class represents the possibility that context data can be attached to the aggregating SecurityEventDefinition. If this meta-class does not exist for a SecurityEventDefinition, then no context data shall be provided for this SecurityEventDefinition.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  }
}

/*
 * Lazily builds the descriptor for the conditional wrapper around a mode declaration group
 * prototype reference. On the first read, TypeDescriptor creates the descriptor and marks it as an
 * interface in valid status. It lists itself, the autosar object descriptor and the
 * variation-point descriptor as realized interfaces. It then adds one mandatory property typed by
 * the descriptor from IModeDeclarationGroupPrototypeObjectRefHelper, which builds that helper's
 * descriptor first if it is still null.
 */
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <design>
  /// This element was generated/modified due to an atpVariation stereotype.
  /// </design>
  public class IModeDeclarationGroupPrototypeRefConditionalHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Stored before the self-referencing Add below, so that read returns this object instead
          // of re-entering the build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IModeDeclarationGroupPrototypeRefConditional));
          _typeDescriptor.XsdName = "IModeDeclarationGroupPrototypeRefConditional";
          _typeDescriptor.QualifiedName = @"ModeDeclarationGroupPrototypeRefConditional";
          _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationGroupPrototypeRefConditionalHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"ModeDeclarationGroupPrototypeRef";
            propertyDescriptor.XsdName = @"MODE-DECLARATION-GROUP-PROTOTYPE-REF";
            propertyDescriptor.QualifiedName = @"ModeDeclarationGroupPrototype";
            // The wrapped value is typed as the object reference, not as the prototype itself.
            // Reading the helper here builds its descriptor on demand.
            propertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 1;
            // Lower and upper both 1: each conditional element holds exactly one reference.
            propertyDescriptor.UpperMultiplicity = 1;
            // Counts this reference toward the element's identity; it is the only property in
            // these helpers with this flag set.
            propertyDescriptor.IsIdentityContributor = true;
            propertyDescriptor.LifeCycleStatus = @"valid";
          }
        }

        return _typeDescriptor;
      }
    }
  }
}

/*
 * Creates and caches, on first read, the descriptor of ISdgPrimitiveAttribute. It carries no
 * property descriptors of its own and is described only by its names and the interfaces it
 * realizes. That list starts with its own descriptor, taken from a nested read that returns the
 * already assigned field. It then pulls in the descriptors of ten other helpers, each of which is
 * built on its own first read.
 */
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ISdgPrimitiveAttributeHelper
  {
    /// <summary>
    /// Null until the first read of TypeDescriptor; afterwards the single shared instance.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Builds only when nothing is cached; later reads go straight to the return.
        if (_typeDescriptor == null)
        {
          // Stored before filling, so the self-entry below does not re-enter this branch.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISdgPrimitiveAttribute));
          _typeDescriptor.XsdName = "ISdgPrimitiveAttribute";
          _typeDescriptor.QualifiedName = "SdgPrimitiveAttribute";
          _typeDescriptor.Description = "Describes primitive special data attributes without variation. This class accepts a special data \"sd\" attribute.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Yields the partly built descriptor itself, so ISdgPrimitiveAttribute lists itself
          // among its realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdgPrimitiveAttributeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdgAbstractPrimitiveAttributeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdgElementWithGidHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdgAttributeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractMultiplicityRestrictionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractValueRestrictionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          // The base object descriptor comes from the Foundation namespace; all earlier entries
          // come from V4xx helpers.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  }
}

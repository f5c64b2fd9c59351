/*
 * Builds, once, the descriptor for the abstract timing-description interface. It holds names, a
 * description and a list of realized interfaces, with no properties of its own. The first read of
 * TypeDescriptor creates and caches it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ITimingDescriptionHelper
  {
    private static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor
    { 
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before the self-reference below reads TypeDescriptor, so that
          // read returns this instance instead of recursing.
          _typeDescriptor = new TypeDescriptor(typeof(ITimingDescription));
          _typeDescriptor.XsdName = "ITimingDescription";
          _typeDescriptor.QualifiedName = "TimingDescription";
          _typeDescriptor.Description = "The abstract parent class of the model elements that are used to define the scope of a timing constraint.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The list begins with this descriptor itself, followed by its more general interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  }
}

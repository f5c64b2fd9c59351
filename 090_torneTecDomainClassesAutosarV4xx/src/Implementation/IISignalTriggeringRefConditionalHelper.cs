/*
 * Lazily builds and caches the descriptor of the conditional wrapper around an ISignalTriggering
 * reference, marked as realizing the variation-point interface. Its one property,
 * ISignalTriggeringRef, is typed by the descriptor from IISignalTriggeringObjectRefHelper. So the
 * first read here also builds that reference descriptor, and that helper in turn builds the one
 * for ISignalTriggering.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Xml.Serialization;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using torneTec.DomainClasses.Autosar.V4xx;
  
  public class IISignalTriggeringRefConditionalHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of the IISignalTriggeringRefConditional interface.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The null check means the block runs only on the first read; later reads return the
        // cached instance unchanged.
        if(_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IISignalTriggeringRefConditional));
          _typeDescriptor.XsdName = "IISignalTriggeringRefConditional";
          _typeDescriptor.QualifiedName = "ISignalTriggeringRefConditional";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
    
          // The field is already set here, so this returns the instance being filled and records
          // it as realizing itself rather than recursing.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IISignalTriggeringRefConditionalHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
    
          IPropertyDescriptor pd_ISignalTriggeringRef = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_ISignalTriggeringRef.Name = "ISignalTriggeringRef";
          pd_ISignalTriggeringRef.XsdName = "I-SIGNAL-TRIGGERING-REF";
          pd_ISignalTriggeringRef.QualifiedName = "ISignalTriggering";
          pd_ISignalTriggeringRef.TypeDescriptors.Add(IISignalTriggeringObjectRefHelper.TypeDescriptor);
          pd_ISignalTriggeringRef.LowerMultiplicity = 1;
          pd_ISignalTriggeringRef.UpperMultiplicity = 1;
          // Exactly one reference is required (bounds 1..1), and it is flagged as an identity
          // contributor of the conditional element.
          pd_ISignalTriggeringRef.IsIdentityContributor = true;
          pd_ISignalTriggeringRef.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}

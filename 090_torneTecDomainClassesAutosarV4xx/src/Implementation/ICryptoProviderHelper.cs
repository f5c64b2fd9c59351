/*
 * Builds the metadata descriptor for the ICryptoProvider interface the first time it is read, then
 * returns that same cached instance on every later read. The descriptor records the schema name,
 * qualified name, description and life-cycle status. It lists the interface descriptors this type
 * realizes, starting with its own, and adds two property descriptors: an optional single
 * documentation reference and a list of key slots that may be empty or hold any number. Reading
 * other helpers' getters here may build their descriptors as a side effect.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary> The type descriptor for the <see cref="ICryptoProvider" /> interface.</summary>
  public class ICryptoProviderHelper
  {
    /// <summary>
    /// Holds the cached descriptor. It is null until the getter first runs and then stays set, so
    /// every caller shares one object graph.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary> The type descriptor for the <see cref="ICryptoProvider" /> interface.</summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built only on the first read; every later read goes straight to the
        // return.
        if(_typeDescriptor == null)
        {
          // The field is assigned before any helper is consulted. Without that, reading this
          // getter again on the self-entry below would find null and re-enter this block
          // endlessly.
          _typeDescriptor = new TypeDescriptor(typeof(ICryptoProvider));
          _typeDescriptor.XsdName = "ICryptoProvider";
          _typeDescriptor.QualifiedName = "CryptoProvider";
          _typeDescriptor.Description = "CryptoProvider implements cryptographic primitives (algorithms) supported by the stack. Implementation of this component may be software or hardware based (HSM/TPM).";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // This reads this same getter. The field is already set, so it returns the descriptor
          // still under construction, and the type lists itself first.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoProviderHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Create property descriptor for CryptoProviderDocumentationRef
          IPropertyDescriptor pCryptoProviderDocumentationRef = _typeDescriptor.PropertyDescriptors.AddNew();
          pCryptoProviderDocumentationRef.Name = "CryptoProviderDocumentationRef";
          pCryptoProviderDocumentationRef.XsdName = "CRYPTO-PROVIDER-DOCUMENTATION-REF";
          pCryptoProviderDocumentationRef.QualifiedName = "CryptoProvider.cryptoProviderDocumentation";
          pCryptoProviderDocumentationRef.Description = "Documentation of the CryptoProvider that describes the implemented cryptographic primitives.";
          pCryptoProviderDocumentationRef.TypeDescriptors.Add(IDocumentationObjectRefHelper.TypeDescriptor);
          // The bounds 0..1 make the documentation reference optional and single-valued.
          pCryptoProviderDocumentationRef.LowerMultiplicity = 0;
          pCryptoProviderDocumentationRef.UpperMultiplicity = 1;
          pCryptoProviderDocumentationRef.LifeCycleStatus = "valid";

          // Create property descriptor for KeySlots
          IPropertyDescriptor pKeySlots = _typeDescriptor.PropertyDescriptors.AddNew();
          pKeySlots.Name = "KeySlots";
          pKeySlots.XsdName = "KEY-SLOTS";
          pKeySlots.QualifiedName = "CryptoProvider.keySlot";
          pKeySlots.Description = "This aggregation represents the key slots that are allocated by the CryptoProvider.";
          pKeySlots.TypeDescriptors.Add(ICryptoKeySlotHelper.TypeDescriptor);
          pKeySlots.LowerMultiplicity = 0;
          // A lower bound of 0 and an upper bound of int.MaxValue let a provider hold zero or any
          // number of key slots.
          pKeySlots.UpperMultiplicity = int.MaxValue;
          // Only this property is marked splitable, and its split key is given as the key slot's
          // short-name path.
          pKeySlots.IsSplitable = true;
          pKeySlots.Splitkey = "keySlot.shortName";
          pKeySlots.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}

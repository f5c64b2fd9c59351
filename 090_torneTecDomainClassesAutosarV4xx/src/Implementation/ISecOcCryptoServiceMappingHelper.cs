/*
 * Builds and caches, on first read, the descriptor of ISecOcCryptoServiceMapping. It holds the
 * names, eight realized interfaces and three optional reference properties: authentication
 * primitive, key and queue. As in the sibling helpers, the field is assigned before it is filled,
 * so the self-entry read returns the object under construction rather than recursing. Each
 * reference property is typed by the cached descriptor of a separate crypto object-ref helper. The
 * first read here therefore also triggers the first read of those three helpers and of every
 * helper in the realized-interface list.
 */
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ISecOcCryptoServiceMappingHelper
  {
    /// <summary>
    /// Null until the first read of TypeDescriptor; then the one instance every later read gets.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only the first read builds; later reads return the cached descriptor unchanged.
        if (_typeDescriptor == null)
        {
          // Assigned before any field is set so the self-reference below finds it non-null.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISecOcCryptoServiceMapping));
          _typeDescriptor.XsdName = "ISecOcCryptoServiceMapping";
          _typeDescriptor.QualifiedName = "SecOcCryptoServiceMapping";
          _typeDescriptor.Description = "This meta-class has the ability to represent a crypto service mapping for the Pdu-based communication via SecOC.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Returns the descriptor under construction, so the mapping lists itself as a realized
          // interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecOcCryptoServiceMappingHelper.TypeDescriptor);
          // Its own descriptor comes first, then the crypto service mapping descriptor, then the
          // common referrable chain.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoServiceMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // The variation point helper sits after the Foundation base object descriptor, the only
          // list here where an entry follows it.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
          // AddNew returns the new property entry, which the following lines fill in place.
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tmpPropertyDescriptor_1_ = _typeDescriptor.PropertyDescriptors.AddNew();
          tmpPropertyDescriptor_1_.Name = "AuthenticationRef";
          tmpPropertyDescriptor_1_.XsdName = "AUTHENTICATION-REF";
          tmpPropertyDescriptor_1_.QualifiedName = "SecOcCryptoServiceMapping.authentication";
          tmpPropertyDescriptor_1_.Description = "This reference identifies the applicable crypto primitive for the authentication.";
          // Typed by the crypto service primitive reference descriptor;
          // ICryptoServicePrimitiveObjectRefHelper builds it on its first read if needed.
          tmpPropertyDescriptor_1_.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoServicePrimitiveObjectRefHelper.TypeDescriptor);
          // Bounds 0..1: at most one authentication primitive may be referenced, and none is
          // required.
          tmpPropertyDescriptor_1_.LowerMultiplicity = 0;
          tmpPropertyDescriptor_1_.UpperMultiplicity = 1;
          tmpPropertyDescriptor_1_.LifeCycleStatus = "valid";

          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tmpPropertyDescriptor_2_ = _typeDescriptor.PropertyDescriptors.AddNew();
          tmpPropertyDescriptor_2_.Name = "CryptoServiceKeyRef";
          tmpPropertyDescriptor_2_.XsdName = "CRYPTO-SERVICE-KEY-REF";
          tmpPropertyDescriptor_2_.QualifiedName = "SecOcCryptoServiceMapping.cryptoServiceKey";
          tmpPropertyDescriptor_2_.Description = "This reference identifies the applicable crypto key.";
          // Typed by the crypto service key reference descriptor, with the same optional 0..1
          // bounds as the authentication reference.
          tmpPropertyDescriptor_2_.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoServiceKeyObjectRefHelper.TypeDescriptor);
          tmpPropertyDescriptor_2_.LowerMultiplicity = 0;
          tmpPropertyDescriptor_2_.UpperMultiplicity = 1;
          tmpPropertyDescriptor_2_.LifeCycleStatus = "valid";

          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tmpPropertyDescriptor_3_ = _typeDescriptor.PropertyDescriptors.AddNew();
          tmpPropertyDescriptor_3_.Name = "CryptoServiceQueueRef";
          tmpPropertyDescriptor_3_.XsdName = "CRYPTO-SERVICE-QUEUE-REF";
          tmpPropertyDescriptor_3_.QualifiedName = "SecOcCryptoServiceMapping.cryptoServiceQueue";
          tmpPropertyDescriptor_3_.Description = "This reference identifies the CryptoServiceQueue the processing of this SecOcCryptoServiceMapping shall be performed in.";
          // Typed by the crypto service queue reference descriptor; like the other two references
          // it is optional, with at most one value.
          tmpPropertyDescriptor_3_.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoServiceQueueObjectRefHelper.TypeDescriptor);
          tmpPropertyDescriptor_3_.LowerMultiplicity = 0;
          tmpPropertyDescriptor_3_.UpperMultiplicity = 1;
          // All three properties here are valid, so this descriptor has no obsolete entries.
          tmpPropertyDescriptor_3_.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}

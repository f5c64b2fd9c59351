/*
 * Creates the descriptor for the ITlsPskIdentity interface on first access and reuses it
 * afterwards. It realizes only itself and IAutosarObjectHelper's interface, with no Identifiable
 * or Referrable entry. It declares three optional single-valued properties in this order: a key
 * reference typed by ICryptoServiceKeyObjectRefHelper, then the identity, then its hint. The last
 * two carry no type descriptor.
 */
using System.Xml.Serialization;
using System.ComponentModel;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ITlsPskIdentityHelper
	{
	
		/// <summary>
		/// Cached result, assigned once inside the getter and returned from then on.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ITlsPskIdentity));
					_typeDescriptor.XsdName = "ITlsPskIdentity";
					_typeDescriptor.QualifiedName = "TlsPskIdentity";
					_typeDescriptor.Description = @"This element is used to describe the pre-shared key shared during the handshake among the communication parties, to establish a TLS connection if the handshake is based on the existence of a pre-shared key.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This works only because the field is assigned first: the nested getter call
					// sees a non-null value and returns the same object.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// PropertyDescriptor for PreSharedKeyRef
					IPropertyDescriptor preSharedKeyRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					preSharedKeyRefPropertyDescriptor.Name = "PreSharedKeyRef";
					preSharedKeyRefPropertyDescriptor.XsdName = "PRE-SHARED-KEY-REF";
					preSharedKeyRefPropertyDescriptor.QualifiedName = "TlsPskIdentity.preSharedKey";
					preSharedKeyRefPropertyDescriptor.Description = @"This reference identifies the applicable cryptographic key.";
					// Typing the reference by its object-reference helper means the first read
					// here also builds that helper's descriptor.
					preSharedKeyRefPropertyDescriptor.TypeDescriptors.Add(ICryptoServiceKeyObjectRefHelper.TypeDescriptor);
					preSharedKeyRefPropertyDescriptor.LowerMultiplicity = 0;
					preSharedKeyRefPropertyDescriptor.UpperMultiplicity = 1;
					preSharedKeyRefPropertyDescriptor.LifeCycleStatus = "valid";
					// PropertyDescriptor for PskIdentity
					IPropertyDescriptor pskIdentityPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					pskIdentityPropertyDescriptor.Name = "PskIdentity";
					pskIdentityPropertyDescriptor.XsdName = "PSK-IDENTITY";
					pskIdentityPropertyDescriptor.QualifiedName = "TlsPskIdentity.pskIdentity";
					pskIdentityPropertyDescriptor.Description = @"This attribute provides the key identification.";
					// Lower 0, upper 1: the identity may be absent or appear once. Unlike
					// PreSharedKeyRef above, no element type is attached.
					pskIdentityPropertyDescriptor.LowerMultiplicity = 0;
					pskIdentityPropertyDescriptor.UpperMultiplicity = 1;
					pskIdentityPropertyDescriptor.LifeCycleStatus = "valid";
					// PropertyDescriptor for PskIdentityHint
					IPropertyDescriptor pskIdentityHintPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					pskIdentityHintPropertyDescriptor.Name = "PskIdentityHint";
					pskIdentityHintPropertyDescriptor.XsdName = "PSK-IDENTITY-HINT";
					pskIdentityHintPropertyDescriptor.QualifiedName = "TlsPskIdentity.pskIdentityHint";
					pskIdentityHintPropertyDescriptor.Description = @"This attribute provides the identity hint for a pre-shared key.";
					// The hint follows the same optional single-value rule as PskIdentity and also
					// has no type descriptor.
					pskIdentityHintPropertyDescriptor.LowerMultiplicity = 0;
					pskIdentityHintPropertyDescriptor.UpperMultiplicity = 1;
					pskIdentityHintPropertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation

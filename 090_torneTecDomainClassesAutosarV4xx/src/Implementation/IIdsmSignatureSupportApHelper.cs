/*
 * Lazily builds and caches the descriptor for IIdsmSignatureSupportAp, which pairs a crypto
 * algorithm attribute with an optional key slot reference for signing QSEv messages on the
 * Adaptive Platform. Its only realized bases are itself and IAutosarObject; it does not list the
 * referrable bases that the rate limitation type lists. The type and both of its properties carry
 * candidate status.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel;

	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Human readable name: IdsmSignatureSupportAp
	/// <para>
	/// Life-cycle state: candidate
	/// </para>
	/// Description: 
	/// <para>
	/// This meta-class defines, for the Adaptive Platform, the cryptographic algorithm
	/// and key to be used by the IdsM instance for providing signature information in
	/// QSEv messages.
	/// </para>
	/// </summary>
	public class IIdsmSignatureSupportApHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before the self-read in the realized list so that nested read
					// returns this instance.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIdsmSignatureSupportAp));

					_typeDescriptor.XsdName = @"IIdsmSignatureSupportAp";

					_typeDescriptor.QualifiedName = @"IdsmSignatureSupportAp";

					_typeDescriptor.Description = @"This meta-class defines, for the Adaptive Platform, the cryptographic algorithm and key to be used by the IdsM instance for providing signature information in QSEv messages.";

					_typeDescriptor.IsInterface = true;

					_typeDescriptor.LifeCycleStatus = @"candidate";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmSignatureSupportApHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					{
						// A required 1..1 plain attribute with no type descriptors. Its value is
						// expected to follow the naming convention quoted in the description.
						var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = @"CryptoPrimitive";
						propertyDescriptor.XsdName = @"CRYPTO-PRIMITIVE";
						propertyDescriptor.QualifiedName = @"IdsmSignatureSupportAp.cryptoPrimitive";
						propertyDescriptor.Description = @"This attribute defines the cryptographic algorithm to be used for providing authentication information in QSEv messages. The content of this attribute shall comply to the ""Cryptographic Primitives Naming Convention"". [LifeCycleStatus = CANDIDATE!!!]";
						propertyDescriptor.LowerMultiplicity = 1;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = @"candidate";
					}
					{
						var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = @"KeySlotRef";
						propertyDescriptor.XsdName = @"KEY-SLOT-REF";
						propertyDescriptor.QualifiedName = @"IdsmSignatureSupportAp.keySlot";
						propertyDescriptor.Description = @"This reference denotes the cryptographic key to be used by the cryptographic algorithm for providing authentication information in QSEv messages. [LifeCycleStatus = CANDIDATE!!!]";
						// Unlike CryptoPrimitive, the key slot reference is optional at 0..1. It
						// is typed through the crypto key slot ref helper, whose descriptor is
						// built on first use.
						propertyDescriptor.TypeDescriptors.Add(ICryptoKeySlotObjectRefHelper.TypeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = @"candidate";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}

/*
 * Lazily builds and caches the descriptor for IIdsmSignatureSupportCp, the Classic Platform
 * counterpart of the Ap helper. Instead of an algorithm string and a key slot, it holds two
 * optional references: one to a crypto service primitive and one to a crypto service key. Like the
 * Ap type, it realizes only itself and IAutosarObject, and the type and both properties are in
 * candidate state.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel;

	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Human readable name: IdsmSignatureSupportCp
	/// <para>
	/// Life-cycle state: candidate
	/// </para>
	/// Description: 
	/// <para>
	/// This meta-class defines, for the Classic Platform, the cryptographic algorithm
	/// and key to be used by the IdsM instance for providing signature information in
	/// QSEv messages.
	/// </para>
	/// </summary>
	public class IIdsmSignatureSupportCpHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned first so the self-read in the realized list returns this instance
					// rather than recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIdsmSignatureSupportCp));

					_typeDescriptor.XsdName = @"IIdsmSignatureSupportCp";

					_typeDescriptor.QualifiedName = @"IdsmSignatureSupportCp";

					_typeDescriptor.Description = @"This meta-class defines, for the Classic Platform, the cryptographic algorithm and key to be used by the IdsM instance for providing signature information in QSEv messages.";

					_typeDescriptor.IsInterface = true;

					_typeDescriptor.LifeCycleStatus = @"candidate";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmSignatureSupportCpHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					{
						var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = @"AuthenticationRef";
						propertyDescriptor.XsdName = @"AUTHENTICATION-REF";
						propertyDescriptor.QualifiedName = @"IdsmSignatureSupportCp.authentication";
						propertyDescriptor.Description = @"This reference dennotes the cryptographic primitives for providing authentication information in QSEv messages. [LifeCycleStatus = CANDIDATE!!!]";
						// Both references are 0..1, so a Cp signature support can be described
						// with neither, either or both set. Each is typed by its own object-ref
						// helper.
						propertyDescriptor.TypeDescriptors.Add(ICryptoServicePrimitiveObjectRefHelper.TypeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = @"candidate";
					}
					{
						var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = @"CryptoServiceKeyRef";
						propertyDescriptor.XsdName = @"CRYPTO-SERVICE-KEY-REF";
						propertyDescriptor.QualifiedName = @"IdsmSignatureSupportCp.cryptoServiceKey";
						propertyDescriptor.Description = @"This reference denotes the cryptographic key to be used by the cryptographic algorithm for providing authentication information in QSEv messages. [LifeCycleStatus = CANDIDATE!!!]";
						// Reading this helper's descriptor here builds the crypto service key ref
						// descriptor on first use.
						propertyDescriptor.TypeDescriptors.Add(ICryptoServiceKeyObjectRefHelper.TypeDescriptor);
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

/*
 * Lazily builds and caches the descriptor for IIdsmRateLimitationRefConditional, a wrapper that
 * holds one reference to a rate limitation and realizes IHasVariationPoint alongside
 * IAutosarObject. It chains to the ObjectRef helper, which in turn chains to the rate limitation
 * helper, so the first read here can build all three descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel;

	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Human readable name: IdsmRateLimitationRefConditional
	/// <para>
	/// Life-cycle state: valid
	/// </para>
	/// Description: 
	/// <para>
	/// This element was generated/modified due to an atpVariation stereotype.
	/// </para>
	/// </summary>
	public class IIdsmRateLimitationRefConditionalHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Set before the self-read in the realized list so that nested read returns
					// this instance.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIdsmRateLimitationRefConditional));

					_typeDescriptor.XsdName = @"IIdsmRateLimitationRefConditional";

					_typeDescriptor.QualifiedName = @"IdsmRateLimitationRefConditional";

					_typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";

					_typeDescriptor.IsInterface = true;

					_typeDescriptor.LifeCycleStatus = @"valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmRateLimitationRefConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					{
						var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = @"IdsmRateLimitationRef";
						propertyDescriptor.XsdName = @"IDSM-RATE-LIMITATION-REF";
						propertyDescriptor.QualifiedName = @"IdsmRateLimitation";
						// The property is typed by the ObjectRef descriptor, not by the rate
						// limitation descriptor directly.
						propertyDescriptor.TypeDescriptors.Add(IIdsmRateLimitationObjectRefHelper.TypeDescriptor);
						propertyDescriptor.LowerMultiplicity = 1;
						propertyDescriptor.UpperMultiplicity = 1;
						// Of the properties described in these helpers, this is the only one
						// flagged as an identity contributor.
						propertyDescriptor.IsIdentityContributor = true;
						propertyDescriptor.LifeCycleStatus = @"valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}

/*
 * Lazily builds and caches the descriptor for IIdsmTrafficLimitationRefConditional, whose one
 * required property holds a reference to a traffic limitation. Building it pulls in, on first use,
 * the object-reference descriptor, and through that the traffic limitation descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///This element was generated/modified due to an atpVariation stereotype.
	/// </summary>
	public class IIdsmTrafficLimitationRefConditionalHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (IIdsmTrafficLimitationRefConditional));
					_typeDescriptor.XsdName = "IIdsmTrafficLimitationRefConditional";
					_typeDescriptor.QualifiedName = "IdsmTrafficLimitationRefConditional";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already assigned, so this recursive read adds the instance
					// under construction as its own first realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					
					{
						IPropertyDescriptor newPropDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						newPropDescr.Name = "IdsmTrafficLimitationRef";
						newPropDescr.XsdName = "IDSM-TRAFFIC-LIMITATION-REF";
						// This qualified name is the bare type name, not the Type.member form used
						// by the properties in the other helpers.
						newPropDescr.QualifiedName = "IdsmTrafficLimitation";
						newPropDescr.TypeDescriptors.Add(IIdsmTrafficLimitationObjectRefHelper.TypeDescriptor);
						// Bounds 1..1 mean every conditional element carries exactly one
						// reference.
						newPropDescr.LowerMultiplicity = 1;
						newPropDescr.UpperMultiplicity = 1;
						// This is the only property in this group flagged as an identity
						// contributor.
						newPropDescr.IsIdentityContributor = true;
						newPropDescr.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}

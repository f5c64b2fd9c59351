/*
 * Lazily builds and caches the descriptor for INmPduRefConditional, which holds one NmPdu
 * reference and realizes the variation-point interface. The first read chains into
 * INmPduObjectRefHelper and, from there, into INmPduHelper, so all three descriptors exist once
 * this one is returned.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml.Schema;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class INmPduRefConditionalHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(INmPduRefConditional))
					{
						XsdName = "INmPduRefConditional",
						QualifiedName = "NmPduRefConditional",
						Description = "This element was generated/modified due to an atpVariation stereotype.",
						IsInterface = true,
        				LifeCycleStatus = "valid"
					};
					// Self-registration works because the field was assigned above, so the getter
					// returns it instead of building again.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					var nmPduRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					nmPduRefPropertyDescriptor.Name = "NmPduRef";
					nmPduRefPropertyDescriptor.XsdName = "NM-PDU-REF";
					nmPduRefPropertyDescriptor.QualifiedName = "NmPdu";
					// The property's type is the reference descriptor, not the NmPdu descriptor
					// itself, so the stored value is a reference to an NmPdu.
					nmPduRefPropertyDescriptor.TypeDescriptors.Add(INmPduObjectRefHelper.TypeDescriptor);
					nmPduRefPropertyDescriptor.LowerMultiplicity = 1;
					nmPduRefPropertyDescriptor.UpperMultiplicity = 1;
					// Flags this required, single reference as an identity contributor. It is the
					// only property this descriptor defines.
					nmPduRefPropertyDescriptor.IsIdentityContributor = true;
					nmPduRefPropertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}

/*
 * Builds and caches the metadata descriptor for the element linking one sender and any number of
 * receivers of a protected data prototype. The first read creates and stores the descriptor, then
 * adds three realized interfaces and three properties. Sender and receivers share one value type
 * descriptor and differ only in their upper bound. The short label is marked as an identity
 * contributor, and the protection helper's split key refers to it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class IEndToEndProtectionVariablePrototypeHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor, then the shared cached descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// type description
					_typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEndToEndProtectionVariablePrototype));
					_typeDescriptor.XsdName = "IEndToEndProtectionVariablePrototype";
					_typeDescriptor.QualifiedName = "EndToEndProtectionVariablePrototype";
					_typeDescriptor.Description = "It is possible to protect the data exchanged between software components. For this purpose, for each communication to be protected, the user defines a separate EndToEndProtection (specifying a set of protection settings) and refers to a variableDataPrototype in the role of sender and to one or many variableDataPrototypes in the role of receiver. For details, see EndToEnd Library. Caveat: The E2E wrapper approach involves technologies that are not subjected to the AUTOSAR standard and is superseded by the superior E2E transformer approach (which is fully standardized by AUTOSAR). Hence, new projects (without legacy constraints due to carry-over parts) shall use the fully standardized E2E transformer approach.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "obsolete";

					// meta-inheritance
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The list has three realized interfaces, counting the self-entry above.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// property descriptions
					IPropertyDescriptor property = null;

					// ReceiverIrefs
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "ReceiverIrefs";
					property.XsdName = "RECEIVER-IREFS";
					property.QualifiedName = "EndToEndProtectionVariablePrototype.receiver";
					property.Description = "This represents the receiver. Note that 1:n communication is supported for this use case. [LifeCycleStatus = OBSOLETE!!!]";
					// Receivers allow up to int.MaxValue references, while the sender below allows
					// at most one. Both use the same instance-reference descriptor.
					property.TypeDescriptors.Add(IVariableDataPrototypeInSystemInstanceRefHelper.TypeDescriptor);
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = int.MaxValue;
					property.LifeCycleStatus = "obsolete";

					// SenderIref
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "SenderIref";
					property.XsdName = "SENDER-IREF";
					property.QualifiedName = "EndToEndProtectionVariablePrototype.sender";
					property.Description = "This represents the sender. Can be optional if an ecu extract is provided and the sender is part of the extract. [LifeCycleStatus = OBSOLETE!!!]";
					property.TypeDescriptors.Add(IVariableDataPrototypeInSystemInstanceRefHelper.TypeDescriptor);
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "obsolete";

					// ShortLabel
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					// ShortLabel is typed by the identifier helper's descriptor. It is the only
					// entry in this file flagged as an identity contributor.
					property.Name = "ShortLabel";
					property.XsdName = "SHORT-LABEL";
					property.QualifiedName = "EndToEndProtectionVariablePrototype.shortLabel";
					property.Description = "This serves as part of the split key in case of more than one EndToEndProtectionVariablePrototype is aggregated in the bound model. [LifeCycleStatus = OBSOLETE!!!]";
					property.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					// This flag ties the label to the protection helper's split key
					// "endToEndProtectionVariablePrototype.shortLabel".
					property.IsIdentityContributor = true;
					property.LifeCycleStatus = "obsolete";
				}
				// Returns the cached instance, built once on the first call.
				return _typeDescriptor;
			}
		}
	}
}

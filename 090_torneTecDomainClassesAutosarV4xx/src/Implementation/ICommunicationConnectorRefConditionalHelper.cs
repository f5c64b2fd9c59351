/*
 * Builds, on first read, the descriptor for ICommunicationConnectorRefConditional. It realizes
 * only itself, the base object descriptor and the variation-point descriptor. Its single property
 * holds exactly one reference to a communication connector.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ICommunicationConnectorRefConditionalHelper
	{
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICommunicationConnectorRefConditional));
					_typeDescriptor.XsdName = "ICommunicationConnectorRefConditional";
					_typeDescriptor.QualifiedName = "CommunicationConnectorRefConditional";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor communicationConnectorRef = _typeDescriptor.PropertyDescriptors.AddNew();
					communicationConnectorRef.Name = "CommunicationConnectorRef";
					communicationConnectorRef.XsdName = "COMMUNICATION-CONNECTOR-REF";
					// This qualified name has no member suffix, unlike the dotted Type.member form
					// used by properties in the neighbouring helpers.
					communicationConnectorRef.QualifiedName = "CommunicationConnector";
					communicationConnectorRef.TypeDescriptors.Add(ICommunicationConnectorObjectRefHelper.TypeDescriptor);
					communicationConnectorRef.LowerMultiplicity = 1;
					communicationConnectorRef.UpperMultiplicity = 1;
					// This is the only property in these helpers flagged as an identity
					// contributor. With the 1..1 bounds, the connector reference is a required
					// part of that identity.
					communicationConnectorRef.IsIdentityContributor = true;
					communicationConnectorRef.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}

		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
	}
}

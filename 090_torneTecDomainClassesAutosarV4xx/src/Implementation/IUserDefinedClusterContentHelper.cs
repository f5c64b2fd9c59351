/*
 * Builds the descriptor for IUserDefinedClusterContent on the first read and caches it. It has no
 * properties and lists five realized interfaces: first itself, then the conditional type's
 * descriptor. Because of that, the first read here also triggers construction in
 * IUserDefinedClusterConditionalHelper, and through it the shared descriptors that helper
 * references.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Placeholder for variant specific information.
    /// </summary>
    public class IUserDefinedClusterContentHelper
    {
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The field is null only before the first read; after that the getter returns the
				// cached object unchanged.
				if ( _typeDescriptor == null )
				{
					// The field is assigned first so that the self-reference a few lines down
					// returns this instance instead of re-entering construction.
					_typeDescriptor = new TypeDescriptor(typeof(IUserDefinedClusterContent));
					_typeDescriptor.XsdName = "IUserDefinedClusterContent";
					_typeDescriptor.QualifiedName = "UserDefinedClusterContent";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedClusterConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationClusterContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}

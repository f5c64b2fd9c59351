/*
 * Builds the descriptor for IUserDefinedCommunicationControllerContent on the first read and
 * caches it. It has no properties and lists five realized interfaces, starting with itself and
 * then the conditional type. The first read here therefore also builds the descriptor in
 * IUserDefinedCommunicationControllerConditionalHelper and the shared ones it pulls in.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Placeholder for variant specific information.
    /// </summary>
    public class IUserDefinedCommunicationControllerContentHelper
    {
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The field is null only until the first read completes its assignment; every
				// later read goes straight to the return.
				if ( _typeDescriptor == null )
				{
					// The field is assigned first so that the self-reference below returns this
					// partly built instance rather than re-entering the getter.
					_typeDescriptor = new TypeDescriptor(typeof(IUserDefinedCommunicationControllerContent));
					_typeDescriptor.XsdName = "IUserDefinedCommunicationControllerContent";
					_typeDescriptor.QualifiedName = "UserDefinedCommunicationControllerContent";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedCommunicationControllerConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationControllerContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}

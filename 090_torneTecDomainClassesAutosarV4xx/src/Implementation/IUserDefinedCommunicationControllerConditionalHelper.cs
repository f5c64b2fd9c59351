/*
 * Creates and caches the descriptor for IUserDefinedCommunicationControllerConditional on the
 * first read. It declares no properties and lists four realized interface descriptors: its own,
 * ICommunicationControllerContent, IAutosarObject and IHasVariationPoint. Each is fetched from its
 * helper, which builds it if needed.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class represents the variant aggregation class of UserDefinedCommunicationControllerContent.
    /// </summary>
    public class IUserDefinedCommunicationControllerConditionalHelper
    {
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					// The field must be set before the self-add below. Otherwise that nested
					// TypeDescriptor read would find null and start construction again, recursing
					// without end.
					_typeDescriptor = new TypeDescriptor(typeof(IUserDefinedCommunicationControllerConditional));
					_typeDescriptor.XsdName = "IUserDefinedCommunicationControllerConditional";
					_typeDescriptor.QualifiedName = "UserDefinedCommunicationControllerConditional";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationControllerContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}

/*
 * Creates and caches the descriptor for IUserDefinedClusterConditional on the first read. It
 * declares no properties and only lists four realized interface descriptors: its own,
 * ICommunicationClusterContent, IAutosarObject and IHasVariationPoint. Each of those is taken from
 * its helper's TypeDescriptor, which builds it first if needed.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class represents the variant aggregation class of UserDefinedClusterContent.
    /// </summary>
    public class IUserDefinedClusterConditionalHelper
    {
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					_typeDescriptor = new TypeDescriptor(typeof(IUserDefinedClusterConditional));
					_typeDescriptor.XsdName = "IUserDefinedClusterConditional";
					_typeDescriptor.QualifiedName = "UserDefinedClusterConditional";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This works only because _typeDescriptor was assigned above. The nested read
					// sees a non-null field and returns the same instance, so the list contains
					// the descriptor itself.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationClusterContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}

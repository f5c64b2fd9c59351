/*
 * Builds the descriptor for ILinClusterConditional, the element type of ILinCluster's
 * LinClusterVariants property, on first read and caches it. It declares no properties of its own
 * and realizes itself plus the communication-cluster-content, IAutosarObject and
 * IHasVariationPoint descriptors.
 */
#region namespaces

using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

#endregion namespaces

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region class ILinClusterConditionalHelper

	public class ILinClusterConditionalHelper
	{
		#region type descriptor

		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Set before the list below, because the first Add reads this same property
					// and must find the field non-null.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILinClusterConditional));
					_typeDescriptor.XsdName = "ILinClusterConditional";
					_typeDescriptor.QualifiedName = "LinClusterConditional";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}

		#endregion type descriptor
	}
	#endregion class ILinClusterConditionalHelper
}

/*
 * Builds the descriptor for ILinClusterContent on first read and caches it. It has no properties
 * and repeats the realized interfaces of ILinClusterConditional. The conditional descriptor itself
 * is added as a realized interface right after this descriptor's own entry.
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
	#region class ILinClusterContentHelper

	public class ILinClusterContentHelper
	{
		#region type descriptor

		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Stored before the Add calls so the self-add returns this object instead of
					// recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILinClusterContent));
					_typeDescriptor.XsdName = "ILinClusterContent";
					_typeDescriptor.QualifiedName = "LinClusterContent";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Reading ILinClusterConditionalHelper.TypeDescriptor here builds that
					// descriptor if nothing has read it yet; that helper's list does not refer
					// back to this one.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ILinClusterConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}

		#endregion type descriptor
	}
	#endregion class ILinClusterContentHelper
}

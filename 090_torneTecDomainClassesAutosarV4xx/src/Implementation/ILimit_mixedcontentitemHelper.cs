/*
 * Builds the descriptor for the ILimit_MixedContentItem interface on first read and caches it. Its
 * description names the same three element types as ILimit's mixed content collection. It declares
 * no property descriptors and realizes only itself and the IAutosarObject descriptor.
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
	#region class ILimit_MixedContentItemHelper

	public class ILimit_MixedContentItemHelper
	{
		#region type descriptor

		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Set before the realized-interface list, so the self-add below reads the
					// stored field rather than re-entering this block.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILimit_MixedContentItem));
					_typeDescriptor.XsdName = "ILimit_MixedContentItem";
					_typeDescriptor.QualifiedName = "ILimit_MixedContentItem";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}

		#endregion type descriptor
	}
	#endregion class ILimit_MixedContentItemHelper
}

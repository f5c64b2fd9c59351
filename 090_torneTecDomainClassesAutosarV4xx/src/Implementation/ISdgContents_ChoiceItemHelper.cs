/*
 * Lazily creates and caches the metadata record for ISdgContents_ChoiceItem, a marker interface
 * that declares no properties and lists only itself and the base object interface as realized.
 */
#pragma warning disable 108, 162
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses;

	public class ISdgContents_ChoiceItemHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if( _typeDescriptor == null )
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ISdgContents_ChoiceItem));
					_typeDescriptor.XsdName = "ISdgContents_ChoiceItem";
					_typeDescriptor.QualifiedName = "ISdgContents_ChoiceItem";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     ReferrableSdxObjectRef     ReferrableRefConditional     Sd     Sdg     Sdf";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Because the field was set above, this self-reference returns the instance
					// under construction, so the descriptor appears first in its own
					// realized-interface list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdgContents_ChoiceItemHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
} 

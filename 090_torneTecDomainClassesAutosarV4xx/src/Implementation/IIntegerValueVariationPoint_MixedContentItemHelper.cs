/*
 * Lazily builds and caches the descriptor of the common item interface for the integer value
 * variation point's mixed content list. It declares no properties; it only names itself and the
 * base object interface as realized interfaces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Interface for the elements in a choice collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject
	/// </summary>
	public class IIntegerValueVariationPoint_MixedContentItemHelper
	{
		static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					// Assigned first so the self-read below returns this object instead of
					// starting construction again.
					_typeDescriptor = new TypeDescriptor(  typeof(IIntegerValueVariationPoint_MixedContentItem ) );
					_typeDescriptor.XsdName = "IIntegerValueVariationPoint_MixedContentItem";
					_typeDescriptor.QualifiedName = "IIntegerValueVariationPoint_MixedContentItem";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are: "+
						"    SwSystemconstSyscStringSyscStringObjectRef "+
						"    SwSystemconstSyscSyscObjectRef "+
						"    StringObject";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
				}
				// Every read after the first returns this same instance.
				return _typeDescriptor;
			}
		}
	}
}

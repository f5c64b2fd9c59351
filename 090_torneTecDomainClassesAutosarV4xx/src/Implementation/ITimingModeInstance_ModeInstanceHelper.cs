/*
 * Builds and caches the shared descriptor for the choice collection interface whose valid element
 * types are the BSW and SWC mode instance references. Unlike the other descriptors, it declares no
 * properties, only realized interfaces. Its qualified name is the full interface name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;

	public class ITimingModeInstance_ModeInstanceHelper
	{
		private static ITypeDescriptor _typeDescriptor;
	
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITimingModeInstance_ModeInstance));
					_typeDescriptor.XsdName = "ITimingModeInstance_ModeInstance";
					_typeDescriptor.QualifiedName = "ITimingModeInstance_ModeInstance";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     ModeInBswInstanceRef     ModeInSwcInstanceRef";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already assigned at this point, so this self-read returns the
					// same object instead of recursing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingModeInstance_ModeInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IModeInSwcBswInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}

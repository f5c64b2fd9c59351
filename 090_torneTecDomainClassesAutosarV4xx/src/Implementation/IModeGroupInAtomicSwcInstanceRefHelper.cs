/*
 * Lazily builds the shared descriptor for IModeGroupInAtomicSwcInstanceRef; it declares no
 * properties and only records three realized interface descriptors, the second and third taken
 * from IAtpInstanceRefHelper and IAutosarObjectHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IModeGroupInAtomicSwcInstanceRefHelper
	{
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IModeGroupInAtomicSwcInstanceRef));
					_typeDescriptor.XsdName = "IModeGroupInAtomicSwcInstanceRef";
					_typeDescriptor.QualifiedName = "ModeGroupInAtomicSwcInstanceRef";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					{
						// The field is already set at this point, so this call returns the same
						// object and the type lists itself first.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					}
					{
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
					}
					{
						_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					}
				}
				return _typeDescriptor;
			}
		}
	}
}

/*
 * Lazily builds the shared descriptor for IModeInSwcBswInstanceRef, which declares no properties
 * and only realizes itself and the IAutosarObjectHelper base; other helpers, such as the BSW and
 * SW-C mode instance refs, add it as a realized interface.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IModeInSwcBswInstanceRefHelper
	{
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IModeInSwcBswInstanceRef));
					_typeDescriptor.XsdName = "IModeInSwcBswInstanceRef";
					_typeDescriptor.QualifiedName = "ModeInSwcBswInstanceRef";
					_typeDescriptor.Description = "Abstract class representing an instance reference to be capable of referencing a specific ModeDeclaration utilized by a SW-C or BSW module.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					{
						// Re-entering the getter returns the already stored object, so the type
						// lists itself without recursing.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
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

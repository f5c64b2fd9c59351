/*
 * Creates and caches on first read the descriptor for the IBr interface, which declares no
 * properties and realizes only itself and IAutosarObject.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IBrHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// create the ITypeDescriptor for IBr
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IBr));
					_typeDescriptor.XsdName = "IBr";
					_typeDescriptor.QualifiedName = "Br";
					_typeDescriptor.Description = @"This element is the same as function here as in a HTML document i.e. it forces a line break.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field was set above, so this returns the descriptor under construction
					// rather than building a new one.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}

				return _typeDescriptor;
			}
		}
	}
}

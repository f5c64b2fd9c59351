/*
 * Builds and caches, on first read, the descriptor for IIdentifierSimpleObject. It has a single
 * optional Value property. IIdentifierHelper lists this descriptor among IIdentifier's realized
 * interfaces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class that defines IIdentifierSimpleObject and its realized interfaces.
	/// </summary>
	public class IIdentifierSimpleObjectHelper
	{
		/// <summary>
		/// Cached descriptor, built on first read of TypeDescriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor for IIdentifierSimpleObject.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				// The block runs only on the first read; the field is never reset.
				if ((_typeDescriptor == null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIdentifierSimpleObject));
					_typeDescriptor.XsdName = "IIdentifierSimpleObject";
					_typeDescriptor.QualifiedName = "IdentifierSimpleObject";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is set first, so this read yields the same object being built.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor valueDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					valueDescriptor.Name = "Value";
					// XsdName keeps the mixed-case "Value" rather than the upper-case hyphenated
					// form the other properties use.
					valueDescriptor.XsdName = "Value";
					// The qualified name uses the prefix IdentifierSimple, not the interface's own
					// qualified name IdentifierSimpleObject.
					valueDescriptor.QualifiedName = "IdentifierSimple.value";
					valueDescriptor.Description = "A value of simple type IdentifierSimple";
					// Bounds 0..1 make the value optional and single.
					valueDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
					valueDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					valueDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}

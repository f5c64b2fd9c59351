/*
 * Builds and caches, on first read, the descriptor for IRegularExpressionObject. It has a single
 * required Value property with no element type attached.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class that defines IRegularExpressionObject and its realized interfaces.
	/// </summary>
	public class IRegularExpressionObjectHelper
	{
		/// <summary>
		/// Cached descriptor, built on first read of TypeDescriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor for IRegularExpressionObject.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				// Construction runs only on the first read.
				if ((_typeDescriptor == null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRegularExpressionObject));
					_typeDescriptor.XsdName = "IRegularExpressionObject";
					_typeDescriptor.QualifiedName = "RegularExpressionObject";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// Set before this line, the field makes TypeDescriptor return the same object
					// being filled.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "Value";
					// XsdName is the mixed-case "Value", as in IIdentifierSimpleObjectHelper.
					propertyDescriptor.XsdName = "Value";
					// The qualified name uses the RegularExpression prefix rather than
					// RegularExpressionObject.
					propertyDescriptor.QualifiedName = "RegularExpression.value";
					// Bounds 1..1 make the value mandatory, unlike the optional Value of the
					// identifier object.
					propertyDescriptor.LowerMultiplicity = 1;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}

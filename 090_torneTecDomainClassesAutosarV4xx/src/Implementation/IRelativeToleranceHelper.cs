/*
 * Builds and caches, on first read, the descriptor for IRelativeTolerance. It realizes itself, the
 * Foundation object interface and two tolerance interfaces. It defines one optional Relative value
 * with no element type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class that defines IRelativeTolerance and its realized interfaces.
	/// </summary>
	public class IRelativeToleranceHelper
	{
		/// <summary>
		/// Cached descriptor, built on first read of TypeDescriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor for IRelativeTolerance.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				// The block executes only while the field is null; later reads return the cached
				// object.
				if ((_typeDescriptor == null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRelativeTolerance));
					_typeDescriptor.XsdName = "IRelativeTolerance";
					_typeDescriptor.QualifiedName = "RelativeTolerance";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// The new object is already in the field, so this adds it to its own realized
					// list without recursion.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// ITimeRangeTypeToleranceHelper and ITimeRangeType_ToleranceHelper are
					// separate helpers, and each contributes its own descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimeRangeTypeToleranceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimeRangeType_ToleranceHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// Relative adds no TypeDescriptors entry, so no element type is recorded for
					// it.
					propertyDescriptor.Name = "Relative";
					propertyDescriptor.XsdName = "RELATIVE";
					propertyDescriptor.QualifiedName = "RelativeTolerance.relative";
					// Bounds 0..1 make the relative value optional and single.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}

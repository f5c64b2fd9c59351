/*
 * Lazily builds and caches the metadata descriptor for IRequestResponseDelay, marked as an
 * interface with valid life-cycle status. Besides its own names, it lists itself and
 * IAutosarObject as realized interfaces and declares MaxValue and MinValue as optional properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class that defines IRequestResponseDelay and its realized interfaces.
	/// </summary>
	public class IRequestResponseDelayHelper
	{
		/// <summary>
		/// Cached descriptor, built on first read of TypeDescriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor for IRequestResponseDelay.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				// A null field means the descriptor is not built yet; this check lets every later
				// read share one instance.
				if ((_typeDescriptor == null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRequestResponseDelay));
					_typeDescriptor.XsdName = "IRequestResponseDelay";
					_typeDescriptor.QualifiedName = "RequestResponseDelay";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// Because the field is already assigned, this re-entrant read returns the
					// descriptor under construction instead of recursing, which puts the
					// descriptor into its own realized list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Each AddNew call yields a new property descriptor of this type, and the
					// assignments that follow fill it in.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor maxValueDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					maxValueDescriptor.Name = "MaxValue";
					maxValueDescriptor.XsdName = "MAX-VALUE";
					maxValueDescriptor.QualifiedName = "RequestResponseDelay.maxValue";
					// A lower bound of 0 and an upper bound of 1 let the value be absent but never
					// repeated.
					maxValueDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
					maxValueDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					maxValueDescriptor.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor minValueDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					minValueDescriptor.Name = "MinValue";
					minValueDescriptor.XsdName = "MIN-VALUE";
					minValueDescriptor.QualifiedName = "RequestResponseDelay.minValue";
					minValueDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
					minValueDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					minValueDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class that defines IRef and its properties.<br></br><br></br>
	/// Attributes shared by all object references of the model.
	/// </summary>
	public class IRefHelper
	{
		/// <summary>
		/// Name of the property that holds the blueprint value of a reference.
		/// </summary>
		public const string BlueprintValuePropertyName = "BlueprintValue";

		/// <summary>
		/// Cached descriptor, built on first read of TypeDescriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor for IRef.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRef));
					_typeDescriptor.XsdName = "IRef";
					_typeDescriptor.QualifiedName = "Ref";
					_typeDescriptor.Description = "Attributes shared by all object references.";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor blueprintValueDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					blueprintValueDescriptor.Name = BlueprintValuePropertyName;
					blueprintValueDescriptor.XsdName = "BLUEPRINT-VALUE";
					blueprintValueDescriptor.Description = "Attribute BLUEPRINT-VALUE.";
					blueprintValueDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
					blueprintValueDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					blueprintValueDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}

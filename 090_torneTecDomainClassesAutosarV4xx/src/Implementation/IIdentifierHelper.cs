/*
 * Builds and caches, on first read, the descriptor for the IIdentifier interface. It realizes
 * itself, the Foundation object interface and IIdentifierSimpleObject, whose helper appears in
 * this document. It adds two optional text-like properties with descriptions, BlueprintValue and
 * NamePattern. Unlike the FlexRay helpers, each property gets its own local variable, and bounds
 * are given as explicit Nullable<int> values.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class that defines IIdentifier and its realized interfaces.
	/// </summary>
	public class IIdentifierHelper
	{
		/// <summary>
		/// Cached descriptor, built on first read of TypeDescriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor for IIdentifier.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				// Construction runs only while the field is still null; later reads reuse the
				// cached object.
				if ((_typeDescriptor == null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIdentifier));
					_typeDescriptor.XsdName = "IIdentifier";
					_typeDescriptor.QualifiedName = "Identifier";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// The getter returns the object already stored in the field, so this adds the
					// descriptor to its own realized list without recursion.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Reading IIdentifierSimpleObjectHelper.TypeDescriptor may build that
					// descriptor now, including its Value property.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifierSimpleObjectHelper.TypeDescriptor);
					// A separate variable per property keeps both entries reachable by name after
					// both have been added.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor blueprintValueDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					blueprintValueDescriptor.Name = "BlueprintValue";
					blueprintValueDescriptor.XsdName = "BLUEPRINT-VALUE";
					blueprintValueDescriptor.QualifiedName = "Identifier.blueprintValue";
					blueprintValueDescriptor.Description = "This represents a description that documents how the value shall be defined when deriving objects from the blueprint.";
					// Explicit Nullable<int> values set the same 0..1 range the other helpers
					// assign with plain integers.
					blueprintValueDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
					blueprintValueDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					blueprintValueDescriptor.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor namePatternDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					namePatternDescriptor.Name = "NamePattern";
					namePatternDescriptor.XsdName = "NAME-PATTERN";
					namePatternDescriptor.QualifiedName = "Identifier.namePattern";
					// The description text is stored verbatim on the descriptor.
					namePatternDescriptor.Description = "This attribute represents a pattern which shall be used to define the value of the identifier if the identifier in question is part of a blueprint. For more details refer to TPS_StandardizationTemplate.";
					namePatternDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
					namePatternDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					namePatternDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}

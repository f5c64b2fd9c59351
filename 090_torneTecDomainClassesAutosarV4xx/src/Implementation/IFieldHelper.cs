/*
 * Builds a metadata descriptor for the IField interface the first time it is read and caches it in
 * a static field, so every later read returns the same object. The getter sets the XML name,
 * qualified name, description, interface flag and lifecycle status. It then links the descriptors
 * of the interfaces IField realizes by reading each helper's TypeDescriptor property, and finally
 * adds three optional property descriptors. Other helpers in this document, such as
 * IFieldObjectRefHelper, read this property to say what a field reference may point to.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	public class IFieldHelper {
		
		/// <summary>
		/// Stays null until TypeDescriptor is first read. After that it holds the one cached
		/// descriptor, and no shown code resets it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null) {
					// The field is assigned before the descriptor is filled in, and this order
					// matters. The self-reference added to the realized-interface list below
					// re-enters this getter, finds the field non-null and gets back this same
					// half-built object. Without that, the getter would recurse without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IField));
					_typeDescriptor.XsdName = @"IField";
					_typeDescriptor.QualifiedName = @"Field";
					_typeDescriptor.Description = @"This meta-class represents the ability to define a piece of data that can be accessed with read and/or write semantics. It is also possible to generate a notification if the value of the data changes.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// The descriptor lists itself first in its own realized-interface list,
					// followed by its ancestors. Every helper in this document follows the same
					// pattern.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFieldHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataPrototypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					
					
					// Lower 0 and upper 1 make each of the three flags optional and single-valued.
					// No TypeDescriptors are attached to them, unlike the reference-valued
					// properties in the other helpers.
					IPropertyDescriptor pHasGetter = _typeDescriptor.PropertyDescriptors.AddNew();
					pHasGetter.Name = @"HasGetter";
					pHasGetter.XsdName = @"HAS-GETTER";
					pHasGetter.QualifiedName = @"Field.hasGetter";
					pHasGetter.Description = @"This attribute controls whether read access is foreseen to this field.";
					pHasGetter.LowerMultiplicity = 0;
					pHasGetter.UpperMultiplicity = 1;
					pHasGetter.LifeCycleStatus = @"valid";
					IPropertyDescriptor pHasNotifier = _typeDescriptor.PropertyDescriptors.AddNew();
					pHasNotifier.Name = @"HasNotifier";
					pHasNotifier.XsdName = @"HAS-NOTIFIER";
					pHasNotifier.QualifiedName = @"Field.hasNotifier";
					pHasNotifier.Description = @"This attribute controls whether a notification semantics is foreseen to this field.";
					pHasNotifier.LowerMultiplicity = 0;
					pHasNotifier.UpperMultiplicity = 1;
					pHasNotifier.LifeCycleStatus = @"valid";
					IPropertyDescriptor pHasSetter = _typeDescriptor.PropertyDescriptors.AddNew();
					pHasSetter.Name = @"HasSetter";
					pHasSetter.XsdName = @"HAS-SETTER";
					pHasSetter.QualifiedName = @"Field.hasSetter";
					pHasSetter.Description = @"This attribute controls whether write access is foreseen to this field.";
					pHasSetter.LowerMultiplicity = 0;
					pHasSetter.UpperMultiplicity = 1;
					pHasSetter.LifeCycleStatus = @"valid";
				}
				return _typeDescriptor;
			}
		}
	}
}

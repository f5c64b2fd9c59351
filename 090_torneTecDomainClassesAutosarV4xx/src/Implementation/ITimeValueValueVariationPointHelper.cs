/*
 * Lazily builds the shared descriptor for ITimeValueValueVariationPoint, combining the attribute
 * value variation point and formula expression descriptors with one unbounded mixed content
 * collection. That collection accepts three element types, so reading this descriptor also builds
 * the two system constant reference descriptors and the string object descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    
    public class ITimeValueValueVariationPointHelper {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITimeValueValueVariationPoint));
                    _typeDescriptor.XsdName = "ITimeValueValueVariationPoint";
                    _typeDescriptor.QualifiedName = "TimeValueValueVariationPoint";
                    _typeDescriptor.Description = @"This class represents the ability to express a formula for a numerical time value.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Re-enters this getter and gets back the object being built, so the type
                    // lists itself first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // No qualified name is set, and the XsdName simply repeats the property name.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor MixedContentItems = _typeDescriptor.PropertyDescriptors.AddNew();
                    MixedContentItems.Name = "MixedContentItems";
                    MixedContentItems.XsdName = "MixedContentItems";
                    MixedContentItems.Description = @"Mixed content collection. Valid element types are: 	 SwSystemconstSyscStringSyscStringObjectRef 	 SwSystemconstSyscSyscObjectRef 	 StringObject";
                    // Each of the three entries added here is an allowed element type; any item in
                    // the collection may be any one of them.
                    MixedContentItems.TypeDescriptors.Add(ISwSystemconstSyscStringObjectRefHelper.TypeDescriptor);
                    MixedContentItems.TypeDescriptors.Add(ISwSystemconstSyscObjectRefHelper.TypeDescriptor);
                    MixedContentItems.TypeDescriptors.Add(IStringObjectHelper.TypeDescriptor);
                    // Bounds 0 and int.MaxValue allow an empty collection or any number of items,
                    // in effect no upper limit.
                    MixedContentItems.LowerMultiplicity = 0;
                    MixedContentItems.UpperMultiplicity = int.MaxValue;
                    MixedContentItems.LifeCycleStatus = @"valid";
                }
                return _typeDescriptor;
            }
        }
    }
}

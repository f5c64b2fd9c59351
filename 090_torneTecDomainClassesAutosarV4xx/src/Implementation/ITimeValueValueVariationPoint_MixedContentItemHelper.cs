namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    
    public class ITimeValueValueVariationPoint_MixedContentItemHelper {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITimeValueValueVariationPoint_MixedContentItem));
                    _typeDescriptor.XsdName = "ITimeValueValueVariationPoint_MixedContentItem";
                    _typeDescriptor.QualifiedName = "ITimeValueValueVariationPoint_MixedContentItem";
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are: 	 SwSystemconstSyscStringSyscStringObjectRef 	 SwSystemconstSyscSyscObjectRef 	 StringObject";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The self-reference returns the instance already assigned above, so no second
                    // descriptor is created.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}

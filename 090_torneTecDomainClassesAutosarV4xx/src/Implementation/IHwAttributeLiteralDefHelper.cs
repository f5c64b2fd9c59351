namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
/// <summary>
  /// One available EnumerationLiteral of the Enumeration definition. Only applicable if the category of the HwAttributeDef equals Enumeration.
  /// </summary>
    public class IHwAttributeLiteralDefHelper
    {

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// One available EnumerationLiteral of the Enumeration definition. Only applicable if the category of the HwAttributeDef equals Enumeration.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor  {
			// Built lazily on first read and cached. This descriptor declares no properties of its
			// own; everything it has comes from the realized interfaces.
			get { if(_typeDescriptor == null) {
		  _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IHwAttributeLiteralDef));
								_typeDescriptor.XsdName = @"IHwAttributeLiteralDef";
								_typeDescriptor.QualifiedName = @"HwAttributeLiteralDef";
								_typeDescriptor.Description = @"One available EnumerationLiteral of the Enumeration definition. Only applicable if the category of the HwAttributeDef equals Enumeration.";
								_typeDescriptor.IsInterface =  true ;
								_typeDescriptor.LifeCycleStatus = "valid";
			// This self-entry returns the instance just assigned, so the recursion ends
			// immediately.
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IHwAttributeLiteralDefHelper.TypeDescriptor); 
			// The literal realizes the identifiable and referrable interfaces, but no property
			// here points back to its defining HwAttributeDef.
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor); 
		}
		return _typeDescriptor; }
		}
	}
}

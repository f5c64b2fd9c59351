namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
/// <summary>
  /// This metaclass represents the ability to define a particular hardware attribute. The category of this element defines the type of the attributeValue. If the category is Enumeration the hwAttributeEnumerationLiterals specify the available literals.
  /// </summary>
    public class IHwAttributeDefHelper
    {

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// This metaclass represents the ability to define a particular hardware attribute. The category of this element defines the type of the attributeValue. If the category is Enumeration the hwAttributeEnumerationLiterals specify the available literals.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor  {
			// Built lazily on first read and cached. The field is assigned before the interface
			// list is filled, because the self-entry re-enters this getter.
			get { if(_typeDescriptor == null) {
		  _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IHwAttributeDef));
								_typeDescriptor.XsdName = @"IHwAttributeDef";
								_typeDescriptor.QualifiedName = @"HwAttributeDef";
								_typeDescriptor.Description = @"This metaclass represents the ability to define a particular hardware attribute. The category of this element defines the type of the attributeValue. If the category is Enumeration the hwAttributeEnumerationLiterals specify the available literals.";
								_typeDescriptor.IsInterface =  true ;
								_typeDescriptor.LifeCycleStatus = "valid";
			// This self-entry returns the instance being built, so the descriptor lists itself
			// among its realized interfaces.
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IHwAttributeDefHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor); 
{ IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						// The upper bound is Int32.MaxValue (2147483647), which serves as the
						// "many" marker. Lower 0 lets a definition carry no literals at all, as a
						// non-Enumeration category does.
						p.Name = @"HwAttributeLiterals";
						p.XsdName = @"HW-ATTRIBUTE-LITERALS";
						p.QualifiedName = @"HwAttributeDef.hwAttributeLiteral";
						// Nothing in this descriptor ties the literals to the category value. The
						// Enumeration-only rule exists only in the description text.
						p.Description = @"The available EnumerationLiterals of the Enumeration definition. Only applicable if the category of the HwAttributeDef equals Enumeration.";
						p.TypeDescriptors.Add(IHwAttributeLiteralDefHelper.TypeDescriptor);
						p.LowerMultiplicity = (Int32) 0;
						p.UpperMultiplicity = (Int32) 2147483647;
						p.LifeCycleStatus = "valid";
						}
{ IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						// No type descriptor is added here, so the value type of this flag is not
						// recorded in this entry.
						p.Name = @"IsRequired";
						p.XsdName = @"IS-REQUIRED";
						p.QualifiedName = @"HwAttributeDef.isRequired";
						p.Description = @"This attribute specifies if the defined attribute value is required to be provided.";
						p.LowerMultiplicity = (Int32) 0;
						p.UpperMultiplicity = (Int32) 1;
						p.LifeCycleStatus = "valid";
						}
{ IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = @"UnitRef";
						p.XsdName = @"UNIT-REF";
						p.QualifiedName = @"HwAttributeDef.unit";
						// The unit is optional (0..1) because textual attributes have no unit, as
						// the description says.
						p.Description = @"This association specifies the physical unit of the defined hardware attribute. This is optional due to the fact that there are textual attributes.";
						p.TypeDescriptors.Add(IUnitObjectRefHelper.TypeDescriptor);
						p.LowerMultiplicity = (Int32) 0;
						p.UpperMultiplicity = (Int32) 1;
						p.LifeCycleStatus = "valid";
						}
		}
		return _typeDescriptor; }
		}
	}
}

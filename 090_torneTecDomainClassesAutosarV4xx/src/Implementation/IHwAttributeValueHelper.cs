/*
 * Lazily builds the descriptor for a hardware attribute value. It holds the names, the
 * description, three realized interfaces and four optional properties: an annotation, a reference
 * to the attribute definition, a numeric value V and a textual value Vt. The summary calls V and
 * Vt mutually exclusive, but the descriptor itself records each only as an independent 0..1
 * property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
/// <summary>
  /// This metaclass represents the ability to assign a hardware attribute value. Note that v and vt are mutually exclusive.
  /// </summary>
    public class IHwAttributeValueHelper
    {

        /// <summary>
        /// Shared by all callers once set; it is null only before the first get.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// This metaclass represents the ability to assign a hardware attribute value. Note that v and vt are mutually exclusive.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor  {
			get { if(_typeDescriptor == null) {
		  // Assigned before the interface list, so the self-entry just below returns this object
		  // instead of re-entering construction.
		  _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IHwAttributeValue));
								_typeDescriptor.XsdName = @"IHwAttributeValue";
								_typeDescriptor.QualifiedName = @"HwAttributeValue";
								_typeDescriptor.Description = @"This metaclass represents the ability to assign a hardware attribute value. Note that v and vt are mutually exclusive.";
								_typeDescriptor.IsInterface =  true ;
								_typeDescriptor.LifeCycleStatus = "valid";
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IHwAttributeValueHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor); 
{ IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = @"Annotation";
						p.XsdName = @"ANNOTATION";
						p.QualifiedName = @"HwAttributeValue.annotation";
						p.Description = @"Optional annotation that can be added to each HwAttributeValue.";
						p.TypeDescriptors.Add(IAnnotationHelper.TypeDescriptor);
						p.LowerMultiplicity = (Int32) 0;
						p.UpperMultiplicity = (Int32) 1;
						p.LifeCycleStatus = "valid";
						}
{ IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = @"HwAttributeDefRef";
						p.XsdName = @"HW-ATTRIBUTE-DEF-REF";
						p.QualifiedName = @"HwAttributeValue.hwAttributeDef";
						p.Description = @"This association represents the definition of the particular hardware attribute value.";
						// Reading the reference helper's descriptor may build it, and that in turn
						// builds the attribute definition descriptor it points to through Dest.
						p.TypeDescriptors.Add(IHwAttributeDefObjectRefHelper.TypeDescriptor);
						p.LowerMultiplicity = (Int32) 0;
						p.UpperMultiplicity = (Int32) 1;
						p.LifeCycleStatus = "valid";
						}
{ IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = @"V";
						p.XsdName = @"V";
						p.QualifiedName = @"HwAttributeValue.v";
						p.Description = @"This represents a numerical hardware attribute value.";
						p.TypeDescriptors.Add(INumericalValueVariationPointHelper.TypeDescriptor);
						p.LowerMultiplicity = (Int32) 0;
						p.UpperMultiplicity = (Int32) 1;
						// Only V sets a latest binding time, systemDesignTime; the other three
						// properties leave it unset.
						p.LatestBindingTime = "systemDesignTime";
						p.LifeCycleStatus = "valid";
						}
{ IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = @"Vt";
						p.XsdName = @"VT";
						p.QualifiedName = @"HwAttributeValue.vt";
						p.Description = @"This represents a textual hardware attribute value.";
						// Vt is typed by the verbatim string descriptor, while V uses a numerical
						// variation-point type, matching the numeric versus textual split.
						p.TypeDescriptors.Add(IVerbatimStringHelper.TypeDescriptor);
						p.LowerMultiplicity = (Int32) 0;
						p.UpperMultiplicity = (Int32) 1;
						p.LifeCycleStatus = "valid";
						}
		}
		// Returns the cached descriptor on every call.
		return _typeDescriptor; }
		}
	}
}

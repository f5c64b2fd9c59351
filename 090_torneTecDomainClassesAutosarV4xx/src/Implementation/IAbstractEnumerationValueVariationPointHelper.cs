/*
 * Builds, on first access, the cached metadata descriptor for the abstract enumeration value
 * variation point type. It records the names, "valid" status and four realized interfaces,
 * including itself, and then adds two optional single-valued properties, Base and EnumTable.
 * Unlike the other helpers in this document, it sets no Description on the type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
using torneTec.DomainClasses.Autosar.Foundation;
    
    
    public class IAbstractEnumerationValueVariationPointHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is created only while the private field is null, and every later
                // call returns the same instance.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IAbstractEnumerationValueVariationPoint));
                    _typeDescriptor.XsdName = "IAbstractEnumerationValueVariationPoint";
                    _typeDescriptor.QualifiedName = "AbstractEnumerationValueVariationPoint";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already assigned, so this read returns the descriptor under
                    // construction and records the type as its own first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Neither Base nor EnumTable receives a type descriptor, so these two entries
                    // carry only names, description, bounds 0 to 1 and status.
                    IPropertyDescriptor typedescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    typedescriptor.Name = "Base";
                    typedescriptor.XsdName = "BASE";
                    typedescriptor.QualifiedName = "AbstractEnumerationValueVariationPoint.base";
                    typedescriptor.Description = "This attribute reflects the base to be used in context of EnumerationMappingTable for this reference.";
                    typedescriptor.LowerMultiplicity = new System.Nullable<int>(0);
                    typedescriptor.UpperMultiplicity = new System.Nullable<int>(1);
                    typedescriptor.LifeCycleStatus = "valid";
                    IPropertyDescriptor typedescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    typedescriptor1.Name = "EnumTable";
                    typedescriptor1.XsdName = "ENUM-TABLE";
                    typedescriptor1.QualifiedName = "AbstractEnumerationValueVariationPoint.enumTable";
                    typedescriptor1.Description = "This represents the assigned enumeration table.";
                    typedescriptor1.LowerMultiplicity = new System.Nullable<int>(0);
                    typedescriptor1.UpperMultiplicity = new System.Nullable<int>(1);
                    typedescriptor1.LifeCycleStatus = "valid";
                }
                // Returns the shared descriptor, built by the first call.
                return _typeDescriptor;
            }
        }
    }
}

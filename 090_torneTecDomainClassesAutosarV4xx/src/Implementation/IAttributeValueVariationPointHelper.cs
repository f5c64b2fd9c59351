/*
 * Lazily creates the descriptor for IAttributeValueVariationPoint and caches it in a static field.
 * It realizes itself plus two other interfaces and declares four optional properties: BindingTime,
 * BlueprintValue, Sd and ShortLabel. None of these properties has a type descriptor added, so
 * unlike the properties in the neighbouring helpers, they list no allowed value types. Each
 * property is appended with AddNew and filled in before the next one is added.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAttributeValueVariationPointHelper
    {
        /// <summary>
        /// Null until the first read, then the shared descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (IAttributeValueVariationPoint));
                    _typeDescriptor.XsdName = "IAttributeValueVariationPoint";
                    _typeDescriptor.QualifiedName = "AttributeValueVariationPoint";
                    // No Description is assigned to the type itself, only to its four properties,
                    // so that field keeps whatever value TypeDescriptor starts with.
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Three entries in total: this descriptor, the formula-expression descriptor
                    // and the AUTOSAR-object descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Each property here gets a name, XSD element name, qualified name,
                    // description, bounds 0..1 and a lifecycle status, and nothing is added to its
                    // TypeDescriptors.
                    var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "BindingTime";
                    propertyDescriptor.XsdName = "BINDING-TIME";
                    propertyDescriptor.QualifiedName = "AttributeValueVariationPoint.bindingTime";
                    propertyDescriptor.Description = "This is the binding time in which the attribute value needs to be bound. If this attribute is missing, the attribute is not a variation point. In particular this means that It needs to be a single value according to the type specified in the pure model. It is an error if it is still a formula.";
                    // The bounds 0..1 make the binding time optional. Its own description says
                    // that when it is absent, the attribute is not a variation point.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    // The variable is reused for a new entry, and the BindingTime entry stays in
                    // the collection.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "BlueprintValue";
                    propertyDescriptor.XsdName = "BLUEPRINT-VALUE";
                    propertyDescriptor.QualifiedName = "AttributeValueVariationPoint.blueprintValue";
                    propertyDescriptor.Description = "This represents a description that documents how the value shall be defined when deriving objects from the blueprint.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    // The XSD element name is SD. The description says its use is agreed between
                    // the involved parties.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Sd";
                    propertyDescriptor.XsdName = "SD";
                    propertyDescriptor.QualifiedName = "AttributeValueVariationPoint.sd";
                    propertyDescriptor.Description = "This special data is provided to allow synchronization of Attribute value variation points with variant management systems. The usage is subject of agreement between the involved parties.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    // ShortLabel is the fourth and last property added, again optional with at
                    // most one value.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ShortLabel";
                    propertyDescriptor.XsdName = "SHORT-LABEL";
                    propertyDescriptor.QualifiedName = "AttributeValueVariationPoint.shortLabel";
                    propertyDescriptor.Description = "This allows to identify the variation point. It is also intended to allow RTE support for CompileTime Variation points.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}

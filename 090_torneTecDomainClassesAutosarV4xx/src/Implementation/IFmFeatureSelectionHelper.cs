/*
 * Builds the cached metadata for a feature selection, the entry that records a single feature's
 * state inside a selection set. It declares five properties in this order: an optional feature
 * reference, an optional state, optional minimum and maximum selected binding times, and an
 * unbounded list of attribute values. The descriptor is created on the first read of
 * TypeDescriptor and reused afterwards. That first read also builds the feature reference and
 * attribute value descriptors if they do not exist yet. The selection set descriptor reads this
 * one to type its Selections list.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IFmFeatureSelectionHelper
   {
       private static ITypeDescriptor _typeDescriptor;
       public static ITypeDescriptor TypeDescriptor
       {
           get
           {
               if (_typeDescriptor == null)
               {
                   // The field is filled before any nested helper is read. If a chain of
                   // descriptor reads returns to this getter mid-build, it gets this instance
                   // rather than starting a second one.
                   _typeDescriptor = new TypeDescriptor(typeof(IFmFeatureSelection));
                   _typeDescriptor.XsdName = @"IFmFeatureSelection";
                   _typeDescriptor.QualifiedName = @"FMFeatureSelection";
                   _typeDescriptor.Description = @"A FMFeatureSelection represents the state of a particular FMFeature within a FMFeatureSelectionSet.";
                   _typeDescriptor.IsInterface = true;
                   _typeDescriptor.LifeCycleStatus = @"valid";
                   // The self-add returns the object under construction, so this descriptor
                   // appears first in its own realized interface list.
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                   // FeatureRef is typed by the feature reference descriptor rather than the
                   // feature descriptor itself. Its value is therefore a reference object whose
                   // Dest points at the feature.
                   IPropertyDescriptor propertyDescriptorFeatureRef = _typeDescriptor.PropertyDescriptors.AddNew();
                   propertyDescriptorFeatureRef.Name = @"FeatureRef";
                   propertyDescriptorFeatureRef.XsdName = @"FEATURE-REF";
                   propertyDescriptorFeatureRef.QualifiedName = @"FMFeatureSelection.feature";
                   propertyDescriptorFeatureRef.Description = @"The FMFeature whose state is defined by this FMFeatureSelection.";
                   propertyDescriptorFeatureRef.TypeDescriptors.Add(IFmFeatureObjectRefHelper.TypeDescriptor);
                   // A multiplicity of 0..1 means a selection names either no feature or exactly
                   // one.
                   propertyDescriptorFeatureRef.LowerMultiplicity = 0;
                   propertyDescriptorFeatureRef.UpperMultiplicity = 1;
                   propertyDescriptorFeatureRef.LifeCycleStatus = @"valid";
                   IPropertyDescriptor propertyDescriptorState = _typeDescriptor.PropertyDescriptors.AddNew();
                   propertyDescriptorState.Name = @"State";
                   propertyDescriptorState.XsdName = @"STATE";
                   propertyDescriptorState.QualifiedName = @"FMFeatureSelection.state";
                   propertyDescriptorState.Description = @"Defines how the FMFeature that is described by this FMFeatureSelection contributes to the FMFeatureSelectionSet. A FMFeature may have the state selected, deselected or undecided.";
                   // State, like the two binding time properties below, gets no entry in
                   // TypeDescriptors, so this descriptor records only its names and multiplicity
                   // and not its value type.
                   propertyDescriptorState.LowerMultiplicity = 0;
                   propertyDescriptorState.UpperMultiplicity = 1;
                   propertyDescriptorState.LifeCycleStatus = @"valid";
                   // The minimum and maximum binding times are separate optional entries, and
                   // nothing in this descriptor relates one bound to the other.
                   IPropertyDescriptor propertyDescriptorMinimumSelectedBindingTime = _typeDescriptor.PropertyDescriptors.AddNew();
                   propertyDescriptorMinimumSelectedBindingTime.Name = @"MinimumSelectedBindingTime";
                   propertyDescriptorMinimumSelectedBindingTime.XsdName = @"MINIMUM-SELECTED-BINDING-TIME";
                   propertyDescriptorMinimumSelectedBindingTime.QualifiedName = @"FMFeatureSelection.minimumSelectedBindingTime";
                   propertyDescriptorMinimumSelectedBindingTime.Description = @"Defines a lower bound for the binding time of the variation points that are associated with the FMFeature, and refines its minimumIntendedBindingTime. This attribute is meant as a hint for the development process.";
                   propertyDescriptorMinimumSelectedBindingTime.LowerMultiplicity = 0;
                   propertyDescriptorMinimumSelectedBindingTime.UpperMultiplicity = 1;
                   propertyDescriptorMinimumSelectedBindingTime.LifeCycleStatus = @"valid";
                   IPropertyDescriptor propertyDescriptorMaximumSelectedBindingTime = _typeDescriptor.PropertyDescriptors.AddNew();
                   propertyDescriptorMaximumSelectedBindingTime.Name = @"MaximumSelectedBindingTime";
                   propertyDescriptorMaximumSelectedBindingTime.XsdName = @"MAXIMUM-SELECTED-BINDING-TIME";
                   propertyDescriptorMaximumSelectedBindingTime.QualifiedName = @"FMFeatureSelection.maximumSelectedBindingTime";
                   propertyDescriptorMaximumSelectedBindingTime.Description = @"Defines an upper bound for the binding time of the variation points that are associated with the FMFeature, and refines its maximumIntendedBindingTime. This attribute is meant as a hint for the development process.";
                   propertyDescriptorMaximumSelectedBindingTime.LowerMultiplicity = 0;
                   propertyDescriptorMaximumSelectedBindingTime.UpperMultiplicity = 1;
                   propertyDescriptorMaximumSelectedBindingTime.LifeCycleStatus = @"valid";
                   IPropertyDescriptor propertyDescriptorAttributeValues = _typeDescriptor.PropertyDescriptors.AddNew();
                   propertyDescriptorAttributeValues.Name = @"AttributeValues";
                   propertyDescriptorAttributeValues.XsdName = @"ATTRIBUTE-VALUES";
                   propertyDescriptorAttributeValues.QualifiedName = @"FMFeatureSelection.attributeValue";
                   propertyDescriptorAttributeValues.Description = @"This defines a value for the attribute that is referred to in the role definition. Note that a FMFeatureSelection cannot include two FMAttributeValues that refer to the same FMAttributeDef in the role definition.";
                   // Each attribute value is typed by the attribute value descriptor, which this
                   // read builds on demand if it is not yet present.
                   propertyDescriptorAttributeValues.TypeDescriptors.Add(IFmAttributeValueHelper.TypeDescriptor);
                   // A multiplicity of 0 to int.MaxValue makes AttributeValues an unbounded list.
                   // The multiplicity alone does not enforce the
                   // one-value-per-attribute-definition rule stated in the description.
                   propertyDescriptorAttributeValues.LowerMultiplicity = 0;
                   propertyDescriptorAttributeValues.UpperMultiplicity = int.MaxValue;
                   propertyDescriptorAttributeValues.LifeCycleStatus = @"valid";
               }
               // Every read after the first returns this same cached object, including any changes
               // callers have made to it.
               return _typeDescriptor;
           }
       }
   }
}

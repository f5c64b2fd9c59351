/*
 * Describes the feature relation interface as metadata: its XML and qualified names, the chain of
 * identifiable and referrable interfaces it realizes, and two properties. The properties are a
 * list of feature references and an optional restriction condition. The descriptor is built once,
 * on the first read of TypeDescriptor, and cached in a static field for all later reads. Reading
 * it pulls in the feature reference descriptor and the condition descriptor, and each of those is
 * built on demand in turn.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IFmFeatureRelationHelper
   {
       private static ITypeDescriptor _typeDescriptor;
       public static ITypeDescriptor TypeDescriptor
       {
           get
           {
               if (_typeDescriptor == null)
               {
                   // The field is assigned first so that the self-add, and any nested helper that
                   // reads this property back, see a non-null field and get this instance instead
                   // of recursing.
                   _typeDescriptor = new TypeDescriptor(typeof(IFmFeatureRelation));
                   _typeDescriptor.XsdName = @"IFmFeatureRelation";
                   _typeDescriptor.QualifiedName = @"FMFeatureRelation";
                   _typeDescriptor.Description = @"Defines relations for FMFeatures, for example dependencies on other FMFeatures, or conflicts with other FMFeatures. A FMFeature can only be part of a FMFeatureSelectionSet if all its relations are fulfilled.";
                   _typeDescriptor.IsInterface = true;
                   _typeDescriptor.LifeCycleStatus = @"valid";
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                   // Realized interfaces are stored in the order these adds run, starting with
                   // this descriptor itself.
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                   // Each property is created through AddNew and then configured through the
                   // returned descriptor. Properties therefore appear in the order they are added:
                   // FeatureRefs first, then Restriction.
                   IPropertyDescriptor propertyDescriptorFeatureRefs = _typeDescriptor.PropertyDescriptors.AddNew();
                   propertyDescriptorFeatureRefs.Name = @"FeatureRefs";
                   propertyDescriptorFeatureRefs.XsdName = @"FEATURE-REFS";
                   propertyDescriptorFeatureRefs.QualifiedName = @"FMFeatureRelation.feature";
                   propertyDescriptorFeatureRefs.Description = @"The FMFeature that is targeted by this FMFeatureRelation.";
                   propertyDescriptorFeatureRefs.TypeDescriptors.Add(IFmFeatureObjectRefHelper.TypeDescriptor);
                   // A multiplicity of 0 to int.MaxValue makes FeatureRefs an unbounded list that
                   // may be empty, with each item a feature reference.
                   propertyDescriptorFeatureRefs.LowerMultiplicity = 0;
                   propertyDescriptorFeatureRefs.UpperMultiplicity = int.MaxValue;
                   propertyDescriptorFeatureRefs.LifeCycleStatus = @"valid";
                   IPropertyDescriptor propertyDescriptorRestriction = _typeDescriptor.PropertyDescriptors.AddNew();
                   propertyDescriptorRestriction.Name = @"Restriction";
                   propertyDescriptorRestriction.XsdName = @"RESTRICTION";
                   propertyDescriptorRestriction.QualifiedName = @"FMFeatureRelation.restriction";
                   propertyDescriptorRestriction.Description = @"If given, the condition shall evaluate to true, in order for the FMFeatureRelation to be active.";
                   propertyDescriptorRestriction.TypeDescriptors.Add(IFmConditionByFeaturesAndAttributesHelper.TypeDescriptor);
                   // A multiplicity of 0..1 makes Restriction optional; when present, it holds a
                   // single condition over features and attributes.
                   propertyDescriptorRestriction.LowerMultiplicity = 0;
                   propertyDescriptorRestriction.UpperMultiplicity = 1;
                   propertyDescriptorRestriction.LifeCycleStatus = @"valid";
               }
               return _typeDescriptor;
           }
       }
   }
}

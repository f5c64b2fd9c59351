/*
 * Supplies the cached metadata for the feature restriction interface. It shares the identifiable
 * base interfaces of the relation type but carries just one property, an optional condition. The
 * first read of TypeDescriptor builds and stores the descriptor, and later reads return it as is.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IFmFeatureRestrictionHelper
   {
       private static ITypeDescriptor _typeDescriptor;
       public static ITypeDescriptor TypeDescriptor
       {
           get
           {
               if (_typeDescriptor == null)
               {
                   // Setting the field before filling it lets the self-add below read back this
                   // same object instead of entering the build again.
                   _typeDescriptor = new TypeDescriptor(typeof(IFmFeatureRestriction));
                   _typeDescriptor.XsdName = @"IFmFeatureRestriction";
                   _typeDescriptor.QualifiedName = @"FMFeatureRestriction";
                   _typeDescriptor.Description = @"Defines restrictions for FMFeatures. A FMFeature can only be part of a FMFeatureSelectionSet if at least one of its restrictions evaluate to true.";
                   _typeDescriptor.IsInterface = true;
                   _typeDescriptor.LifeCycleStatus = @"valid";
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                   // This Restriction property mirrors the one on the relation descriptor in name,
                   // XML name and condition type. Its qualified name ties it to the restriction
                   // type instead.
                   IPropertyDescriptor propertyDescriptorRestriction = _typeDescriptor.PropertyDescriptors.AddNew();
                   propertyDescriptorRestriction.Name = @"Restriction";
                   propertyDescriptorRestriction.XsdName = @"RESTRICTION";
                   propertyDescriptorRestriction.QualifiedName = @"FMFeatureRestriction.restriction";
                   propertyDescriptorRestriction.Description = @"A formula that contains the actual restriction.";
                   propertyDescriptorRestriction.TypeDescriptors.Add(IFmConditionByFeaturesAndAttributesHelper.TypeDescriptor);
                   // A multiplicity of 0..1 means the condition may be absent, and at most one is
                   // stored.
                   propertyDescriptorRestriction.LowerMultiplicity = 0;
                   propertyDescriptorRestriction.UpperMultiplicity = 1;
                   propertyDescriptorRestriction.LifeCycleStatus = @"valid";
               }
               return _typeDescriptor;
           }
       }
   }
}

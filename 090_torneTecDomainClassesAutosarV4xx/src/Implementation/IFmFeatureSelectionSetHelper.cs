/*
 * Produces the cached metadata for a feature selection set, the packageable element that groups
 * feature selections for a product. It realizes the packageable, collectable, identifiable and
 * variation-point interfaces. It also declares three unbounded lists: feature model references,
 * included selection set references and selections. This descriptor and the selection set
 * reference descriptor point at each other. IncludeRefs here is typed with the reference
 * descriptor, whose Dest property is typed back with this one. The cycle ends because each getter
 * stores its field before reading the other.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IFmFeatureSelectionSetHelper
   {
       private static ITypeDescriptor _typeDescriptor;
       public static ITypeDescriptor TypeDescriptor
       {
           get
           {
               if (_typeDescriptor == null)
               {
                   // Assigning here, before the property lists are filled, lets IncludeRefs below
                   // read the reference descriptor. That descriptor reads this property again for
                   // its Dest and receives this partly built object instead of recursing without
                   // end.
                   _typeDescriptor = new TypeDescriptor(typeof(IFmFeatureSelectionSet));
                   _typeDescriptor.XsdName = @"IFmFeatureSelectionSet";
                   _typeDescriptor.QualifiedName = @"FMFeatureSelectionSet";
                   _typeDescriptor.Description = @"A FMFeatureSelectionSet is a set of FMFeatures that describes a specific product.";
                   _typeDescriptor.IsInterface = true;
                   _typeDescriptor.LifeCycleStatus = @"valid";
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                   // Realizing the variation point interface sets this type apart from the
                   // selection and relation descriptors, whose lists end at the base object
                   // interface.
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                   IPropertyDescriptor propertyDescriptorFeatureModelRefs = _typeDescriptor.PropertyDescriptors.AddNew();
                   propertyDescriptorFeatureModelRefs.Name = @"FeatureModelRefs";
                   propertyDescriptorFeatureModelRefs.XsdName = @"FEATURE-MODEL-REFS";
                   propertyDescriptorFeatureModelRefs.QualifiedName = @"FMFeatureSelectionSet.featureModel";
                   propertyDescriptorFeatureModelRefs.Description = @"All FMFeatures in this FMFeatureSelectionSet shall be part of the referenced FMFeatureModel.";
                   propertyDescriptorFeatureModelRefs.TypeDescriptors.Add(IFmFeatureModelObjectRefHelper.TypeDescriptor);
                   // All three lists use 0 to int.MaxValue, so each may be empty or hold any
                   // number of entries.
                   propertyDescriptorFeatureModelRefs.LowerMultiplicity = 0;
                   propertyDescriptorFeatureModelRefs.UpperMultiplicity = int.MaxValue;
                   propertyDescriptorFeatureModelRefs.LifeCycleStatus = @"valid";
                   IPropertyDescriptor propertyDescriptorIncludeRefs = _typeDescriptor.PropertyDescriptors.AddNew();
                   propertyDescriptorIncludeRefs.Name = @"IncludeRefs";
                   propertyDescriptorIncludeRefs.XsdName = @"INCLUDE-REFS";
                   propertyDescriptorIncludeRefs.QualifiedName = @"FMFeatureSelectionSet.include";
                   propertyDescriptorIncludeRefs.Description = @"Each FMFeatureSelectionSet may include one or more FMFeatureSelectionSets. This establishes a hierarchy among FMFeatureSelectionSets. See constr_5003 and constr_5025 for details.";
                   // Included sets are held as references, typed through the selection set
                   // reference descriptor, which closes the descriptor cycle with this type.
                   propertyDescriptorIncludeRefs.TypeDescriptors.Add(IFmFeatureSelectionSetObjectRefHelper.TypeDescriptor);
                   propertyDescriptorIncludeRefs.LowerMultiplicity = 0;
                   propertyDescriptorIncludeRefs.UpperMultiplicity = int.MaxValue;
                   propertyDescriptorIncludeRefs.LifeCycleStatus = @"valid";
                   IPropertyDescriptor propertyDescriptorSelections = _typeDescriptor.PropertyDescriptors.AddNew();
                   propertyDescriptorSelections.Name = @"Selections";
                   propertyDescriptorSelections.XsdName = @"SELECTIONS";
                   propertyDescriptorSelections.QualifiedName = @"FMFeatureSelectionSet.selection";
                   propertyDescriptorSelections.Description = @"The set of FMFeatureSelections of this FMFeatureSelectionSet.";
                   // Selections are typed directly by the selection descriptor, unlike the other
                   // two lists, which hold reference types.
                   propertyDescriptorSelections.TypeDescriptors.Add(IFmFeatureSelectionHelper.TypeDescriptor);
                   propertyDescriptorSelections.LowerMultiplicity = 0;
                   propertyDescriptorSelections.UpperMultiplicity = int.MaxValue;
                   propertyDescriptorSelections.LifeCycleStatus = @"valid";
               }
               return _typeDescriptor;
           }
       }
   }
}

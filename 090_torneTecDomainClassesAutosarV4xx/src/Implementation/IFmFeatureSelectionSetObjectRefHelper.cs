/*
 * Creates on first use, and then caches, the descriptor for a reference to a feature selection
 * set. A set's IncludeRefs list is built from this type. It follows the same pattern as the other
 * reference descriptors: four realized interfaces, including itself, and one required Dest
 * property.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IFmFeatureSelectionSetObjectRefHelper
   {
       private static ITypeDescriptor _typeDescriptor;
       public static ITypeDescriptor TypeDescriptor
       {
           get
           {
               if (_typeDescriptor == null)
               {
                   // The field must be set before Dest is filled. The selection set descriptor
                   // read below can itself read this property while building its IncludeRefs.
                   _typeDescriptor = new TypeDescriptor(typeof(IFmFeatureSelectionSetObjectRef));
                   _typeDescriptor.XsdName = @"IFmFeatureSelectionSetObjectRef";
                   _typeDescriptor.QualifiedName = @"FmFeatureSelectionSetRef";
                   _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     FmFeatureSelectionSet";
                   _typeDescriptor.IsInterface = true;
                   _typeDescriptor.LifeCycleStatus = @"valid";
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                   IPropertyDescriptor propertyDescriptorDest = _typeDescriptor.PropertyDescriptors.AddNew();
                   propertyDescriptorDest.Name = @"Dest";
                   propertyDescriptorDest.XsdName = @"DEST";
                   propertyDescriptorDest.Description = @"Attribute DEST.";
                   // If this getter was entered from the selection set getter, this read returns
                   // that set descriptor while it is still being built.
                   propertyDescriptorDest.TypeDescriptors.Add(IFmFeatureSelectionSetHelper.TypeDescriptor);
                   propertyDescriptorDest.LowerMultiplicity = 1;
                   propertyDescriptorDest.UpperMultiplicity = 1;
                   propertyDescriptorDest.LifeCycleStatus = @"valid";
               }
               return _typeDescriptor;
           }
       }
   }
}

/*
 * Builds the metadata descriptor for a reference whose single target is a feature model, once per
 * process on the first read. The descriptor records the reference's names, the interfaces it
 * counts as, and one required Dest property. The getter assigns the static field before filling
 * it, so any descriptor read during construction, including this one, gets the same instance.
 * Callers read only TypeDescriptor, and every later read returns the cached object.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IFmFeatureModelObjectRefHelper
   {
       private static ITypeDescriptor _typeDescriptor;
       public static ITypeDescriptor TypeDescriptor
       {
           get
           {
               if (_typeDescriptor == null)
               {
                   _typeDescriptor = new TypeDescriptor(typeof(IFmFeatureModelObjectRef));
                   _typeDescriptor.XsdName = @"IFmFeatureModelObjectRef";
                   _typeDescriptor.QualifiedName = @"FmFeatureModelRef";
                   _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     FmFeatureModel";
                   _typeDescriptor.IsInterface = true;
                   _typeDescriptor.LifeCycleStatus = @"valid";
                   // Reading TypeDescriptor here re-enters this getter. The field is already
                   // non-null, so the getter returns the instance being built instead of
                   // recursing, and the descriptor lists itself among its realized interfaces.
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                   IPropertyDescriptor propertyDescriptorDest = _typeDescriptor.PropertyDescriptors.AddNew();
                   propertyDescriptorDest.Name = @"Dest";
                   propertyDescriptorDest.XsdName = @"DEST";
                   propertyDescriptorDest.Description = @"Attribute DEST.";
                   propertyDescriptorDest.TypeDescriptors.Add(IFmFeatureModelHelper.TypeDescriptor);
                   // A lower and upper multiplicity of 1 make Dest exactly one target, and that
                   // target is required.
                   propertyDescriptorDest.LowerMultiplicity = 1;
                   propertyDescriptorDest.UpperMultiplicity = 1;
                   propertyDescriptorDest.LifeCycleStatus = @"valid";
               }
               return _typeDescriptor;
           }
       }
   }
}

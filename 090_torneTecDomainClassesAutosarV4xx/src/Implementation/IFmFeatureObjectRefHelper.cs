/*
 * Lazily creates and caches the descriptor for a reference to a single feature. The relation and
 * selection descriptors use this type for their feature links. Construction runs on the first read
 * of TypeDescriptor, and every later read returns the cached object unchanged.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IFmFeatureObjectRefHelper
   {
       private static ITypeDescriptor _typeDescriptor;
       public static ITypeDescriptor TypeDescriptor
       {
           get
           {
               if (_typeDescriptor == null)
               {
                   // The field is set before any property is filled. Reentrant reads, such as the
                   // self-add below or a descriptor that cycles back here, then get this object
                   // rather than starting a second build.
                   _typeDescriptor = new TypeDescriptor(typeof(IFmFeatureObjectRef));
                   _typeDescriptor.XsdName = @"IFmFeatureObjectRef";
                   _typeDescriptor.QualifiedName = @"FmFeatureRef";
                   _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     FmFeature";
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
                   // Dest's allowed target comes from the feature descriptor, which is built on
                   // demand if it has not been read yet.
                   propertyDescriptorDest.TypeDescriptors.Add(IFmFeatureHelper.TypeDescriptor);
                   // A multiplicity of 1..1 means exactly one target is required.
                   propertyDescriptorDest.LowerMultiplicity = 1;
                   propertyDescriptorDest.UpperMultiplicity = 1;
                   propertyDescriptorDest.LifeCycleStatus = @"valid";
               }
               return _typeDescriptor;
           }
       }
   }
}

/*
 * Lazily builds and caches the single metadata descriptor for the IAclObjectSetObjectRef
 * interface. The descriptor holds its XSD and qualified names, the interface descriptors it
 * realizes, and one Dest property that must point at an AclObjectSet.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IAclObjectSetObjectRefHelper
   {
      /// <summary>
      /// Stays null until the first read of TypeDescriptor; nothing here resets it, so every later
      /// read returns this same instance.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
      get
      {
      if (_typeDescriptor == null)
      {
         // The descriptor is stored in the field before the rest of the setup runs. Any nested
         // helper that reads this TypeDescriptor during construction therefore gets this instance
         // instead of starting a second build.
         _typeDescriptor = new TypeDescriptor(typeof(IAclObjectSetObjectRef));         //Type           
         _typeDescriptor.XsdName = @"IAclObjectSetObjectRef";
         _typeDescriptor.QualifiedName = @"AclObjectSetRef";
         _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     AclObjectSet";
         _typeDescriptor.IsInterface = true;
         _typeDescriptor.LifeCycleStatus = @"valid";

         //RealizedInterfaces
         _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
         IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();                  //Property Dest
         propertyDescriptor1.Name = @"Dest";
         propertyDescriptor1.XsdName = @"DEST";
         propertyDescriptor1.Description = @"Attribute DEST.";
         ((ICollection<ITypeDescriptor>)propertyDescriptor1.TypeDescriptors).Add(IAclObjectSetHelper.TypeDescriptor);
         propertyDescriptor1.LowerMultiplicity = 1;
         propertyDescriptor1.UpperMultiplicity = 1;
         propertyDescriptor1.LifeCycleStatus = @"valid";
      }
      return _typeDescriptor;
      }
      }
   }
}

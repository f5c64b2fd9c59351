/*
 * Lazily builds and caches the descriptor for IAclOperationObjectRef, a reference interface. It
 * realizes itself plus three reference and object interfaces, and carries one required Dest
 * property that targets the AclOperation descriptor.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IAclOperationObjectRefHelper
   {
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
      get
      {
      if (_typeDescriptor == null)
      {
         // This is set before the Dest property is built because IAclOperationHelper's
         // ImpliedOperationRefs points back at this descriptor. If AclOperation is first built
         // from here, its nested read finds this non-null field and returns the unfinished
         // instance instead of recursing.
         _typeDescriptor = new TypeDescriptor(typeof(IAclOperationObjectRef));         //Type           
         _typeDescriptor.XsdName = @"IAclOperationObjectRef";
         _typeDescriptor.QualifiedName = @"AclOperationRef";
         _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     AclOperation";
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
         ((ICollection<ITypeDescriptor>)propertyDescriptor1.TypeDescriptors).Add(IAclOperationHelper.TypeDescriptor);
         propertyDescriptor1.LowerMultiplicity = 1;
         propertyDescriptor1.UpperMultiplicity = 1;
         propertyDescriptor1.LifeCycleStatus = @"valid";
      }
      return _typeDescriptor;
      }
      }
   }
}

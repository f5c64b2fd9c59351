/*
 * Lazily builds and caches the descriptor for IAclRoleObjectRef, the reference interface used by
 * AclPermission's AclRoleRefs property. Its single required Dest property targets the AclRole
 * descriptor.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IAclRoleObjectRefHelper
   {
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
      get
      {
      if (_typeDescriptor == null)
      {
         // The field is assigned before Dest is set up. A read of this getter from inside the
         // nested IAclRoleHelper build would therefore get this instance rather than start over.
         _typeDescriptor = new TypeDescriptor(typeof(IAclRoleObjectRef));         //Type           
         _typeDescriptor.XsdName = @"IAclRoleObjectRef";
         _typeDescriptor.QualifiedName = @"AclRoleRef";
         _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     AclRole";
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
         ((ICollection<ITypeDescriptor>)propertyDescriptor1.TypeDescriptors).Add(IAclRoleHelper.TypeDescriptor);
         propertyDescriptor1.LowerMultiplicity = 1;
         propertyDescriptor1.UpperMultiplicity = 1;
         propertyDescriptor1.LifeCycleStatus = @"valid";
      }
      return _typeDescriptor;
      }
      }
   }
}

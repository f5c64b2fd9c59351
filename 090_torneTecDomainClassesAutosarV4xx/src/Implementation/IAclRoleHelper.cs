/*
 * Lazily builds and caches the descriptor for the IAclRole interface. The descriptor realizes
 * itself plus eleven inherited interfaces and has one optional, single-valued LdapUrl property.
 * IAclRoleObjectRefHelper points its Dest property at this descriptor. No
 * System.Collections.Generic import is needed here because no cast to ICollection<ITypeDescriptor>
 * occurs.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IAclRoleHelper
   {
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
      get
      {
      if (_typeDescriptor == null)
      {
         // The descriptor is created and stored on the first read only; later reads skip this
         // block and return the same instance.
         _typeDescriptor = new TypeDescriptor(typeof(IAclRole));         //Type           
         _typeDescriptor.XsdName = @"IAclRole";
         _typeDescriptor.QualifiedName = @"AclRole";
         _typeDescriptor.Description = @"This meta class represents the ability to specify a particular role which is used to grant access rights to AUTOSAR model. The purpose of this meta-class is to support the mutual agreements between the involved parties.";
         _typeDescriptor.IsInterface = true;
         _typeDescriptor.LifeCycleStatus = @"valid";

         //RealizedInterfaces
         _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
         // LdapUrl has the range 0..1, so it is optional and holds at most one value; no target
         // type descriptor is attached to it.
         IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();                  //Property LdapUrl
         propertyDescriptor1.Name = @"LdapUrl";
         propertyDescriptor1.XsdName = @"LDAP-URL";
         propertyDescriptor1.QualifiedName = @"AclRole.ldapUrl";
         propertyDescriptor1.Description = @"This is an URL which allows to represent users or organizations taking the particular role.";
         propertyDescriptor1.LowerMultiplicity = 0;
         propertyDescriptor1.UpperMultiplicity = 1;
         propertyDescriptor1.LifeCycleStatus = @"valid";
      }
      return _typeDescriptor;
      }
      }
   }
}

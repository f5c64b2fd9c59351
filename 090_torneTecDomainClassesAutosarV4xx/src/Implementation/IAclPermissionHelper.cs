/*
 * Lazily builds and caches the descriptor for the IAclPermission interface and defines its five
 * properties. Three of them (objects, operations and roles) hold reference descriptors taken from
 * the object-set, operation and role reference helpers. The first read of this descriptor
 * therefore also builds those helpers and, through them, the AclObjectSet, AclOperation and
 * AclRole descriptors. AclContexts and AclScope list no target type descriptor. AclScope is the
 * only required property; the other four are optional and unbounded.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IAclPermissionHelper
   {
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
      get
      {
      if (_typeDescriptor == null)
      {
         // Until this block finishes, the field holds a descriptor with only part of its
         // interfaces and properties. Any reader that reaches it during construction sees that
         // partial state.
         _typeDescriptor = new TypeDescriptor(typeof(IAclPermission));         //Type           
         _typeDescriptor.XsdName = @"IAclPermission";
         _typeDescriptor.QualifiedName = @"AclPermission";
         _typeDescriptor.Description = @"This meta class represents the ability to represent permissions granted on objects in an AUTOSAR model.";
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
         // AclContexts gets no entry in TypeDescriptors, unlike the three reference properties
         // below; its range is 0..int.MaxValue.
         IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();                  //Property AclContexts
         propertyDescriptor1.Name = @"AclContexts";
         propertyDescriptor1.XsdName = @"ACL-CONTEXTS";
         propertyDescriptor1.QualifiedName = @"AclPermission.aclContext";
         propertyDescriptor1.Description = @"This attribute is intended to specify the context under which the AclPemission is applicable. The values are subject to mutual agreement between the involved stakeholders. For examples the values can be the names of binding times.";
         propertyDescriptor1.LowerMultiplicity = 0;
         propertyDescriptor1.UpperMultiplicity = int.MaxValue;
         propertyDescriptor1.LifeCycleStatus = @"valid";
         IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();                  //Property AclObjectRefs
         propertyDescriptor2.Name = @"AclObjectRefs";
         propertyDescriptor2.XsdName = @"ACL-OBJECT-REFS";
         propertyDescriptor2.QualifiedName = @"AclPermission.aclObject";
         propertyDescriptor2.Description = @"This denotes an object to which the AclPermission applies.";
         ((ICollection<ITypeDescriptor>)propertyDescriptor2.TypeDescriptors).Add(IAclObjectSetObjectRefHelper.TypeDescriptor);
         propertyDescriptor2.LowerMultiplicity = 0;
         propertyDescriptor2.UpperMultiplicity = int.MaxValue;
         propertyDescriptor2.LifeCycleStatus = @"valid";
         IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();                  //Property AclOperationRefs
         propertyDescriptor3.Name = @"AclOperationRefs";
         propertyDescriptor3.XsdName = @"ACL-OPERATION-REFS";
         propertyDescriptor3.QualifiedName = @"AclPermission.aclOperation";
         propertyDescriptor3.Description = @"This denotes an operation which is granted by the given AclPermission.";
         ((ICollection<ITypeDescriptor>)propertyDescriptor3.TypeDescriptors).Add(IAclOperationObjectRefHelper.TypeDescriptor);
         propertyDescriptor3.LowerMultiplicity = 0;
         propertyDescriptor3.UpperMultiplicity = int.MaxValue;
         propertyDescriptor3.LifeCycleStatus = @"valid";
         IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();                  //Property AclRoleRefs
         propertyDescriptor4.Name = @"AclRoleRefs";
         propertyDescriptor4.XsdName = @"ACL-ROLE-REFS";
         propertyDescriptor4.QualifiedName = @"AclPermission.aclRole";
         propertyDescriptor4.Description = @"This denotes the role (individual or even organization) for which the AclPermission. is granted.";
         ((ICollection<ITypeDescriptor>)propertyDescriptor4.TypeDescriptors).Add(IAclRoleObjectRefHelper.TypeDescriptor);
         propertyDescriptor4.LowerMultiplicity = 0;
         propertyDescriptor4.UpperMultiplicity = int.MaxValue;
         propertyDescriptor4.LifeCycleStatus = @"valid";
         IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();                  //Property AclScope
         propertyDescriptor5.Name = @"AclScope";
         propertyDescriptor5.XsdName = @"ACL-SCOPE";
         propertyDescriptor5.QualifiedName = @"AclPermission.aclScope";
         propertyDescriptor5.Description = @"This indicates the scope of applied permissions: explicit, descendant, dependent;";
         // AclScope is the only required property here: its lower and upper bounds are both 1, so
         // it holds exactly one value.
         propertyDescriptor5.LowerMultiplicity = 1;
         propertyDescriptor5.UpperMultiplicity = 1;
         propertyDescriptor5.LifeCycleStatus = @"valid";
      }
      return _typeDescriptor;
      }
      }
   }
}

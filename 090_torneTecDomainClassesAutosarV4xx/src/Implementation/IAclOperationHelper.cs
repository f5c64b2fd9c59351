/*
 * Lazily builds and caches the descriptor for the IAclOperation interface and lists the twelve
 * interface descriptors it realizes, with itself first. It also defines one optional, unbounded
 * ImpliedOperationRefs property. That property's target, the IAclOperationObjectRef descriptor,
 * points its own Dest property back at this descriptor. The two helpers therefore form a cycle,
 * which the early field assignment below resolves.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IAclOperationHelper
   {
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
      get
      {
      if (_typeDescriptor == null)
      {
         // Assigning the field first is what breaks the cycle. When IAclOperationObjectRefHelper
         // has not been built yet, reading it below calls back into this getter, which finds a
         // non-null field and returns this partly built descriptor. If the assignment came after
         // the setup, the two getters would call each other until the stack overflowed.
         _typeDescriptor = new TypeDescriptor(typeof(IAclOperation));         //Type           
         _typeDescriptor.XsdName = @"IAclOperation";
         _typeDescriptor.QualifiedName = @"AclOperation";
         _typeDescriptor.Description = @"This meta class represents the ability to denote a particular operation which may be performed on objects in an AUTOSAR model.";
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
         IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();                  //Property ImpliedOperationRefs
         propertyDescriptor1.Name = @"ImpliedOperationRefs";
         propertyDescriptor1.XsdName = @"IMPLIED-OPERATION-REFS";
         propertyDescriptor1.QualifiedName = @"AclOperation.impliedOperation";
         propertyDescriptor1.Description = @"This indicates that the related operations are also implied. Therefore the permission is also granted for this operation.";
         ((ICollection<ITypeDescriptor>)propertyDescriptor1.TypeDescriptors).Add(IAclOperationObjectRefHelper.TypeDescriptor);
         propertyDescriptor1.LowerMultiplicity = 0;
         propertyDescriptor1.UpperMultiplicity = int.MaxValue;
         propertyDescriptor1.LifeCycleStatus = @"valid";
      }
      return _typeDescriptor;
      }
      }
   }
}

/*
 * Builds and caches the metadata descriptor for IRecoveryNotificationObjectRef, a reference
 * interface whose single Dest property names IRecoveryNotification as its target type. The first
 * read of TypeDescriptor fills the descriptor, and every later read returns the cached instance.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Interface for object reference. Valid target types are:     RecoveryNotification
   /// </summary>
   public class IRecoveryNotificationObjectRefHelper
   {
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The descriptor is stored in the field before the self-add on the following lines,
               // so the nested read of this same property returns it instead of starting over.
               _typeDescriptor = new TypeDescriptor(typeof(IRecoveryNotificationObjectRef));
               _typeDescriptor.XsdName = "IRecoveryNotificationObjectRef";
               _typeDescriptor.QualifiedName = "RecoveryNotificationRef";
               _typeDescriptor.Description = "Interface for object reference. Valid target types are:     RecoveryNotification";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRecoveryNotificationObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               IPropertyDescriptor descriptor_Dest = _typeDescriptor.PropertyDescriptors.AddNew();
               descriptor_Dest.Name = "Dest";
               descriptor_Dest.XsdName = "DEST";
               descriptor_Dest.Description = "Attribute DEST.";
               // Reading IRecoveryNotificationHelper.TypeDescriptor here builds that descriptor if
               // needed. The 1..1 multiplicity below makes Dest mandatory and single.
               descriptor_Dest.TypeDescriptors.Add(IRecoveryNotificationHelper.TypeDescriptor);
               descriptor_Dest.LowerMultiplicity = 1;
               descriptor_Dest.UpperMultiplicity = 1;
               descriptor_Dest.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
        }

      }
   }
}

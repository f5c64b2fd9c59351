/*
 * Builds on the first read, and then keeps, the descriptor for the VehicleDriverNotification
 * interface. The descriptor has two realized interfaces, itself and the foundation object, and two
 * optional single-valued properties. The VehiclePackage helper names this descriptor as the
 * element type of its DriverNotifications property, so a first read of VehiclePackage's descriptor
 * also builds this one.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class provides the ability to configure a notification of the 
   /// vehicle driver with respect to the update of vehicle software.
   /// </summary>
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec AUTOSAR Domain Classes Generator", "4.52.0.1")]
   public class IVehicleDriverNotificationHelper
   {
      /// <summary>
      /// Holds the built descriptor; it is null until the first read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// This meta-class provides the ability to configure a notification of the 
      /// vehicle driver with respect to the update of vehicle software.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec AUTOSAR Domain Classes Generator", "4.52.0.1")]
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (null == _typeDescriptor)
            {
               // Set before the realized list is filled, so the read of this same property a few
               // lines on returns the instance under construction rather than recursing.
               _typeDescriptor = new TypeDescriptor(typeof(IVehicleDriverNotification));
               _typeDescriptor.XsdName = "IVehicleDriverNotification";
               _typeDescriptor.QualifiedName = "VehicleDriverNotification";
               _typeDescriptor.Description = "This meta-class provides the ability to configure a notification " +
                  "of the vehicle driver with respect to the update of vehicle software.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IVehicleDriverNotificationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               #region Property Descriptors
               {
                  // ApprovalRequired and NotificationState add no entries to their TypeDescriptors
                  // lists. Only the names, description, multiplicity and status are set on them.
                  IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  descriptor.Name = "ApprovalRequired";
                  descriptor.XsdName = "APPROVAL-REQUIRED";
                  descriptor.QualifiedName = "VehicleDriverNotification.approvalRequired";
                  descriptor.Description = "This attribute controls whether approval is required for the " +
                     "driver notification.";
                  // The bounds 0 and 1 make the value optional and single: it is either absent or
                  // set once.
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = 1;
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  descriptor.Name = "NotificationState";
                  descriptor.XsdName = "NOTIFICATION-STATE";
                  descriptor.QualifiedName = "VehicleDriverNotification.notificationState";
                  descriptor.Description = "This attribute is used to configure the notification state.";
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = 1;
                  descriptor.LifeCycleStatus = "valid";
               }
               #endregion Property Descriptors

            }
            // Returns the cached descriptor, which is fully built after the first call completes.
            return _typeDescriptor;
         }
      }
   }
}

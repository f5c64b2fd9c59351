/*
 * Creates on first use, and then reuses, the descriptor for ISaveConfigurationEntry. It declares
 * no properties and is defined only by its names, description, status and realized interfaces.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Helper class to provide type descriptor information related to the interface ISaveConfigurationEntry.
   /// </summary>
   public class ISaveConfigurationEntryHelper
   { 
      /// <summary>
      /// Type descriptor for the interface ISaveConfigurationEntry.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Type descriptor for the interface ISaveConfigurationEntry.
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISaveConfigurationEntry));

               _typeDescriptor.XsdName = "ISaveConfigurationEntry";

               _typeDescriptor.QualifiedName = "SaveConfigurationEntry";
               _typeDescriptor.Description = "This service is used to notify a slave node to store its configuration.";

               _typeDescriptor.IsInterface = true;

               _typeDescriptor.LifeCycleStatus = "valid";

               // The field is already set at this point, so this read returns the same instance
               // and the descriptor lists itself among its interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor);
               // Reading IScheduleTableEntryHelper.TypeDescriptor may make that helper build its
               // own descriptor, with its three properties, at this moment if it has not been
               // built yet.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            }

            return _typeDescriptor;
         }
      }
   } // ISaveConfigurationEntryHelper
} // torneTec.DomainClasses.Autosar.V4xx.Implementation

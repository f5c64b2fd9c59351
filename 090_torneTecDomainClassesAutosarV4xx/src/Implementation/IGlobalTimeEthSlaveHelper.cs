/*
 * Builds, on first read, the descriptor for the IGlobalTimeEthSlave interface and caches it in a
 * static field. The descriptor realizes itself, the generic global time slave descriptor and the
 * identifiable, referrable and object descriptors. It is assigned to the field before those are
 * added, so each later read returns the same instance. It carries two optional properties, one of
 * which is marked as removed.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.ComponentModel;

#pragma warning disable 436 

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Type descriptor class for IGlobalTimeEthSlave.
   /// </summary> 
   public class IGlobalTimeEthSlaveHelper
   {
      #region Type descriptor

      /// <summary>
      /// Holds the cached descriptor; null only before the first read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the type descriptor.
      /// </summary>
      /// <value>ITypeDescriptor</value>
      static public ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is set before anything else so that the self-reference added below
               // returns this instance through the null check rather than recursing.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IGlobalTimeEthSlave));
               _typeDescriptor.XsdName = @"IGlobalTimeEthSlave";
               _typeDescriptor.QualifiedName = @"GlobalTimeEthSlave";
               _typeDescriptor.Description = @"This represents the specialization of the GlobalTimeSlave for Ethernet communication.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // Reading IGlobalTimeSlaveHelper.TypeDescriptor here builds the generic slave
               // descriptor on demand if it does not exist yet.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeSlaveHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               #region Properties

               IPropertyDescriptor propertyDescriptor;
               // AddNew supplies a fresh entry for each property. The same local is then reused
               // for the next property, so its assignments must come after the second AddNew call.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = @"CrcValidated";
               propertyDescriptor.XsdName = @"CRC-VALIDATED";
               propertyDescriptor.QualifiedName = @"GlobalTimeEthSlave.crcValidated";
               propertyDescriptor.Description = @"Definition of whether or not validation of the CRC is supported.";
               propertyDescriptor.LowerMultiplicity = 0;
               // Multiplicity 0..1 makes the CRC validation flag optional and single-valued.
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = @"valid";
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = @"TimeHardwareCorrectionThreshold";
               propertyDescriptor.XsdName = @"TIME-HARDWARE-CORRECTION-THRESHOLD";
               propertyDescriptor.QualifiedName = @"GlobalTimeEthSlave.timeHardwareCorrectionThreshold";
               propertyDescriptor.Description = @"This attribute can be taken to define the maximum deviation between the local time and the time obtained from SYNC message that triggers a correction of the time drift caused by the hardware on the local node. [LifeCycleStatus = REMOVED!!!]";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               // The "removed" status matches the marker in the description text. The property is
               // still registered next to CrcValidated, with its status recorded on the entry
               // instead of the entry being left out.
               propertyDescriptor.LifeCycleStatus = @"removed";
               #endregion Properties
            }

            return _typeDescriptor;
         }
      }

      #endregion Type descriptor
   }
}

/*
 * Builds, on first read, the descriptor for the IGlobalTimeFrSlave interface and caches it in a
 * static field. The getter assigns the field, adds the realized interface descriptors (itself, the
 * generic global time slave, and the identifiable, referrable and object descriptors), and then
 * appends two optional properties. It reads each realized descriptor from another helper's getter,
 * so the first read here can also trigger construction of those descriptors. Later reads return
 * the cached instance unchanged.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.ComponentModel;

#pragma warning disable 436 

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Type descriptor class for IGlobalTimeFrSlave.
   /// </summary> 
   public class IGlobalTimeFrSlaveHelper
   {
      #region Type descriptor

      /// <summary>
      /// Cached descriptor; only null before the getter has run once.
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
               // Assigning before filling in lets the self-reference just below return this
               // instance rather than re-entering construction.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IGlobalTimeFrSlave));
               _typeDescriptor.XsdName = @"IGlobalTimeFrSlave";
               _typeDescriptor.QualifiedName = @"GlobalTimeFrSlave";
               _typeDescriptor.Description = @"This represents the specialization of the GlobalTimeSlave for Flexray communication.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // The generic slave descriptor is built here on demand if no earlier read has built
               // it.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeSlaveHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               #region Properties

               IPropertyDescriptor propertyDescriptor;
               // The local is reused: each property's settings apply to the entry returned by the
               // AddNew call just before them.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = @"CrcValidated";
               propertyDescriptor.XsdName = @"CRC-VALIDATED";
               propertyDescriptor.QualifiedName = @"GlobalTimeFrSlave.crcValidated";
               propertyDescriptor.Description = @"Definition of whether or not validation of the CRC is supported.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = @"valid";
               // SequenceCounterJumpWidth is registered as a second entry after CrcValidated.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = @"SequenceCounterJumpWidth";
               propertyDescriptor.XsdName = @"SEQUENCE-COUNTER-JUMP-WIDTH";
               propertyDescriptor.QualifiedName = @"GlobalTimeFrSlave.sequenceCounterJumpWidth";
               propertyDescriptor.Description = @"Specifies the maximum allowed gap of the sequence counter between two SYNC resp. two OFS messages.";
               // Both properties use multiplicity 0..1, so either may be absent and neither may
               // repeat.
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = @"valid";
               #endregion Properties
            }

            return _typeDescriptor;
         }
      }

      #endregion Type descriptor
   }
}

/*
 * Builds, on first read, the descriptor for the IGlobalTimeEthMaster interface and caches it in a
 * static field. The getter first stores a new descriptor in the field and then adds the realized
 * interface descriptors: itself, the generic global time master, and the identifiable, referrable
 * and object descriptors. Each of these comes from another helper's getter, which builds its own
 * descriptor on first use. Last, it appends three optional property descriptors. Later reads skip
 * all of this and return the cached instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.ComponentModel;

#pragma warning disable 436 

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Type descriptor class for IGlobalTimeEthMaster.
   /// </summary> 
   public class IGlobalTimeEthMasterHelper
   {
      #region Type descriptor

      /// <summary>
      /// Null until the first access; after that it holds the single descriptor returned by every
      /// read.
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
               // Storing the new instance in the field before filling it in matters. It lets the
               // self-reference below resolve through the null check to this same object instead
               // of re-entering construction.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IGlobalTimeEthMaster));
               _typeDescriptor.XsdName = @"IGlobalTimeEthMaster";
               _typeDescriptor.QualifiedName = @"GlobalTimeEthMaster";
               _typeDescriptor.Description = @"This represents the specialization of the GlobalTimeMaster for Ethernet communication.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // Reading IGlobalTimeMasterHelper.TypeDescriptor builds the generic master
               // descriptor at this point if no earlier read has built it.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               #region Properties

               IPropertyDescriptor propertyDescriptor;
               // Each property is configured in place on the descriptor returned by AddNew. The
               // local is reused for all three properties, so each block of assignments has to
               // follow its own AddNew call, or it would overwrite the previous property's
               // settings.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = @"CrcSecured";
               propertyDescriptor.XsdName = @"CRC-SECURED";
               propertyDescriptor.QualifiedName = @"GlobalTimeEthMaster.crcSecured";
               propertyDescriptor.Description = @"Definition of whether or not CRC is supported. This is only relevant for selected bus systems.";
               // Multiplicity 0..1 makes CrcSecured optional, with at most one value. No type
               // descriptor is attached to it, unlike SubTlvConfig below.
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = @"valid";
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = @"HoldOverTime";
               propertyDescriptor.XsdName = @"HOLD-OVER-TIME";
               propertyDescriptor.QualifiedName = @"GlobalTimeEthMaster.holdOverTime";
               propertyDescriptor.Description = @"This attribute defines the timeout for transmission of Sync and Follow_Up messages on Master ports in absence of reception of Sync and Follow_Up messages on Slave port.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = @"valid";
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = @"SubTlvConfig";
               propertyDescriptor.XsdName = @"SUB-TLV-CONFIG";
               propertyDescriptor.QualifiedName = @"GlobalTimeEthMaster.subTlvConfig";
               propertyDescriptor.Description = @"Defines the subTLV fields which shall be included in the time sync message.";
               // SubTlvConfig is the only property in this descriptor with a type descriptor
               // attached, taken from IEthTSynSubTlvConfigHelper.
               propertyDescriptor.TypeDescriptors.Add(IEthTSynSubTlvConfigHelper.TypeDescriptor);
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

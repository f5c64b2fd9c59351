/*
 * Builds, on first read, the descriptor for the IGlobalTimeMaster interface and caches it in a
 * static field. This is the generic master descriptor: the Ethernet and FlexRay master helpers
 * read it through their getters and list it among their realized interfaces. The getter assigns
 * the field first, then adds the realized interface descriptors from other helpers, then appends
 * five optional properties. Later reads return the cached instance without rebuilding it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.ComponentModel;

#pragma warning disable 436 

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Type descriptor class for IGlobalTimeMaster.
   /// </summary> 
   public class IGlobalTimeMasterHelper
   {
      #region Type descriptor

      /// <summary>
      /// Holds the cached descriptor; null only before the first read of TypeDescriptor.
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
               // The field is set before the descriptor is filled in. That way the self-reference
               // below, and any helper getter that leads back here, receive this instance from the
               // null check instead of starting a second construction.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IGlobalTimeMaster));
               _typeDescriptor.XsdName = @"IGlobalTimeMaster";
               _typeDescriptor.QualifiedName = @"GlobalTimeMaster";
               _typeDescriptor.Description = @"This represents the generic concept of a global time master.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"valid";
               // The descriptor lists itself first among its realized interfaces, as the other
               // global time helpers do.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               #region Properties

               IPropertyDescriptor propertyDescriptor;
               // The local is reused for all five properties. The settings after each AddNew call
               // apply to that call's entry, so the order of calls and assignments must be kept
               // together when editing.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = @"CommunicationConnectorRef";
               // Names follow a fixed pattern. The XSD name is the property name upper-cased and
               // hyphenated, and the qualified name is the owning class plus the camel-case name
               // without "Ref". For example, CommunicationConnectorRef gives
               // "COMMUNICATION-COMMUNICATION-REF"-style form "COMMUNICATION-CONNECTOR-REF" and
               // "GlobalTimeMaster.communicationConnector".
               propertyDescriptor.XsdName = @"COMMUNICATION-CONNECTOR-REF";
               propertyDescriptor.QualifiedName = @"GlobalTimeMaster.communicationConnector";
               propertyDescriptor.Description = @"The GlobalTimeMaster is bound to the CommunicationConnector.";
               // This is the only property with an attached type descriptor, a
               // communication-connector object reference read from its helper.
               propertyDescriptor.TypeDescriptors.Add(ICommunicationConnectorObjectRefHelper.TypeDescriptor);
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = @"valid";
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = @"IcvSecured";
               propertyDescriptor.XsdName = @"ICV-SECURED";
               propertyDescriptor.QualifiedName = @"GlobalTimeMaster.icvSecured";
               propertyDescriptor.Description = @"Defines whether an Integrity Check Value (ICV) shall be added to the sent time sync messages. [LifeCycleStatus = CANDIDATE!!!]";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               // The "candidate" status matches the marker in the description text. The property
               // is still registered with the others, and its status is stored on the entry.
               propertyDescriptor.LifeCycleStatus = @"candidate";
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = @"ImmediateResumeTime";
               propertyDescriptor.XsdName = @"IMMEDIATE-RESUME-TIME";
               propertyDescriptor.QualifiedName = @"GlobalTimeMaster.immediateResumeTime";
               // The doubled quotes are the verbatim-string escape for a single quote character,
               // so the stored text reads "immediate" in plain quotes.
               propertyDescriptor.Description = @"Defines the minimum time between an ""immediate"" message and the next periodic message.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = @"valid";
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = @"IsSystemWideGlobalTimeMaster";
               propertyDescriptor.XsdName = @"IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER";
               propertyDescriptor.QualifiedName = @"GlobalTimeMaster.isSystemWideGlobalTimeMaster";
               propertyDescriptor.Description = @"If set to TRUE, the GlobalTimeMaster is supposed to act as the root of global time information.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = @"valid";
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = @"SyncPeriod";
               propertyDescriptor.XsdName = @"SYNC-PERIOD";
               propertyDescriptor.QualifiedName = @"GlobalTimeMaster.syncPeriod";
               propertyDescriptor.Description = @"This represents the period. Unit: seconds";
               // Like every property in this descriptor, SyncPeriod uses multiplicity 0..1 and is
               // optional and single-valued. Its description gives the unit as seconds.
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

/*
 * Builds on first use the cached descriptor for ISdClientConfig, with six properties after the
 * self entry and the base interface entry. CapabilityRecords is the one multi-valued property,
 * with an upper bound of int.MaxValue; the other five are 0..1. CapabilityRecords,
 * InitialFindBehavior and RequestResponseDelay are marked "obsolete" in both status and
 * description. The two version numbers and Ttl stay "valid" and have no value-type descriptor. The
 * value types for the other three come from further helpers, which are read, and may be built,
 * during this getter.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Helper class to provide type descriptor information related to the interface ISdClientConfig.
   /// </summary>
   public class ISdClientConfigHelper
   { 
      /// <summary>
      /// Type descriptor for the interface ISdClientConfig.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Type descriptor for the interface ISdClientConfig.
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built only while the field is null; after that the same instance
            // is returned.
            if (_typeDescriptor == null)
            {
               // Must come before the self-reference read below, which would otherwise re-enter
               // this block with a null field.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISdClientConfig));

               _typeDescriptor.XsdName = "ISdClientConfig";

               _typeDescriptor.QualifiedName = "SdClientConfig";
               _typeDescriptor.Description = "Client configuration for Service-Discovery.";

               _typeDescriptor.IsInterface = true;

               _typeDescriptor.LifeCycleStatus = "valid";

               // The field is already set, so this read returns this same descriptor, which then
               // lists itself among its interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
               // Name and XsdName use the plural, while QualifiedName ends in the singular
               // capabilityRecord; each field is set independently, so the three need not match.
               propertyDescriptor0.Name = "CapabilityRecords";
               propertyDescriptor0.XsdName = "CAPABILITY-RECORDS";
               propertyDescriptor0.QualifiedName = "SdClientConfig.capabilityRecord";
               propertyDescriptor0.Description = "A sequence of records to store arbitrary name/value pairs conveying additional information about the named service. Capability records shall only be existing if the respective SdClientConfig is composed by a ConsumedServiceInstance (see constr_3260). This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638. [LifeCycleStatus = OBSOLETE!!!]";
               propertyDescriptor0.TypeDescriptors.Add(ITagWithOptionalValueHelper.TypeDescriptor);
               propertyDescriptor0.LowerMultiplicity = 0;
               // With int.MaxValue as the upper multiplicity, the list can hold any count from 0
               // upward; 0, 1 or 50 records all fall within 0..int.MaxValue, while every other
               // property here stays within 0..1.
               propertyDescriptor0.UpperMultiplicity = int.MaxValue;
               propertyDescriptor0.LifeCycleStatus = "obsolete";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
               // The major and minor version numbers are separate 0..1 properties, and neither
               // gets a value-type descriptor.
               propertyDescriptor1.Name = "ClientServiceMajorVersion";
               propertyDescriptor1.XsdName = "CLIENT-SERVICE-MAJOR-VERSION";
               propertyDescriptor1.QualifiedName = "SdClientConfig.clientServiceMajorVersion";
               propertyDescriptor1.Description = "Major version number of the Service.";
               propertyDescriptor1.LowerMultiplicity = 0;
               propertyDescriptor1.UpperMultiplicity = 1;
               propertyDescriptor1.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor2.Name = "ClientServiceMinorVersion";
               propertyDescriptor2.XsdName = "CLIENT-SERVICE-MINOR-VERSION";
               propertyDescriptor2.QualifiedName = "SdClientConfig.clientServiceMinorVersion";
               propertyDescriptor2.Description = "Minor version number of the Service.";
               propertyDescriptor2.LowerMultiplicity = 0;
               propertyDescriptor2.UpperMultiplicity = 1;
               propertyDescriptor2.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor3.Name = "InitialFindBehavior";
               propertyDescriptor3.XsdName = "INITIAL-FIND-BEHAVIOR";
               propertyDescriptor3.QualifiedName = "SdClientConfig.initialFindBehavior";
               propertyDescriptor3.Description = "Controls initial find behavior of clients. [LifeCycleStatus = OBSOLETE!!!]";
               // Reading IInitialSdDelayConfigHelper.TypeDescriptor may build that helper's
               // descriptor here, even though this property is marked obsolete.
               propertyDescriptor3.TypeDescriptors.Add(IInitialSdDelayConfigHelper.TypeDescriptor);
               propertyDescriptor3.LowerMultiplicity = 0;
               propertyDescriptor3.UpperMultiplicity = 1;
               propertyDescriptor3.LifeCycleStatus = "obsolete";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor4.Name = "RequestResponseDelay";
               propertyDescriptor4.XsdName = "REQUEST-RESPONSE-DELAY";
               propertyDescriptor4.QualifiedName = "SdClientConfig.requestResponseDelay";
               propertyDescriptor4.Description = "Maximum/Minimum allowable response delay to entries received by multicast in seconds. [LifeCycleStatus = OBSOLETE!!!]";
               // The request-response delay property is typed by another helper's descriptor; its
               // status and its description text both mark it obsolete.
               propertyDescriptor4.TypeDescriptors.Add(IRequestResponseDelayHelper.TypeDescriptor);
               propertyDescriptor4.LowerMultiplicity = 0;
               propertyDescriptor4.UpperMultiplicity = 1;
               propertyDescriptor4.LifeCycleStatus = "obsolete";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
               // Ttl has no TypeDescriptors entry and keeps status "valid", like the two version
               // properties.
               propertyDescriptor5.Name = "Ttl";
               propertyDescriptor5.XsdName = "TTL";
               propertyDescriptor5.QualifiedName = "SdClientConfig.ttl";
               propertyDescriptor5.Description = "TTL for Request and Subscribe messages.";
               propertyDescriptor5.LowerMultiplicity = 0;
               propertyDescriptor5.UpperMultiplicity = 1;
               propertyDescriptor5.LifeCycleStatus = "valid";
            }

            return _typeDescriptor;
         }
      }
   } // ISdClientConfigHelper
} // torneTec.DomainClasses.Autosar.V4xx.Implementation

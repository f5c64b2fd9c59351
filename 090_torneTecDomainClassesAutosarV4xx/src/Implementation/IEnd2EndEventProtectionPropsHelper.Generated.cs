/*
 * Lazily builds and caches the metadata description of IEnd2EndEventProtectionProps, then returns
 * that same object on every later read. The getter creates the descriptor and caches it at once.
 * It then lists the realized interfaces, including itself and the identifiable and referrable
 * chain taken from other helpers. Finally it appends seven property descriptors in a fixed
 * sequence. Two of them are references whose value types come from object-reference helpers. The
 * rest carry no value-type descriptor. Only DataIds allows more than one value, and it is also the
 * only one marked as ordered.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IEnd2EndEventProtectionPropsHelper
   {
      /// <summary>
      /// Holds the built descriptor; null means the getter has not run yet.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The class name is written out in full because inside this class the short name
               // TypeDescriptor resolves to the static property.
               torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEnd2EndEventProtectionProps));
               // The cache is set before the descriptor is populated, so the self-reference below,
               // and any helper that reads this property while being built itself, receives this
               // object instead of recursing.
               _typeDescriptor = typeDescriptor;
               typeDescriptor.XsdName = @"IEnd2EndEventProtectionProps";
               typeDescriptor.QualifiedName = @"End2EndEventProtectionProps";
               typeDescriptor.Description = @"This element allows to protect an event or a field notifier with an E2E profile.";
               typeDescriptor.IsInterface = true;
               typeDescriptor.LifeCycleStatus = @"valid";
               // This adds the descriptor itself, read back from the cache, as the first realized
               // interface.
               typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // The identifiable, multilanguage-referrable, referrable, referrable-object and
               // base-object descriptors are added one after another. Each of those reads may
               // build that helper's descriptor on first use.
               typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // DataIds is the only collection property here. Its description text says the
               // allowed number of values depends on the E2E profile, but the bounds set below do
               // not enforce that limit.
               IPropertyDescriptor dataIdsPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
               dataIdsPropertyDescriptor.Name = @"DataIds";
               dataIdsPropertyDescriptor.XsdName = @"DATA-IDS";
               dataIdsPropertyDescriptor.QualifiedName = @"End2EndEventProtectionProps.dataId";
               dataIdsPropertyDescriptor.Description = @"This represents a unique numerical identifier for the referenced event or field notifier that is included in the CRC calculation. Note: ID is used for protection against masquerading. The details concerning the maximum number of values (this information is specific for each E2E profile) applicable for this attribute are controlled by a semantic constraint that depends on the category of the EndToEndProtection.";
               dataIdsPropertyDescriptor.LowerMultiplicity = 0;
               // An upper bound of int.MaxValue means any number of values, and a lower bound of 0
               // allows none.
               dataIdsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
               // Ordered marks the position of each id as significant, unlike the other
               // properties, which leave this flag unset.
               dataIdsPropertyDescriptor.IsOrdered = true;
               dataIdsPropertyDescriptor.LifeCycleStatus = @"valid";
               // DataLength, DataUpdatePeriod, MaxDataLength and MinDataLength add no value-type
               // descriptor, and each one is optional and single-valued.
               IPropertyDescriptor dataLengthPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
               dataLengthPropertyDescriptor.Name = @"DataLength";
               dataLengthPropertyDescriptor.XsdName = @"DATA-LENGTH";
               dataLengthPropertyDescriptor.QualifiedName = @"End2EndEventProtectionProps.dataLength";
               dataLengthPropertyDescriptor.Description = @"Length of payload including E2E header in bits.";
               dataLengthPropertyDescriptor.LowerMultiplicity = 0;
               dataLengthPropertyDescriptor.UpperMultiplicity = 1;
               dataLengthPropertyDescriptor.LifeCycleStatus = @"valid";
               IPropertyDescriptor dataUpdatePeriodPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
               dataUpdatePeriodPropertyDescriptor.Name = @"DataUpdatePeriod";
               dataUpdatePeriodPropertyDescriptor.XsdName = @"DATA-UPDATE-PERIOD";
               dataUpdatePeriodPropertyDescriptor.QualifiedName = @"End2EndEventProtectionProps.dataUpdatePeriod";
               dataUpdatePeriodPropertyDescriptor.Description = @"This attribute describes the period in which the applications are assumed to process E2E-protected messages. The middleware does not use this attribute at all.";
               dataUpdatePeriodPropertyDescriptor.LowerMultiplicity = 0;
               dataUpdatePeriodPropertyDescriptor.UpperMultiplicity = 1;
               dataUpdatePeriodPropertyDescriptor.LifeCycleStatus = @"valid";
               // This reference takes its allowed value type from the E2E profile configuration
               // object-reference helper.
               IPropertyDescriptor e2eProfileConfigurationPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
               e2eProfileConfigurationPropertyDescriptor.Name = @"E2EProfileConfigurationRef";
               // The schema name is written exactly as shown, with E2E broken into separate
               // hyphenated parts, and must match the serialized element name.
               e2eProfileConfigurationPropertyDescriptor.XsdName = @"E-2-E-PROFILE-CONFIGURATION-REF";
               e2eProfileConfigurationPropertyDescriptor.QualifiedName = @"End2EndEventProtectionProps.e2eProfileConfiguration";
               e2eProfileConfigurationPropertyDescriptor.Description = @"Reference to E2E profile configuration settings that are valid to protect the referenced event or field notifier.";
               e2eProfileConfigurationPropertyDescriptor.TypeDescriptors.Add(IE2EProfileConfigurationObjectRefHelper.TypeDescriptor);
               e2eProfileConfigurationPropertyDescriptor.LowerMultiplicity = 0;
               e2eProfileConfigurationPropertyDescriptor.UpperMultiplicity = 1;
               e2eProfileConfigurationPropertyDescriptor.LifeCycleStatus = @"valid";
               // This is the one property that ties the props to a protected event. Its value is
               // an event-deployment object reference, and it is optional, with 0..1 bounds.
               IPropertyDescriptor eventPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
               eventPropertyDescriptor.Name = @"EventRef";
               eventPropertyDescriptor.XsdName = @"EVENT-REF";
               eventPropertyDescriptor.QualifiedName = @"End2EndEventProtectionProps.event";
               eventPropertyDescriptor.Description = @"Reference to an event that is protected by the E2E profile.";
               eventPropertyDescriptor.TypeDescriptors.Add(IServiceEventDeploymentObjectRefHelper.TypeDescriptor);
               eventPropertyDescriptor.LowerMultiplicity = 0;
               eventPropertyDescriptor.UpperMultiplicity = 1;
               eventPropertyDescriptor.LifeCycleStatus = @"valid";
               // MaxDataLength and the MinDataLength entry that follows bound the payload size in
               // bits. The descriptor records them as independent optional values and does not
               // check them against each other.
               IPropertyDescriptor maxDataLengthPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
               maxDataLengthPropertyDescriptor.Name = @"MaxDataLength";
               maxDataLengthPropertyDescriptor.XsdName = @"MAX-DATA-LENGTH";
               maxDataLengthPropertyDescriptor.QualifiedName = @"End2EndEventProtectionProps.maxDataLength";
               maxDataLengthPropertyDescriptor.Description = @"Maximum length of payload including E2E header in bits.";
               maxDataLengthPropertyDescriptor.LowerMultiplicity = 0;
               maxDataLengthPropertyDescriptor.UpperMultiplicity = 1;
               maxDataLengthPropertyDescriptor.LifeCycleStatus = @"valid";
               IPropertyDescriptor minDataLengthPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
               minDataLengthPropertyDescriptor.Name = @"MinDataLength";
               minDataLengthPropertyDescriptor.XsdName = @"MIN-DATA-LENGTH";
               minDataLengthPropertyDescriptor.QualifiedName = @"End2EndEventProtectionProps.minDataLength";
               minDataLengthPropertyDescriptor.Description = @"Minimum length of payload including E2E header in bits.";
               minDataLengthPropertyDescriptor.LowerMultiplicity = 0;
               minDataLengthPropertyDescriptor.UpperMultiplicity = 1;
               minDataLengthPropertyDescriptor.LifeCycleStatus = @"valid";
            }
            return _typeDescriptor;
         }
      }

   }

} // EOF

/*
 * Lazily builds and caches the metadata description of IEnd2EndMethodProtectionProps and returns
 * the same object on each later read. It has the same shape as the event protection descriptor:
 * the same realized interfaces, and the same DataIds, length, period and profile-configuration
 * properties. Where that descriptor has an event reference, this one has a method reference, and
 * it also adds a SourceId property. The getter creates the descriptor, caches it, lists the
 * realized interfaces, and then appends eight property descriptors in a fixed sequence. Only the
 * two reference properties name value types, and only DataIds is multi-valued and ordered.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IEnd2EndMethodProtectionPropsHelper
   {
      /// <summary>
      /// Null until the first read; then it holds the single descriptor every read returns.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The full namespace picks out the concrete class, because the bare name
               // TypeDescriptor in this class means the static property.
               torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEnd2EndMethodProtectionProps));
               // The cache is filled before the descriptor is set up. The self-reference below,
               // and any helper whose build loops back to this property, then get this object and
               // do not start a new build.
               _typeDescriptor = typeDescriptor;
               typeDescriptor.XsdName = @"IEnd2EndMethodProtectionProps";
               typeDescriptor.QualifiedName = @"End2EndMethodProtectionProps";
               typeDescriptor.Description = @"This element allows to protect a method, a field setter or a field getter with an E2E profile.";
               typeDescriptor.IsInterface = true;
               typeDescriptor.LifeCycleStatus = @"valid";
               // The descriptor adds itself, taken from the cache, as its first realized
               // interface.
               typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // This is the same chain of identifiable and referrable interfaces as the event
               // variant, added in the same order.
               typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // DataIds serves both call and response, as the description says. Its bounds allow
               // zero or more values.
               IPropertyDescriptor dataIdsPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
               dataIdsPropertyDescriptor.Name = @"DataIds";
               dataIdsPropertyDescriptor.XsdName = @"DATA-IDS";
               dataIdsPropertyDescriptor.QualifiedName = @"End2EndMethodProtectionProps.dataId";
               dataIdsPropertyDescriptor.Description = @"This represents a numerical identifier that is included in the CRC calculation. This dataId is used for call and response. Note: ID is used for protection against masquerading. The details concerning the maximum number of values (this information is specific for each E2E profile) applicable for this attribute are controlled by a semantic constraint that depends on the category of the EndToEndProtection.";
               dataIdsPropertyDescriptor.LowerMultiplicity = 0;
               // int.MaxValue is used as the marker for an unbounded upper limit.
               dataIdsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
               // Ordered means the sequence of ids is significant. No other property in this
               // descriptor sets this flag.
               dataIdsPropertyDescriptor.IsOrdered = true;
               dataIdsPropertyDescriptor.LifeCycleStatus = @"valid";
               // DataLength, DataUpdatePeriod, MaxDataLength, MinDataLength and SourceId have no
               // value-type descriptor added, and each one is declared with bounds 0..1.
               IPropertyDescriptor dataLengthPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
               dataLengthPropertyDescriptor.Name = @"DataLength";
               dataLengthPropertyDescriptor.XsdName = @"DATA-LENGTH";
               dataLengthPropertyDescriptor.QualifiedName = @"End2EndMethodProtectionProps.dataLength";
               dataLengthPropertyDescriptor.Description = @"Length of payload including E2E header in bits.";
               dataLengthPropertyDescriptor.LowerMultiplicity = 0;
               dataLengthPropertyDescriptor.UpperMultiplicity = 1;
               dataLengthPropertyDescriptor.LifeCycleStatus = @"valid";
               IPropertyDescriptor dataUpdatePeriodPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
               dataUpdatePeriodPropertyDescriptor.Name = @"DataUpdatePeriod";
               dataUpdatePeriodPropertyDescriptor.XsdName = @"DATA-UPDATE-PERIOD";
               dataUpdatePeriodPropertyDescriptor.QualifiedName = @"End2EndMethodProtectionProps.dataUpdatePeriod";
               dataUpdatePeriodPropertyDescriptor.Description = @"This attribute describes the period in which the applications are assumed to process E2E-protected messages. The middleware does not use this attribute at all.";
               dataUpdatePeriodPropertyDescriptor.LowerMultiplicity = 0;
               dataUpdatePeriodPropertyDescriptor.UpperMultiplicity = 1;
               dataUpdatePeriodPropertyDescriptor.LifeCycleStatus = @"valid";
               // The profile-configuration reference uses the same object-reference helper and
               // bounds as in the event variant. Only its qualified name and description differ.
               IPropertyDescriptor e2eProfileConfigurationPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
               e2eProfileConfigurationPropertyDescriptor.Name = @"E2EProfileConfigurationRef";
               // The schema name must stay exactly as written, since it is the serialized element
               // name and matches the one used by the event variant.
               e2eProfileConfigurationPropertyDescriptor.XsdName = @"E-2-E-PROFILE-CONFIGURATION-REF";
               e2eProfileConfigurationPropertyDescriptor.QualifiedName = @"End2EndMethodProtectionProps.e2eProfileConfiguration";
               e2eProfileConfigurationPropertyDescriptor.Description = @"Reference to E2E profile configuration settings that are valid to protect the referenced method, field getter or field setter.";
               e2eProfileConfigurationPropertyDescriptor.TypeDescriptors.Add(IE2EProfileConfigurationObjectRefHelper.TypeDescriptor);
               e2eProfileConfigurationPropertyDescriptor.LowerMultiplicity = 0;
               e2eProfileConfigurationPropertyDescriptor.UpperMultiplicity = 1;
               e2eProfileConfigurationPropertyDescriptor.LifeCycleStatus = @"valid";
               // The maximum and minimum payload lengths are stored as separate optional values.
               // The descriptor does not relate one to the other.
               IPropertyDescriptor maxDataLengthPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
               maxDataLengthPropertyDescriptor.Name = @"MaxDataLength";
               maxDataLengthPropertyDescriptor.XsdName = @"MAX-DATA-LENGTH";
               maxDataLengthPropertyDescriptor.QualifiedName = @"End2EndMethodProtectionProps.maxDataLength";
               maxDataLengthPropertyDescriptor.Description = @"Maximum length of payload including E2E header in bits.";
               maxDataLengthPropertyDescriptor.LowerMultiplicity = 0;
               maxDataLengthPropertyDescriptor.UpperMultiplicity = 1;
               maxDataLengthPropertyDescriptor.LifeCycleStatus = @"valid";
               // This takes the place of the event reference in the event variant. Its value is a
               // method-deployment object reference, optional and single-valued.
               IPropertyDescriptor methodPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
               methodPropertyDescriptor.Name = @"MethodRef";
               methodPropertyDescriptor.XsdName = @"METHOD-REF";
               methodPropertyDescriptor.QualifiedName = @"End2EndMethodProtectionProps.method";
               methodPropertyDescriptor.Description = @"Reference to a method, a field getter or a field setter that is protected by the E2E profile.";
               // The allowed value type comes from the method-deployment object-reference helper,
               // so reading it may build that helper's descriptor on first use.
               methodPropertyDescriptor.TypeDescriptors.Add(IServiceMethodDeploymentObjectRefHelper.TypeDescriptor);
               methodPropertyDescriptor.LowerMultiplicity = 0;
               methodPropertyDescriptor.UpperMultiplicity = 1;
               methodPropertyDescriptor.LifeCycleStatus = @"valid";
               IPropertyDescriptor minDataLengthPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
               minDataLengthPropertyDescriptor.Name = @"MinDataLength";
               minDataLengthPropertyDescriptor.XsdName = @"MIN-DATA-LENGTH";
               minDataLengthPropertyDescriptor.QualifiedName = @"End2EndMethodProtectionProps.minDataLength";
               minDataLengthPropertyDescriptor.Description = @"Minimum length of payload including E2E header in bits.";
               minDataLengthPropertyDescriptor.LowerMultiplicity = 0;
               minDataLengthPropertyDescriptor.UpperMultiplicity = 1;
               minDataLengthPropertyDescriptor.LifeCycleStatus = @"valid";
               // SourceId appears only in this descriptor. Unlike DataIds, it is capped at one
               // value, and its per-profile limits are left to an outside constraint, as its
               // description states.
               IPropertyDescriptor sourceIdPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
               sourceIdPropertyDescriptor.Name = @"SourceId";
               sourceIdPropertyDescriptor.XsdName = @"SOURCE-ID";
               sourceIdPropertyDescriptor.QualifiedName = @"End2EndMethodProtectionProps.sourceId";
               sourceIdPropertyDescriptor.Description = @"This represents a unique numerical identifier identifying the source of a certain transmission. In case of C/S communication, this ID uniquely identifies the client. Note: ID is used for protection against masquerading. The details concerning the maximum number of values (this information is specific for each E2E profile) applicable for this attribute are controlled by a semantic constraint that depends on the category of the EndToEndProtection.";
               // Bounds 0..1 make the source id optional, with at most one value.
               sourceIdPropertyDescriptor.LowerMultiplicity = 0;
               sourceIdPropertyDescriptor.UpperMultiplicity = 1;
               sourceIdPropertyDescriptor.LifeCycleStatus = @"valid";
            }
            // Every read after the first returns this cached instance unchanged.
            return _typeDescriptor;
         }
      }

   }

} // EOF

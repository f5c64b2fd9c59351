/*
 * Builds and caches the metadata record for the IDdsEventDeployment interface on first access to
 * TypeDescriptor, then returns that same instance on later calls. The record lists eight realized
 * interfaces: itself, then seven records taken from other helpers, each of which builds its own
 * record on first read. Three property records follow. One is an optional reference typed by the
 * topic-access-rule reference helper's record. One is an optional untyped single value. The last
 * is an untyped list with no upper bound.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Static helper whose only state is the private cached descriptor field.
   /// </summary>
   public class IDdsEventDeploymentHelper
   {
      //Forward declaration necessary to make interface reference itself
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// First call builds the descriptor; a non-null field short-circuits straight to the return.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Assigned before the self-reference below is added, so the nested call to this
               // getter returns the instance being built instead of starting another build.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDdsEventDeployment));
               _typeDescriptor.XsdName = @"IDdsEventDeployment";
               _typeDescriptor.QualifiedName = @"DdsEventDeployment";
               _typeDescriptor.Description = @"DDS configuration settings for an Event.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"valid";

               //Description TypeDescriptor1
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);

               //Description TypeDescriptor2
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceEventDeploymentHelper.TypeDescriptor);

               //Description TypeDescriptor3
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);

               //Description TypeDescriptor4
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);

               //Description TypeDescriptor5
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);

               //Description TypeDescriptor6
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);

               //Description TypeDescriptor7
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               //Description TypeDescriptor8
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               //Description PropertyDescriptor0
               IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
               // The "Ref" suffix in Name and XsdName is not repeated in QualifiedName, which ends
               // in "eventTopicAccessRule".
               propertyDescriptor0.Name = @"EventTopicAccessRuleRef";
               propertyDescriptor0.XsdName = @"EVENT-TOPIC-ACCESS-RULE-REF";
               propertyDescriptor0.QualifiedName = @"DdsEventDeployment.eventTopicAccessRule";
               propertyDescriptor0.Description = @"DDS Security access rule applicable to the DDS Topics used for the service interface event.";
               // Typing this property reads IDdsTopicAccessRuleObjectRefHelper.TypeDescriptor,
               // which builds that helper's record on first use if needed.
               propertyDescriptor0.TypeDescriptors.Add(IDdsTopicAccessRuleObjectRefHelper.TypeDescriptor);
               propertyDescriptor0.LowerMultiplicity = 0;
               propertyDescriptor0.UpperMultiplicity = 1;
               propertyDescriptor0.LifeCycleStatus = @"valid";

               //Description PropertyDescriptor1
               IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
               // No type record is attached here, unlike the reference above, so only name, bounds
               // and description describe this member.
               propertyDescriptor1.Name = @"TopicName";
               propertyDescriptor1.XsdName = @"TOPIC-NAME";
               propertyDescriptor1.QualifiedName = @"DdsEventDeployment.topicName";
               propertyDescriptor1.Description = @"Name of the DDS Topic associated with the Event.";
               propertyDescriptor1.LowerMultiplicity = 0;
               propertyDescriptor1.UpperMultiplicity = 1;
               propertyDescriptor1.LifeCycleStatus = @"valid";

               //Description PropertyDescriptor2
               IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
               // Name and XsdName are plural while QualifiedName keeps the singular
               // "transportProtocol".
               propertyDescriptor2.Name = @"TransportProtocols";
               propertyDescriptor2.XsdName = @"TRANSPORT-PROTOCOLS";
               propertyDescriptor2.QualifiedName = @"DdsEventDeployment.transportProtocol";
               propertyDescriptor2.Description = @"This attribute defines over which Transport Layer Protocol(s) this event is intended to be sent.";
               propertyDescriptor2.LowerMultiplicity = 0;
               // int.MaxValue stands for an unbounded upper limit: zero or more values, the only
               // property in this record that is not capped at one.
               propertyDescriptor2.UpperMultiplicity = int.MaxValue;
               propertyDescriptor2.LifeCycleStatus = @"valid";
            }

            // Later calls return the same cached instance.
            return _typeDescriptor;
         }
      }
   }
}

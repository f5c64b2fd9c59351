/*
 * Builds, once and on first request, a metadata record for the IDdsDurabilityService interface:
 * its XSD and qualified names, description, life-cycle status, the interfaces it realizes and one
 * property record for each of its six members. The record lives in a private static field; the
 * TypeDescriptor getter creates it on the first call and returns the cached instance on every
 * later call. Building it also reads IAutosarObjectHelper.TypeDescriptor, which in turn builds
 * that helper's record if it does not exist yet. All six property records are optional and
 * single-valued, and none gets a type record attached.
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
   /// Static holder of the cached descriptor; it is never instantiated for its own state, and the
   /// _typeDescriptor field is its only storage.
   /// </summary>
   public class IDdsDurabilityServiceHelper
   {
      //Forward declaration necessary to make interface reference itself
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Lazy getter: a null field means the descriptor has not been built yet, so the whole block
      /// below runs once per process and later calls skip straight to the return.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is assigned before any list is filled, which matters for the
               // self-reference added just below: that Add calls this same getter again, finds the
               // field non-null and gets back the half-built instance; if the assignment came
               // later the getter would recurse without end.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDdsDurabilityService));
               _typeDescriptor.XsdName = @"IDdsDurabilityService";
               _typeDescriptor.QualifiedName = @"DdsDurabilityService";
               _typeDescriptor.Description = @"Describes the DDS DURABILITY_SERVICE QoS policy.";
               _typeDescriptor.IsInterface = true;
               // Type-level status; each property below repeats the same "candidate" value, so a
               // status check on the type and on its properties gives the same answer here.
               _typeDescriptor.LifeCycleStatus = @"candidate";

               //Description TypeDescriptor1
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);

               //Description TypeDescriptor2
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               //Description PropertyDescriptor0
               IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
               // Each property record carries three spellings of one member: Name is the
               // PascalCase name, XsdName the upper-case hyphenated element name, and
               // QualifiedName the type's qualified name plus the lower-camel member, e.g.
               // "DdsDurabilityService" + "." + "durabilityServiceCleanupDelay".
               propertyDescriptor0.Name = @"DurabilityServiceCleanupDelay";
               propertyDescriptor0.XsdName = @"DURABILITY-SERVICE-CLEANUP-DELAY";
               propertyDescriptor0.QualifiedName = @"DdsDurabilityService.durabilityServiceCleanupDelay";
               propertyDescriptor0.Description = @"See ""DURABILITY_SERVICE"" chapter in DDS. Time given in seconds. [LifeCycleStatus = CANDIDATE!!!]";
               // Lower 0 and upper 1 mark the member as optional with at most one value; the same
               // bounds are set on every property record in this descriptor.
               propertyDescriptor0.LowerMultiplicity = 0;
               propertyDescriptor0.UpperMultiplicity = 1;
               propertyDescriptor0.LifeCycleStatus = @"candidate";

               //Description PropertyDescriptor1
               IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
               // No TypeDescriptors entry is added for this or any other property here, so these
               // records give only names, bounds, description and status, not a value type.
               propertyDescriptor1.Name = @"DurabilityServiceHistoryDepth";
               propertyDescriptor1.XsdName = @"DURABILITY-SERVICE-HISTORY-DEPTH";
               propertyDescriptor1.QualifiedName = @"DdsDurabilityService.durabilityServiceHistoryDepth";
               propertyDescriptor1.Description = @"See ""DURABILITY_SERVICE"" chapter in DDS. [LifeCycleStatus = CANDIDATE!!!]";
               propertyDescriptor1.LowerMultiplicity = 0;
               propertyDescriptor1.UpperMultiplicity = 1;
               propertyDescriptor1.LifeCycleStatus = @"candidate";

               //Description PropertyDescriptor2
               IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor2.Name = @"DurabilityServiceHistoryKind";
               propertyDescriptor2.XsdName = @"DURABILITY-SERVICE-HISTORY-KIND";
               propertyDescriptor2.QualifiedName = @"DdsDurabilityService.durabilityServiceHistoryKind";
               propertyDescriptor2.Description = @"See ""DURABILITY_SERVICE"" chapter in DDS. [LifeCycleStatus = CANDIDATE!!!]";
               propertyDescriptor2.LowerMultiplicity = 0;
               propertyDescriptor2.UpperMultiplicity = 1;
               propertyDescriptor2.LifeCycleStatus = @"candidate";

               //Description PropertyDescriptor3
               IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor3.Name = @"DurabilityServiceMaxInstances";
               propertyDescriptor3.XsdName = @"DURABILITY-SERVICE-MAX-INSTANCES";
               propertyDescriptor3.QualifiedName = @"DdsDurabilityService.durabilityServiceMaxInstances";
               propertyDescriptor3.Description = @"See ""DURABILITY_SERVICE"" chapter in DDS. [LifeCycleStatus = CANDIDATE!!!]";
               propertyDescriptor3.LowerMultiplicity = 0;
               propertyDescriptor3.UpperMultiplicity = 1;
               propertyDescriptor3.LifeCycleStatus = @"candidate";

               //Description PropertyDescriptor4
               IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor4.Name = @"DurabilityServiceMaxSamples";
               propertyDescriptor4.XsdName = @"DURABILITY-SERVICE-MAX-SAMPLES";
               propertyDescriptor4.QualifiedName = @"DdsDurabilityService.durabilityServiceMaxSamples";
               propertyDescriptor4.Description = @"See ""DURABILITY_SERVICE"" chapter in DDS. [LifeCycleStatus = CANDIDATE!!!]";
               propertyDescriptor4.LowerMultiplicity = 0;
               propertyDescriptor4.UpperMultiplicity = 1;
               propertyDescriptor4.LifeCycleStatus = @"candidate";

               //Description PropertyDescriptor5
               IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor5.Name = @"DurabilityServiceMaxSamplesPerInstance";
               propertyDescriptor5.XsdName = @"DURABILITY-SERVICE-MAX-SAMPLES-PER-INSTANCE";
               propertyDescriptor5.QualifiedName = @"DdsDurabilityService.durabilityServiceMaxSamplesPerInstance";
               propertyDescriptor5.Description = @"See ""DURABILITY_SERVICE"" chapter in DDS. [LifeCycleStatus = CANDIDATE!!!]";
               propertyDescriptor5.LowerMultiplicity = 0;
               propertyDescriptor5.UpperMultiplicity = 1;
               propertyDescriptor5.LifeCycleStatus = @"candidate";
            }

            // After the first call this is the shared cached instance, so a change a caller makes
            // to it is seen by every other reader.
            return _typeDescriptor;
         }
      }
   }
}

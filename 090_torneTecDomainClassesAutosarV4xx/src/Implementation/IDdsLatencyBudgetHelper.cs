/*
 * Builds and caches, on first access, the metadata record for the IDdsLatencyBudget interface. It
 * realizes itself and the AUTOSAR object record and describes a single optional, untyped property.
 * The record is built once and then reused.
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
   /// Static helper; its only state is the cached descriptor field.
   /// </summary>
   public class IDdsLatencyBudgetHelper
   {
      //Forward declaration necessary to make interface reference itself
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Runs the build only when nothing is cached yet.
            if (_typeDescriptor == null)
            {
               // The field is set before the self-reference below so that the nested getter call
               // returns this object rather than recursing.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDdsLatencyBudget));
               _typeDescriptor.XsdName = @"IDdsLatencyBudget";
               _typeDescriptor.QualifiedName = @"DdsLatencyBudget";
               _typeDescriptor.Description = @"Describes the DDS LATENCY_BUDGET QoS policy.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"candidate";

               //Description TypeDescriptor1
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);

               //Description TypeDescriptor2
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               //Description PropertyDescriptor0
               IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
               // Only member of this record; QualifiedName joins the type name and the lower-camel
               // member with a dot.
               propertyDescriptor0.Name = @"LatencyBudgetDuration";
               propertyDescriptor0.XsdName = @"LATENCY-BUDGET-DURATION";
               propertyDescriptor0.QualifiedName = @"DdsLatencyBudget.latencyBudgetDuration";
               propertyDescriptor0.Description = @"See ""LATENCY_BUDGET"" chapter of DDS. Time given in seconds. [LifeCycleStatus = CANDIDATE!!!]";
               // Lower 0, upper 1: the value may be absent and never repeats.
               propertyDescriptor0.LowerMultiplicity = 0;
               propertyDescriptor0.UpperMultiplicity = 1;
               propertyDescriptor0.LifeCycleStatus = @"candidate";
            }

            // Later calls get this same cached instance.
            return _typeDescriptor;
         }
      }
   }
}

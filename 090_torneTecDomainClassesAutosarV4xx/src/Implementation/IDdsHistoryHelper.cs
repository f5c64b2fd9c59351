/*
 * Builds, on first read of TypeDescriptor, the metadata record for the IDdsHistory interface and
 * caches it in a private static field. The record realizes itself and the AUTOSAR object record,
 * and has two untyped, optional, single-valued properties. The type and both properties carry the
 * same life-cycle status. Later reads return the same instance without rebuilding.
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
   /// Static helper with no state besides the cached field.
   /// </summary>
   public class IDdsHistoryHelper
   {
      //Forward declaration necessary to make interface reference itself
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // A null field triggers the one-time build; a non-null field goes straight to the
            // return.
            if (_typeDescriptor == null)
            {
               // Assigned first so that the self-reference added below, which re-enters this
               // getter, gets the instance under construction instead of looping.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDdsHistory));
               _typeDescriptor.XsdName = @"IDdsHistory";
               _typeDescriptor.QualifiedName = @"DdsHistory";
               _typeDescriptor.Description = @"Describes the DDS HISTORY QoS policy.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"candidate";

               //Description TypeDescriptor1
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);

               //Description TypeDescriptor2
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               //Description PropertyDescriptor0
               IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
               // Name, XsdName and QualifiedName spell the same member three ways: PascalCase,
               // upper-case hyphenated, and type name plus lower-camel member.
               propertyDescriptor0.Name = @"HistoryKind";
               propertyDescriptor0.XsdName = @"HISTORY-KIND";
               propertyDescriptor0.QualifiedName = @"DdsHistory.historyKind";
               propertyDescriptor0.Description = @"See ""HISTORY"" chapter of DDS. [LifeCycleStatus = CANDIDATE!!!]";
               // Optional, at most one value; the second property uses the same bounds.
               propertyDescriptor0.LowerMultiplicity = 0;
               propertyDescriptor0.UpperMultiplicity = 1;
               propertyDescriptor0.LifeCycleStatus = @"candidate";

               //Description PropertyDescriptor1
               IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
               // No TypeDescriptors entry is added for either property, so the record gives no
               // value type for them.
               propertyDescriptor1.Name = @"HistoryOrderDepth";
               propertyDescriptor1.XsdName = @"HISTORY-ORDER-DEPTH";
               propertyDescriptor1.QualifiedName = @"DdsHistory.historyOrderDepth";
               propertyDescriptor1.Description = @"See ""HISTORY"" chapter of DDS. [LifeCycleStatus = CANDIDATE!!!]";
               propertyDescriptor1.LowerMultiplicity = 0;
               propertyDescriptor1.UpperMultiplicity = 1;
               propertyDescriptor1.LifeCycleStatus = @"candidate";
            }

            // Returns the cached instance.
            return _typeDescriptor;
         }
      }
   }
}

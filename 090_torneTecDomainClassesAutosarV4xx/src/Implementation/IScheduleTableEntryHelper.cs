/*
 * Builds and caches the descriptor for IScheduleTableEntry, which has three optional properties:
 * an introductory documentation block, a delay and a position in the table. Only Introduction gets
 * a value-type descriptor from another helper; Delay and PositionInTable set only names,
 * description, multiplicity and status. ISaveConfigurationEntryHelper reads this descriptor when
 * it lists its realized interfaces, so the first read from there may build this one.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Helper class to provide type descriptor information related to the interface IScheduleTableEntry.
   /// </summary>
   public class IScheduleTableEntryHelper
   { 
      /// <summary>
      /// Type descriptor for the interface IScheduleTableEntry.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Type descriptor for the interface IScheduleTableEntry.
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built only while the field is null; every later call returns the
            // cached instance.
            if (_typeDescriptor == null)
            {
               // Assigned before the self-reference read below, so that read returns this object
               // instead of re-entering the getter.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IScheduleTableEntry));

               _typeDescriptor.XsdName = "IScheduleTableEntry";

               _typeDescriptor.QualifiedName = "ScheduleTableEntry";
               _typeDescriptor.Description = "Table entry in a LinScheduleTable. Specifies what will be done in the frame slot.";

               _typeDescriptor.IsInterface = true;

               _typeDescriptor.LifeCycleStatus = "valid";

               // The self entry comes first, then the common base object descriptor; no
               // intermediate interfaces are listed for this type.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor0.Name = "Introduction";
               propertyDescriptor0.XsdName = "INTRODUCTION";
               propertyDescriptor0.QualifiedName = "ScheduleTableEntry.introduction";
               propertyDescriptor0.Description = "This represents introductory documentation about the schedule table entry.";
               // Reading IDocumentationBlockHelper.TypeDescriptor may build that helper's
               // descriptor at this point.
               propertyDescriptor0.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
               propertyDescriptor0.LowerMultiplicity = 0;
               propertyDescriptor0.UpperMultiplicity = 1;
               propertyDescriptor0.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor1.Name = "Delay";
               propertyDescriptor1.XsdName = "DELAY";
               propertyDescriptor1.QualifiedName = "ScheduleTableEntry.delay";
               // The description gives the delay in seconds, measured to the start of the
               // successor entry; the descriptor stores only this text and has no separate unit
               // field.
               propertyDescriptor1.Description = "Relative delay between this tableEntry and the start of the successor in the schedule table in seconds.";
               propertyDescriptor1.LowerMultiplicity = 0;
               propertyDescriptor1.UpperMultiplicity = 1;
               propertyDescriptor1.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor2.Name = "PositionInTable";
               propertyDescriptor2.XsdName = "POSITION-IN-TABLE";
               propertyDescriptor2.QualifiedName = "ScheduleTableEntry.positionInTable";
               // The description says positions count from 0, so the first entry is 0 and the
               // third is 2; the descriptor sets no numeric range, only 0..1 multiplicity.
               propertyDescriptor2.Description = "Relative position in the schedule table. The first entry index in the schedule table is 0.";
               propertyDescriptor2.LowerMultiplicity = 0;
               propertyDescriptor2.UpperMultiplicity = 1;
               propertyDescriptor2.LifeCycleStatus = "valid";
            }

            return _typeDescriptor;
         }
      }
   } // IScheduleTableEntryHelper
} // torneTec.DomainClasses.Autosar.V4xx.Implementation

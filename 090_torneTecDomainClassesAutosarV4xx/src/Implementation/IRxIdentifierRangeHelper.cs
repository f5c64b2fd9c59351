/*
 * Produces, on first read, the cached descriptor for IRxIdentifierRange: its XML and model names,
 * description, status, realized interfaces and two optional properties that bound a CAN id range.
 * Later reads return the same object without rebuilding it.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Helper class to provide type descriptor information related to the interface IRxIdentifierRange.
   /// </summary>
   public class IRxIdentifierRangeHelper
   { 
      /// <summary>
      /// Type descriptor for the interface IRxIdentifierRange.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Type descriptor for the interface IRxIdentifierRange.
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The field is private and is assigned only inside this block, so once it is set every
            // later call goes straight to the return.
            if (_typeDescriptor == null)
            {
               // Assigned first so that the self-reference read below finds a non-null field and
               // returns this instance instead of re-entering the block.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRxIdentifierRange));

               _typeDescriptor.XsdName = "IRxIdentifierRange";

               _typeDescriptor.QualifiedName = "RxIdentifierRange";
               _typeDescriptor.Description = "Optional definition of a CanId range to reduce the effort of specifying every possible FrameTriggering within the defined Id range during reception. All frames received within a range are mapped to the same Pdu that is passed to a upper layer module (e.g. Nm, CDD, PduR).";

               _typeDescriptor.IsInterface = true;

               _typeDescriptor.LifeCycleStatus = "valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // Each property is obtained from PropertyDescriptors.AddNew and then filled in
               // field by field through the returned reference.
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor0.Name = "LowerCanId";
               propertyDescriptor0.XsdName = "LOWER-CAN-ID";
               propertyDescriptor0.QualifiedName = "RxIdentifierRange.lowerCanId";
               propertyDescriptor0.Description = "This attribute can be used together with the upperCanId attribute to define a range of CanIds.";
               // Neither CAN id bound gets a value-type descriptor in TypeDescriptors; only names,
               // description, multiplicity and status are set.
               propertyDescriptor0.LowerMultiplicity = 0;
               propertyDescriptor0.UpperMultiplicity = 1;
               propertyDescriptor0.LifeCycleStatus = "valid";
               // The upper bound mirrors the lower one, with the same 0..1 multiplicity and
               // status, and each description points to the other attribute, so the two form a
               // pair.
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor1.Name = "UpperCanId";
               propertyDescriptor1.XsdName = "UPPER-CAN-ID";
               propertyDescriptor1.QualifiedName = "RxIdentifierRange.upperCanId";
               propertyDescriptor1.Description = "This attribute can be used together with the lowerCanId attribute to define a range of CanIds.";
               propertyDescriptor1.LowerMultiplicity = 0;
               propertyDescriptor1.UpperMultiplicity = 1;
               propertyDescriptor1.LifeCycleStatus = "valid";
            }

            return _typeDescriptor;
         }
      }
   } // IRxIdentifierRangeHelper
} // torneTec.DomainClasses.Autosar.V4xx.Implementation

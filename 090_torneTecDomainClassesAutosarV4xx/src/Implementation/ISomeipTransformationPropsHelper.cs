/*
 * Lazily builds the metadata record for the ISomeipTransformationProps interface on the first read
 * of TypeDescriptor and caches it in a static field for all later reads. The record names the
 * type, marks it as an interface with valid status, and lists the descriptors of the interfaces it
 * realizes, beginning with itself. It then appends five optional single-valued property
 * descriptors: the alignment padding and four length-field sizes. Reading the ancestor helpers'
 * getters during the build can construct their descriptors as a side effect.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
// ReSharper disable once RedundantNameQualifier
/// <undoc />
   public class ISomeipTransformationPropsHelper
   {
      /*==================================================================================================================================================
       * TypeDescriptor
       * ==================================================================================================================================================
       */

      private static ITypeDescriptor _typeDescriptor = null;
      // ReSharper disable once RedundantNameQualifier
      /// <undoc />
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Assigning the field first matters, because the self-reference a few steps below
               // reads this same getter and must see a non-null value rather than start a second
               // build.
               _typeDescriptor = new TypeDescriptor(typeof(ISomeipTransformationProps));
               _typeDescriptor.XsdName = "ISomeipTransformationProps";
               _typeDescriptor.QualifiedName = "SOMEIPTransformationProps";
               _typeDescriptor.Description = @"The class SOMEIPTransformationProps specifies SOME/IP specific configuration properties.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";

               // This self-reference returns the instance that is still being filled, so the
               // list's first entry is the descriptor itself.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // The ancestor list runs from this type outward to IAutosarObject and contains the
               // whole chain, not only the direct parent.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationPropsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               // Each AddNew call appends a new property descriptor to this type's list and
               // returns it for filling, so the five properties appear in the order they are added
               // here.
               IPropertyDescriptor _Alignment = _typeDescriptor.PropertyDescriptors.AddNew();
               _Alignment.Name = "Alignment";
               _Alignment.XsdName = "ALIGNMENT";
               _Alignment.QualifiedName = "SOMEIPTransformationProps.alignment";
               // The alignment's description gives its unit as bits, while the four length-field
               // sizes below are described in bytes. The descriptor carries no unit except in this
               // text.
               _Alignment.Description = @"Defines the padding for alignment purposes that will be added by the SOME/IP transformer after the serialized data of the variable data length data element. The alignment shall be specified in Bits.";
               // Lower 0 with upper 1 marks an optional single value, and all five properties in
               // this helper use this pair.
               _Alignment.LowerMultiplicity = 0;
               _Alignment.UpperMultiplicity = 1;
               _Alignment.LifeCycleStatus = "valid";

               // No TypeDescriptors entry is added to any of these five properties, unlike the
               // reference and aggregate properties in other helpers.
               IPropertyDescriptor _SizeOfArrayLengthField = _typeDescriptor.PropertyDescriptors.AddNew();
               _SizeOfArrayLengthField.Name = "SizeOfArrayLengthField";
               _SizeOfArrayLengthField.XsdName = "SIZE-OF-ARRAY-LENGTH-FIELD";
               _SizeOfArrayLengthField.QualifiedName = "SOMEIPTransformationProps.sizeOfArrayLengthField";
               _SizeOfArrayLengthField.Description = @"This attribute describes the size of the length field (in Bytes) that will be put in front of the referenced Array in the SOME/IP message.";
               _SizeOfArrayLengthField.LowerMultiplicity = 0;
               _SizeOfArrayLengthField.UpperMultiplicity = 1;
               _SizeOfArrayLengthField.LifeCycleStatus = "valid";

               // Each property carries three spellings of one name. For example,
               // SizeOfStringLengthField is the C# name, SIZE-OF-STRING-LENGTH-FIELD is the XML
               // element, and SOMEIPTransformationProps.sizeOfStringLengthField is the owning
               // class plus the attribute.
               IPropertyDescriptor _SizeOfStringLengthField = _typeDescriptor.PropertyDescriptors.AddNew();
               _SizeOfStringLengthField.Name = "SizeOfStringLengthField";
               _SizeOfStringLengthField.XsdName = "SIZE-OF-STRING-LENGTH-FIELD";
               _SizeOfStringLengthField.QualifiedName = "SOMEIPTransformationProps.sizeOfStringLengthField";
               _SizeOfStringLengthField.Description = @"This attribute describes the size of the length field (in Bytes) that will be put in front of the referenced String in the SOME/IP message.";
               _SizeOfStringLengthField.LowerMultiplicity = 0;
               _SizeOfStringLengthField.UpperMultiplicity = 1;
               _SizeOfStringLengthField.LifeCycleStatus = "valid";

               IPropertyDescriptor _SizeOfStructLengthField = _typeDescriptor.PropertyDescriptors.AddNew();
               _SizeOfStructLengthField.Name = "SizeOfStructLengthField";
               _SizeOfStructLengthField.XsdName = "SIZE-OF-STRUCT-LENGTH-FIELD";
               _SizeOfStructLengthField.QualifiedName = "SOMEIPTransformationProps.sizeOfStructLengthField";
               _SizeOfStructLengthField.Description = @"This attribute describes the size of the length field (in Bytes) that will be put in front of a Structure in the SOME/IP message.";
               _SizeOfStructLengthField.LowerMultiplicity = 0;
               _SizeOfStructLengthField.UpperMultiplicity = 1;
               _SizeOfStructLengthField.LifeCycleStatus = "valid";

               IPropertyDescriptor _SizeOfUnionLengthField = _typeDescriptor.PropertyDescriptors.AddNew();
               _SizeOfUnionLengthField.Name = "SizeOfUnionLengthField";
               _SizeOfUnionLengthField.XsdName = "SIZE-OF-UNION-LENGTH-FIELD";
               _SizeOfUnionLengthField.QualifiedName = "SOMEIPTransformationProps.sizeOfUnionLengthField";
               _SizeOfUnionLengthField.Description = @"This attribute describes the size of the length field (in Bytes) that will be put in front of a Union in the SOME/IP message.";
               _SizeOfUnionLengthField.LowerMultiplicity = 0;
               _SizeOfUnionLengthField.UpperMultiplicity = 1;
               _SizeOfUnionLengthField.LifeCycleStatus = "valid";

            }

            // Every read after the first returns the same cached object, including any changes
            // other code has made to its lists.
            return _typeDescriptor;
         }
      }
   }
}

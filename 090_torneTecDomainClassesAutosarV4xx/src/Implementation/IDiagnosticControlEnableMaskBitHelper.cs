/*
 * Lazily creates and caches the descriptor of IDiagnosticControlEnableMaskBit, which realizes only
 * itself and IAutosarObjectHelper's interface. It declares two properties: an optional single
 * bit-number value and an unbounded list of references to data elements. The first read builds the
 * descriptor and every later read returns the cached instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   // <summary>
   // This meta-class has the ability to represent one bit in the control enable mask record.
   // </summary>
   public class IDiagnosticControlEnableMaskBitHelper
   {
      /// <summary>
      /// Holds the built descriptor once the first read has run. While it is null, the getter still
      /// has work to do.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      // <summary>
      // The type descriptor of the 'IDiagnosticControlEnableMaskBit' type.
      // </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticControlEnableMaskBit));
               _typeDescriptor.XsdName = "IDiagnosticControlEnableMaskBit";
               _typeDescriptor.QualifiedName = "DiagnosticControlEnableMaskBit";
               _typeDescriptor.Description = "This meta-class has the ability to represent one bit in the control enable mask record.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The self-entry works only because the field was assigned one line earlier.
               // Without that, this getter call would see null again and recurse.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();
               pd0.Name = "BitNumber";
               pd0.XsdName = "BIT-NUMBER";
               pd0.QualifiedName = "DiagnosticControlEnableMaskBit.bitNumber";
               pd0.Description = "This attribute represents the bit number of the bit in the control mask record. Bit number 0 is the most significant bit (MSB) in the first byte of the CEMR in the network presentation.";
               // The bit number may be absent or appear once. No value type is attached to it,
               // unlike the reference list below.
               pd0.LowerMultiplicity = 0;
               pd0.UpperMultiplicity = 1;
               pd0.LifeCycleStatus = "valid";
               IPropertyDescriptor pd1 = _typeDescriptor.PropertyDescriptors.AddNew();
               pd1.Name = "ControlledDataElementRefs";
               pd1.XsdName = "CONTROLLED-DATA-ELEMENT-REFS";
               pd1.QualifiedName = "DiagnosticControlEnableMaskBit.controlledDataElement";
               pd1.Description = "This reference represents the collection of DiagnosticDataElements that are controlled by this bit of the control mask record.";
               // Reading this forces the data-element reference helper to build its descriptor if
               // it has not done so yet.
               pd1.TypeDescriptors.Add(IDiagnosticDataElementObjectRefHelper.TypeDescriptor);
               pd1.LowerMultiplicity = 0;
               // The upper bound of int.MaxValue is used as "no limit", so a bit can refer to any
               // number of data elements, including none given the lower bound of 0.
               pd1.UpperMultiplicity = int.MaxValue;
               pd1.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}

/*
 * Lazily builds and caches the descriptor for the item type of the mixed-content list in
 * IDiagnosticIndicatorTypeEnumValueVariationPoint. It carries only names, a description, the
 * interface flag, a valid status and two realized interfaces, itself and IAutosarObject. No
 * properties are added, and the three allowed element kinds appear only in the description text.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItemHelper
   {
      /// <summary>The Autosar data type descriptor for type 'IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem'.</summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>Interface for the elements in a choice collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject</summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (null == _typeDescriptor)
            {
               _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem));
               _typeDescriptor.XsdName = "IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem";
               _typeDescriptor.QualifiedName = "IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem";
               _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The self-read returns the instance assigned above, so the descriptor names itself
               // as a realized interface instead of re-entering the builder.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      } // TypeDescriptor
   } // class IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItemHelper
} // namespace

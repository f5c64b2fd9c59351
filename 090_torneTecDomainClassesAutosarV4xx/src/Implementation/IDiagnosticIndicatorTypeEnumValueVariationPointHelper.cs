/*
 * Lazily builds and caches the descriptor for IDiagnosticIndicatorTypeEnumValueVariationPoint. Its
 * realized interfaces place it among the abstract enumeration value variation points, attribute
 * value variation points and formula expressions. Its one property, MixedContentItems, is an
 * optional list with no practical upper bound. Each item may be any of three element kinds, given
 * by the descriptors of three other helpers.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IDiagnosticIndicatorTypeEnumValueVariationPointHelper
   {
      /// <summary>The Autosar data type descriptor for type 'IDiagnosticIndicatorTypeEnumValueVariationPoint'.</summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>This element was generated/modified due to an atpVariation stereotype.</summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (null == _typeDescriptor)
            {
               _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticIndicatorTypeEnumValueVariationPoint));
               _typeDescriptor.XsdName = "IDiagnosticIndicatorTypeEnumValueVariationPoint";
               _typeDescriptor.QualifiedName = "IDiagnosticIndicatorTypeEnumValueVariationPoint";
               _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEnumerationValueVariationPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // Three type descriptors are attached to this one property, so an item in the list
               // may be any of the three kinds named in the description.
               IPropertyDescriptor mixedContentItemsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               mixedContentItemsPropertyDescriptor.Name = "MixedContentItems";
               mixedContentItemsPropertyDescriptor.XsdName = "MixedContentItems";
               mixedContentItemsPropertyDescriptor.Description = "Mixed content collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
               mixedContentItemsPropertyDescriptor.TypeDescriptors.Add(ISwSystemconstSyscStringObjectRefHelper.TypeDescriptor);
               mixedContentItemsPropertyDescriptor.TypeDescriptors.Add(ISwSystemconstSyscObjectRefHelper.TypeDescriptor);
               mixedContentItemsPropertyDescriptor.TypeDescriptors.Add(IStringObjectHelper.TypeDescriptor);
               mixedContentItemsPropertyDescriptor.LowerMultiplicity = 0;
               // Lower bound 0 and upper bound int.MaxValue make the list optional and effectively
               // unbounded, and an empty list is allowed.
               mixedContentItemsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
               mixedContentItemsPropertyDescriptor.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      } // TypeDescriptor
   } // class IDiagnosticIndicatorTypeEnumValueVariationPointHelper
} // namespace

/*
 * Lazily builds and caches the descriptor for the name-token value variation point interface. The
 * type is marked removed while its one property stays valid. The descriptor realizes itself plus
 * the attribute-value variation point, formula expression and Foundation object interfaces. It
 * defines a single MixedContentItems collection that may hold any number of items of three element
 * types supplied by other helpers.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;




namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   ///
   /// REMOVED in AUTOSAR 4.2.1 , use formula-i:FormulaExpression.
   /// 
   /// This class represents the ability to express a formula for a name token.
   /// 
   /// Tags: atp.Status=removed
   /// 
   /// </summary>
   
   public class INameTokenValueVariationPointHelper
   {
   
   
      /// <summary>
      /// Null until the first read; later reads return the same instance.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
   
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is set first so that the self-reference in the interface list does not
               // recurse.
               _typeDescriptor = new TypeDescriptor(typeof(INameTokenValueVariationPoint));
               _typeDescriptor.XsdName = "INameTokenValueVariationPoint";
               _typeDescriptor.QualifiedName = "NameTokenValueVariationPoint";
               _typeDescriptor.Description = "This class represents the ability to express a formula for a name token.";
               _typeDescriptor.IsInterface = true;
               // The type-level status is "removed", but the property below keeps "valid"; each
               // status is set on its own.
               _typeDescriptor.LifeCycleStatus = "removed";
               
               // Self-entry first, then the three wider interfaces, in the order of these calls.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(INameTokenValueVariationPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               
               IPropertyDescriptor propertyDescriptor;
               
               // Unlike every other property in these helpers, this one has no QualifiedName set,
               // and its XsdName equals its Name.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "MixedContentItems";
               propertyDescriptor.XsdName = "MixedContentItems";
               propertyDescriptor.Description = "Mixed content collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
               
               // These three Add calls define the item types this collection may hold; a new item
               // type needs its own Add here.
               propertyDescriptor.TypeDescriptors.Add(ISwSystemconstSyscStringObjectRefHelper.TypeDescriptor);
               propertyDescriptor.TypeDescriptors.Add(ISwSystemconstSyscObjectRefHelper.TypeDescriptor);
               propertyDescriptor.TypeDescriptors.Add(IStringObjectHelper.TypeDescriptor);
               
               // Bounds 0..int.MaxValue: the mixed content may be empty or hold any number of
               // items.
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = int.MaxValue;
               propertyDescriptor.LifeCycleStatus = "valid";
               
            }
            return _typeDescriptor;
         }
      }
   }
}

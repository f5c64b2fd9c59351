/*
 * Lazily builds and caches a descriptor for the item interface of that mixed-content choice
 * collection. It has no properties, only names, a description listing the allowed item types, and
 * two realized interfaces: itself and the Foundation object interface.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;




namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class INameTokenValueVariationPoint_MixedContentItemHelper
   {
   
   
      /// <summary>
      /// Null until first read; then the same instance is returned to every caller.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
   
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(INameTokenValueVariationPoint_MixedContentItem));
               _typeDescriptor.XsdName = "INameTokenValueVariationPoint_MixedContentItem";
               // QualifiedName repeats the full interface name, prefix included, instead of a
               // shorter model name as most other descriptors here use.
               _typeDescriptor.QualifiedName = "INameTokenValueVariationPoint_MixedContentItem";
               _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               
               // The self-reference reads the field already assigned above, so it returns this
               // object instead of building again.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(INameTokenValueVariationPoint_MixedContentItemHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               
            }
            return _typeDescriptor;
         }
      }
   }
}

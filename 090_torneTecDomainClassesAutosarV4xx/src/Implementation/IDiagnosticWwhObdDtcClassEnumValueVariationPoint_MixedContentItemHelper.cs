/*
 * Lazily creates and caches the metadata descriptor for the item interface of a mixed-content
 * choice collection under IDiagnosticWwhObdDtcClassEnumValueVariationPoint. Unlike the other
 * helpers, its XSD and qualified names are identical and it declares no properties. It realizes
 * only itself and the IAutosarObjectHelper descriptor, and the allowed element types appear only
 * in the description text.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System.Xml.Serialization;

   public class IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItemHelper
   {
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is set before the two Add calls, so the self-reference there returns
               // this same object.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItem));
               _typeDescriptor.XsdName = "IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItem";
               _typeDescriptor.QualifiedName = "IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItem";
               _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The descriptor lists itself first, then the base object interface, and nothing
               // else.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItemHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
   }
}

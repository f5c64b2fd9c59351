/*
 * Builds and caches the metadata descriptor for IReferenceTailoring_TypeTailoring, the element
 * interface of a choice collection. It has no property descriptors of its own, only names, a
 * description and a chain of realized interfaces. Later reads of TypeDescriptor return the
 * instance built first.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Interface for the elements in a choice collection. Valid element types are:     AbstractClassTailoring     ConcreteClassTailoring
   /// </summary>
   public class IReferenceTailoring_TypeTailoringHelper
   {
      /// <summary>
      /// Null until the first read of TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The descriptor is set before the self-add below, which reads this property again
               // and relies on the field no longer being null.
               _typeDescriptor = new TypeDescriptor(typeof(IReferenceTailoring_TypeTailoring));
               _typeDescriptor.XsdName = "IReferenceTailoring_TypeTailoring";
               _typeDescriptor.QualifiedName = "IReferenceTailoring_TypeTailoring";
               _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     AbstractClassTailoring     ConcreteClassTailoring";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferenceTailoring_TypeTailoringHelper.TypeDescriptor);
               // The realized list runs from the type itself through class tailoring and spec
               // element reference down to IAutosarObject. Each helper read here builds its
               // descriptor if needed.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IClassTailoringHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFormatElementReferenceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
        }

      }
   }
}

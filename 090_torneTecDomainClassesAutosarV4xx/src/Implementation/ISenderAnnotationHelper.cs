/*
 * Lazily builds and caches the descriptor for the sender annotation interface. It adds no
 * properties of its own and only records its realized interfaces: itself, the sender-receiver
 * annotation, the general annotation and the base object interface.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISenderAnnotationHelper
   {
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            { // create type descriptor 
               // The field is set first, so the self-entry in the interface list reads this
               // descriptor rather than re-entering the build.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISenderAnnotation));
               // set general 
               _typeDescriptor.XsdName = "ISenderAnnotation";
               _typeDescriptor.QualifiedName = "SenderAnnotation";
               _typeDescriptor.Description = "Annotation of a sender port, specifying properties of data elements that dont affect communication or generation of the RTE.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"valid";
               // add realized interfaces 
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderAnnotationHelper.TypeDescriptor);
               // Ancestors follow the self-entry in one flat list, ending with the base object
               // interface.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderReceiverAnnotationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            }

            return _typeDescriptor;
         }
      }
   }
}

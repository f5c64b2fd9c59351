/*
 * Builds and caches, on first request, the descriptor for the
 * IPortPrototype_SenderReceiverAnnotation choice interface, whose description names
 * ReceiverAnnotation and SenderAnnotation as its element types. No property descriptors are added.
 * The getter records names, description and four realized interfaces: itself, the
 * SenderReceiverAnnotation descriptor, the GeneralAnnotation descriptor and the Foundation
 * IAutosarObject descriptor.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
   
   
   
   
   
   
   
   
   /// <summary>
   /// Provides a TypeDescriptor for 'IPortPrototype_SenderReceiverAnnotation' and its members. For internal use only.
   /// </summary>
   public class IPortPrototype_SenderReceiverAnnotationHelper
   {
      /// <summary>
      /// Null until the first read, then the one shared descriptor.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor; 
      /// <summary>
      /// Gets the TypeDescriptor for 'IPortPrototype_SenderReceiverAnnotation' and its members.
      /// </summary>
      /// <value>The IPortPrototype_SenderReceiverAnnotation's TypeDescriptor.</value>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // lazy initialize ...
            if (_typeDescriptor == null) 
            {
               // Assigned first so the self-referencing read below returns this object instead of
               // re-entering construction.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPortPrototype_SenderReceiverAnnotation));
               _typeDescriptor.XsdName = "IPortPrototype_SenderReceiverAnnotation";
               _typeDescriptor.QualifiedName = "IPortPrototype_SenderReceiverAnnotation";
               // The description lists exactly two element types, ReceiverAnnotation and
               // SenderAnnotation.
               _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     ReceiverAnnotation     SenderAnnotation";
               _typeDescriptor.IsInterface = true;
                  _typeDescriptor.LifeCycleStatus = "valid";


                  // RealizedInterfaceDescriptors
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                  // The sender-receiver annotation descriptor is added before the general
                  // annotation descriptor.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderReceiverAnnotationHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

            }
            // Returns the cached descriptor on every call after the first.
            return _typeDescriptor;
         }
      }
   }
}

/*
 * Builds and caches, on first request, the descriptor for the
 * IPortPrototypeBlueprint_ProvidedComSpec choice interface. Its description names the seven com
 * spec types that the ProvidedComSpecs property of the IPortPrototypeBlueprint descriptor accepts.
 * The getter adds no property descriptors, only names and three realized interfaces: itself, the
 * PPortComSpec descriptor and the Foundation IAutosarObject descriptor.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
   
   
   
   
   
   
   
   
   /// <summary>
   /// Provides a TypeDescriptor for 'IPortPrototypeBlueprint_ProvidedComSpec' and its members. For internal use only.
   /// </summary>
   public class IPortPrototypeBlueprint_ProvidedComSpecHelper
   {
      /// <summary>
      /// Null until first read, then the one shared descriptor.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor; 
      /// <summary>
      /// Gets the TypeDescriptor for 'IPortPrototypeBlueprint_ProvidedComSpec' and its members.
      /// </summary>
      /// <value>The IPortPrototypeBlueprint_ProvidedComSpec's TypeDescriptor.</value>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // lazy initialize ...
            if (_typeDescriptor == null) 
            {
               // Stored before the self-referencing read below so that read returns this instance.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPortPrototypeBlueprint_ProvidedComSpec));
               _typeDescriptor.XsdName = "IPortPrototypeBlueprint_ProvidedComSpec";
               // As with the other choice interfaces, XsdName and QualifiedName are identical and
               // keep the leading I.
               _typeDescriptor.QualifiedName = "IPortPrototypeBlueprint_ProvidedComSpec";
               _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     FieldSenderComSpec     ModeSwitchSenderComSpec     NonqueuedSenderComSpec     NvProvideComSpec     ParameterProvideComSpec     QueuedSenderComSpec     ServerComSpec";
               _typeDescriptor.IsInterface = true;
                  _typeDescriptor.LifeCycleStatus = "valid";


                  // RealizedInterfaceDescriptors
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                  // Every listed provided com spec type is tied to the provided-port com spec
                  // descriptor through this realized interface.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortComSpecHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

            }
            // Returns the cached descriptor on every call after the first.
            return _typeDescriptor;
         }
      }
   }
}

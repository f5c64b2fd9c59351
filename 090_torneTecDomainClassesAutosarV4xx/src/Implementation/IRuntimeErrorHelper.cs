/*
 * Creates and caches the single descriptor for IRuntimeError the first time it is read. The
 * descriptor has no properties of its own; it records only its names, description, status and the
 * chain of interfaces it realizes, each taken from another helper.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Helper class to provide type descriptor information related to the interface IRuntimeError.
   /// </summary>
   public class IRuntimeErrorHelper
   { 
      /// <summary>
      /// Type descriptor for the interface IRuntimeError.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Type descriptor for the interface IRuntimeError.
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built only while the cached field is null; every later call
            // returns the same instance.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRuntimeError));

               _typeDescriptor.XsdName = "IRuntimeError";

               _typeDescriptor.QualifiedName = "RuntimeError";
               _typeDescriptor.Description = "The reported failure is classified as runtime error.";

               _typeDescriptor.IsInterface = true;

               _typeDescriptor.LifeCycleStatus = "valid";

               // The field was set at the start of the block, so this read of TypeDescriptor
               // returns that instance instead of recursing, and the descriptor names itself in
               // its realized-interface list.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // Each remaining entry is read from another helper, and that helper may build its
               // own descriptor on this first access.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITracedFailureHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            }

            return _typeDescriptor;
         }
      }
   } // IRuntimeErrorHelper
} // torneTec.DomainClasses.Autosar.V4xx.Implementation

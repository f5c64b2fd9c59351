/*
 * Builds one shared descriptor object for the IRVariableInAtomicSwcInstanceRef interface the first
 * time it is read, and returns that same object on every later read. The getter sets the XML
 * element name, the model name, the status, the interfaces it realizes and two optional reference
 * properties. It takes the descriptors of related types from other helpers' TypeDescriptor
 * getters, which may build their own descriptors when first read.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Helper class to provide type descriptor information related to the interface IRVariableInAtomicSwcInstanceRef.
   /// </summary>
   public class IRVariableInAtomicSwcInstanceRefHelper
   { 
      /// <summary>
      /// Type descriptor for the interface IRVariableInAtomicSwcInstanceRef.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Type descriptor for the interface IRVariableInAtomicSwcInstanceRef.
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built only while the field is null; after that the block is
            // skipped and the cached instance is returned.
            if (_typeDescriptor == null)
            {
               // The field must be assigned before anything else, because the steps below read
               // TypeDescriptor again; with the field still null, that read would re-enter this
               // block and recurse without end.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRVariableInAtomicSwcInstanceRef));

               _typeDescriptor.XsdName = "IRVariableInAtomicSwcInstanceRef";

               _typeDescriptor.QualifiedName = "RVariableInAtomicSwcInstanceRef";
               _typeDescriptor.Description = "Interface for class RVariableInAtomicSwcInstanceRef.";

               _typeDescriptor.IsInterface = true;

               _typeDescriptor.LifeCycleStatus = "valid";

               // This read of TypeDescriptor returns the instance assigned above, so the
               // descriptor lists itself among the interfaces it realizes, ahead of its base
               // interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor0.Name = "ContextRPortRef";
               propertyDescriptor0.XsdName = "CONTEXT-R-PORT-REF";
               propertyDescriptor0.QualifiedName = "RVariableInAtomicSwcInstanceRef.contextRPort";
               // Another helper's descriptor gives the allowed value type; reading it here may
               // build that descriptor now.
               propertyDescriptor0.TypeDescriptors.Add(IAbstractRequiredPortPrototypeObjectRefHelper.TypeDescriptor);
               // Multiplicity 0..1: the reference may be absent or appear once.
               propertyDescriptor0.LowerMultiplicity = 0;
               propertyDescriptor0.UpperMultiplicity = 1;
               propertyDescriptor0.LifeCycleStatus = "valid";
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor1.Name = "TargetDataElementRef";
               propertyDescriptor1.XsdName = "TARGET-DATA-ELEMENT-REF";
               propertyDescriptor1.QualifiedName = "RVariableInAtomicSwcInstanceRef.targetDataElement";
               propertyDescriptor1.TypeDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
               propertyDescriptor1.LowerMultiplicity = 0;
               propertyDescriptor1.UpperMultiplicity = 1;
               propertyDescriptor1.LifeCycleStatus = "valid";
            }

            return _typeDescriptor;
         }
      }
   } // IRVariableInAtomicSwcInstanceRefHelper
} // torneTec.DomainClasses.Autosar.V4xx.Implementation

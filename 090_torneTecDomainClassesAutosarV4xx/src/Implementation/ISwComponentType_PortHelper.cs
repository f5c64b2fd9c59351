/*
 * Builds and caches, on first access, the descriptor for ISwComponentType_Port. Its Description
 * names the same three element types as the Ports property of ISwComponentTypeHelper. It realizes
 * the port prototype interface chain and declares no properties of its own, and its QualifiedName
 * is the same string as its XsdName.
 */
using System;
using DsVersion = System.Version;
using ITypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
   public class ISwComponentType_PortHelper {

      /// <summary>
      /// Null until the first access, then the one shared descriptor.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
         get {
            if (_typeDescriptor == null) {
               // Set first so that the self-entry added on the first realized-interface line
               // returns this object instead of recursing.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwComponentType_Port));
               _typeDescriptor.XsdName = "ISwComponentType_Port";
               _typeDescriptor.QualifiedName = "ISwComponentType_Port";
               _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     PPortPrototype     PrPortPrototype     RPortPrototype";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwComponentType_PortHelper.TypeDescriptor);
               // The realized interfaces run from the port prototype descriptor through
               // blueprintable, prototype and feature to the referrable, object and variation
               // point descriptors. Each helper builds its descriptor on demand.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortPrototypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            }
            // This helper adds no property blocks, so the returned descriptor gets only names,
            // flags and realized interfaces from this code.
            return _typeDescriptor;
         }
      }
   }
}

/*
 * Builds and caches, on first access, the descriptor for ISwComponentPrototype. It records the
 * interface's names, the chain of interfaces it realizes from prototype and feature down to the
 * basic object interfaces, and one property that holds the component type reference. Each listed
 * helper getter builds its own descriptor during this construction if it does not exist yet. So
 * the first access here can set off a cascade that builds other descriptors too.
 */
using System;
using DsVersion = System.Version;
using ITypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
   public class ISwComponentPrototypeHelper {

      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
         get {
            if (_typeDescriptor == null) {
               // Assigning the field first means the self-entry on the first realized-interface
               // line returns this very object rather than recursing.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwComponentPrototype));
               _typeDescriptor.XsdName = "ISwComponentPrototype";
               _typeDescriptor.QualifiedName = "SwComponentPrototype";
               _typeDescriptor.Description = "Role of a software component within a composition.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The self-reference resolves through the field set above. Each remaining entry is
               // read from another helper, and that helper builds its descriptor on first use.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwComponentPrototypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               {
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                  propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = "TypeTref";
                  propertyDescriptor.XsdName = "TYPE-TREF";
                  propertyDescriptor.QualifiedName = "SwComponentPrototype.type";
                  propertyDescriptor.Description = "Type of the instance.";
                  // The allowed value type is the descriptor of ISwComponentTypeObjectRefHelper.
                  // Reading it here triggers that helper's lazy construction, which in turn reads
                  // the descriptors of its ten target component types.
                  propertyDescriptor.TypeDescriptors.Add(ISwComponentTypeObjectRefHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = (Int32?)0;
                  propertyDescriptor.UpperMultiplicity = (Int32?)1;
                  // This is the only property in this descriptor flagged with IsOfType. Its 0..1
                  // multiplicity lets the type reference be absent.
                  propertyDescriptor.IsOfType = true;
                  propertyDescriptor.LifeCycleStatus = "valid";
               }
            }
            return _typeDescriptor;
         }
      }
   }
}

/*
 * Lazily builds and caches the descriptor for the object reference type that targets provided port
 * prototypes. It realizes the object reference, generic reference and object-root interfaces. It
 * defines one required Dest property typed by the port prototype descriptor. The two instance
 * reference descriptors use this descriptor for their targets.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  public class IPPortPrototypeObjectRefHelper {
    static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor {
      get {
        if (_typeDescriptor == null) {
          
          _typeDescriptor = new TypeDescriptor(typeof(IPPortPrototypeObjectRef));
          _typeDescriptor.XsdName = "IPPortPrototypeObjectRef";
          // The QualifiedName ends in Ref instead of ObjectRef, unlike the XsdName above it.
          _typeDescriptor.QualifiedName = "PPortPrototypeRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     PPortPrototype";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortPrototypeObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            var pdesc = _typeDescriptor.PropertyDescriptors.AddNew();
            // Dest has no QualifiedName set, unlike the properties in the instance reference
            // descriptors.
            pdesc.Name = "Dest";
            pdesc.XsdName = "DEST";
            pdesc.Description = "Attribute DEST.";
            // Reading this descriptor here makes the port prototype descriptor get built too, if
            // it has not been built yet.
            pdesc.TypeDescriptors.Add(IPPortPrototypeHelper.TypeDescriptor);
            // Bounds 1..1 make Dest mandatory, the only required property in this document.
            pdesc.LowerMultiplicity = 1;
            pdesc.UpperMultiplicity = 1;
            pdesc.LifeCycleStatus = "valid";
          }
          
        }
        return _typeDescriptor;
      }
    }
  }
}

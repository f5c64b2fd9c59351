/*
 * Lazily builds and caches the descriptor for the provided port prototype interface. It lists a
 * long chain of realized interfaces, from this interface through port, prototype, identifiable and
 * referrable layers to the object root and variation point. It then defines one optional reference
 * to the port interface the port provides. Later reads reuse the cached descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  public class IPPortPrototypeHelper {
    static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor {
      get {
        if (_typeDescriptor == null) {
          
          _typeDescriptor = new TypeDescriptor(typeof(IPPortPrototype));
          _typeDescriptor.XsdName = "IPPortPrototype";
          _typeDescriptor.QualifiedName = "PPortPrototype";
          _typeDescriptor.Description = "Component port providing a certain port interface.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          // The first realized entry is this getter itself; it works only because the field was
          // assigned above, so the call returns the instance under construction.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortPrototypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractProvidedPortPrototypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortPrototypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // The variation point interface is added last, after the object root, so the list is not
          // strictly ordered from most to least specific.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          {
            // This is the only property in the document whose name ends in Tref and whose IsOfType
            // is set to true.
            var pdesc = _typeDescriptor.PropertyDescriptors.AddNew();
            pdesc.Name = "ProvidedInterfaceTref";
            pdesc.XsdName = "PROVIDED-INTERFACE-TREF";
            pdesc.QualifiedName = "PPortPrototype.providedInterface";
            pdesc.Description = "The interface that this port provides.";
            pdesc.TypeDescriptors.Add(IPortInterfaceObjectRefHelper.TypeDescriptor);
            // Bounds 0..1 leave the provided interface optional at this level, even though the
            // description reads as if every port has one.
            pdesc.LowerMultiplicity = 0;
            pdesc.UpperMultiplicity = 1;
            pdesc.IsOfType = true;
            pdesc.LifeCycleStatus = "valid";
          }
          
        }
        return _typeDescriptor;
      }
    }
  }
}

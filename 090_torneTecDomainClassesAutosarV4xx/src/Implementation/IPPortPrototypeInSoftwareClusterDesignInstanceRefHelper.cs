/*
 * Lazily builds and caches the descriptor for the instance reference that places a provided port
 * prototype inside a software cluster design. It has the same three-part shape as the executable
 * variant: an optional root prototype, an ordered unbounded prototype list, and an optional target
 * port. Only the root's type and the property names differ from that variant. Later reads return
 * the cached instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  public class IPPortPrototypeInSoftwareClusterDesignInstanceRefHelper {
    static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor {
      get {
        if (_typeDescriptor == null) {
          
          // The field is set first so that the self-referencing getter call on the first
          // realized-interface line returns this instance and does not recurse.
          _typeDescriptor = new TypeDescriptor(typeof(IPPortPrototypeInSoftwareClusterDesignInstanceRef));
          _typeDescriptor.XsdName = "IPPortPrototypeInSoftwareClusterDesignInstanceRef";
          _typeDescriptor.QualifiedName = "PPortPrototypeInSoftwareClusterDesignInstanceRef";
          _typeDescriptor.Description = "Interface for class PPortPrototypeInSoftwareClusterDesignInstanceRef.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortPrototypeInSoftwareClusterDesignInstanceRefHelper.TypeDescriptor);
          // The abstract software-cluster-design instance reference interface sits directly above
          // this one in the realized list.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractPortPrototypeInSoftwareClusterDesignInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            var pdesc = _typeDescriptor.PropertyDescriptors.AddNew();
            pdesc.Name = "ContextRootSwClusterDesignComponentPrototypeRef";
            pdesc.XsdName = "CONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF";
            pdesc.QualifiedName = "PPortPrototypeInSoftwareClusterDesignInstanceRef.contextRootSwClusterDesignComponentPrototype";
            // Unlike the executable variant, the root here is typed by the root software cluster
            // design component prototype reference descriptor.
            pdesc.TypeDescriptors.Add(IRootSwClusterDesignComponentPrototypeObjectRefHelper.TypeDescriptor);
            pdesc.LowerMultiplicity = 0;
            pdesc.UpperMultiplicity = 1;
            pdesc.LifeCycleStatus = "valid";
          }
          {
            var pdesc = _typeDescriptor.PropertyDescriptors.AddNew();
            // This is the only unbounded property in the type, and its element name is singular
            // because each list item is written separately.
            pdesc.Name = "ContextSwComponentPrototypeRefs";
            pdesc.XsdName = "CONTEXT-SW-COMPONENT-PROTOTYPE-REF";
            pdesc.QualifiedName = "PPortPrototypeInSoftwareClusterDesignInstanceRef.contextSwComponentPrototype";
            pdesc.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
            pdesc.LowerMultiplicity = 0;
            // With bounds 0..int.MaxValue the list may be empty or of any length.
            pdesc.UpperMultiplicity = int.MaxValue;
            // The order of the listed prototypes is significant and must be kept when the property
            // is read or written.
            pdesc.IsOrdered = true;
            pdesc.LifeCycleStatus = "valid";
          }
          {
            var pdesc = _typeDescriptor.PropertyDescriptors.AddNew();
            // The target property shares its name and element name with the executable variant,
            // but its QualifiedName carries this type's own prefix.
            pdesc.Name = "TargetPPortPrototypeRef";
            pdesc.XsdName = "TARGET-P-PORT-PROTOTYPE-REF";
            pdesc.QualifiedName = "PPortPrototypeInSoftwareClusterDesignInstanceRef.targetPPortPrototype";
            pdesc.TypeDescriptors.Add(IPPortPrototypeObjectRefHelper.TypeDescriptor);
            pdesc.LowerMultiplicity = 0;
            pdesc.UpperMultiplicity = 1;
            pdesc.LifeCycleStatus = "valid";
          }
          
        }
        return _typeDescriptor;
      }
    }
  }
}

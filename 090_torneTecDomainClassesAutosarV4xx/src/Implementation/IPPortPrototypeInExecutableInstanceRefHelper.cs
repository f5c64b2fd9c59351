/*
 * Lazily builds and caches the descriptor for the instance reference that places a provided port
 * prototype inside an executable. The reference has three parts: an optional root component
 * prototype, an ordered and unbounded list of component prototypes, and an optional target port
 * reference. Reads after the first return the same object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  public class IPPortPrototypeInExecutableInstanceRefHelper {
    static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor {
      get {
        if (_typeDescriptor == null) {
          
          // Assigning the field before anything else lets the self-reference on the first
          // realized-interface line resolve to this instance.
          _typeDescriptor = new TypeDescriptor(typeof(IPPortPrototypeInExecutableInstanceRef));
          _typeDescriptor.XsdName = "IPPortPrototypeInExecutableInstanceRef";
          _typeDescriptor.QualifiedName = "PPortPrototypeInExecutableInstanceRef";
          _typeDescriptor.Description = "Interface for class PPortPrototypeInExecutableInstanceRef.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
          // The abstract executable instance reference interface comes right after this one, ahead
          // of the generic instance-ref and object roots.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            var pdesc = _typeDescriptor.PropertyDescriptors.AddNew();
            // The context root is a single optional reference; the path through nested prototypes
            // is held separately in the list below.
            pdesc.Name = "ContextRootSwComponentPrototypeRef";
            pdesc.XsdName = "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF";
            pdesc.QualifiedName = "PPortPrototypeInExecutableInstanceRef.contextRootSwComponentPrototype";
            pdesc.TypeDescriptors.Add(IRootSwComponentPrototypeObjectRefHelper.TypeDescriptor);
            pdesc.LowerMultiplicity = 0;
            pdesc.UpperMultiplicity = 1;
            pdesc.LifeCycleStatus = "valid";
          }
          {
            // The Refs plural marks the one multi-valued property here; its XML element name stays
            // singular because each item is written as its own element.
            var pdesc = _typeDescriptor.PropertyDescriptors.AddNew();
            pdesc.Name = "ContextComponentPrototypeRefs";
            pdesc.XsdName = "CONTEXT-COMPONENT-PROTOTYPE-REF";
            pdesc.QualifiedName = "PPortPrototypeInExecutableInstanceRef.contextComponentPrototype";
            pdesc.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
            pdesc.LowerMultiplicity = 0;
            // An upper bound of int.MaxValue stands for no upper limit, and a lower bound of 0
            // allows an empty list.
            pdesc.UpperMultiplicity = int.MaxValue;
            // IsOrdered keeps the list's sequence significant, so the order of context prototypes
            // from outer to inner must be preserved.
            pdesc.IsOrdered = true;
            pdesc.LifeCycleStatus = "valid";
          }
          {
            var pdesc = _typeDescriptor.PropertyDescriptors.AddNew();
            pdesc.Name = "TargetPPortPrototypeRef";
            pdesc.XsdName = "TARGET-P-PORT-PROTOTYPE-REF";
            pdesc.QualifiedName = "PPortPrototypeInExecutableInstanceRef.targetPPortPrototype";
            // The target uses the provided port prototype object reference descriptor, which is
            // defined in this document and points at the port prototype descriptor.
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

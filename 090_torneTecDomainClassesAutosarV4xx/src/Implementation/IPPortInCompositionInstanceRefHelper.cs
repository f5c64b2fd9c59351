/*
 * Lazily builds and caches the descriptor for the instance reference that locates a provided port
 * inside a composition. It records naming and status text, then the chain of interfaces it
 * realizes, then two optional single-valued reference properties. Every later read returns the
 * cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  public class IPPortInCompositionInstanceRefHelper {
    static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor {
      get {
        if (_typeDescriptor == null) {
          
          // The field must be set before the realized-interface list is filled, because the first
          // entry is this same getter and must find a non-null field.
          _typeDescriptor = new TypeDescriptor(typeof(IPPortInCompositionInstanceRef));
          _typeDescriptor.XsdName = "IPPortInCompositionInstanceRef";
          _typeDescriptor.QualifiedName = "PPortInCompositionInstanceRef";
          _typeDescriptor.Description = "Interface for class PPortInCompositionInstanceRef.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortInCompositionInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInCompositionTypeInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
          // The realized interfaces run from this interface outward through its bases to the
          // common object root.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            // AddNew appends a property descriptor to this type, and the block fills it in place;
            // a second block makes a second, separate entry.
            var pdesc = _typeDescriptor.PropertyDescriptors.AddNew();
            pdesc.Name = "ContextComponentRef";
            pdesc.XsdName = "CONTEXT-COMPONENT-REF";
            pdesc.QualifiedName = "PPortInCompositionInstanceRef.contextComponent";
            pdesc.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
            // A lower bound of 0 and an upper bound of 1 make the reference optional and single:
            // absent or present once.
            pdesc.LowerMultiplicity = 0;
            pdesc.UpperMultiplicity = 1;
            pdesc.LifeCycleStatus = "valid";
          }
          {
            var pdesc = _typeDescriptor.PropertyDescriptors.AddNew();
            pdesc.Name = "TargetPPortRef";
            pdesc.XsdName = "TARGET-P-PORT-REF";
            pdesc.QualifiedName = "PPortInCompositionInstanceRef.targetPPort";
            // The target accepts only references whose descriptor comes from the abstract
            // provided-port object reference helper.
            pdesc.TypeDescriptors.Add(IAbstractProvidedPortPrototypeObjectRefHelper.TypeDescriptor);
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

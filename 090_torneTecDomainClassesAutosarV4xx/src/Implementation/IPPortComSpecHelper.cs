/*
 * Lazily builds one shared type descriptor for the provided-port communication spec interface,
 * caches it in a static field, and returns that same object on every later read; it holds naming,
 * description and status text plus the interfaces it realizes, and no properties.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  public class IPPortComSpecHelper {
    static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor {
      get {
        if (_typeDescriptor == null) {
          
          _typeDescriptor = new TypeDescriptor(typeof(IPPortComSpec));
          _typeDescriptor.XsdName = "IPPortComSpec";
          _typeDescriptor.QualifiedName = "PPortComSpec";
          _typeDescriptor.Description = "Communication attributes of a provided PortPrototype. This class will contain attributes that are valid for all kinds of provide ports, independent of client-server or sender-receiver communication patterns.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          // The field was assigned above, so this getter call returns the same half-built
          // instance; moving the assignment below this line would make the getter recurse without
          // end.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortComSpecHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          
        }
        return _typeDescriptor;
      }
    }
  }
}

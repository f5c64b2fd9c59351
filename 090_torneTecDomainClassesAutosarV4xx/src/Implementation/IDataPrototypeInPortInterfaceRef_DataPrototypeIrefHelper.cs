/*
 * Builds the descriptor for IDataPrototypeInPortInterfaceRef_DataPrototypeIref on first read and
 * caches it. The interface declares no properties of its own. Instead its descriptor lists itself,
 * the client-server, sender-receiver and service instance-ref descriptors, and the base AUTOSAR
 * object descriptor as realized interfaces.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDataPrototypeInPortInterfaceRef_DataPrototypeIrefHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned first so that the self-lookup a few lines down returns this instance rather
          // than starting another build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDataPrototypeInPortInterfaceRef_DataPrototypeIref));
          _typeDescriptor.XsdName = "IDataPrototypeInPortInterfaceRef_DataPrototypeIref";
          _typeDescriptor.QualifiedName = "IDataPrototypeInPortInterfaceRef_DataPrototypeIref";
          _typeDescriptor.Description = "Interface for class DataPrototypeInPortInterfaceRef_DataPrototypeIref.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeInClientServerInterfaceInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeInSenderReceiverInterfaceInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeInServiceInterfaceInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  }
}

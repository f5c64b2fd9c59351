/*
 * Builds the descriptor for INetworkHandlePortMapping on first read and caches it; its description
 * says it ties a port prototype to a network handle. On first read it records names and the
 * description, lists twelve realized interface descriptors spanning packaging, identification and
 * variation-point ancestors, and adds three optional reference properties. Those properties are
 * the network handle, the P-port prototype inside an executable, and the process. Each property
 * names another helper's descriptor as its element type, so the first read here also triggers
 * first reads of those helpers and of everything they pull in.
 */
using System.ComponentModel;
using System.Linq;
using AUTOSAR04xR40 = torneTec.DomainClasses.Autosar.V4xx;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class INetworkHandlePortMappingHelper
  {
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INetworkHandlePortMapping));
          _typeDescriptor.XsdName = "INetworkHandlePortMapping";
          _typeDescriptor.QualifiedName = "NetworkHandlePortMapping";
          _typeDescriptor.Description = "This class is used to associate a PortPrototype with a network handle in order to control the network handle from the PortPrototype";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The self-entry is reachable only because the field was assigned above. Each of the
          // other eleven entries starts that helper's own build the first time it is read.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INetworkHandlePortMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDeploymentElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
    
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor networkHandleRefProperty;
          // AddNew returns the descriptor to fill in, so every field assignment for this property
          // must come after this call.
          networkHandleRefProperty = _typeDescriptor.PropertyDescriptors.AddNew();
          networkHandleRefProperty.Name = "NetworkHandleRef";
          networkHandleRefProperty.XsdName = "NETWORK-HANDLE-REF";
          networkHandleRefProperty.QualifiedName = "NetworkHandlePortMapping.networkHandle";
          networkHandleRefProperty.Description = "This reference identifies the applicable network handle.";
          // The handle is reached through an object-reference descriptor,
          // INmNetworkHandleObjectRef, rather than the handle type itself.
          networkHandleRefProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INmNetworkHandleObjectRefHelper.TypeDescriptor);
          networkHandleRefProperty.LowerMultiplicity = 0;
          networkHandleRefProperty.UpperMultiplicity = 1;
          networkHandleRefProperty.LifeCycleStatus = "valid";
    
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pPortPrototypeInExecutableIrefProperty;
          pPortPrototypeInExecutableIrefProperty = _typeDescriptor.PropertyDescriptors.AddNew();
          pPortPrototypeInExecutableIrefProperty.Name = "PPortPrototypeInExecutableIref";
          pPortPrototypeInExecutableIrefProperty.XsdName = "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
          pPortPrototypeInExecutableIrefProperty.QualifiedName = "NetworkHandlePortMapping.pPortPrototypeInExecutable";
          pPortPrototypeInExecutableIrefProperty.Description = "This reference identifies the applicable PortPrototype in the context of an enclosing Executable.";
          // This property uses an instance-reference descriptor, which its IREF XSD suffix
          // reflects. The other two properties use plain object references.
          pPortPrototypeInExecutableIrefProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
          // All three properties are 0..1, so a mapping with none of them set still fits these
          // multiplicities. The descriptor does not require any one of them.
          pPortPrototypeInExecutableIrefProperty.LowerMultiplicity = 0;
          pPortPrototypeInExecutableIrefProperty.UpperMultiplicity = 1;
          pPortPrototypeInExecutableIrefProperty.LifeCycleStatus = "valid";
    
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor processRefProperty;
          processRefProperty = _typeDescriptor.PropertyDescriptors.AddNew();
          processRefProperty.Name = "ProcessRef";
          processRefProperty.XsdName = "PROCESS-REF";
          processRefProperty.QualifiedName = "NetworkHandlePortMapping.process";
          processRefProperty.Description = "This reference identifies the process applicable for the state management";
          // ProcessRef follows the same object-reference pattern as NetworkHandleRef, with
          // IProcessObjectRef as its only element type.
          processRefProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessObjectRefHelper.TypeDescriptor);
          processRefProperty.LowerMultiplicity = 0;
          processRefProperty.UpperMultiplicity = 1;
          processRefProperty.LifeCycleStatus = "valid";
        }
        // Every read after the first returns this same instance without rebuilding it.
        return _typeDescriptor;
      }
    }
  }
}

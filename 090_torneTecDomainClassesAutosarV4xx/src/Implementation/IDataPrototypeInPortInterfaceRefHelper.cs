/*
 * Builds the metadata descriptor for the interface IDataPrototypeInPortInterfaceRef on its first
 * read and caches it in a static field for every later read. The descriptor records XML and
 * qualified names, its realized interfaces and four reference properties. Each property is typed
 * by the descriptor another helper returns, so the first read here also starts the first build of
 * those helpers. Three properties point at instance-ref types for client-server, sender-receiver
 * and service interfaces. The fourth, marked removed, points at a type whose descriptor lists all
 * three of those as realized interfaces.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDataPrototypeInPortInterfaceRefHelper
  {
    /// <summary>
    /// Holds the built descriptor. It stays null until the getter first runs, and afterwards the
    /// same instance is returned on every call.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only the first call builds the descriptor; later calls go straight to the return.
        if (_typeDescriptor == null)
        {
          // The field is assigned before any other setup so that the self-reference added below
          // finds it non-null. If the descriptor were built in a local and assigned only at the
          // end, that self-reference would re-enter this branch without end.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDataPrototypeInPortInterfaceRef));
          _typeDescriptor.XsdName = "IDataPrototypeInPortInterfaceRef";
          _typeDescriptor.QualifiedName = "DataPrototypeInPortInterfaceRef";
          _typeDescriptor.Description = "This class represents a RootDataPrototype that is typed by an ApplicationDataType or ImplementationDataType or a DataTypeElement that is aggregated within a composite application data type (record or array).";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Reading TypeDescriptor here returns _typeDescriptor itself, so the descriptor lists
          // its own type among its realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeReferenceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor dataPrototypeInClientServerInterfacePropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          dataPrototypeInClientServerInterfacePropertyDesc.Name = "DataPrototypeInClientServerInterfaceIref";
          dataPrototypeInClientServerInterfacePropertyDesc.XsdName = "DATA-PROTOTYPE-IN-CLIENT-SERVER-INTERFACE-IREF";
          dataPrototypeInClientServerInterfacePropertyDesc.QualifiedName = "DataPrototypeInPortInterfaceRef.dataPrototypeInClientServerInterface";
          dataPrototypeInClientServerInterfacePropertyDesc.Description = "This element defines a reference to a DataPrototype in the context of a ClientServerInterface.";
          dataPrototypeInClientServerInterfacePropertyDesc.TypeDescriptors.Add(IDataPrototypeInClientServerInterfaceInstanceRefHelper.TypeDescriptor);
          // Lower 0 and upper 1 make this an optional single reference. The sender-receiver and
          // service properties below use the same bounds.
          dataPrototypeInClientServerInterfacePropertyDesc.LowerMultiplicity = 0;
          dataPrototypeInClientServerInterfacePropertyDesc.UpperMultiplicity = 1;
          dataPrototypeInClientServerInterfacePropertyDesc.LifeCycleStatus = "valid";
          IPropertyDescriptor dataPrototypeInSenderReceiverInterfacePropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          dataPrototypeInSenderReceiverInterfacePropertyDesc.Name = "DataPrototypeInSenderReceiverInterfaceIref";
          dataPrototypeInSenderReceiverInterfacePropertyDesc.XsdName = "DATA-PROTOTYPE-IN-SENDER-RECEIVER-INTERFACE-IREF";
          dataPrototypeInSenderReceiverInterfacePropertyDesc.QualifiedName = "DataPrototypeInPortInterfaceRef.dataPrototypeInSenderReceiverInterface";
          dataPrototypeInSenderReceiverInterfacePropertyDesc.Description = "This element defines a reference to a DataPrototype in the context of a SenderReceiverInterface.";
          dataPrototypeInSenderReceiverInterfacePropertyDesc.TypeDescriptors.Add(IDataPrototypeInSenderReceiverInterfaceInstanceRefHelper.TypeDescriptor);
          dataPrototypeInSenderReceiverInterfacePropertyDesc.LowerMultiplicity = 0;
          dataPrototypeInSenderReceiverInterfacePropertyDesc.UpperMultiplicity = 1;
          dataPrototypeInSenderReceiverInterfacePropertyDesc.LifeCycleStatus = "valid";
          IPropertyDescriptor dataPrototypeInServiceInterfacePropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          dataPrototypeInServiceInterfacePropertyDesc.Name = "DataPrototypeInServiceInterfaceIref";
          dataPrototypeInServiceInterfacePropertyDesc.XsdName = "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-IREF";
          dataPrototypeInServiceInterfacePropertyDesc.QualifiedName = "DataPrototypeInPortInterfaceRef.dataPrototypeInServiceInterface";
          dataPrototypeInServiceInterfacePropertyDesc.Description = "This element defines a reference to a DataPrototype in the context of a ServiceInterface. [LifeCycleStatus = DRAFT!!!]";
          dataPrototypeInServiceInterfacePropertyDesc.TypeDescriptors.Add(IDataPrototypeInServiceInterfaceInstanceRefHelper.TypeDescriptor);
          dataPrototypeInServiceInterfacePropertyDesc.LowerMultiplicity = 0;
          dataPrototypeInServiceInterfacePropertyDesc.UpperMultiplicity = 1;
          // The status is draft, which matches the note at the end of the description string. The
          // client-server and sender-receiver properties are valid.
          dataPrototypeInServiceInterfacePropertyDesc.LifeCycleStatus = "draft";
          IPropertyDescriptor dataPrototypeIrefPropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          dataPrototypeIrefPropertyDesc.Name = "DataPrototypeIref";
          dataPrototypeIrefPropertyDesc.XsdName = "DATA-PROTOTYPE-IREF";
          dataPrototypeIrefPropertyDesc.QualifiedName = "DataPrototypeInPortInterfaceRef.dataPrototype";
          dataPrototypeIrefPropertyDesc.Description = "This element defines a reference to a DataPrototype in the context of a PortInterface. [LifeCycleStatus = REMOVED!!!]";
          // The element type is the descriptor whose realized interfaces include the
          // client-server, sender-receiver and service instance-ref descriptors. This one property
          // therefore covers what the three above split by context.
          dataPrototypeIrefPropertyDesc.TypeDescriptors.Add(IDataPrototypeInPortInterfaceRef_DataPrototypeIrefHelper.TypeDescriptor);
          // Unlike the three properties above, this one is required, with a lower bound of 1, yet
          // its status is removed.
          dataPrototypeIrefPropertyDesc.LowerMultiplicity = 1;
          dataPrototypeIrefPropertyDesc.UpperMultiplicity = 1;
          dataPrototypeIrefPropertyDesc.LifeCycleStatus = "removed";
        }
        return _typeDescriptor;
      }
    }
  }
}

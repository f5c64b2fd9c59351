/*
 * Lazily builds and caches the type descriptor for IPortApiOption, the richest descriptor in this
 * group with seven property descriptors. Four of them name no type descriptor. The port argument
 * values, the port reference and the supported features each point to a descriptor from another
 * helper. Two of those three are unbounded collections, and only the argument-value list is marked
 * as ordered. Reading those helpers here builds their descriptors first, and
 * IPortDefinedArgumentValueHelper in turn pulls in the twelve value-specification helpers it
 * lists.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IPortApiOptionHelper
  {
    #region Type Descriptor

    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Caching the new object before anything else is added keeps the self-reference in the
          // interface list from starting a second build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPortApiOption));
          _typeDescriptor.XsdName = "IPortApiOption";
          _typeDescriptor.QualifiedName = "PortAPIOption";
          _typeDescriptor.Description = "Options how to generate the signatures of calls for an AtomicSwComponentType in order to communicate over a PortPrototype (for calls into a RunnableEntity as well as for calls from a RunnableEntity to the PortPrototype).";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortApiOptionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Unlike the instance-reference and object-reference descriptors, this one realizes
          // IHasVariationPoint, as do the blueprint descriptor and the choice interface for
          // argument values.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // EnableTakeAddress, ErrorHandling, IndirectApi and TransformerStatusForwarding add
          // nothing to TypeDescriptors. Each of them is optional with at most one value.
          IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "EnableTakeAddress";
          propertyDescriptor.XsdName = "ENABLE-TAKE-ADDRESS";
          propertyDescriptor.QualifiedName = "PortAPIOption.enableTakeAddress";
          propertyDescriptor.Description = "If set to true, the software-component is able to use the API reference for deriving a pointer to an object.";
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "ErrorHandling";
          propertyDescriptor.XsdName = "ERROR-HANDLING";
          propertyDescriptor.QualifiedName = "PortAPIOption.errorHandling";
          propertyDescriptor.Description = "This specifies whether a RunnableEntity accessing a PortPrototype that is referenced by this PortAPIOption shall specifically handle transformer errors or not.";
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "IndirectApi";
          propertyDescriptor.XsdName = "INDIRECT-API";
          propertyDescriptor.QualifiedName = "PortAPIOption.indirectAPI";
          propertyDescriptor.Description = "If set to true this attribute specifies an \"indirect API\" to be generated for the associated port which means that the software-component is able to access the actions on a port via a pointer to an object representing a port. This allows e.g. iterating over ports in a loop. This option has no effect for PPortPrototypes of client/server interfaces.";
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          // PortArgValues holds zero or more IPortDefinedArgumentValue entries; int.MaxValue as
          // the upper bound leaves the count open.
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "PortArgValues";
          propertyDescriptor.XsdName = "PORT-ARG-VALUES";
          propertyDescriptor.QualifiedName = "PortAPIOption.portArgValue";
          propertyDescriptor.Description = "An argument value defined by this port.";
          propertyDescriptor.TypeDescriptors.Add(IPortDefinedArgumentValueHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = int.MaxValue;
          // Of the two unbounded collections in this descriptor, only this one sets IsOrdered;
          // SupportedFeatures below leaves it at its default.
          propertyDescriptor.IsOrdered = true;
          propertyDescriptor.LifeCycleStatus = "valid";

          // PortRef stores the IPortPrototypeObjectRef reference descriptor as its type rather
          // than a port prototype descriptor itself, and it is optional.
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "PortRef";
          propertyDescriptor.XsdName = "PORT-REF";
          propertyDescriptor.QualifiedName = "PortAPIOption.port";
          propertyDescriptor.Description = "The option is valid for generated functions related to communication over this port";
          propertyDescriptor.TypeDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "SupportedFeatures";
          propertyDescriptor.XsdName = "SUPPORTED-FEATURES";
          propertyDescriptor.QualifiedName = "PortAPIOption.supportedFeature";
          propertyDescriptor.Description = "This collection specifies which features are supported by the RunnableEntitys which access a PortPrototype that it referenced by this PortAPIOption.";
          // Although SupportedFeatures is a collection, the only element type listed for it is the
          // ICommunicationBufferLocking descriptor.
          propertyDescriptor.TypeDescriptors.Add(ICommunicationBufferLockingHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = int.MaxValue;
          propertyDescriptor.LifeCycleStatus = "valid";

          // TransformerStatusForwarding, like ErrorHandling, has a description but no type
          // descriptor, and a bound of 0 to 1.
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "TransformerStatusForwarding";
          propertyDescriptor.XsdName = "TRANSFORMER-STATUS-FORWARDING";
          propertyDescriptor.QualifiedName = "PortAPIOption.transformerStatusForwarding";
          propertyDescriptor.Description = "This attribute specifies whether a RunnableEntity accessing a PortPrototype that is referenced by this PortAPIOption shall be able to forward a status code to the transformer chain.";
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";
        }

        // Every read after the first skips the whole block and returns the same cached object.
        return _typeDescriptor;
      }
    }

    #endregion
  }
}

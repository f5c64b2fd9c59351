/*
 * Builds, on first access, one shared type descriptor for IPOperationInAtomicSwcInstanceRef and
 * keeps it in a static field for every later read. The descriptor records the XML name, the
 * qualified model name, the realized interface descriptors taken from other helpers, and two
 * optional single-valued reference properties. Reading another helper's TypeDescriptor runs that
 * helper's own lazy build, so the first read here can cascade through several helpers.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IPOperationInAtomicSwcInstanceRefHelper 
  {
    #region Type Descriptor

    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set before any interface descriptor is read. The self-reference below,
          // and any helper that reads back into this one, therefore get this same partly filled
          // object instead of recursing without end.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPOperationInAtomicSwcInstanceRef));
          _typeDescriptor.XsdName = "IPOperationInAtomicSwcInstanceRef";
          _typeDescriptor.QualifiedName = "POperationInAtomicSwcInstanceRef";
          _typeDescriptor.Description = "Interface for class POperationInAtomicSwcInstanceRef.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Adds this descriptor to its own realized-interface list; by now the getter returns the
          // cached field at once.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPOperationInAtomicSwcInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IOperationInAtomicSwcInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "ContextPPortRef";
          propertyDescriptor.XsdName = "CONTEXT-P-PORT-REF";
          propertyDescriptor.QualifiedName = "POperationInAtomicSwcInstanceRef.contextPPort";
          propertyDescriptor.TypeDescriptors.Add(IAbstractProvidedPortPrototypeObjectRefHelper.TypeDescriptor);
          // Lower 0 and upper 1 make ContextPPortRef optional and single-valued;
          // TargetProvidedOperationRef below uses the same bounds.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "TargetProvidedOperationRef";
          propertyDescriptor.XsdName = "TARGET-PROVIDED-OPERATION-REF";
          propertyDescriptor.QualifiedName = "POperationInAtomicSwcInstanceRef.targetProvidedOperation";
          propertyDescriptor.TypeDescriptors.Add(IClientServerOperationObjectRefHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";
        }

        return _typeDescriptor;
      }
    }

    #endregion
  }
}

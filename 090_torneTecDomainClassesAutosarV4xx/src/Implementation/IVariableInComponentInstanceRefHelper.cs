/*
 * Builds and caches the descriptor for IVariableInComponentInstanceRef on first read. It has five
 * property descriptors: an ordered list of context components, a required context port, an
 * optional root variable data prototype, an ordered list of context composite elements and a
 * required target. The steps match the atomic-SWC type instance reference: assign the field,
 * register the realized interfaces with this descriptor first, then append property descriptors
 * one by one through a reused local.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
 //<fileHeader> 
  /// <summary>
  /// Represents the type descriptor for interface IVariableInComponentInstanceRef. Interface for class VariableInComponentInstanceRef.
  /// </summary>
 //</fileHeader> 
  public class IVariableInComponentInstanceRefHelper
  {
  
    #region Type descriptor
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Setting the field first matters here. The self-entry added to
          // RealizedInterfaceDescriptors calls this getter again, and only the non-null field
          // stops that call from starting a second build.
          _typeDescriptor = new TypeDescriptor(typeof(IVariableInComponentInstanceRef));
          _typeDescriptor.XsdName = @"IVariableInComponentInstanceRef";
          _typeDescriptor.QualifiedName = @"VariableInComponentInstanceRef";
          _typeDescriptor.Description = @"Interface for class VariableInComponentInstanceRef.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IVariableInComponentInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
    
          IPropertyDescriptor _propertyDescriptor;
          _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // ContextComponentRefs accepts zero or more software component prototype references,
          // with int.MaxValue standing for no upper limit. IsOrdered keeps their sequence, so [A,
          // B] stays distinct from [B, A].
          _propertyDescriptor.Name = @"ContextComponentRefs";
          _propertyDescriptor.XsdName = @"CONTEXT-COMPONENT-REF";
          _propertyDescriptor.QualifiedName = @"VariableInComponentInstanceRef.contextComponent";
          _propertyDescriptor.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
          _propertyDescriptor.LowerMultiplicity = 0;
          _propertyDescriptor.UpperMultiplicity = int.MaxValue;
          _propertyDescriptor.IsOrdered = true;
          _propertyDescriptor.LifeCycleStatus = @"valid";
          _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _propertyDescriptor.Name = @"ContextPortPrototypeRef";
          _propertyDescriptor.XsdName = @"CONTEXT-PORT-PROTOTYPE-REF";
          _propertyDescriptor.QualifiedName = @"VariableInComponentInstanceRef.contextPortPrototype";
          _propertyDescriptor.TypeDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor);
          // Lower multiplicity 1 makes the context port required here, unlike the atomic-SWC type
          // instance reference, where the port is optional.
          _propertyDescriptor.LowerMultiplicity = 1;
          _propertyDescriptor.UpperMultiplicity = 1;
          _propertyDescriptor.LifeCycleStatus = @"valid";
          _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _propertyDescriptor.Name = @"RootVariableDataPrototypeRef";
          _propertyDescriptor.XsdName = @"ROOT-VARIABLE-DATA-PROTOTYPE-REF";
          _propertyDescriptor.QualifiedName = @"VariableInComponentInstanceRef.rootVariableDataPrototype";
          _propertyDescriptor.TypeDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
          _propertyDescriptor.LowerMultiplicity = 0;
          _propertyDescriptor.UpperMultiplicity = 1;
          _propertyDescriptor.LifeCycleStatus = @"valid";
          _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _propertyDescriptor.Name = @"ContextDataPrototypeRefs";
          _propertyDescriptor.XsdName = @"CONTEXT-DATA-PROTOTYPE-REF";
          _propertyDescriptor.QualifiedName = @"VariableInComponentInstanceRef.contextDataPrototype";
          _propertyDescriptor.TypeDescriptors.Add(IApplicationCompositeElementDataPrototypeObjectRefHelper.TypeDescriptor);
          _propertyDescriptor.LowerMultiplicity = 0;
          _propertyDescriptor.UpperMultiplicity = int.MaxValue;
          _propertyDescriptor.IsOrdered = true;
          _propertyDescriptor.LifeCycleStatus = @"valid";
          _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // Name, XsdName and QualifiedName all use the spelling Protoype. Anything matched
          // against TARGET-DATA-PROTOYPE-REF depends on these strings exactly as written.
          _propertyDescriptor.Name = @"TargetDataProtoypeRef";
          _propertyDescriptor.XsdName = @"TARGET-DATA-PROTOYPE-REF";
          _propertyDescriptor.QualifiedName = @"VariableInComponentInstanceRef.targetDataProtoype";
          _propertyDescriptor.TypeDescriptors.Add(IDataPrototypeObjectRefHelper.TypeDescriptor);
          // This property is required and single-valued, so two of the five property descriptors
          // are mandatory: ContextPortPrototypeRef and this one.
          _propertyDescriptor.LowerMultiplicity = 1;
          _propertyDescriptor.UpperMultiplicity = 1;
          _propertyDescriptor.LifeCycleStatus = @"valid";

        }
        // Every call returns the cached object, whether it was built during this call or earlier.
        return _typeDescriptor;
      }
    } // TypeDescriptor
    #endregion Type descriptor
    
  } // class IVariableInComponentInstanceRefHelper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation

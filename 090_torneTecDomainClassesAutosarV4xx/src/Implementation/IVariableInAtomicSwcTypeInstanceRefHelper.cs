/*
 * Builds the shared descriptor for IVariableInAtomicSwcTypeInstanceRef the first time it is read.
 * The descriptor has four property descriptors that together name a port, a root variable data
 * prototype, an ordered chain of context composite elements and a final target data prototype. All
 * four are optional references whose target descriptors come from other ObjectRef helper getters,
 * so the first read here also initializes those helpers' descriptors. One local variable is reused
 * throughout: each AddNew call appends a fresh property descriptor, and the assignments that
 * follow fill in only that one.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
 //<fileHeader> 
  /// <summary>
  /// Represents the type descriptor for interface IVariableInAtomicSwcTypeInstanceRef. Interface for class VariableInAtomicSwcTypeInstanceRef.
  /// </summary>
 //</fileHeader> 
  public class IVariableInAtomicSwcTypeInstanceRefHelper
  {
  
    #region Type descriptor
    /// <summary>
    /// This field is null until the first read of TypeDescriptor; after that, every later read
    /// returns the same instance.
    /// </summary>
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
          _typeDescriptor = new TypeDescriptor(typeof(IVariableInAtomicSwcTypeInstanceRef));
          _typeDescriptor.XsdName = @"IVariableInAtomicSwcTypeInstanceRef";
          // QualifiedName uses the upper-case SWC spelling, unlike the type name. The same string
          // is the prefix of every property's QualifiedName below.
          _typeDescriptor.QualifiedName = @"VariableInAtomicSWCTypeInstanceRef";
          _typeDescriptor.Description = @"Interface for class VariableInAtomicSwcTypeInstanceRef.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IVariableInAtomicSwcTypeInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
    
          IPropertyDescriptor _propertyDescriptor;
          // Property descriptors are appended in the order PORT-PROTOTYPE-REF,
          // ROOT-VARIABLE-DATA-PROTOTYPE-REF, CONTEXT-DATA-PROTOTYPE-REF,
          // TARGET-DATA-PROTOTYPE-REF, and the collection holds them in that order.
          _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _propertyDescriptor.Name = @"PortPrototypeRef";
          _propertyDescriptor.XsdName = @"PORT-PROTOTYPE-REF";
          _propertyDescriptor.QualifiedName = @"VariableInAtomicSWCTypeInstanceRef.portPrototype";
          _propertyDescriptor.Description = @"This is the port providing the parameter or the entry point to the parameter structure.";
          _propertyDescriptor.TypeDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor);
          _propertyDescriptor.LowerMultiplicity = 0;
          _propertyDescriptor.UpperMultiplicity = 1;
          _propertyDescriptor.LifeCycleStatus = @"valid";
          _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _propertyDescriptor.Name = @"RootVariableDataPrototypeRef";
          _propertyDescriptor.XsdName = @"ROOT-VARIABLE-DATA-PROTOTYPE-REF";
          _propertyDescriptor.QualifiedName = @"VariableInAtomicSWCTypeInstanceRef.rootVariableDataPrototype";
          _propertyDescriptor.TypeDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
          _propertyDescriptor.LowerMultiplicity = 0;
          _propertyDescriptor.UpperMultiplicity = 1;
          _propertyDescriptor.LifeCycleStatus = @"valid";
          _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // This is the only list-valued property in this descriptor: it allows 0 to int.MaxValue
          // entries and is marked ordered. A chain of three context elements, say [A, B, C], is
          // therefore kept distinct from [C, B, A].
          _propertyDescriptor.Name = @"ContextDataPrototypeRefs";
          _propertyDescriptor.XsdName = @"CONTEXT-DATA-PROTOTYPE-REF";
          _propertyDescriptor.QualifiedName = @"VariableInAtomicSWCTypeInstanceRef.contextDataPrototype";
          _propertyDescriptor.Description = @"This is the context in a compositeDataType.";
          _propertyDescriptor.TypeDescriptors.Add(IApplicationCompositeElementDataPrototypeObjectRefHelper.TypeDescriptor);
          _propertyDescriptor.LowerMultiplicity = 0;
          _propertyDescriptor.UpperMultiplicity = int.MaxValue;
          _propertyDescriptor.IsOrdered = true;
          _propertyDescriptor.LifeCycleStatus = @"valid";
          _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _propertyDescriptor.Name = @"TargetDataPrototypeRef";
          _propertyDescriptor.XsdName = @"TARGET-DATA-PROTOTYPE-REF";
          _propertyDescriptor.QualifiedName = @"VariableInAtomicSWCTypeInstanceRef.targetDataPrototype";
          _propertyDescriptor.Description = @"This is the target of the instance ref. Note that it shall be one of ApplicationCompositeElementDataPrototype of VariableDataPrototype.";
          // The target descriptor is the general IDataPrototypeObjectRef one, not either of the
          // two kinds named in the description. This descriptor by itself therefore does not
          // narrow the target to those kinds.
          _propertyDescriptor.TypeDescriptors.Add(IDataPrototypeObjectRefHelper.TypeDescriptor);
          _propertyDescriptor.LowerMultiplicity = 0;
          _propertyDescriptor.UpperMultiplicity = 1;
          _propertyDescriptor.LifeCycleStatus = @"valid";

        }
        return _typeDescriptor;
      }
    } // TypeDescriptor
    #endregion Type descriptor
    
  } // class IVariableInAtomicSwcTypeInstanceRefHelper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation

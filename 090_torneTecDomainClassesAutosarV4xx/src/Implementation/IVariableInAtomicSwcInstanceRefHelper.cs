/*
 * Creates and caches the interface descriptor for IVariableInAtomicSwcInstanceRef on first access.
 * The descriptor sets no Description and declares no property descriptors of its own. It holds
 * only its XSD and qualified names, its status and four realized interface descriptors, with
 * itself listed first.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
 //<fileHeader> 
  /// <summary>
  /// Represents the type descriptor for interface IVariableInAtomicSwcInstanceRef.
  /// </summary>
 //</fileHeader> 
  public class IVariableInAtomicSwcInstanceRefHelper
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
          _typeDescriptor = new TypeDescriptor(typeof(IVariableInAtomicSwcInstanceRef));
          _typeDescriptor.XsdName = @"IVariableInAtomicSwcInstanceRef";
          _typeDescriptor.QualifiedName = @"VariableInAtomicSwcInstanceRef";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // This line re-enters the getter after the field is set, so it yields the instance under
          // construction. The list order is this descriptor, then
          // IRVariableInAtomicSwcInstanceRef's, IAtpInstanceRef's and IAutosarObject's.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IVariableInAtomicSwcInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRVariableInAtomicSwcInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    } // TypeDescriptor
    #endregion Type descriptor
    
  } // class IVariableInAtomicSwcInstanceRefHelper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation

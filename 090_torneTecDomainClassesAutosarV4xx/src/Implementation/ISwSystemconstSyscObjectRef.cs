/*
 * Lazily builds and caches the descriptor for ISwSystemconstSyscObjectRef. This interface declares
 * no properties of its own. Instead, it lists the ISwSystemconstObjectRef descriptor and that
 * descriptor's ancestors among the interfaces it realizes. A first read also triggers builds of
 * the ISwSystemconstObjectRef descriptor and, through it, the ISwSystemconst descriptor if they
 * are not yet cached.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Type descriptor for interface ISwSystemconstSyscObjectRef.
  /// </summary>
  public class ISwSystemconstSyscObjectRefHelper
  {
    /// <summary>
    /// Cache for the descriptor; null until the first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of interface ISwSystemconstSyscObjectRef.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned before the reads below, so the self-entry on the first realized line returns
          // this instance instead of recursing.
          _typeDescriptor = new TypeDescriptor(typeof(ISwSystemconstSyscObjectRef));
          _typeDescriptor.XsdName = "ISwSystemconstSyscObjectRef";
          // Here the qualified name equals the XSD name and keeps the leading I. The ObjectRef
          // descriptors, by contrast, use names without it.
          _typeDescriptor.QualifiedName = "ISwSystemconstSyscObjectRef";
          _typeDescriptor.Description = "This class wraps a value of type SwSystemconstObjectRef as an object. This class is needed in choice collections to provide a unique type for SyscRef elements. Note, that choice elements cannot be pure simple types.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwSystemconstSyscObjectRefHelper.TypeDescriptor);
          // No property descriptors are added in this getter. The Dest property is declared on the
          // ISwSystemconstObjectRef descriptor that this line adds to the realized list.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwSystemconstObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }

        return _typeDescriptor;
      }
    }
  }
}

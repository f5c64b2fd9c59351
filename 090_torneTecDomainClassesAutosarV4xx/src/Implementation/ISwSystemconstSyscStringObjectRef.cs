/*
 * Lazily builds and caches the descriptor for ISwSystemconstSyscStringObjectRef. It is built the
 * same way as the Sysc variant, but with its own names and description. It adds no properties. It
 * realizes the ISwSystemconstObjectRef descriptor and the reference and object descriptors above
 * it. A first read can cascade into building the ISwSystemconstObjectRef and ISwSystemconst
 * descriptors.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Type descriptor for interface ISwSystemconstSyscStringObjectRef.
  /// </summary>
  public class ISwSystemconstSyscStringObjectRefHelper
  {
    /// <summary>
    /// Cache for the descriptor, filled once on first access.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of interface ISwSystemconstSyscStringObjectRef.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Stored in the field first, because the next realized entry reads this same getter and
          // must find the cache set.
          _typeDescriptor = new TypeDescriptor(typeof(ISwSystemconstSyscStringObjectRef));
          _typeDescriptor.XsdName = "ISwSystemconstSyscStringObjectRef";
          // The qualified name repeats the XSD name, including its leading I.
          _typeDescriptor.QualifiedName = "ISwSystemconstSyscStringObjectRef";
          _typeDescriptor.Description = "This class wraps a value of type SwSystemconstObjectRef as an object. This class is needed in choice collections to provide a unique type for SyscStringRef elements. Note, that choice elements cannot be pure simple types.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwSystemconstSyscStringObjectRefHelper.TypeDescriptor);
          // The only property-bearing entry in this list is ISwSystemconstObjectRef, which
          // supplies Dest. This getter declares nothing itself.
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

/*
 * Lazily builds and caches the descriptor for the item interface of a mixed-content choice
 * collection. It declares no properties and realizes only itself and the base object descriptor.
 * The element types named in its description are not added to the descriptor in this getter.
 */
#pragma warning disable 108, 162
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A helper class bound to interface IPositiveIntegerValueVariationPoint_MixedContentItem.
  /// </summary>
  public class IPositiveIntegerValueVariationPoint_MixedContentItemHelper
  {
    /// <summary>
    /// Null until the first read, then the one shared descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// The type descriptor of interface IPositiveIntegerValueVariationPoint_MixedContentItem.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IPositiveIntegerValueVariationPoint_MixedContentItem));
          _typeDescriptor.XsdName = "IPositiveIntegerValueVariationPoint_MixedContentItem";
          _typeDescriptor.QualifiedName = "IPositiveIntegerValueVariationPoint_MixedContentItem";
          _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The field is already set, so this self-read returns the descriptor being built.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  }
}

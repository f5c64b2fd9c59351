/*
 * Lazily builds and caches the descriptor for the port prototype props interface, which declares
 * no properties of its own. Besides itself, it realizes the descriptor from
 * IRPortPrototypePropsHelper and the base object descriptor, so a first read also builds those two
 * if they are not cached yet.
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
  /// A helper class bound to interface IPortPrototypeProps.
  /// </summary>
  public class IPortPrototypePropsHelper
  {
    /// <summary>
    /// Null until first read; it then holds the instance every caller shares.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// The type descriptor of interface IPortPrototypeProps.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IPortPrototypeProps));
          _typeDescriptor.XsdName = "IPortPrototypeProps";
          _typeDescriptor.QualifiedName = "PortPrototypeProps";
          _typeDescriptor.Description = "This meta-class represents the ability to define a further qualification of semantics of sub-classes of PortPrototype.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The field is already assigned, so this self-read returns the instance being built.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortPrototypePropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  }
}

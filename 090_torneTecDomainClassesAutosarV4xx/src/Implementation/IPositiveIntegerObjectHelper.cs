/*
 * Lazily builds and caches the descriptor for an object that wraps one positive integer value, so
 * the value can stand where an object element is needed. It realizes only itself and the base
 * object descriptor and declares a single property, Value.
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
  /// A helper class bound to interface IPositiveIntegerObject.
  /// </summary>
  public class IPositiveIntegerObjectHelper
  {
    /// <summary>
    /// Null until the first read, then reused by every later call.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// The type descriptor of interface IPositiveIntegerObject.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before it is filled, so the self-read below gets this instance
          // instead of recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IPositiveIntegerObject));
          _typeDescriptor.XsdName = "IPositiveIntegerObject";
          _typeDescriptor.QualifiedName = "PositiveInteger";
          _typeDescriptor.Description = "This class wraps a value of simple type PositiveInteger as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          {
            // Property Value
            ;
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "Value";
            // XsdName matches the property name Value, not the upper-case hyphenated form used by
            // the other properties in this document.
            pd.XsdName = "Value";
            pd.QualifiedName = "PositiveInteger.value";
            pd.Description = "A value of simple type PositiveInteger";
            // No type descriptor is added to this property, unlike every other property block
            // here; both bounds at 1 make the value required.
            pd.LowerMultiplicity = 1;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }
    }
  }
}

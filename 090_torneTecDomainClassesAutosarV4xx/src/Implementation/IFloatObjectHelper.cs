/*
 * Builds the shared descriptor on first request for an object that wraps a single Float value. It
 * realizes only itself and the base AUTOSAR object interface. Its one property, Value, must occur
 * exactly once and names no target type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using Foundation;
  using Foundation.Implementation;

  /// <summary>
  /// Helper class providing static methods for interface 'Float'.
  /// </summary>
  public class IFloatObjectHelper
  {
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor of interface 'IFloatObject'.
    /// </summary>
    /// <value>
    /// The type descriptor of interface 'IFloatObject'.
    /// </value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned first so that the self-reference below returns this instance instead of
          // rebuilding it.
          _typeDescriptor = new TypeDescriptor(typeof(IFloatObject));
          _typeDescriptor.XsdName = "IFloatObject";
          _typeDescriptor.QualifiedName = "Float";
          _typeDescriptor.Description = "This class wraps a value of simple type Float as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          var tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          tempPropertyDescriptor.Name = "Value";
          // XsdName here is the plain name Value, not an upper-case hyphenated element name like
          // the other properties in this document.
          tempPropertyDescriptor.XsdName = "Value";
          tempPropertyDescriptor.QualifiedName = "Float.value";
          tempPropertyDescriptor.Description = "A value of simple type Float";
          // Bounds of 1 and 1 mean the wrapper always carries exactly one value, unlike the
          // optional 0..1 properties elsewhere.
          tempPropertyDescriptor.LowerMultiplicity = 1;
          tempPropertyDescriptor.UpperMultiplicity = 1;
          tempPropertyDescriptor.LifeCycleStatus = "valid";

        }
        return _typeDescriptor;
      }
    }
    }
}

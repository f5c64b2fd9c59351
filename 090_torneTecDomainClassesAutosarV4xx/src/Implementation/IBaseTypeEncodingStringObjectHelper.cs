/*
 * Builds once and caches the descriptor for the interface that wraps a BaseTypeEncodingString
 * value as an object, so that value can sit in choice collections. It realizes itself and the base
 * object interface and declares a single property, Value.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using V4xx;

  public class IBaseTypeEncodingStringObjectHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IBaseTypeEncodingStringObject));
          _typeDescriptor.XsdName = "IBaseTypeEncodingStringObject";
          _typeDescriptor.QualifiedName = "BaseTypeEncodingString";
          _typeDescriptor.Description = "This class wraps a value of simple type BaseTypeEncodingString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The field is already set, so this call returns the same instance and the descriptor
          // names itself without recursing.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBaseTypeEncodingStringObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            var pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "Value";
            pd.XsdName = "Value";
            pd.QualifiedName = "BaseTypeEncodingString.value";
            pd.Description = "A value of simple type BaseTypeEncodingString";
            // Both bounds are 1, so Value is required and single-valued, unlike the optional
            // properties of the other descriptors here.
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

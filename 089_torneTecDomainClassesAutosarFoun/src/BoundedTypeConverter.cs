namespace torneTec.DomainClasses.Autosar.Foundation
{
  /// <summary>
  /// Type converter of a property of type <typeparamref name="T"/> whose value is bounded.
  /// </summary>
  public class BoundedTypeConverter<T> : System.ComponentModel.TypeConverter
  {
  }
}

namespace torneTec.DomainClasses.Autosar.Foundation
{
  /// <summary>
  /// Type converter of a property of type <typeparamref name="T"/> whose value is unbounded.
  /// </summary>
  public class UnboundedTypeConverter<T> : System.ComponentModel.TypeConverter
  {
  }
}

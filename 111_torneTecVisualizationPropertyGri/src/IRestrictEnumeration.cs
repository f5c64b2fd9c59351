using System;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// This interface can be implemented to control whether a value of an enumeration
  /// type is valid or not. In case the enumeration value is not valid, it will not be displayed
  /// in any combobox item lists.
  /// </summary>
  public interface IRestrictEnumeration
  {
    /// <summary>
    /// Return true if the specified value is valid for the corresponding enumeration type, otherwise
    /// return false.
    /// </summary>
    /// <param name="propertyName">The name of the property for checking.</param>
    /// <param name="enumType">Type of the enumerator.</param>
    /// <param name="enumValue">The enumerator value.</param>
    bool IsValidEnumValue(string propertyName, Type enumType, object enumValue);
  }
}

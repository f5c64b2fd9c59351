namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Interface that supports getting/setting the value from/to the reflected
  /// object.
  /// </summary>
  public interface IPropertyHolderEx : IPropertyHolder
  {
    /// <summary>
    /// Get/Set the value of the property. Get returns only
    /// the first value in case of "multi edit" mode.
    /// </summary>
    new object Value
    {
      // The new setter hides the read-only Value of IPropertyHolder; a read through the base
      // interface uses that member.
      get;
      set;
    }
  }
}

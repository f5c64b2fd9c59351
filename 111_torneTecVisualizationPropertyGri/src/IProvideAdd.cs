using torneTec.Visualization.PropertyGrid;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// This interface may be implemented by list items to provide the UI with elements,
  /// that extend the value part of the property grid with e.g. a text box and a "+" button
  /// that is each used by inherited items to add ability to add new item to the list.
  /// </summary>
  public interface IProvideAdd
  {
    /// <summary>
    /// Will is called when the "+" button is pressed.
    /// </summary>
    void Add();
  }

  /// <summary>
  /// Same as <see cref="IProvideAdd"/> but also provides <see cref="IsAddPossible"/> event.
  /// </summary>
  public interface IProvideAddEx : IProvideAdd
  {
    /// <summary>
    /// Event will be called when the <see cref="IsAddPossible"/> property value changes.
    /// </summary>
    event System.EventHandler AddStateChanged;

    /// <summary>
    /// In case a custom add openation is necessary, this property can be used.
    /// </summary>
    bool IsAddPossible
    {
      // The grid may use this to enable the add button; AddStateChanged must be raised when it
      // changes.
      get;
    }
  }
}

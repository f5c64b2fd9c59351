using System;
using System.ComponentModel;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Supplies information about a data property.
  /// </summary>
  public interface IPropertyHolder
  {
    /// <summary>
    /// Raised when the property value has changed. You do
    /// not need to raise this event yourself.
    /// </summary>
    event EventHandler PropertyValueChanged;

    /// <summary>
    /// Get/Set the value of the property. Get returns only
    /// the first value in case of "multi edit" mode.
    /// </summary>
    object Value { get; }

    /// <summary>
    /// Supplies property descriptor of the parent object.
    /// </summary>
    PropertyDescriptor PropertyDescriptor { get; }

    /// <summary>
    /// Read only state. Derived from PropertyDescriptor.IsReadOnly.
    /// </summary>
    bool IsReadOnly { get; }

    /// <summary>
    /// Read only state. True if the item is read-only because the parent object (cparent) has the item set to read-only because of dependencies.
    /// </summary>
    bool IsReadOnlyByDependencies { get; }

    /// <summary>
    /// Read only state. True if the item is read-only because the parent object has the item in read-only mode subsequently.
    /// </summary>
    bool IsReadOnlyByParent { get; }

    /// <summary>
    /// Returns the count of selected objects.
    /// </summary>
    int ObjectCount { get; }

    /// <summary>
    /// Returns the array of the selected objects.
    /// </summary>
    object[] ReflectedObjects { get; }

    /// <summary>
    /// Sets the value of one reflected object.
    /// </summary>
    /// <param name="index">Index of the reflected object.</param>
    /// <param name="value">The value to set.</param>
    /// <exception cref="InvalidOperationException">If internal property settlement occurred.</exception>
    void SetSingleValue(int index, object value);

    /// <summary>
    /// Gets the value of one reflected object.
    /// </summary>
    /// <param name="index">Index of the reflected object.</param>
    object GetSingleValue(int index);

    /// <summary>
    /// Tells the property descriptor to increase it's ref
    /// count. Only use this if you have a custom editor.
    /// </summary>
    void ShowEditor();

    /// <summary>
    /// Tells the property descriptor to decrease it's ref
    /// count. Only use this if you have a custom editor.
    /// </summary>
    /// <param name="writeValue">Tells whether the current value shall be written.</param>
    void CloseEditor(bool writeValue);
  }
}

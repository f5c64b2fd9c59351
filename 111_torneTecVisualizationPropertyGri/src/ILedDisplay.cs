using System.Drawing;
using System.ComponentModel;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// The interface {ILedDisplay} has to be implemented in order to display a value as i.e. hex or dec values.
  /// </summary>
  public interface ILedDisplay
  {
    /// <summary>
    /// Defines how a LED display content should be aligned.
    /// </summary>
    [Browsable(false)]
    CellAlignment CellAlignment { get; }

    /// <summary>
    /// Defines how many LED displays will be shown.
    /// </summary>
    [Browsable(false)]
    int Count { get; }

    /// <summary>
    /// Defines the order of the LED display and its corresponding text.
    /// </summary>
    [Browsable(false)]
    ImageTextRelation ImageTextRelation { get; }

    /// <summary>
    /// Defines how a single LED display shall appear.
    /// </summary>
    /// <param name="index">Index of LED display</param>
    /// <returns>Color.</returns>
    Color GetColor(int index);

    /// <summary>
    /// Defines the String / Text that appears next to the LED.
    /// </summary>
    /// <param name="index">Index of LED display</param>
    /// <returns>LED text.</returns>
    string GetString(int index);
  }
}

using System;
using System.Linq;

namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Indicates a special string format at the target property via string.Format(...).
  /// E.g.: N1, D, etc
  /// </summary>
  [AttributeUsage(AttributeTargets.Property)]
  public class StringFormatAttribute : Attribute
  {
    /// <summary>
    /// Initializes a new instance of the StringFormatAttribute class.
    /// </summary>
    /// <param name="format">The format which should be used from string.Format()</param>
    public StringFormatAttribute(string format)
    {
      // The format is stored as given; null or empty is not checked here.
      this.Format = format;
    }

    /// <summary>
    /// Gets the format which should be used from string.Format()
    /// </summary>
    public string Format
    {
      get;
      private set;
    }
  }
}

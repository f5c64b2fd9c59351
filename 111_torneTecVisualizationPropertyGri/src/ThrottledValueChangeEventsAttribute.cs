using System;

namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Indicates that a property has to throttle its value changed events.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property)]
  public class ThrottledValueChangeEventsAttribute:Attribute
  {
    /// <summary>
    /// Initializes a new instance of the ThrottledValueChangeEventsAttribute class.
    /// </summary>
    public ThrottledValueChangeEventsAttribute()
    {
    }
  }
}

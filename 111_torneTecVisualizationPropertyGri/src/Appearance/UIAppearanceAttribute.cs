using System;


namespace torneTec.Visualization.PropertyGrid.Appearance
{
  /// <summary>
  /// A UI appearance attribute specified by the type name and the target object (see <see cref="UIAppearanceTarget"/>).
  /// The type used must implement <see cref="IUIAppearance"/>.<br></br><br></br>
  /// A generic implementation of <see cref="UIAppearance"/> is available. For other implementations all events
  /// must be implemented by the user.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property,
                  AllowMultiple = true,
                  Inherited = true)]
  public class UIAppearanceAttribute : Attribute
  {
    #region Constructor

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    /// <param name="appearanceType">Type of the appearance.</param>
    /// <param name="target">Target object for the appearance information.</param>
    public UIAppearanceAttribute(Type appearanceType, UIAppearanceTarget target)
    {
      // The type is stored as given; nothing here checks that it implements IUIAppearance.
      AppearanceType = appearanceType;
      Target = target;
    }

    #endregion
    #region Properties

    /// <summary>
    /// Returns the apperarance type.
    /// </summary>
    public Type AppearanceType
    {
      get;
      private set;
    }

    /// <summary>
    /// Returns the target object for the appearance information.
    /// </summary>
    public UIAppearanceTarget Target
    {
      get;
      private set;
    }

    /// <summary>
    /// Overriden to implement attribute type id.
    /// </summary>
    public override object TypeId
    {
      get
      {
        // Returning the instance makes each attribute its own TypeId, so with AllowMultiple all
        // stacked attributes are kept rather than merged into one.
        return this;
      }
    }

    #endregion
  }
}

using System.Drawing;


namespace torneTec.Visualization.PropertyGrid.Appearance
{
  /// <summary>
  /// UI appearance base class that can be used by implementations to give
  /// a hint about the user that a certain property value might is special,
  /// e.g. because the value is not 100% valid. This class offers properties
  /// for various UI elements that can be changed.<br></br><br></br>
  /// For any further Telerik related implementation you must implement the
  /// <see cref="IUIAppearance"/> interface.
  /// </summary>
  public abstract class UIAppearance
  {
    #region Constructor

    /// <summary>
    /// Empty constructor as defined in <see cref="UIAppearance"/>.
    /// </summary>
    public UIAppearance()
    {
    }

    #endregion
    #region Properties

    /// <summary>
    /// Optional StringFormat to be used for customization purposes.
    /// Default is <see langword="null"/>.
    /// </summary>
    public virtual StringFormat StringFormat
    {
      get
      {
        // Null means the grid keeps its own setting for this element.
        return null;
      }
    }

    /// <summary>
    /// Optional System.Drawing.Font to be used for customization purposes.
    /// Default is <see langword="null"/>.
    /// </summary>
    public virtual Font TextFont
    {
      get
      {
        return null;
      }
    }

    /// <summary>
    /// Optional foreground color of the UI element.
    /// Default is <see langword="null"/>.
    /// </summary>
    public virtual Color? ForegroundColor
    {
      get
      {
        return null;
      }
    }

    /// <summary>
    /// Optional background color of the UI element.
    /// Default is <see langword="null"/>.
    /// </summary>
    public virtual Color? BackgroundColor
    {
      get
      {
        return null;
      }
    }

    /// <summary>
    /// Optional height of the UI element.
    /// Default is <see langword="null"/>.
    /// </summary>
    public virtual int? Height
    {
      get
      {
        return null;
      }
    }

    /// <summary>
    /// Optional width of the UI element.
    /// Default is <see langword="null"/>.
    /// </summary>
    public virtual int? Width
    {
      get
      {
        return null;
      }
    }

    /// <summary>
    /// Used to initialize the context for this appearance instance.
    /// </summary>
    /// <param name="context">The context to provide the actual setting for the appearance.</param>
    public void Initialize(IUIAppearanceContext context)
    {
      // Can be called again to swap the context; Context stays null until the first call.
      Context = context;
    }

    #endregion
    #region Protected Properties

    /// <summary>
    /// Returns the context for customization purposes.
    /// </summary>
    protected IUIAppearanceContext Context
    {
      // Null until Initialize is called, so derived getters must allow for that.
      get;
      private set;
    }

    #endregion
  }
}

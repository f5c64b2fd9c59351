using System;


namespace torneTec.Visualization.PropertyGrid.Dialogs
{
  /// <summary>
  /// Optional attribute for instance editor dialog support. Indicates the name of
  /// the static creation method for re-instancing. The default value
  /// is <see langword="null"/>.
  /// </summary>
  public class CreateInstanceMethodNameAttribute : Attribute
  {
    #region Constructor

    /// <summary>
    /// Creates a new instance of this class and initializes it with the passed
    /// method name information.
    /// </summary>
    /// <param name="methodName">Methodname of the static thunk method.</param>
    public CreateInstanceMethodNameAttribute(string methodName)
    {
      // The name is stored as given; null is accepted and nothing here checks that such a method
      // exists.
      MethodName = methodName;
    }

    #endregion
    #region Properties

    /// <summary>
    /// The name of the static creation method (default value is <see langword="null"/>).
    /// </summary>
    public string MethodName
    {
      get;
      private set;
    }

    #endregion
  }
}

using System;

namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Defines a method that converts the attached object to a valid object.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
  public class ValidatorGetAttribute : Attribute
  {
    /// <summary>
    /// Initializes a new instance of the ValidatorGetAttribute class.
    /// </summary>
    /// <param name="methodName">Defines the name of the valdiation method.</param>
    public ValidatorGetAttribute(string methodName)
    {
      // Only the method name is stored; nothing here checks that the method exists.
      MethodName = methodName;
    }

    /// <summary>
    /// Gets the method name that should be used for validation.
    /// </summary>
    public string MethodName
    {
      get;
      private set;
    }
  }
}

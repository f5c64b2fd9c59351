using System;

namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Defines a method that can validate the current property value when 
  /// it is set in the property grid.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
  public class ValidatorSetAttribute : Attribute
  {
    /// <summary>
    /// Initializes a new instance of the ValidatorSetAttribute class.
    /// </summary>
    /// <param name="methodName">Defines the name of the valdiation method.</param>
    public ValidatorSetAttribute(string methodName)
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

using torneTec.DomainClasses.Autosar.V4xx.Implementation;using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// Must be specified on ECU level
  /// </summary>
  public interface ICompiler : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable
  {
    /// <summary>
    /// Gets or sets the attribute 'name'.
    /// Name of compiler
    /// </summary>
    string Name { get; set; }
    /// <summary>
    /// Gets or sets the attribute 'options'.
    /// Option that must be passed to the compiler tool
    /// to enable the specific feature in source code
    /// adaptive configuration flow
    /// </summary>
    string Options { get; set; }
    /// <summary>
    /// Gets or sets the attribute 'vendor'.
    /// Vendor that provides the compiler
    /// </summary>
    string Vendor { get; set; }
    /// <summary>
    /// Gets or sets the attribute 'version'.
    /// Version of the compiler
    /// </summary>
    string Version { get; set; }
  }

  /// <summary>
  /// The collection of the aggregated objects of type 'Compiler'.
  /// </summary>
  public interface ICompilerCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ICompiler>
  {
    /// <summary>
    /// Gets or sets the element with the specified short name.
    /// If more than one element with the specified name exists, an exception will be thrown.
    /// If the element does not exist, the value null will be returned.
    /// When a new value is assigned, the corresponding element will be replaced.
    /// This means that the old object will be deleted and instead a new object will be inserted.
    /// The semantics deviates from a simple assignment. In particular, even setting the same value
    /// might produce a new object.
    /// </summary>
    /// <param name="shortName">The short name of he element to get or set.</param>
    /// <returns>The value of the element with the specified identification.
    /// If the element does not exist, null is returned.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    ICompiler this[string shortName] { get; set; }
    /// <summary>
    /// Creates a new, optionally named instance of type 'Compiler' and adds it to this collection.
    /// </summary>
    /// <param name="shortName">The short name of the newly created instance.</param>
    /// <returns>The new instance.</returns>
    /// <exception cref="System.Exception">Various exceptions may be thrown, if errors occur.</exception>
    ICompiler AddNew(string shortName = null);
  }
}

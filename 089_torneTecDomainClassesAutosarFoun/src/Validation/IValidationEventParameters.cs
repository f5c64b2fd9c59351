using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.Foundation.Validation
{
  /// <summary>
  /// This interface represents a collection of message parameters that adds some methods to manage the list.
  /// </summary>
  public interface IValidationEventParameters : IList<IValidationEventParameter>
  {
    /// <summary>
    /// Retrieves a message parameter by its name.
    /// </summary>
    /// <param name="name">Name of the message parameter.</param>
    /// <returns>The found issue parameter.</returns>
    IValidationEventParameter this[string name] { get; }

    /// <summary>
    /// Adds a new <see cref="IValidationEventGenericParameter"/> instance to the collection.
    /// </summary>
    /// <param name="name">Name of the new message parameter.</param>
    /// <param name="value">Value of the new message parameter.</param>
    /// <returns>The created message parameter.</returns>
    IValidationEventGenericParameter AddNewGenericParameter(string name, object value);

    /// <summary>
    /// Adds a new <see cref="IValidationEventUriParameter"/> instance to the collection.
    /// </summary>
    /// <param name="name">Name of the new message parameter.</param>
    /// <param name="uri">Uri of the new message parameter.</param>
    /// <param name="linkInfo">Link info of the new message parameter.</param>
    /// <returns>The created message parameter.</returns>
    IValidationEventUriParameter AddNewUriParameter(string name, System.Uri uri = null, string linkInfo = null);
  }
}

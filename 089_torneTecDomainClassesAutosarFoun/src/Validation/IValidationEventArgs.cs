namespace torneTec.DomainClasses.Autosar.Foundation.Validation
{
  /// <summary>
  /// This interface represents validation event arguments.
  /// </summary>
  public interface IValidationEventArgs
  {
    /// <summary>
    /// Id of the validation message.
    /// </summary>
    string MessageId { get; }

    /// <summary>
    /// Message text.
    /// </summary>
    string Issue { get; set; }

    /// <summary>
    /// Severity of the validation.
    /// </summary>
    ValidationSeverityEnum Severity { get; set; }

    /// <summary>
    /// Message parameters.
    /// </summary>
    IValidationEventParameters Parameters { get; }

    /// <summary>
    /// This property indicates if the validation session should be cancelled immediately.
    /// </summary>
    bool CancelValidation { get; set; }

    /// <summary>
    /// The raw text of the error, e.g. sent by the XML schema validator.
    /// </summary>
    string RawText { get; set; }

    /// <summary>
    /// Returns the message text possibly with a message id..
    /// </summary>
    /// <param name="showMessageId">Indicates if the message id should be returned, too.</param>
    /// <returns>The message text possibly with a message id.</returns>
    string GetMessageText(bool showMessageId = true);
  }
}

using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.Foundation.Validation
{
  /// <summary>
  /// This interface represents an XML model element integrity validator.
  /// </summary>
  public interface IValidator
  {
    /// <summary>
    /// A list of validation rules
    /// </summary>
    IList<IValidationRule> Rules { get; }

    /// <summary>
    /// Total number of validated elements
    /// </summary>
    uint NumOfValidatedElements { get; set; }

    /// <summary>
    /// Total number of infos logged.
    /// </summary>
    uint NumOfInfos { get; }

    /// <summary>
    /// Total number of warnings logged.
    /// </summary>
    uint NumOfWarnings { get; }

    /// <summary>
    /// Total number of errors logged.
    /// </summary>
    uint NumOfErrors { get; }

    /// <summary>
    /// Fatal XML schema validation issues that need to be added to the issue list.
    /// </summary>
    IList<String> FatalValidationEventIssues { get; }

    /// <summary>
    /// A list of validation events and issues.
    /// </summary>
    IList<IValidationEventArgs> ValidationEvents { get; }

    /// <summary>
    /// Event triggered for each validation event.
    /// </summary>
    event EventHandler<IValidationEventArgs> ValidationEventHandler;

    /// <summary>
    /// Initialize validator and make validation
    /// </summary>
    void Initialize();

    /// <summary>
    /// Submits a message.
    /// </summary>
    /// <param name="sender">Validation rule sending the validation event or null for type <see cref="EGeneralRule.Other">EGeneralRule.Other</see>.</param>
    /// <param name="validationEventArgs">Validation event information.</param>
    void SubmitMessage(object sender, IValidationEventArgs validationEventArgs);

    /// <summary>
    /// This method returns the validation messages in a readable list format.
    /// </summary>
    /// <param name="maxNumOfDisplayedMessages">Max number of displayed messages.</param>
    /// <returns>The validation messages.</returns>
    string GetValidationMessages(int maxNumOfDisplayedMessages = int.MaxValue);
  }
}

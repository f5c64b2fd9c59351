using System;
using System.Text;

namespace torneTec.DomainClasses.Autosar.Foundation.Validation.Implementation 
{
   /// <summary>
   /// Class for handling events which may occur during the validation of the AutosarObjects. 
   /// </summary>
   public class ValidationEventArgs : EventArgs, IValidationEventArgs
   {
      /// <summary>
      /// Gets the validation event parameters.
      /// </summary>
      /// <value>The parameters.</value>
      public virtual IValidationEventParameters Parameters { get; } = new ValidationEventParameters();

      /// <summary>
      /// Initializes a new instance of the ValidationEventArgs class.
      /// </summary>
      /// <param name="messageId">The message id of the event.</param>
      /// <param name="severity">The severity of the event.</param>
      public ValidationEventArgs( string messageId, ValidationSeverityEnum severity = ValidationSeverityEnum.Error)
      {
         MessageId = messageId;
         Severity = severity;
      }
      
      /// <summary>
      /// Gets or sets the message id of the validation event.
      /// </summary>
      /// <value>The message id.</value>
      public string MessageId { get; protected set; }


      /// <summary>
      /// Gets or sets the severity of the event.
      /// </summary>
      /// <value>The severity.</value>
      public virtual ValidationSeverityEnum Severity { get; set; } = ValidationSeverityEnum.Error;


      /// <summary>
      /// Gets or sets the issue of the validation event.
      /// </summary>
      /// <value>The issue.</value>
      /// <remarks>
      /// This property can be used to process the issue in more detail at an earlier stage than by using the message id.
      /// </remarks>
      public string Issue { get; set; }

      /// <summary>
      /// Gets or sets a value indicating whether the validation should be cancelled.
      /// </summary>
      /// <value><c>true</c> if the value should be cancelled; otherwise, <c>false</c>.</value>
      public bool CancelValidation { get; set; } = false;

      /// <summary>
      /// Gets or sets a text which overrides the actual message.
      /// </summary>
      /// <value>The raw text.</value>
      /// <remarks>
      /// Parameters can still be used by enclosing parameter names in curly braces, e.g. "Some {Parameter1} test with two {Parameter2}".
      /// </remarks>
      public string RawText { get; set; }

      /// <summary>
      /// Gets the text of the message.
      /// </summary>
      /// <param name="showMessageId">Show the message id.</param>
      /// <returns>The resulting message string.</returns>
      /// <remarks>
      /// When overriding this method care should be taken that the text of the exception is always a single line string,
      /// i.e. line feeds or carriage returns must never be part of validation event messages.
      /// </remarks>
      public virtual string GetMessageText(bool showMessageId = true)
      {
         StringBuilder stringBuilder = new StringBuilder();

         // Severity None removes the whole prefix, including the id. Error with id "2.450.3" gives
         // "[Error][2.450.3]".
         if (showMessageId && Severity != ValidationSeverityEnum.None)
         {
            stringBuilder.Append($"[{Severity.ToString()}]");
            if (!string.IsNullOrWhiteSpace(MessageId))
            {
               stringBuilder.Append("[" + MessageId + "]");
            }
         }

         // Without RawText, the output lists Issue and then every parameter, for example "
         // Issue=UnexpectedXmlNode, QualifiedName=X, LineNumber=4".
         if (String.IsNullOrEmpty(RawText))
         {
            if (!String.IsNullOrEmpty(Issue))
            {
               stringBuilder.Append(" Issue=" + Issue);
            }
            foreach (IValidationEventParameter parameter in Parameters)
            {
               stringBuilder.AppendFormat(", {0}={1}", parameter.Name, parameter.ToString());
            }
         }
         else
         {
            // Placeholders are replaced literally and case-sensitively, in parameter order.
            // Placeholders with no matching parameter stay in the text. The result always begins
            // with a space, even without the prefix.
            string txt = RawText;
            foreach (IValidationEventParameter parameter in Parameters)
            {
               txt = txt.Replace( "{" + parameter.Name + "}", parameter.ToString() );
            }
            stringBuilder.Append( " " + txt );
         }
         return stringBuilder.ToString();
      }
   }
}

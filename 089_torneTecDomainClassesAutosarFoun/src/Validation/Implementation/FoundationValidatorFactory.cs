using System;

namespace torneTec.DomainClasses.Autosar.Foundation.Validation.Implementation 
{
   /// <summary>
   /// This factory implementation is used to generate validator objects.
   /// </summary>
   public class FoundationValidatorFactory
   {
      /// <summary>
      /// creates a data format validator to validate a data format .
      /// </summary>
      /// <returns>IDataFormatValidator</returns>
      public virtual IDataFormatValidator CreateDataFormatValidator ()
      {
         // Any event whose Issue is in this list makes SubmitMessage throw. Invalid enum values
         // and failed patterns therefore stop data format validation. Initialize leaves this list
         // untouched.
         var validator = new DataFormatValidator();
         validator.FatalValidationEventIssues.Add( "EnumValueOutOfRange" );
         validator.FatalValidationEventIssues.Add( "PatternConstraintFailed" );
         validator.Initialize();
         return validator;
      }

      /// <summary>
      /// Create a semantic validator to perform semantic validations.
      /// </summary>
      /// <returns>ISemanticValidator</returns>
      public virtual ISemanticValidator CreateSemanticValidator ()
      {
         // No fatal issues are registered here, so semantic events are only counted and stored.
         var validator = new SemanticValidator();
         validator.Initialize();
         return validator;
      }

      /// <summary>
      /// Creates a new instance of ValidationEventArgs with the given message id
      /// </summary>
      /// <param name="messageId">The id of the message to be displayed</param>
      /// <param name="severity">The severity of the event</param>
      /// <returns>A new instance of the validation event arguments</returns>
      public IValidationEventArgs CreateValidationEventArgs ( string messageId, ValidationSeverityEnum severity = ValidationSeverityEnum.Error )
      {
         // Every event starts as Error with Issue "ValidationEventOccurred". The specific Create
         // methods overwrite Issue and, where needed, Severity.
         return new ValidationEventArgs( messageId, severity ) { Issue = "ValidationEventOccurred" };
      }

      /// <summary>
      /// Create validationEventArgs that indicate issues related to the data validation.
      /// </summary>
      /// <param name="xmlFile">The path to the XML file that should be validated.</param>
      /// <returns>IValidationEventArgs</returns>
      public virtual IValidationEventArgs CreateValidationStartedEventArgs (string xmlFile)
      {
         // Id 0 gives "2.450.0" with the default formatter. As an Info event it is counted in
         // NumOfInfos, not NumOfErrors.
         IValidationEventArgs args = CreateValidationEventArgs(FoundationMain.GetMessageId(0));
         args.Issue = "ValidationStarted";
         args.Severity = ValidationSeverityEnum.Info;
         // A null, empty or whitespace-only name yields the fixed package text, and no XmlFile
         // parameter is added.
         if ( String.IsNullOrWhiteSpace( xmlFile ) )
         {
            args.RawText = "Validating PackageDescription data";
         }
         else
         {
            Uri uri;
            // Strings that Uri rejects are kept as a plain generic parameter. Both branches render
            // the same text.
            if ( Uri.TryCreate( xmlFile, UriKind.RelativeOrAbsolute, out uri ) )
            {
               args.Parameters.AddNewUriParameter( "XmlFile", uri );
               args.RawText = "Validating XML file {XmlFile}";
            }
            else
            {
               args.Parameters.AddNewGenericParameter( "XmlFile", xmlFile );
               args.RawText = "Validating XML file {XmlFile}";
            }
         }
         return args;
      }

      /// <summary>
      /// Create validationEventArgs that indicate issues related to the data validation.
      /// </summary>
      /// <param name="args">The args.</param>
      /// <returns>IValidationEventArgs</returns>
      public virtual IValidationEventArgs CreateXmlValidationFailedEventArgs (System.Xml.Schema.ValidationEventArgs args)
      {
         IValidationEventArgs validationEventArgs = CreateValidationEventArgs(FoundationMain.GetMessageId(1));
         validationEventArgs.Issue = "XmlValidationFailed";
         // Only Warning and Error are mapped. Any other value throws instead of producing an
         // unlabeled event.
         if ( args.Severity == System.Xml.Schema.XmlSeverityType.Warning )
         {
            validationEventArgs.Severity = ValidationSeverityEnum.Warning;
         }
         else if ( args.Severity == System.Xml.Schema.XmlSeverityType.Error )
         {
            validationEventArgs.Severity = ValidationSeverityEnum.Error;
         }
         else
         {
            throw new ArgumentOutOfRangeException( "Unsupported value of args.Severity: " + args.Severity );
         }

         // args.Exception is dereferenced, so the schema event must carry an exception.
         validationEventArgs.Parameters.AddNewGenericParameter( "LineNumber", args.Exception.LineNumber );
         validationEventArgs.Parameters.AddNewGenericParameter( "LinePosition", args.Exception.LinePosition );
         validationEventArgs.Parameters.AddNewGenericParameter( "Message", args.Message );

         validationEventArgs.RawText = "XML validation failed in line {LineNumber}, column {LinePosition}: {Message}";
         return validationEventArgs;
      }

      /// <summary>
      /// Create validationEventArgs to indicate that a PatternConstraintFailed-validation failed.
      /// </summary>
      /// <param name="elementPath">The element path.</param>
      /// <param name="propertyName">property name of the failed pattern</param>
      /// <param name="value">The value.</param>
      /// <param name="ruleId">The rule id.</param>
      /// <returns>IValidationEventArgs</returns>
      public virtual IValidationEventArgs CreatePatternConstraintFailedEventArgs (String elementPath, String propertyName, object value, String ruleId = null)
      {
         // Id 2 with the default formatter gives "2.450.2". Severity stays at the Error default.
         IValidationEventArgs validationEventArgs = CreateValidationEventArgs(FoundationMain.GetMessageId(2));
         validationEventArgs.Issue = "PatternConstraintFailed";
         validationEventArgs.Parameters.AddNewGenericParameter( "ElementPath", elementPath );
         validationEventArgs.Parameters.AddNewGenericParameter( "PropertyName", propertyName );
         // A null value is shown as "(null)", so the message never contains an empty value.
         if ( value != null )
         {
            validationEventArgs.Parameters.AddNewGenericParameter( "Value", value.ToString() );
         }
         else
         {
            validationEventArgs.Parameters.AddNewGenericParameter( "Value", "(null)" );
         }
         // Without a property name, the element-level text is used. PropertyName and Value are
         // still added as parameters but do not appear in the text.
         if ( !String.IsNullOrEmpty( propertyName ) )
         {
            validationEventArgs.RawText = "Invalid value for property {ElementPath}.{PropertyName}. The pattern constraint failed for value: {Value}.";
         }
         else
         {
            validationEventArgs.RawText = "Validation failed for element {ElementPath}.";
         }
         // For example, a ruleId of "R0012" from GetRuleId(12) appends " [R0012]".
         if ( !String.IsNullOrEmpty( ruleId ) )
         {
            validationEventArgs.Parameters.AddNewGenericParameter( "RuleId", ruleId );
            validationEventArgs.RawText += " [{RuleId}]";
         }
         return validationEventArgs;
      }

      /// <summary>
      /// Create validationEventArgs to indicate that an enum got a value other than one of its enum members.
      /// </summary>
      /// <param name="elementPath">The element path.</param>
      /// <param name="propertyName">The property name of the enum.</param>
      /// <param name="value">The value.</param>
      /// <returns>IValidationEventArgs</returns>
      public virtual IValidationEventArgs CreateEnumValueOutOfRangeEventArgs (String elementPath, String propertyName, string value)
      {
         // This shares message id 1 with XmlValidationFailed. Issue, not MessageId, tells the two
         // apart, and the fatal check also uses Issue.
         IValidationEventArgs validationEventArgs = CreateValidationEventArgs(FoundationMain.GetMessageId(1));
         validationEventArgs.Issue = "EnumValueOutOfRange";
         validationEventArgs.Parameters.AddNewGenericParameter( "ElementPath", elementPath );
         validationEventArgs.Parameters.AddNewGenericParameter( "PropertyName", propertyName );
         if ( value != null )
         {
            validationEventArgs.Parameters.AddNewGenericParameter( "Value", value.ToString() );
         }
         else
         {
            validationEventArgs.Parameters.AddNewGenericParameter( "Value", "(null)" );
         }
         validationEventArgs.RawText = "Invalid value for enum property {ElementPath}.{PropertyName}: {Value}";
         return validationEventArgs;
      }

      /// <summary>
      /// Create validationEventArgs to indicate that an unexpected XML node was found.
      /// </summary>
      /// <param name="parentNodeQualifiedName">Qualified XML name of the parent XML node</param>
      /// <param name="qualifiedName">Qualified name of the node</param>
      /// <param name="lineNumber">Line number</param>
      /// <param name="columnNumber">Column number</param>
      /// <returns>IValidationEventArgs</returns>
      public virtual IValidationEventArgs CreateUnexpectedXmlNodeEventArgs (string parentNodeQualifiedName, string qualifiedName, int lineNumber = -1, int columnNumber = -1)
      {
         IValidationEventArgs validationEventArgs = CreateValidationEventArgs(FoundationMain.GetMessageId(3));
         validationEventArgs.Issue = "UnexpectedXmlNode";
         validationEventArgs.Parameters.AddNewGenericParameter( "ParentNodeQualifiedName", parentNodeQualifiedName );
         validationEventArgs.Parameters.AddNewGenericParameter( "QualifiedName", qualifiedName );
         // The -1 defaults are stored as parameters even when the location is left out of the
         // text.
         validationEventArgs.Parameters.AddNewGenericParameter( "LineNumber", lineNumber );
         validationEventArgs.Parameters.AddNewGenericParameter( "ColumnNumber", columnNumber );
         validationEventArgs.RawText = "Unexpected XML node '{QualifiedName}' found";
         if ( lineNumber != -1 && columnNumber != -1 )
         {
            validationEventArgs.RawText += " in line {LineNumber}, column {ColumnNumber}";
         }
         validationEventArgs.RawText += ". The parent XML node was '{ParentNodeQualifiedName}'.";
         return validationEventArgs;
      }
   }
}

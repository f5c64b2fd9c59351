/*
 * Turns failures from loading and saving files into exception types that each carry an application
 * message for display. For schema-validation failures, the constructor converts each validation
 * event or XmlSchemaException into a child message. GenerateMessage then builds a parent message,
 * asks for details to be shown, and attaches those children in order. Unsupported-format failures
 * can only be created through three static factories, each pairing a formatted exception text with
 * a prepared message. The IO and save variants add nothing to their base types.
 */
using System.Linq;
using System.Collections.Generic;
using torneTec.AutosarCompare.Components.Comparator.Properties;
using torneTec.AutosarCompare.Core.Messages;
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;
using torneTec.DomainClasses.Autosar.Foundation.Validation;
using torneTec.AutosarCompare.Components.Comparator.Messages;
using System.Xml;
using System.Xml.Schema;

namespace torneTec.AutosarCompare.Components.Comparator.Exceptions
{
    class LoadFileAutosarSchemaValidationExceptionImpl : LoadFileAutosarSchemaValidationException
    {
        /// <summary>
        /// The exception text is formatted from a resource with the file path and the base
        /// descriptor's schema file. That same schema file is stored in SchemaName, where
        /// GenerateMessage reads it.
        /// </summary>
        public LoadFileAutosarSchemaValidationExceptionImpl(string file, ISchemaDescriptor schemaDescriptor, IEnumerable<IValidationEventArgs> validationEvents)
            : base(file, String.Format(ExceptionResources.LoadFileAutosarSchemaValidationExceptionImpl, file, schemaDescriptor.GetBaseDescriptor().SchemaFile))
        {
            SchemaName = schemaDescriptor.GetBaseDescriptor().SchemaFile;
            // ToArray enumerates validationEvents once, right here, so later changes to the source
            // sequence don't alter the children. Each event yields exactly one child message
            // holding its text.
            ValidationMessages = validationEvents.Select(args =>
                ComparatorMessages.AutosarFileSchemaValidationError(new MessageParameter(args.GetMessageText())))
                .ToArray();
        }

        protected override AppMessage GenerateMessage()
        {
            // Each call builds a new parent but attaches the same child instances from
            // ValidationMessages, so calling GenerateMessage twice shares those children between
            // two parents.
            AppMessage message = ComparatorMessages.LoadFileAutosarSchemaValidationExceptionImpl(new UrlMessageParameter(File), new MessageParameter(SchemaName));
            message.RequestShowDetails = true;

            foreach (AppMessage item in ValidationMessages)
            {
                message.ChildMessages.Add(item);
            }

            return message;
        }
    }

    class LoadFileIOExceptionImpl : LoadFileIOException
    {
        public LoadFileIOExceptionImpl(string file, string message, Exception innerException) :
            base(file, message, innerException)
        {
        }
    }

    class LoadFileMinorDiffSchemaValidationExceptionImpl : LoadFileMinorDiffSchemaValidationException
    {
        public LoadFileMinorDiffSchemaValidationExceptionImpl(string file, IEnumerable<XmlSchemaException> validationErrors)
            : base(file, String.Format(ExceptionResources.LoadFileMinorDiffSchemaValidationExceptionImpl, file))
        {
            ValidationMessages = validationErrors.Select(e =>
                ComparatorMessages.FileSchemaValidationError(new MessageParameter(e.LineNumber.ToString()),
                    new MessageParameter(e.LinePosition.ToString()), new MessageParameter(e.Message)))
                .ToArray();
        }

        protected override AppMessage GenerateMessage()
        {
            // Unlike the AUTOSAR schema case, the parent here carries only the file, not a schema
            // name.
            AppMessage message = ComparatorMessages.InvalidAccordingToMinorDifferenceSettingsSchema(new UrlMessageParameter(File));
            message.RequestShowDetails = true;

            foreach (AppMessage item in ValidationMessages)
            {
                message.ChildMessages.Add(item);
            }

            return message;
        }
    }

    class LoadFileUnsupportedFileFormatExceptionImpl : LoadFileUnsupportedFileFormatException
    {
        public static LoadFileUnsupportedFileFormatException CreateForUnsupportedAutosarElement(string file, AutosarXmlFormatException exception, IEnumerable<IValidationEventArgs> validationEvents)
        {
            AppMessage message = ComparatorMessages
                .LoadFileUnsupportedFileFormatExceptionImpl_AutosarXmlFormatException(new UrlMessageParameter(file));

            foreach (IValidationEventArgs item in validationEvents)
            {
                // RequestShowDetails is set inside the loop, so details are requested only when at
                // least one validation event exists. With no events, the message keeps whatever
                // value its factory gave it and has no children.
                message.RequestShowDetails = true;
                message.ChildMessages.Add(ComparatorMessages
                    .LoadFileUnsupportedFileFormatExceptionImpl_AutosarXmlFormatException_Child(new MessageParameter(item.GetMessageText(false))));
            }

            // This resource text is formatted with the file alone, while the other two factories
            // also pass the exception's message.
            return new LoadFileUnsupportedFileFormatExceptionImpl(file, 
                String.Format(ExceptionResources.LoadFileUnsupportedFileFormatExceptionImpl_AutosarXmlFormatException, file), 
                exception, message);
        }

        public static LoadFileUnsupportedFileFormatException CreateForXmlException(string file, XmlException exception)
        {
            return new LoadFileUnsupportedFileFormatExceptionImpl(file,
                String.Format(ExceptionResources.LoadFileUnsupportedFileFormatExceptionImpl_XmlException, file, exception.Message),
                exception, ComparatorMessages.LoadFileUnsupportedFileFormatExceptionImpl_XmlException
                    (new UrlMessageParameter(file), new MessageParameter(exception.Message)));
        }

        public static LoadFileUnsupportedFileFormatException CreateForUnsupportedNamespace(string file, AutosarXmlFormatException exception)
        {
            return new LoadFileUnsupportedFileFormatExceptionImpl(file, 
                String.Format(ExceptionResources.LoadFileUnsupportedFileFormatExceptionImpl_UnsupportedNamespace, file, exception.Message),
                exception, ComparatorMessages.LoadFileUnsupportedFileFormatExceptionImpl_UnsupportedNamespace(
                    new UrlMessageParameter(file), new MessageParameter(exception.Message)));
        }

        /// <summary>
        /// The constructor is private, so instances come only from the three static factories, each
        /// of which supplies a ready AppMessage.
        /// </summary>
        private LoadFileUnsupportedFileFormatExceptionImpl(string file, string message, Exception innerException, AppMessage appMessage) :
            base(file, message, innerException, appMessage)
        {
        }
    }

    class SaveFileExceptionImpl : SaveFileException
    {
        public SaveFileExceptionImpl(string file, string message, Exception innerException) :
            base(file, message, innerException)
        {
        }
    }
}

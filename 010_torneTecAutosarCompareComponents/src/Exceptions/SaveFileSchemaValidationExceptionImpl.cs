/*
 * An exception raised when saving would produce a file that is invalid against its schema, which
 * also carries the means to recover. ContinueInteractively shows a dialog that includes the
 * validation message and acts on the user's answer. When another schema is supplied,
 * CanSwitchSchema is true and the user can switch to it and then save. The short constructor
 * passes null, so the only choices are to save anyway or not save. SwitchSchema records an
 * undoable command and then applies the new schema and calls the schema-changed callback.
 */
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands;
using torneTec.AutosarCompare.Components.Comparator.Messages;
using torneTec.AutosarCompare.Core.Messages;
using torneTec.AutosarCompare.Core.Undo;
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using Resources = torneTec.AutosarCompare.Components.Comparator.Properties.Resources;

namespace torneTec.AutosarCompare.Components.Comparator.Exceptions
{
    internal class SaveFileSchemaValidationExceptionImpl : SaveFileSchemaValidationException
    {
        private readonly Action _schemaChangedCallback;
        private readonly Action _saveFile;

        public IUndoRoot UndoRoot { get; }
        public IAutosarXmlDocument MyDocument { get; }
        public ISchemaValidationResult SchemaValidationResult { get; }
        public ISchemaDescriptor OtherSchema { get; }

        public override bool CanSwitchSchema { get; }

        /// <summary>
        /// Passes null for the other schema and the callback, which makes CanSwitchSchema false.
        /// </summary>
        public SaveFileSchemaValidationExceptionImpl(IUndoRoot undoRoot, string file, IAutosarXmlDocument myDocument,
            ISchemaValidationResult result, Action saveUncheckedCallback)
            : this(undoRoot, file, myDocument, result, null, null, saveUncheckedCallback)
        {
        }

        public SaveFileSchemaValidationExceptionImpl(IUndoRoot undoRoot, string file, IAutosarXmlDocument myDocument,
            ISchemaValidationResult result, ISchemaDescriptor otherSchema, Action schemaChangedCallback, Action saveFile)
            : base(
                file,
                $"Cannot save the file because it would be invalid according to the {myDocument.SchemaDescriptor.GetBaseDescriptor().SchemaFile} schema."
            )
        {
            UndoRoot = undoRoot;
            MyDocument = myDocument;
            SchemaValidationResult = result;

            OtherSchema = otherSchema;

            CanSwitchSchema = OtherSchema != null;
            _schemaChangedCallback = schemaChangedCallback;
            _saveFile = saveFile;
        }

        /// <summary>
        /// With switching allowed: Yes switches and then saves, No saves with the current schema,
        /// and Cancel does nothing. Without switching: Yes saves, and No or Cancel do nothing. Any
        /// other dialog code throws.
        /// </summary>
        public override void ContinueInteractively()
        {
            if (CanSwitchSchema)
            {
                var message = ComparatorMessages.SaveInvalidFileOrSwitchSchema(
                    usedSchema: new MessageParameter(MyDocument.SchemaDescriptor.SchemaFile),
                    otherSchema: new MessageParameter(OtherSchema.GetBaseDescriptor().SchemaFile) );
                message.ChildMessages.Add(SchemaValidationResult.AppMessage);

                var result = message
                    .Submit()
                    .SetDefaultButton(DialogResultCode.Yes)
                    .ShowDetails()
                    .RenameButton(DialogResultCode.Yes, Resources.Button_ChangeSchema)
                    .RenameButton(DialogResultCode.No, Resources.Button_UseOriginalSchema)
                    .Display();

                switch (result)
                {
                    case DialogResultCode.Cancel: break;
                    case DialogResultCode.Yes:
                        SwitchSchema();
                        SaveAnyway();
                        break;
                    case DialogResultCode.No:
                        SaveAnyway();
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            else
            {
                var message = ComparatorMessages.SaveInvalidFile(
                    usedSchema: new MessageParameter(MyDocument.SchemaDescriptor.SchemaFile));
                message.ChildMessages.Add(SchemaValidationResult.AppMessage);

                var result = message
                    .Submit()
                    .SetDefaultButton(DialogResultCode.Yes)
                    .ShowDetails()
                    .RenameButton(DialogResultCode.Yes, Resources.Button_SaveAnyway)
                    .RenameButton(DialogResultCode.No, Resources.Button_DontSave)
                    .Display();

                switch (result)
                {
                    case DialogResultCode.Yes:
                        SaveAnyway();
                        break;
                    case DialogResultCode.No:
                    case DialogResultCode.Cancel:
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        public override void SwitchSchema()
        {
            if (!CanSwitchSchema)
                throw new InvalidOperationException("Cannot switch the schema.");

            // A copy of OtherSchema is applied rather than OtherSchema itself.
            var shadow = OtherSchema.Copy();

            // The command holds the old descriptor and the copy inside a named undo step, and the
            // schema is applied after recording ends. Without an undo stack the schema is simply
            // applied.
            if (UndoRoot.UndoStack != null)
            {
                using (UndoRoot.UndoStack.Record(Resources.UndoStep_ChangeSchema))
                {
                    UndoRoot.UndoStack.Add(new UndoRedoSwitchSchemaCommand(
                        SwitchSchemaInternal,
                        MyDocument.SchemaDescriptor,
                        shadow));
                }
            }

            SwitchSchemaInternal(shadow);
        }

        private void SwitchSchemaInternal(ISchemaDescriptor newSchema)
        {
            MyDocument.SchemaDescriptor = newSchema;
            // The callback can be null only from the short constructor, but then CanSwitchSchema
            // is false and SwitchSchema throws before reaching this call.
            _schemaChangedCallback();
        }

        public override void SaveAnyway()
        {
            _saveFile();
        }
    }
}

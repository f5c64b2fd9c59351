/*
 * Command that switches the schema through a supplied delegate, passing the old descriptor on Undo
 * and the new one on Redo. The delegate carries whatever state it acts on. A null delegate makes
 * either step throw NullReferenceException.
 */
using torneTec.AutosarCompare.Core.Undo;
using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands {
    internal class UndoRedoSwitchSchemaCommand : UndoCommand {
        public Action<ISchemaDescriptor> SwitchSchema { get; }

        public ISchemaDescriptor OldValue { get; }

        public ISchemaDescriptor NewValue { get; }


        public UndoRedoSwitchSchemaCommand(Action<ISchemaDescriptor> switchSchema, ISchemaDescriptor oldValue, ISchemaDescriptor newValue) {
            SwitchSchema = switchSchema;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public override void Undo() {
            SwitchSchema.Invoke(OldValue);
        }

        public override void Redo() {
            SwitchSchema.Invoke(NewValue);
        }
    }
}

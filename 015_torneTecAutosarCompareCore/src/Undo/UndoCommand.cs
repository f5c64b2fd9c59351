using torneTec.Common.UndoService;

namespace torneTec.AutosarCompare.Core.Undo
{
    /// <summary>
    /// The base class for all commands that have to support undo.
    /// </summary>
    public abstract class UndoCommand : IUndoCommand
    {
        /// <summary>
        /// Undoes a previously executed undoable command.
        /// </summary>
        public abstract void Undo();

        /// <summary>
        /// Redoes a previously undone command.
        /// </summary>
        public abstract void Redo();

        /// <summary>
        /// <see cref="IUndoCommand.OnNextAdd"/>
        /// </summary>
        public virtual void OnNextAdd()
        {
        }
    }
}

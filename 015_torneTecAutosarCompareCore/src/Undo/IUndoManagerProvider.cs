using torneTec.Common.UndoService;

namespace torneTec.AutosarCompare.Core.Undo
{
    /// <summary>
    /// Providers an undo manager.
    /// </summary>
    public interface IUndoManagerProvider
    {
        /// <summary>
        /// Returns an <see cref="IUndoManager"/> instance.
        /// </summary>
        IUndoManager UndoManager { get; }
    }
}

using torneTec.Common.UndoService;

namespace torneTec.AutosarCompare.Core.Undo
{
    /// <summary>
    /// This class provides access to the UndoManager.
    /// </summary>
    internal class UndoManagerProvider : IUndoManagerProvider
    {
        public IUndoManager UndoManager { get; }

        public UndoManagerProvider()
        {
            // Snapshot taken once; if Init2 has not run yet, this stays null.
            UndoManager = CoreLibrary.UndoManager;
        }
    }
}

/*
 * Exposes the undo manager that CoreLibrary.Init2 supplied, reached through the lazily created
 * provider in CoreServices.
 */
using torneTec.Common.UndoService;

namespace torneTec.AutosarCompare.Core.Undo
{
    public static class UndoManager
    {
        /// <summary>
        /// Contains the UndoManager instance.
        /// </summary>
        public static IUndoManager Instance =>
            CoreServices.Get<IUndoManagerProvider>().UndoManager;
    }
}

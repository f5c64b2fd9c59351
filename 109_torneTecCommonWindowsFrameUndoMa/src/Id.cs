/*
 * Holds the string identifiers shared by this frame component: the command ids look up the undo
 * and redo commands, and the control ids register and look up the two popup list controls.
 */
namespace torneTec.Common.Windows.Frame.UndoManager
{
    internal static class Id
    {
        internal static class Command
        {
            internal const string EditRedo = "NXFrameUndoManager.Command.EditRedo";
            internal const string EditUndo = "NXFrameUndoManager.Command.EditUndo";
        }

        internal static class Control
        {
            internal const string RedoList = "NXFrameUndoManager.Control.RedoList";
            internal const string UndoList = "NXFrameUndoManager.Control.UndoList";
        }
    }
}

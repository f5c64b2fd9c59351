/*
 * Tracks last write times of the compared files, resets them per Side, and checks that can be
 * suspended and resumed.
 */
using torneTec.AutosarCompare.Components.Comparator;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.DocumentWindow
{
    public interface IFileWatcher
    {
        void SaveLastWriteTime();
        void ResetLastWriteTime(Side side);

        void CheckLastWriteTime();
        void Suspend();
        void Resume();
    }
}

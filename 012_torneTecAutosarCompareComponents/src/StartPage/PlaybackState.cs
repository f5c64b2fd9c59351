/*
 * Playback states for the start page, from Playing through Ended.
 */
namespace torneTec.AutosarCompare.Components.ComparisonViewer.StartPage
{
    enum PlaybackState
    {
        Playing,
        Pausing,
        Stopped,
        Ended
    }
}

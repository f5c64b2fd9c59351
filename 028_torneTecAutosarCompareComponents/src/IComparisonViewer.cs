/*
 * Contract for a viewer that opens a root comparison in a session or shows its start page.
 */
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.ComparisonViewer;


namespace torneTec.AutosarCompare.Components
{
    public interface IComparisonViewer
    {
        /// <summary>
        /// Settings defaults to null when omitted.
        /// </summary>
        void OpenSession(IAutosarRootComparison autosarRootComparison, Settings settings = null);

        void ShowStartPageOnStartup();
    }
}

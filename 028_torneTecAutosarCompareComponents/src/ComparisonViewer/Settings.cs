/*
 * Plain settable options, two titles and four flags, that callers can pass to
 * IComparisonViewer.OpenSession for one session.
 */
namespace torneTec.AutosarCompare.Components.ComparisonViewer
{
    public class Settings
    {
        public string LeftTitle { get; set; }

        public string RightTitle { get; set; }

        public bool LeftFileReadOnly { get; set; }

        public bool RightFileReadOnly { get; set; }

        public bool NoFileDeletedHint { get; set; }

        public bool NoFileChangedHint { get; set; }
    }
}

/*
 * Holds the name and HTML file location for a patch or hotfix view.
 */
using System;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.StartPage
{
    public class PatchHotfixViewModel
    {
        public PatchHotfixViewModel(string name, string htmlFilePath)
        {
            this.Name = name;
            // A relative or malformed path makes this constructor throw UriFormatException.
            this.HtmlFileUri = new Uri(htmlFilePath, UriKind.Absolute);
        }

        public string Name { get; }

        public Uri HtmlFileUri { get; }
    }
}

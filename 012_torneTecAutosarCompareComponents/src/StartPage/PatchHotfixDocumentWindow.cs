/*
 * Hosts a PatchHotfixView, built in the constructor from a name and an HTML file path, as a
 * document window captioned with that name. SetSite subscribes
 * ComparisonViewer.OnActiveWindowChanged to Activated. BeforeClose removes that handler again,
 * after telling ComparisonViewer through ClosePatchInfo that this window is closing.
 */
using torneTec.AutosarCompare.UICore;
using torneTec.Common.FrameComponent;
using System.Windows;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.StartPage
{
    internal class PatchHotfixDocumentWindow : UICore.DocumentWindow
    {
        private PatchHotfixView view;

        public override IKeyboardContext KeyboardContext { get; protected set; }

        public override UIElement Content => this.view;

        internal string Name { get; }

        protected override void Initialize()
        {
            // Initialize reads this.Site, so a site must be assigned before it runs.
            this.Site.Caption = this.Name;
            this.KeyboardContext = this.Site.CreateKeyboardContext("PatchHotfixDocumentWindow");
        }

        protected override void BeforeClose()
        {
            base.BeforeClose();
            ComparisonViewer.ClosePatchInfo(this);
            this.Activated -= ComparisonViewer.OnActiveWindowChanged;
        }

        public PatchHotfixDocumentWindow(string name, string htmlFilePatch)
        {
            this.Name = name;
            this.view = new PatchHotfixView(name, htmlFilePatch);
        }

        public override void SetSite(IDocumentWindowSite site)
        {
            base.SetSite(site);
            this.Activated += ComparisonViewer.OnActiveWindowChanged;
        }
    }
}

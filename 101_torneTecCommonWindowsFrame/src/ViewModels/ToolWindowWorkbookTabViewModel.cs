/*
 * Supplies the workbook tab for a tool window. It keeps its own typed reference to the tool window
 * so that the Window override can return it, and it reports the plain Caption, unchanged, as its
 * decorated caption.
 */
namespace torneTec.Common.Windows.Frame.ViewModels
{
    using torneTec.Common.Windows.Frame.ComponentModel;

    internal class ToolWindowWorkbookTabViewModel : WorkbookTabViewModel
    {
        private readonly ToolWindowViewModel window;

        internal ToolWindowWorkbookTabViewModel(ToolWindowViewModel window, IFrameCommandRegistry commandRegistry)
            : base(window, commandRegistry)
        {
            this.window = window;
        }

        public override string DecoratedCaption
        {
            get { return this.Caption; }
        }

        protected override WindowViewModel Window
        {
            get { return this.window; }
        }
    }
}

/*
 * Customizes the window selector after its template is applied: the tool-window and document list
 * captions take localized resource texts when they are TextBlocks, and the preview area is
 * collapsed.
 */
using DevExpress.Xpf.Docking.VisualElements;

using System.Windows;
using System.Windows.Controls;

namespace torneTec.Common.Windows.Frame.Views
{
  class WindowSelectorControl : DocumentSelector
  {
    public override void OnApplyTemplate()
    {
      base.OnApplyTemplate();
      if (PartPanelsListBoxCaption is TextBlock panelCaptionItem)
      {
        panelCaptionItem.Text = Resource.ActiveToolWindowsListCaption;
      }
      if (PartDocumentsListBoxCaption is TextBlock documentCaptionItem)
      {
        documentCaptionItem.Text = Resource.ActiveDocumentWindowsListCaption;
      }
      PartDocumentSelectorPreview.Visibility = Visibility.Collapsed;
    }
  }
}

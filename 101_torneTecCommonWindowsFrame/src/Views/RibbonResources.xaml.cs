/*
 * Forwards events raised by ribbon elements in the resource dictionary to the view-model found in
 * the sender's DataContext. Sub-menus and split buttons refresh their items just before they open,
 * combo boxes notify their view-model on a left mouse press, and split popup buttons move their
 * content into whichever popup container is opening. The first four handlers do nothing when the
 * sender or its DataContext has an unexpected type. Context help requests go to
 * MainWindow.OpenContextHelp.
 */
namespace torneTec.Common.Windows.Frame.Views
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Input;

    using DevExpress.Xpf.Bars;
    using DevExpress.Xpf.Editors;

    using torneTec.Common.Windows.Frame.Utilities;
    using torneTec.Common.Windows.Frame.ViewModels;

    /// <summary>
    /// Interaction logic for RibbonResources.xaml.
    /// </summary>
    internal partial class RibbonResources : ResourceDictionary
    {
        /// <summary>
        /// Runs when the bar sub-item asks for its item data, so the sub-menu rebuilds its items
        /// before they are shown.
        /// </summary>
        private void OnBarSubItemGetItemData(object sender, EventArgs e)
        {
            if (sender is FrameworkContentElement element)
            {
                if (element.DataContext is SubMenuViewModel subMenuViewModel)
                {
                    subMenuViewModel.RefreshItems();
                }
            }
        }

        /// <summary>
        /// The view-model's items are refreshed as the menu opens; e is never cancelled, so the
        /// opening always proceeds.
        /// </summary>
        private void OnRibbonSplitButtonMenuOpening(object sender, CancelEventArgs e)
        {
            if (sender is FrameworkElement element)
            {
                if (element.DataContext is SplitButtonViewModel splitButtonViewModel)
                {
                    splitButtonViewModel.RefreshItems();
                }
            }
        }

        private void OnPopupControlContainerOpening(object sender, CancelEventArgs e)
        {
            if (sender is PopupControlContainer popupControlContainer)
            {
                if (popupControlContainer.DataContext is SplitPopupButtonViewModel viewModel)
                {
                    var content = viewModel.Content;
                    if (content != null)
                    {
                        // The content can have only one logical parent, so it may still belong to
                        // the container of an earlier opening; that container is found by walking
                        // up the logical tree.
                        var currentDropDownContainer = WpfHelper.FindLogicalAncestor<PopupControlContainer>(content);

                        // check if popup was created for a different container
                        // ----------------------------------------------------
                        if (currentDropDownContainer != null && currentDropDownContainer != popupControlContainer)
                        {
                            // clear drop-down content, otherwise the following code
                            // would throw an exception because the content must not have a parent
                            // -------------------------------------------------------------------
                            currentDropDownContainer.Content = new System.Windows.Controls.TextBlock();
                        }

                        // A null Content skips this, and the opening container keeps whatever
                        // content it already had.
                        popupControlContainer.Content = content;
                    }
                }
            }
        }

        /// <summary>
        /// As a preview handler this runs before the combo box handles the press; the event is not
        /// marked handled, so the combo box still handles the press afterwards.
        /// </summary>
        private void OnRibbonComboBoxEditPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (sender is ComboBoxEdit combobox)
            {
                if (combobox.DataContext is ComboBoxViewModel viewModel)
                {
                    viewModel.OnDropDown();
                }
            }
        }

        private void OnPopupControlContainerContextHelp(
            object sender,
            ContextHelpBehavior.ContextHelpEventArgs args)
        {
            MainWindow.OpenContextHelp(sender, args);
        }
    }
}

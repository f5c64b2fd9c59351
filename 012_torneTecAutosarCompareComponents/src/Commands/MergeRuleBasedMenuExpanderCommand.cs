/*
 * Builds the entries of a menu that runs a rule-based merge on the active comparison window. Each
 * time the menu opens, it adds a button that lets the user pick a rules file through a file
 * dialog, then one button per rules file returned by the merger. Every button ends in the same
 * merge handler, which passes a FileInfo to the active window's AutosarRootComparisonViewModel.
 * All the buttons share one enable check.
 */
using System;
using System.ComponentModel;
using System.IO;
using torneTec.AutosarCompare.Components.ComparisonViewer;
using torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel;
using torneTec.AutosarCompare.Components.ComparisonViewer.Properties;
using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.Components;
using torneTec.AutosarCompare.UICore.Commands;
using torneTec.AutosarCompare.UICore.Resources;
using torneTec.Common.FrameComponent;
using Microsoft.Win32;
using ComparisonViewerResources = torneTec.AutosarCompare.Components.ComparisonViewer.Resources.Images;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands
{
    public class MergeRuleBasedMenuExpanderCommand : MenuExpanderCommand
    {
        public MergeRuleBasedMenuExpanderCommand(Core.Components.Component component, CreateUserInterfaceEventArgs args) : base(component, args)
        {
        }

        protected override string CommandId => Properties.Resources.RuleBasedMenuExpanderCommandId;

        /// <summary>
        /// This runs on each opening, so the buttons are rebuilt every time and the rules-file list
        /// follows whatever the merger returns at that moment.
        /// </summary>
        protected override void OnOpening(object sender, CreateMenuItemsEventArgs e)
        {
            var selectButton = e.AddButton(null);
            selectButton.Caption = Properties.Resources.SelectAndRunButtonCaption;
            selectButton.AddIcon(Images.Open_16);
            selectButton.Executed += OpenFileButtonOnExecuted;
            selectButton.UpdateCommandState += RuleButtonsCommandState;

            var rulesFiles = ComparisonViewer.Merger.GetRuleConfigurationFiles();
            // The counter only marks the first rules-file button, so a separator appears between
            // the dialog button and the file list; with no rules files, no group begins.
            var beginGroup = 0;

            foreach (var rulesFile in rulesFiles)
            {
                var button = e.AddButton(null);
                button.Caption = rulesFile.Name;
                button.AddIcon(ComparisonViewerResources.RuleSetFile_16);
                // Each lambda captures the current loop variable, so each button merges its own
                // file.
                button.Executed += (o, args) => RulesFileButtonOnExecuted(rulesFile);
                button.UpdateCommandState += RuleButtonsCommandState;

                if (beginGroup == 0)
                {
                    button.BeginGroup = true;
                }

                beginGroup++;
            }
        }

        private void OpenFileButtonOnExecuted(object sender, EventArgs e)
        {
            var dlg = new OpenFileDialog
            {
                Filter = Properties.Resources.OpenFileXrsFilter
            };

            // Cancelling the dialog gives false or null, so nothing is merged.
            if (dlg.ShowDialog() == true)
            {
                FileHelper.ValidatePath(dlg.FileName);
                RulesFileButtonOnExecuted(new FileInfo(dlg.FileName));
            }
        }

        private void RulesFileButtonOnExecuted(FileInfo rulesFile)
        {
            // If no window is active or its view model is another type, the click does nothing.
            if (ComparisonViewer.ActiveWindow?.ViewModel is AutosarRootComparisonViewModel viewModel)
            {
                viewModel.MergeRuleBased(rulesFile);
            }
        }

        private void RuleButtonsCommandState(object sender, UpdateCommandStateEventArgs e)
        {
            if (ComparisonViewer.ActiveWindow?.ViewModel is AutosarRootComparisonViewModel viewModel)
            {
                // For example, a partial comparison, either side being read-only, or a missing
                // left or right file disables every button, including the dialog button.
                e.IsEnabled = !viewModel.HasPartialComparison && !viewModel.IsLeftReadOnly && !viewModel.IsRightReadOnly && viewModel.LeftFile != null && viewModel.RightFile != null;
            }
            else
            {
                e.IsEnabled = false;
            }
        }
    }
}

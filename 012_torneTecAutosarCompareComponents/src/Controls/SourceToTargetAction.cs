/*
 * Represents a pending action that starts from an item on one side of a comparison and finishes
 * when the user picks a target item. While a candidate is hovered, HoverTargetItem drives a status
 * string, an image and an executability check, and raises change notifications for all of them.
 * CanExecute runs the predicate on a throwaway copy whose TargetItem is the candidate, then copies
 * back any fail reason the predicate recorded. Execute stores the real target, runs the action,
 * refocuses the source item and ends the action on the target's owner view model. Cancel ends it
 * on the source's owner view model instead.
 */
using System;
using System.Windows.Media;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.ComparisonViewer.Properties;
using torneTec.AutosarCompare.UICore.ViewModels;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Controls
{
    public class SourceToTargetAction : NotifyPropertyChanged
    {
        /// <summary>
        /// When the constructor gets no predicate, this default accepts every target.
        /// </summary>
        private Func<SourceToTargetAction, bool> canExecuteAction = s => true;
        private Action<SourceToTargetAction> action;
        private DiffMergeItem hoverTargetItem;
        /// <summary>
        /// Reason from the last failed check, shown in place of the target name. A passing check
        /// resets it to null.
        /// </summary>
        private string hoverTargetFailReasonString;

        public SourceToTargetAction(string displayName, DiffMergeItem sourceItem, Side sourceSide, Action<SourceToTargetAction> action, Func<SourceToTargetAction, bool>? canExecuteAction = null)
        {
            DisplayName = displayName;
            SourceItem = sourceItem;
            SourceSide = sourceSide;
            this.action = action;

            if (canExecuteAction != null)
                this.canExecuteAction = canExecuteAction;
        }

        public string DisplayName { get; }
        internal DiffMergeItem SourceItem { get; }
        public string SourceItemString => SourceItem.GetName(SourceSide);
        public ImageSource SourceItemImage => SourceItem.GetImage(SourceSide);
        internal DiffMergeItem? TargetItem { get; private set; }
        internal DiffMergeItem? HoverTargetItem
        {
            get => hoverTargetItem;
            set
            {
                // Reference comparison skips notifications when the same item is hovered again.
                // The dependent properties are re-raised because they are computed from this one.
                if (ReferenceEquals(value, hoverTargetItem))
                    return;

                hoverTargetItem = value;
                OnPropertyChanged(nameof(HoverTargetItem));
                OnPropertyChanged(nameof(HoverTargetItemString));
                OnPropertyChanged(nameof(HoverTargetItemImage));
                // Reading CanExecuteForHoverTarget re-runs the predicate, which also refreshes the
                // fail reason that HoverTargetItemString returns.
                OnPropertyChanged(nameof(CanExecuteForHoverTarget));
            }
        }
        public string HoverTargetItemString
        {
            get
            {
                switch (SourceSide)
                {
                    case Side.Left:
                        if (HoverTargetItem == null)
                            return string.Format(Properties.Resources.SourceToTargetActionSelectTargetHint, "right");
                        // For example, with a left source and a hovered item that fails the check,
                        // the stored fail reason is shown instead of RightName.
                        if (CanExecuteForHoverTarget == true)
                            return HoverTargetItem.RightName;
                        else
                            return hoverTargetFailReasonString;
                    case Side.Right:
                        if (HoverTargetItem == null)
                            return string.Format(Properties.Resources.SourceToTargetActionSelectTargetHint, "left");
                        if (CanExecuteForHoverTarget == true)
                            return HoverTargetItem.LeftName;
                        else
                            return hoverTargetFailReasonString;
                    default:
                        return string.Empty;
                }
            }
        }
        public ImageSource? HoverTargetItemImage => HoverTargetItem?.GetImage(SourceSide.Invert());

        /// <summary>
        /// Predicates call this on the instance they receive. During CanExecute that instance is
        /// the tester copy, and its string is copied onto this object.
        /// </summary>
        public void SetCanExecuteResultString(string? resultString)
        {
            hoverTargetFailReasonString = resultString;
        }

        public bool? CanExecuteForHoverTarget => CanExecute(HoverTargetItem);
        internal Side SourceSide { get; }

        internal bool Execute(DiffMergeItem targetItem)
        {
            TargetItem = targetItem;
            // TargetItem is assigned even when the check fails, so it keeps the last attempted
            // target.
            if (TargetItem != null && canExecuteAction(this))
            {
                action(this);
                // The source item regains focus only after the action has run and before the
                // action is ended.
                SourceItem.OwnerViewModel.FocusedItem = SourceItem;
                TargetItem.OwnerViewModel.EndSourceToTargetAction();
                return true;
            }
            return false;
        }

        internal bool? CanExecute(DiffMergeItem? targetItem)
        {
            // Null means there is no candidate, which is different from a failed check (false).
            if (targetItem == null)
                return null;

            // Testing on a copy leaves this instance's TargetItem untouched while the predicate
            // sees the candidate.
            SourceToTargetAction tester = new SourceToTargetAction(DisplayName, SourceItem, SourceSide, action, canExecuteAction)
            {
                TargetItem = targetItem
            };

            bool ret = canExecuteAction(tester);

            if (ret == false)
                SetCanExecuteResultString(tester.hoverTargetFailReasonString);
            else
                SetCanExecuteResultString(null);

            return ret;
        }

        internal void Cancel()
        {
            SourceItem.OwnerViewModel.EndSourceToTargetAction();
        }
    }

    /// <summary>
    /// Carries the action to event handlers.
    /// </summary>
    public class SourceToTargetActionEventArgs : EventArgs
    {
        public SourceToTargetActionEventArgs(SourceToTargetAction sourceToTargetAction)
        {
            SourceToTargetAction = sourceToTargetAction;
        }

        public SourceToTargetAction SourceToTargetAction { get; }
    }
}

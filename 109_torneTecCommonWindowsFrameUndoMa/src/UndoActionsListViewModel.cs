/*
 * Keeps the items, hover count and prompt text shown in an undo or redo popup, and runs the chosen
 * number of steps through the undo commands. The view calls OnPopupOpened to load up to 128 action
 * descriptions, sets ActiveCount as the mouse moves, calls Execute on selection and calls
 * OnPopupClosed to empty the list. forRedo picks which stack every step reads and acts on.
 */
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.UndoService;
using System;
using System.Collections.ObjectModel;

namespace torneTec.Common.Windows.Frame.UndoManager
{
    /// <summary>
    /// View model of the list of undoable or redoable actions shown in a popup.
    /// </summary>
    internal class UndoActionsListViewModel : ViewModelBase
    {
        private bool isEnabled;
        private string prompt = Properties.Resources.CanceledPrompt;
        private int activeCount;
        readonly IUndoUserCommands undoCommands;
        private readonly bool forRedo;
        /// <summary>
        /// Caps how many descriptions one popup loads, whatever the stack size.
        /// </summary>
        const int MaxActionsCount = 128;

        /// <summary>
        /// One row of the list; IsActive raises change notification only when the value really
        /// changes, so a row set again to the same state stays quiet.
        /// </summary>
        internal class UndoAction : ViewModelBase
        {
            bool isActive;

            internal UndoAction(string description)
            {
                this.Description = description;
            }

            public string Description { get; }

            public bool IsActive
            {
                get
                {
                    return isActive;
                }
                set
                {
                    if (this.IsActive != value)
                    {
                        isActive = value;
                        this.OnPropertyChanged(nameof(this.IsActive));
                    }
                }
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        internal UndoActionsListViewModel(IUndoUserCommands undoCommands, bool forRedo)
        {
            this.undoCommands = undoCommands;
            this.forRedo = forRedo;
        }

        internal void Execute()
        {
            // A count of 0 means no item is marked, so nothing is undone or redone.
            if (this.ActiveCount > 0)
            {
                if (forRedo)
                {
                    undoCommands.Redo(this.ActiveCount);
                }
                else
                {
                    undoCommands.Undo(this.ActiveCount);
                }
            }
        }


        internal int ActiveCount
        {
            get
            {
                return activeCount;
            }
            set
            {
                activeCount = value;
                // Items before the count are active: with value 3 and five items, items 0 to 2
                // turn active and items 3 and 4 inactive.
                for (int i = 0; i < this.Items.Count; i++)
                {
                    this.Items[i].IsActive = i < value;
                }
                // A positive count formats the undo or redo prompt with that number; zero or less
                // shows the canceled prompt.
                if (value > 0)
                {
                    this.Prompt = string.Format(
                        forRedo ? Properties.Resources.RedoListPrompt : Properties.Resources.UndoListPrompt,
                        value);
                }
                else
                {
                    this.Prompt = Properties.Resources.CanceledPrompt;
                }
            }
        }

        public ObservableCollection<UndoAction> Items { get; } = new();

        internal void OnPopupOpened()
        {
            // Resetting first puts the prompt back to the canceled text and clears any marks
            // before new items arrive.
            this.ActiveCount = 0;
            string[]? descriptions = null;
            if (forRedo)
            {
                // A redo stack of 200 entries loads only 128 descriptions; an empty stack skips
                // the call and leaves descriptions null.
                int count = Math.Min(undoCommands.RedoStackSize, UndoActionsListViewModel.MaxActionsCount);
                if (count > 0)
                {
                    descriptions = undoCommands.GetRedoDescriptions(count);
                }
            }
            else
            {
                int count = Math.Min(undoCommands.UndoStackSize, UndoActionsListViewModel.MaxActionsCount);
                if (count > 0)
                {
                    descriptions = undoCommands.GetUndoDescriptions(count);
                }
            }
            // With no descriptions the list is disabled and stays empty.
            if ((descriptions == null) || (descriptions.Length == 0))
            {
                this.IsEnabled = false;
            }
            else
            {
                this.IsEnabled = true;
                foreach (string description in descriptions)
                {
                    this.Items.Add(new UndoAction(description));
                }
            }
        }

        internal void OnPopupClosed()
        {
            // Emptying on close means each opening loads the current stack afresh.
            this.Items.Clear();
        }

        public bool IsEnabled
        {
            get
            {
                return isEnabled;
            }
            set
            {
                isEnabled = value;
                OnPropertyChanged(nameof(IsEnabled));
            }
        }

        public string Prompt
        {
            get
            {
                return prompt;
            }
            set
            {
                prompt = value;
                OnPropertyChanged(nameof(Prompt));
            }
        }
    }
}

/*
 * Makes a collection of selectable items selectable itself. Its tri-state IsSelected is worked out
 * from the items each time it is read, and setting it writes one value to every item. Items are
 * watched from InsertItem, so an item's selection change is raised again as a change of the
 * collection's IsSelected.
 */
namespace torneTec.SupportManager
{
    using torneTec.SupportManager.Interfaces;
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;


    internal abstract class SelectableCollection<T> : Collection<T>, ISelectable, INotifyPropertyChanged
    where T : ISelectable
    {
        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion


        #region Event Triggers

        private void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            this.PropertyChanged?.Invoke(this, e);
        }

        #endregion


        #region Event Subscriber

        /// <summary>
        /// Only IsSelected changes from an element are passed on; other property changes are
        /// ignored.
        /// </summary>
        private void OnElementSelectedChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ISelectable.IsSelected))
                this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsSelected)));
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            // Items that don't implement INotifyPropertyChanged are stored but not watched.
            var notifier = item as INotifyPropertyChanged;
            if (notifier != null)
                notifier.PropertyChanged += this.OnElementSelectedChanged;
        }

        #endregion


        #region Properties

        public abstract string DisplayName { get; }

        public bool? IsSelected
        {
            get
            {
                // An item with a null state makes the result null at once. Otherwise the count
                // decides: 0 of 3 selected gives false, 3 of 3 gives true and 1 of 3 gives null.
                // An empty collection gives false.
                bool? all = false;
                var selectedCount = 0;
                foreach (var item in this)
                {
                    var itemCheck = item.IsSelected;
                    if (!itemCheck.HasValue)
                    {
                        all = null;
                        break;
                    }

                    if (itemCheck.Value)
                        selectedCount += 1;
                }
                if (all.HasValue)
                {
                    if (selectedCount == 0)
                        all = false;
                    else if (selectedCount == this.Count)
                        all = true;
                    else
                        all = null;
                }

                return all;
            }
            set
            {
                // A null value is turned into a concrete one: the opposite of the current full
                // state, or true when the current state is partial.
                if (!value.HasValue)
                {
                    if (this.IsSelected.HasValue)
                        value = !this.IsSelected.Value;
                    else
                        value = true;
                }
                // Items are only written when the state differs. Each watched item's change also
                // raises this collection's event.
                if (this.IsSelected != value)
                {
                    foreach (var item in this)
                    {
                        item.IsSelected = value;
                    }
                    this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsSelected)));
                }
            }
        }

        /// <summary>
        /// Maps true, false and null to Full, None and Partial.
        /// </summary>
        protected string IsSelectedXml
        {
            get
            {
                if(this.IsSelected.HasValue)
                {
                    if (this.IsSelected.Value)
                        return "Full";
                    else
                        return "None";
                }
                else
                    return "Partial";

            }
        }

        #endregion
    }
}

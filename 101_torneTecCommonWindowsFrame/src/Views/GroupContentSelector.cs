/*
 * A behavior that fills a docking layout group from one of two item lists: ItemsSimple when
 * working-area serialization is allowed, Items otherwise. The flag is read from a WindowManager
 * data context when the behavior attaches. Setting CanSerializeWorkingArea to a new value reruns
 * the attach logic, which refills the group.
 */
using torneTec.Common.Windows.Frame.ComponentModel;
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.Docking;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace torneTec.Common.Windows.Frame.Views
{
    public class GroupContentSelector : Behavior<LayoutGroup>
    {
        public static readonly DependencyProperty ItemsSimpleProperty = DependencyProperty.Register(nameof(ItemsSimple),
            typeof(ObservableCollection<BaseLayoutItem>), typeof(GroupContentSelector), new PropertyMetadata(null));

        public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register(nameof(Items),
            typeof(ObservableCollection<BaseLayoutItem>), typeof(GroupContentSelector), new PropertyMetadata(null));

        private bool canSerializeWorkingArea;
        /// <summary>
        /// Each instance gets its own collections instead of sharing the null metadata default.
        /// </summary>
        public GroupContentSelector()
        {
            Items = new ObservableCollection<BaseLayoutItem>();
            ItemsSimple = new ObservableCollection<BaseLayoutItem>();
        }

        public bool CanSerializeWorkingArea
        {
            get
            {
                return canSerializeWorkingArea;
            }
            set
            {
                if (canSerializeWorkingArea != value)
                {
                    canSerializeWorkingArea = value;
                    // When the group's data context is a WindowManager, its flag replaces the
                    // value just set.
                    OnAttached();
                }
            }
        }

        public ObservableCollection<BaseLayoutItem> Items
        {
            get
            {
                return (ObservableCollection<BaseLayoutItem>)GetValue(ItemsProperty);
            }
            set
            {
                SetValue(ItemsProperty, value);
            }
        }

        public ObservableCollection<BaseLayoutItem> ItemsSimple
        {
            get
            {
                return (ObservableCollection<BaseLayoutItem>)GetValue(ItemsSimpleProperty);
            }
            set
            {
                SetValue(ItemsSimpleProperty, value);
            }
        }

        protected override void OnAttached()
        {
            // The field is written directly so that reading the manager's flag does not re-enter
            // OnAttached through the property setter.
            var windowManager = AssociatedObject.DataContext as WindowManager;
            if (windowManager != null)
                this.canSerializeWorkingArea = windowManager.CanSerializeWorkingArea;

            base.OnAttached();
            // Clearing first makes each run replace the contents: with 3 Items and 1 ItemsSimple
            // entry, turning the flag on leaves only that one entry.
            AssociatedObject.Items.Clear();

            if (this.CanSerializeWorkingArea)
            {
                foreach (BaseLayoutItem item in ItemsSimple)
                    AssociatedObject.Items.Add(item);
            }
            else
            {
                foreach (BaseLayoutItem item in Items)
                    AssociatedObject.Items.Add(item);
            }
        }
    }
}

// Stand-in for the DevExpress WPF bars and menus (DevExpress.Xpf.Bars). Only the members the parts
// call; items are plain WPF elements and nothing is rendered.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace DevExpress.Xpf.Bars
{
    public enum RibbonItemStyles { Default, Large, SmallWithText, SmallWithoutText, All }

    public interface IBarItem
    {
    }

    public class ItemClickEventArgs : RoutedEventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : FrameworkContentElement, IBarItem
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(nameof(Content), typeof(object), typeof(BarItem));
        public static readonly DependencyProperty GlyphProperty = DependencyProperty.Register(nameof(Glyph), typeof(ImageSource), typeof(BarItem));
        public object Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        public ImageSource Glyph { get => (ImageSource)GetValue(GlyphProperty); set => SetValue(GlyphProperty, value); }
        public ImageSource LargeGlyph { get; set; }
        public object Hint { get; set; }
        public bool ShowScreenTip { get; set; } = true;
        public ICommand Command { get; set; }
        public object CommandParameter { get; set; }
        public bool IsVisible { get; set; } = true;
        public string BarItemName { get => Name; set => Name = value; }
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler BeforeCommandExecute;

        public void PerformClick()
        {
            var args = new ItemClickEventArgs(this);
            BeforeCommandExecute?.Invoke(this, args);
            ItemClick?.Invoke(this, args);
            if (Command?.CanExecute(CommandParameter) == true) Command.Execute(CommandParameter);
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarCheckItem : BarButtonItem
    {
        public bool? IsChecked { get; set; }
    }

    public class BarSubItem : BarItem
    {
        public System.Collections.IEnumerable ItemLinksSource { get; set; }
        public DataTemplateSelector ItemTemplateSelector { get; set; }
        public ObservableCollection<IBarItem> Items { get; } = new ObservableCollection<IBarItem>();
        /// <summary>
        /// GetItemData is never raised in this stub, while DevExpress raises it before the sub-menu
        /// opens, so handlers that fill Items are not run here.
        /// </summary>
        public event EventHandler GetItemData;
    }

    public class BarItemSeparator : BarItem { }

    public class CommonBarItemCollection : ObservableCollection<IBarItem> { }

    public static class BarItemLinkActionBase
    {
        public static readonly DependencyProperty ItemLinkIndexProperty = DependencyProperty.RegisterAttached("ItemLinkIndex", typeof(int), typeof(BarItemLinkActionBase), new PropertyMetadata(-1));
        public static void SetItemLinkIndex(DependencyObject d, int value) => d.SetValue(ItemLinkIndexProperty, value);
        public static int GetItemLinkIndex(DependencyObject d) => (int)d.GetValue(ItemLinkIndexProperty);
    }

    public class PopupMenu : FrameworkElement
    {
        public double HorizontalOffset { get; set; }
        public double VerticalOffset { get; set; }
        public CommonBarItemCollection Items { get; } = new CommonBarItemCollection();
        public System.Windows.Controls.Primitives.PlacementMode Placement { get; set; }
        public UIElement PlacementTarget { get; set; }
        public bool IsOpen
        {
            get => isOpen;
            set
            {
                if (isOpen && !value) Closed?.Invoke(this, EventArgs.Empty);
                isOpen = value;
            }
        }
        private bool isOpen;
        public event EventHandler Closed;
        public event System.ComponentModel.CancelEventHandler Opening;
        /// <summary>
        /// ShowPopup only records the target and sets IsOpen; unlike DevExpress, which raises
        /// Opening and shows the menu on screen, this stub never raises Opening and draws nothing.
        /// </summary>
        public void ShowPopup(UIElement target) { PlacementTarget = target; IsOpen = true; }
        public void ClosePopup() => IsOpen = false;
    }

    public class PopupControlContainer : FrameworkElement
    {
        public UIElement Content { get; set; }
        public event System.ComponentModel.CancelEventHandler Opening;
    }

    public static class PopupMenuManager
    {
        /// <summary>
        /// CloseAllPopups does nothing in this stub, unlike DevExpress, where it closes every open
        /// popup; a PopupMenu here stays open until its IsOpen is set to false.
        /// </summary>
        public static void CloseAllPopups() { }
    }

    public class BarManager : ContentControl { }

    public class BarItemLink : BarItemLinkBase
    {
        public BarItem Item { get; set; }
        public string KeyTip { get; set; }
    }

    public class BarItemLinkControl : Control, IBarItemLinkControl
    {
        public BarItemLinkControl() { }
        public BarItemLinkControl(BarItemLink link) { Link = link; }
        public BarItemLink Link { get; set; }
    }

    public class LightweightBarItemLinkControl : Control, IBarItemLinkControl
    {
        public BarItemLink Link { get; set; }
    }

    public class BarItemLinkInfo : ContentControl
    {
        public BarItem Item { get; set; }
    }
}

namespace DevExpress.Xpf.Bars
{
    public interface IBarItemLinkControl
    {
        object DataContext { get; }
    }

    public class Bar : System.Windows.Controls.Control { }

    public class BarContainerControl : System.Windows.Controls.ItemsControl
    {
        public System.Windows.Controls.Orientation Orientation { get; set; }
    }

    public class SuperTip : FrameworkContentElement
    {
        public System.Collections.ObjectModel.ObservableCollection<SuperTipItem> Items { get; } = new System.Collections.ObjectModel.ObservableCollection<SuperTipItem>();
    }

    public class SuperTipItem : FrameworkContentElement
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(nameof(Content), typeof(object), typeof(SuperTipItem));
        public static readonly DependencyProperty GlyphProperty = DependencyProperty.Register(nameof(Glyph), typeof(System.Windows.Media.ImageSource), typeof(SuperTipItem));
        public object Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        public System.Windows.Media.ImageSource Glyph { get => (System.Windows.Media.ImageSource)GetValue(GlyphProperty); set => SetValue(GlyphProperty, value); }
    }

    public class SuperTipHeaderItem : SuperTipItem { }

    public class SuperTipControl : System.Windows.Controls.ToolTip
    {
        public SuperTip SuperTip { get; set; }
    }
}

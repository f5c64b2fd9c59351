// Stand-in for the DevExpress WPF ribbon and backstage (DevExpress.Xpf.Ribbon, .Ribbon.Internal).
// Only the members the parts call; nothing is rendered.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.Xpf.Bars;

namespace DevExpress.Xpf.Ribbon
{
    public enum RibbonQuickAccessToolbarShowMode { Default, ShowAbove, ShowBelow, Hide }

    [System.Windows.Markup.ContentProperty(nameof(Categories))]
    public class RibbonControl : Control
    {
        public ObservableCollection<RibbonPageCategoryBase> Categories { get; } = new ObservableCollection<RibbonPageCategoryBase>();
        public ImageSource ApplicationButtonSmallIcon { get; set; }
        public RibbonQuickAccessToolbarShowMode ToolbarShowMode { get; set; }
        public bool IsMinimized { get; set; }
        /// <summary>
        /// A plain property here: setting it opens nothing and raises neither BackstageOpened nor
        /// BackstageClosed, which the real ribbon raises as its backstage opens and closes.
        /// </summary>
        public bool IsBackStageViewOpen { get; set; }
        public void CloseApplicationMenu() => IsBackStageViewOpen = false;
        public object ApplicationMenu { get; set; }
        public event EventHandler BackstageOpened;
        public event EventHandler BackstageClosed;
        public event RibbonPopupMenuShowingEventHandler RibbonPopupMenuShowing;
        public event ToolbarCustomizationMenuShowingEventHandler ToolbarCustomizationMenuShowing;
    }

    public delegate void RibbonPopupMenuShowingEventHandler(object sender, RibbonPopupMenuShowingEventArgs e);

    public delegate void ToolbarCustomizationMenuShowingEventHandler(object sender, ToolbarCustomizationMenuShowingEventArgs e);

    public class RibbonStatusBarControl : Control { }

    public class RibbonPopupMenuShowingEventArgs : CancelEventArgs
    {
        public PopupMenu Menu { get; set; }
    }

    public class ToolbarCustomizationMenuShowingEventArgs : CancelEventArgs
    {
        public PopupMenu Menu { get; set; }
    }

    public class BackstageItem : Control
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(nameof(Content), typeof(object), typeof(BackstageItem));
        public object Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        public BackstageViewControl Backstage { get; set; }
        public string KeyTip { get; set; }
    }

    public class BackstageItemWithImage : BackstageItem
    {
        public static readonly DependencyProperty GlyphProperty = DependencyProperty.Register(nameof(Glyph), typeof(ImageSource), typeof(BackstageItemWithImage));
        public ImageSource Glyph { get => (ImageSource)GetValue(GlyphProperty); set => SetValue(GlyphProperty, value); }
    }

    public class BackstageButtonItem : BackstageItemWithImage
    {
        public System.Windows.Input.ICommand Command { get; set; }
    }

    public class BackstageTabItem : BackstageItemWithImage
    {
        public UIElement ControlPane { get; set; }
    }

    public class BackstageSeparatorItem : BackstageItem { }

    public class BackstageViewControl : Control
    {
        public ObservableCollection<BackstageItem> Items { get; } = new ObservableCollection<BackstageItem>();
        public BackstageItem SelectedTab { get; set; }
        public bool IsOpen { get; set; }
        public void Close() => IsOpen = false;
    }

    public class RibbonPageHeaderLinksControl : Control { }

    public class RibbonControlBoxContainer : Control { }

    [System.Windows.Markup.ContentProperty(nameof(Pages))]
    public class RibbonPageCategoryBase : FrameworkContentElement
    {
        public ObservableCollection<RibbonPage> Pages { get; } = new ObservableCollection<RibbonPage>();
    }

    public class RibbonDefaultPageCategory : RibbonPageCategoryBase { }

    [System.Windows.Markup.ContentProperty(nameof(Groups))]
    public class RibbonPage : FrameworkContentElement
    {
        public ObservableCollection<RibbonPageGroup> Groups { get; } = new ObservableCollection<RibbonPageGroup>();
    }

    /// <summary>A group of bar items; each item added gets a link of its kind, named as the item.</summary>
    [System.Windows.Markup.ContentProperty(nameof(Items))]
    public class RibbonPageGroup : FrameworkContentElement
    {
        public RibbonPageGroup()
        {
            Items.CollectionChanged += (sender, e) =>
            {
                foreach (BarItem item in e.NewItems ?? new BarItem[0])
                {
                    BarItemLink link = item is BarSplitButtonItem ? new BarSplitButtonItemLink() : item is BarCheckItem ? new BarCheckItemLink() : item is BarButtonItem ? new BarButtonItemLink() : new BarItemLink();
                    link.Item = item;
                    link.Name = item.Name;
                    ItemLinks.Add(link);
                }
            };
        }

        public object SuperTip { get; set; }
        public ObservableCollection<BarItem> Items { get; } = new ObservableCollection<BarItem>();
        public System.Collections.ObjectModel.ObservableCollection<DevExpress.Xpf.Bars.BarItemLinkBase> ItemLinks { get; } = new System.Collections.ObjectModel.ObservableCollection<DevExpress.Xpf.Bars.BarItemLinkBase>();
    }

    public class RibbonPageGroupControl : Control
    {
        public RibbonPageGroup PageGroup { get; set; }
    }

    public class BackstageViewLeftPartPanel : Panel { }
}

namespace DevExpress.Xpf.Ribbon.Internal
{
    public static class RibbonInternalMarker { }
}

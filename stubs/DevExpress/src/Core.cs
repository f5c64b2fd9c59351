// Stand-in for the DevExpress WPF core (DevExpress.Xpf.Core, .Core.Native, DevExpress.Xpf.Utils) and
// the MVVM behaviours (DevExpress.Mvvm.UI, .Interactivity). Only the members the parts call; the
// themed window is a plain WPF window and themes are names only.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace DevExpress.Xpf.Core
{
    /// <summary>
    /// A plain WPF Window in this stub. No themed frame is drawn, unlike DevExpress, whose themed
    /// window draws its own chrome. RoundCorners and UseNativeWindow are only stored here and
    /// change nothing.
    /// </summary>
    public class ThemedWindow : Window
    {
        public static bool RoundCorners { get; set; }
        public static bool UseNativeWindow { get; set; }
    }

    public static class ThemeManager
    {
        /// <summary>
        /// The theme name here is only an inherited string on the element. No theme resources are
        /// loaded or applied, unlike DevExpress, which themes the element and its children by this
        /// name.
        /// </summary>
        public static readonly DependencyProperty ThemeNameProperty = DependencyProperty.RegisterAttached("ThemeName", typeof(string), typeof(ThemeManager), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
        public static void SetThemeName(DependencyObject d, string value) => d.SetValue(ThemeNameProperty, value);
        public static string GetThemeName(DependencyObject d) => (string)d.GetValue(ThemeNameProperty);
    }

    public static class ApplicationThemeHelper
    {
        /// <summary>
        /// Only a stored string in this stub. Setting it themes no window, unlike DevExpress, which
        /// applies the named theme across the application.
        /// </summary>
        public static string ApplicationThemeName { get; set; }
    }
}

namespace DevExpress.Xpf.Core.Native
{
    public static class LayoutHelper
    {
        /// <summary>The element itself or its nearest visual or logical ancestor of type T.</summary>
        public static T FindLayoutOrVisualParentObject<T>(DependencyObject element) where T : class
        {
            for (var current = element; current != null; current = Parent(current))
            {
                if (current is T match) return match;
            }
            return null;
        }

        public static T FindParentObject<T>(DependencyObject element) where T : class => FindLayoutOrVisualParentObject<T>(element);

        internal static DependencyObject Parent(DependencyObject element)
        {
            DependencyObject parent = null;
            if (element is Visual || element is System.Windows.Media.Media3D.Visual3D) parent = VisualTreeHelper.GetParent(element);
            return parent ?? LogicalTreeHelper.GetParent(element);
        }
    }

    public static class FocusHelper
    {
        public static object GetFocusedElement() => Keyboard.FocusedElement;
    }
}

namespace DevExpress.Xpf.Utils
{
    public static class MouseEventLockHelper
    {
        public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.RegisterAttached("IsEnabled", typeof(bool), typeof(MouseEventLockHelper), new PropertyMetadata(false));
        public static bool GetIsEnabled(DependencyObject d) => d != null && (bool)d.GetValue(IsEnabledProperty);
        public static void SetIsEnabled(DependencyObject d, bool value) => d.SetValue(IsEnabledProperty, value);
    }
}

namespace DevExpress.Mvvm.UI.Interactivity
{
    /// <summary>A behaviour attached to an element through <see cref="Interaction"/>.</summary>
    public abstract class Behavior : Freezable
    {
        public DependencyObject AssociatedObjectBase { get; private set; }

        internal void Attach(DependencyObject obj)
        {
            AssociatedObjectBase = obj;
            OnAttached();
        }

        internal void Detach()
        {
            OnDetaching();
            AssociatedObjectBase = null;
        }

        protected virtual void OnAttached() { }
        protected virtual void OnDetaching() { }
        protected override Freezable CreateInstanceCore() => (Freezable)Activator.CreateInstance(GetType());
    }

    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
        protected T AssociatedObject => (T)AssociatedObjectBase;
    }

    public class BehaviorCollection : ObservableCollection<Behavior>
    {
        private readonly DependencyObject owner;
        internal BehaviorCollection(DependencyObject owner) { this.owner = owner; }
        protected override void InsertItem(int index, Behavior item)
        {
            base.InsertItem(index, item);
            item.Attach(owner);
        }
        protected override void RemoveItem(int index)
        {
            this[index].Detach();
            base.RemoveItem(index);
        }
    }

    public static class Interaction
    {
        public static readonly DependencyProperty BehaviorsProperty = DependencyProperty.RegisterAttached("BehaviorsInternal", typeof(BehaviorCollection), typeof(Interaction));
        public static BehaviorCollection GetBehaviors(DependencyObject d)
        {
            var behaviors = (BehaviorCollection)d.GetValue(BehaviorsProperty);
            if (behaviors == null)
            {
                behaviors = new BehaviorCollection(d);
                d.SetValue(BehaviorsProperty, behaviors);
            }
            return behaviors;
        }
    }
}

namespace DevExpress.Mvvm.UI
{
    public static class LayoutTreeHelper
    {
        public static IEnumerable<DependencyObject> GetVisualParents(DependencyObject element, DependencyObject stopElement)
        {
            for (var current = DevExpress.Xpf.Core.Native.LayoutHelper.Parent(element); current != null && current != stopElement; current = DevExpress.Xpf.Core.Native.LayoutHelper.Parent(current))
            {
                yield return current;
            }
        }

        public static IEnumerable<DependencyObject> GetVisualChildren(DependencyObject element)
        {
            int count = element is Visual ? VisualTreeHelper.GetChildrenCount(element) : 0;
            for (int i = 0; i < count; i++)
            {
                var child = VisualTreeHelper.GetChild(element, i);
                yield return child;
                foreach (var descendant in GetVisualChildren(child)) yield return descendant;
            }
        }
    }
}

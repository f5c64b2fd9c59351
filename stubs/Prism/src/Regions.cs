// Stand-in for Prism's regions and navigation (Prism.Regions): a control names the region it hosts
// (RegionManager.RegionName); regions hold views and show them in that control; navigating to a
// view name activates the registered view of that name, asking the current view model first.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Prism.Ioc;
using Prism.Mvvm;

namespace Prism.Regions
{
    public class NavigationParameters : IEnumerable<KeyValuePair<string, object>>
    {
        private readonly List<KeyValuePair<string, object>> entries = new List<KeyValuePair<string, object>>();

        public NavigationParameters()
        {
        }

        /// <summary>Reads "a=1&amp;b=2".</summary>
        public NavigationParameters(string query)
        {
            foreach (string pair in (query ?? string.Empty).TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = pair.Split(new[] { '=' }, 2);
                this.Add(Uri.UnescapeDataString(parts[0]), parts.Length > 1 ? Uri.UnescapeDataString(parts[1]) : null);
            }
        }

        public int Count => this.entries.Count;

        public IEnumerable<string> Keys => this.entries.Select(e => e.Key);

        public object this[string key] => this.entries.FirstOrDefault(e => e.Key == key).Value;

        public void Add(string key, object value) => this.entries.Add(new KeyValuePair<string, object>(key, value));

        public bool ContainsKey(string key) => this.entries.Any(e => e.Key == key);

        /// <summary>
        /// A value of another type, such as the string "1" from a query read as int, gives
        /// default(T) here, while Prism's GetValue converts it.
        /// </summary>
        public T GetValue<T>(string key) => this.TryGetValue(key, out T value) ? value : default(T);

        public bool TryGetValue<T>(string key, out T value)
        {
            foreach (var entry in this.entries.Where(e => e.Key == key))
            {
                if (entry.Value is T typed)
                {
                    value = typed;
                    return true;
                }
            }
            value = default(T);
            return false;
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => this.entries.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
    }

    public class NavigationContext
    {
        public NavigationContext(IRegionNavigationService navigationService, Uri uri, NavigationParameters parameters = null)
        {
            this.NavigationService = navigationService;
            this.Uri = uri;
            // Given parameters replace the query here, while Prism parses the query and adds the
            // given parameters to its entries.
            this.Parameters = parameters ?? new NavigationParameters(uri != null && uri.IsAbsoluteUri ? uri.Query : uri?.OriginalString.Split('?').Skip(1).FirstOrDefault());
        }

        public IRegionNavigationService NavigationService { get; }
        public Uri Uri { get; }
        public NavigationParameters Parameters { get; }
    }

    public class NavigationResult
    {
        public NavigationResult(NavigationContext context, bool? result, Exception error = null)
        {
            this.Context = context;
            this.Result = result;
            this.Error = error;
        }

        public NavigationContext Context { get; }
        public bool? Result { get; }
        public Exception Error { get; }
    }

    public interface INavigationAware
    {
        void OnNavigatedTo(NavigationContext navigationContext);
        bool IsNavigationTarget(NavigationContext navigationContext);
        void OnNavigatedFrom(NavigationContext navigationContext);
    }

    public interface IConfirmNavigationRequest : INavigationAware
    {
        void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback);
    }

    public interface IRegionMemberLifetime
    {
        bool KeepAlive { get; }
    }

    public interface IRegionNavigationJournalEntry
    {
        Uri Uri { get; set; }
        NavigationParameters Parameters { get; set; }
    }

    public class RegionNavigationJournalEntry : IRegionNavigationJournalEntry
    {
        public Uri Uri { get; set; }
        public NavigationParameters Parameters { get; set; }
    }

    public interface IRegionNavigationJournal
    {
        IRegionNavigationJournalEntry CurrentEntry { get; }
        bool CanGoBack { get; }
        void GoBack();
        void Clear();
        void RecordNavigation(IRegionNavigationJournalEntry entry, bool persistInHistory);
    }

    public class RegionNavigationJournal : IRegionNavigationJournal
    {
        private readonly Stack<IRegionNavigationJournalEntry> back = new Stack<IRegionNavigationJournalEntry>();

        public IRegionNavigationService NavigationTarget { get; set; }
        public IRegionNavigationJournalEntry CurrentEntry { get; private set; }
        public bool CanGoBack => this.back.Count > 0;

        /// <summary>
        /// The entry is popped before navigating, so a refused or failed navigation back loses it,
        /// while Prism pops it only on success; this stub also keeps no forward history, which
        /// Prism's journal does.
        /// </summary>
        public void GoBack()
        {
            if (this.CanGoBack)
            {
                IRegionNavigationJournalEntry entry = this.back.Pop();
                this.CurrentEntry = null;
                this.NavigationTarget?.RequestNavigate(entry.Uri, _ => { }, entry.Parameters);
            }
        }

        public void Clear()
        {
            this.back.Clear();
            this.CurrentEntry = null;
        }

        public void RecordNavigation(IRegionNavigationJournalEntry entry, bool persistInHistory)
        {
            if (this.CurrentEntry != null && persistInHistory)
            {
                this.back.Push(this.CurrentEntry);
            }
            this.CurrentEntry = entry;
        }
    }

    public interface IRegionNavigationService
    {
        IRegion Region { get; }
        IRegionNavigationJournal Journal { get; }
        void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback, NavigationParameters navigationParameters = null);
    }

    public interface IRegion
    {
        string Name { get; }
        IEnumerable<object> Views { get; }
        IEnumerable<object> ActiveViews { get; }
        IRegionNavigationService NavigationService { get; }
        void Add(object view, string viewName = null);
        void Remove(object view);
        void Activate(object view);
        void Deactivate(object view);
        void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback = null, NavigationParameters navigationParameters = null);
    }

    public interface IRegionCollection : IEnumerable<IRegion>
    {
        IRegion this[string regionName] { get; }
        bool ContainsRegionWithName(string regionName);
    }

    public interface IRegionManager
    {
        IRegionCollection Regions { get; }
        IRegionManager RegisterViewWithRegion(string regionName, Type viewType);
        void RequestNavigate(string regionName, Uri source);
        void RequestNavigate(string regionName, Uri source, NavigationParameters navigationParameters);
        void RequestNavigate(string regionName, Uri source, Action<NavigationResult> navigationCallback);
        void RequestNavigate(string regionName, Uri source, Action<NavigationResult> navigationCallback, NavigationParameters navigationParameters);
        void RequestNavigate(string regionName, string source);
        void RequestNavigate(string regionName, string source, NavigationParameters navigationParameters);
    }

    /// <summary>
    /// Views (and view types) of a region; the view model of a view is its DataContext, or the view itself.
    /// The control that hosts the region shows them: an ItemsControl (a TabControl) as items, a
    /// ContentControl as its content; a Selector or ContentControl shows the first view added, and the
    /// view chosen in a Selector (a tab) is the active one.
    /// </summary>
    public class Region : IRegion, IRegionNavigationService
    {
        private readonly List<(object View, string Name)> views = new List<(object, string)>();
        private readonly List<object> activeViews = new List<object>();
        private readonly RegionManager manager;
        private readonly DependencyObject host;

        internal Region(string name, RegionManager manager, DependencyObject host)
        {
            this.Name = name;
            this.manager = manager;
            this.host = host;
            this.Journal = new RegionNavigationJournal { NavigationTarget = this };
            if (host != null)
            {
                this.FollowSelection();
            }
        }

        private void FollowSelection()
        {
            if (this.host is Selector selector)
            {
                selector.SelectionChanged += (sender, e) =>
                {
                    if (e.OriginalSource == selector)
                    {
                        foreach (object view in e.RemovedItems)
                        {
                            this.Deactivate(view);
                        }
                        foreach (object view in e.AddedItems)
                        {
                            this.Activate(view);
                        }
                    }
                };
            }
        }

        public string Name { get; }
        public IEnumerable<object> Views => this.views.Select(v => v.View);
        public IEnumerable<object> ActiveViews => this.activeViews;
        public IRegionNavigationService NavigationService => this;
        public IRegionNavigationJournal Journal { get; }
        IRegion IRegionNavigationService.Region => this;

        public void Add(object view, string viewName = null)
        {
            // A view already in the region is added again here, where Prism throws
            // InvalidOperationException; a null viewName takes the type name here, where Prism
            // leaves the view unnamed.
            this.views.Add((view, viewName ?? view.GetType().Name));
            if (this.host != null)
            {
                this.AddToHost(view);
            }
        }

        private void AddToHost(object view)
        {
            (this.host as ItemsControl)?.Items.Add(view);
            if ((this.host is Selector || this.host is ContentControl) && this.activeViews.Count == 0)
            {
                this.Activate(view);
            }
        }

        public void Remove(object view)
        {
            // A view not in the region is ignored here, while Prism throws ArgumentException.
            this.views.RemoveAll(v => v.View == view);
            this.activeViews.Remove(view);
            if (this.host != null)
            {
                this.RemoveFromHost(view);
            }
        }

        private void RemoveFromHost(object view)
        {
            (this.host as ItemsControl)?.Items.Remove(view);
            if (this.host is ContentControl content && content.Content == view)
            {
                content.Content = null;
            }
        }

        /// <summary>
        /// A view not in the region is activated anyway, where Prism throws ArgumentException; in a
        /// ContentControl the earlier view also stays active here, while Prism's single-active
        /// region deactivates it.
        /// </summary>
        public void Activate(object view)
        {
            if (!this.activeViews.Contains(view))
            {
                this.activeViews.Add(view);
                SetActive(view, true);
                if (this.host != null)
                {
                    this.ShowInHost(view);
                }
            }
        }

        private void ShowInHost(object view)
        {
            if (this.host is Selector selector)
            {
                selector.SelectedItem = view;
            }
            else if (this.host is ContentControl content)
            {
                content.Content = view;
            }
        }

        public void Deactivate(object view)
        {
            if (this.activeViews.Remove(view))
            {
                SetActive(view, false);
            }
        }

        private static void SetActive(object view, bool active)
        {
            if (view is IActiveAware viewAware)
            {
                viewAware.IsActive = active;
            }
            if (view is FrameworkElement element && element.DataContext is IActiveAware modelAware)
            {
                modelAware.IsActive = active;
            }
        }

        private static object ModelOf(object view) => view is FrameworkElement element && element.DataContext != null ? element.DataContext : view;

        /// <summary>The view, then its DataContext (read after the view's turn), where each is a T: Prism calls the navigation members on both.</summary>
        private static IEnumerable<T> ViewAndModel<T>(object view) where T : class
        {
            if (view is T viewAsT)
            {
                yield return viewAsT;
            }
            if (view is FrameworkElement element && element.DataContext is T modelAsT)
            {
                yield return modelAsT;
            }
        }

        public void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback = null, NavigationParameters navigationParameters = null)
        {
            navigationCallback = navigationCallback ?? (_ => { });
            var context = new NavigationContext(this, target, navigationParameters);
            string viewName = target.OriginalString.Split('?')[0];
            // Only the first active view is confirmed and left here, while Prism does this for
            // every active view.
            object current = this.activeViews.FirstOrDefault();
            void Proceed(bool confirmed)
            {
                if (!confirmed)
                {
                    navigationCallback(new NavigationResult(context, false));
                    return;
                }
                try
                {
                    if (current != null)
                    {
                        foreach (INavigationAware aware in ViewAndModel<INavigationAware>(current))
                        {
                            aware.OnNavigatedFrom(context);
                        }
                        this.Deactivate(current);
                        // KeepAlive is read only from ModelOf(current) and only on navigation
                        // here, while Prism checks the view, its DataContext and the
                        // RegionMemberLifetime attribute whenever a view is deactivated.
                        if (ModelOf(current) is IRegionMemberLifetime lifetime && !lifetime.KeepAlive)
                        {
                            this.Remove(current);
                        }
                    }
                    object view = this.views.Where(v => v.Name == viewName).Select(v => v.View)
                        .FirstOrDefault(v => ViewAndModel<INavigationAware>(v).All(aware => aware.IsNavigationTarget(context)));
                    if (view == null)
                    {
                        view = this.manager.CreateView(this.manager.ViewType(viewName));
                        this.Add(view, viewName);
                    }
                    this.Activate(view);
                    this.Journal.RecordNavigation(new RegionNavigationJournalEntry { Uri = target, Parameters = context.Parameters }, true);
                    foreach (INavigationAware aware in ViewAndModel<INavigationAware>(view))
                    {
                        aware.OnNavigatedTo(context);
                    }
                    navigationCallback(new NavigationResult(context, true));
                }
                catch (Exception ex)
                {
                    navigationCallback(new NavigationResult(context, false, ex));
                }
            }
            // Only ModelOf(current) is asked, so a view with a DataContext is never asked itself,
            // while Prism asks the view and then its DataContext.
            if (current != null && ModelOf(current) is IConfirmNavigationRequest confirm)
            {
                confirm.ConfirmNavigationRequest(context, Proceed);
            }
            else
            {
                Proceed(true);
            }
        }
    }

    /// <summary>
    /// The regions that controls registered (RegionManager.RegionName) and the view types registered
    /// with region names; a region holds the views of its name from its registration on.
    /// </summary>
    public class RegionManager : IRegionManager, IRegionCollection
    {
        /// <summary>The control it is set on hosts the region of that name, registered with the application's region manager.</summary>
        public static readonly DependencyProperty RegionNameProperty = DependencyProperty.RegisterAttached("RegionName", typeof(string), typeof(RegionManager), new PropertyMetadata(null, OnRegionNameChanged));

        public static void SetRegionName(DependencyObject target, string regionName) => target.SetValue(RegionNameProperty, regionName);

        public static string GetRegionName(DependencyObject target) => (string)target.GetValue(RegionNameProperty);

        private static void OnRegionNameChanged(DependencyObject target, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is string regionName)
            {
                ((RegionManager)ContainerLocator.Current.Resolve<IRegionManager>()).AddRegion(regionName, target);
            }
        }

        private readonly Dictionary<string, Region> regions = new Dictionary<string, Region>();
        private readonly Dictionary<string, Type> viewTypes = new Dictionary<string, Type>();

        public IRegionCollection Regions => this;

        public IRegion this[string regionName]
            => this.regions.TryGetValue(regionName, out Region region) ? region : throw new KeyNotFoundException($"The region manager does not contain the region '{regionName}'.");

        /// <summary>Registers the region that the control hosts, with the views registered for its name.</summary>
        public void AddRegion(string regionName, DependencyObject host)
        {
            var region = new Region(regionName, this, host);
            // A second control naming the same region replaces the first region here, while
            // Prism's region collection throws for a name it already holds.
            this.regions[regionName] = region;
            foreach (Type viewType in this.RegionViewTypes(regionName).ToList())
            {
                region.Add(this.CreateView(viewType));
            }
        }

        public bool ContainsRegionWithName(string regionName) => this.regions.ContainsKey(regionName);

        public IEnumerator<IRegion> GetEnumerator() => this.regions.Values.Cast<IRegion>().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

        /// <summary>Registers the view type with the region; the region, once registered, holds a view of it (created through the container).</summary>
        public IRegionManager RegisterViewWithRegion(string regionName, Type viewType)
        {
            this.viewTypes[viewType.Name] = viewType;
            this.RegionViewTypes(regionName).Add(viewType);
            if (this.regions.TryGetValue(regionName, out Region region))
            {
                region.Add(this.CreateView(viewType));
            }
            return this;
        }

        private readonly Dictionary<string, List<Type>> regionViewTypes = new Dictionary<string, List<Type>>();

        /// <summary>The view types registered with a region.</summary>
        public IList<Type> RegionViewTypes(string regionName)
        {
            if (!this.regionViewTypes.TryGetValue(regionName, out List<Type> types))
            {
                types = new List<Type>();
                this.regionViewTypes[regionName] = types;
            }
            return types;
        }

        internal Type ViewType(string viewName)
            => this.viewTypes.TryGetValue(viewName, out Type viewType) ? viewType : throw new InvalidOperationException($"No view named '{viewName}' is registered.");

        /// <summary>The view, with the view model that ViewModelLocationProvider names for it as DataContext (unless it has one).</summary>
        internal object CreateView(Type viewType)
        {
            object view = ContainerLocator.Current.Resolve(viewType);
            Type viewModelType = ViewModelLocationProvider.GetViewModelType(viewType.ToString());
            if (viewModelType != null && view is FrameworkElement element && element.DataContext == null)
            {
                element.DataContext = ContainerLocator.Current.Resolve(viewModelType);
            }
            return view;
        }

        public void RequestNavigate(string regionName, Uri source) => this.RequestNavigate(regionName, source, _ => { }, null);
        public void RequestNavigate(string regionName, Uri source, NavigationParameters navigationParameters) => this.RequestNavigate(regionName, source, _ => { }, navigationParameters);
        public void RequestNavigate(string regionName, Uri source, Action<NavigationResult> navigationCallback) => this.RequestNavigate(regionName, source, navigationCallback, null);
        public void RequestNavigate(string regionName, Uri source, Action<NavigationResult> navigationCallback, NavigationParameters navigationParameters)
        {
            if (this.regions.TryGetValue(regionName, out Region region))
            {
                region.RequestNavigate(source, navigationCallback, navigationParameters);
            }
            else
            {
                navigationCallback?.Invoke(new NavigationResult(new NavigationContext(null, source, navigationParameters), false, new KeyNotFoundException($"The region manager does not contain the region '{regionName}'.")));
            }
        }
        public void RequestNavigate(string regionName, string source) => this.RequestNavigate(regionName, new Uri(source, UriKind.RelativeOrAbsolute));
        public void RequestNavigate(string regionName, string source, NavigationParameters navigationParameters) => this.RequestNavigate(regionName, new Uri(source, UriKind.RelativeOrAbsolute), navigationParameters);
    }
}

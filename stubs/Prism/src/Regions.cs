// Stand-in for Prism's regions and navigation (Prism.Regions): regions hold views; navigating to a
// view name activates the registered view of that name, asking the current view model first.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Prism.Ioc;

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

    /// <summary>Views (and view types) of a region; the view model of a view is its DataContext, or the view itself.</summary>
    public class Region : IRegion, IRegionNavigationService
    {
        private readonly List<(object View, string Name)> views = new List<(object, string)>();
        private readonly List<object> activeViews = new List<object>();
        private readonly RegionManager manager;

        internal Region(string name, RegionManager manager)
        {
            this.Name = name;
            this.manager = manager;
            this.Journal = new RegionNavigationJournal { NavigationTarget = this };
        }

        public string Name { get; }
        public IEnumerable<object> Views => this.views.Select(v => v.View);
        public IEnumerable<object> ActiveViews => this.activeViews;
        public IRegionNavigationService NavigationService => this;
        public IRegionNavigationJournal Journal { get; }
        IRegion IRegionNavigationService.Region => this;

        public void Add(object view, string viewName = null) => this.views.Add((view, viewName ?? view.GetType().Name));

        public void Remove(object view)
        {
            this.views.RemoveAll(v => v.View == view);
            this.activeViews.Remove(view);
        }

        public void Activate(object view)
        {
            if (!this.activeViews.Contains(view))
            {
                this.activeViews.Add(view);
                SetActive(view, true);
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

        public void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback = null, NavigationParameters navigationParameters = null)
        {
            navigationCallback = navigationCallback ?? (_ => { });
            var context = new NavigationContext(this, target, navigationParameters);
            string viewName = target.OriginalString.Split('?')[0];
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
                        (ModelOf(current) as INavigationAware)?.OnNavigatedFrom(context);
                        this.Deactivate(current);
                        if (ModelOf(current) is IRegionMemberLifetime lifetime && !lifetime.KeepAlive)
                        {
                            this.Remove(current);
                        }
                    }
                    object view = this.views.Where(v => v.Name == viewName).Select(v => v.View)
                        .FirstOrDefault(v => !(ModelOf(v) is INavigationAware aware) || aware.IsNavigationTarget(context));
                    if (view == null)
                    {
                        view = this.manager.CreateView(viewName);
                        this.Add(view, viewName);
                    }
                    this.Activate(view);
                    this.Journal.RecordNavigation(new RegionNavigationJournalEntry { Uri = target, Parameters = context.Parameters }, true);
                    (ModelOf(view) as INavigationAware)?.OnNavigatedTo(context);
                    navigationCallback(new NavigationResult(context, true));
                }
                catch (Exception ex)
                {
                    navigationCallback(new NavigationResult(context, false, ex));
                }
            }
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

    public class RegionManager : IRegionManager, IRegionCollection
    {
        private readonly Dictionary<string, Region> regions = new Dictionary<string, Region>();
        private readonly Dictionary<string, Type> viewTypes = new Dictionary<string, Type>();

        public IRegionCollection Regions => this;

        public IRegion this[string regionName]
        {
            get
            {
                if (!this.regions.TryGetValue(regionName, out Region region))
                {
                    region = new Region(regionName, this);
                    this.regions[regionName] = region;
                }
                return region;
            }
        }

        public bool ContainsRegionWithName(string regionName) => this.regions.ContainsKey(regionName);

        public IEnumerator<IRegion> GetEnumerator() => this.regions.Values.Cast<IRegion>().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

        /// <summary>Registers the view type with the region; it is created (through the container) when it is navigated to.</summary>
        public IRegionManager RegisterViewWithRegion(string regionName, Type viewType)
        {
            this.viewTypes[viewType.Name] = viewType;
            this.RegionViewTypes(regionName).Add(viewType);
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

        internal object CreateView(string viewName)
        {
            if (!this.viewTypes.TryGetValue(viewName, out Type viewType))
            {
                throw new InvalidOperationException($"No view named '{viewName}' is registered.");
            }
            return ContainerLocator.Current.Resolve(viewType);
        }

        public void RequestNavigate(string regionName, Uri source) => this.RequestNavigate(regionName, source, _ => { }, null);
        public void RequestNavigate(string regionName, Uri source, NavigationParameters navigationParameters) => this.RequestNavigate(regionName, source, _ => { }, navigationParameters);
        public void RequestNavigate(string regionName, Uri source, Action<NavigationResult> navigationCallback) => this.RequestNavigate(regionName, source, navigationCallback, null);
        public void RequestNavigate(string regionName, Uri source, Action<NavigationResult> navigationCallback, NavigationParameters navigationParameters)
            => this[regionName].RequestNavigate(source, navigationCallback, navigationParameters);
        public void RequestNavigate(string regionName, string source) => this.RequestNavigate(regionName, new Uri(source, UriKind.RelativeOrAbsolute));
        public void RequestNavigate(string regionName, string source, NavigationParameters navigationParameters) => this.RequestNavigate(regionName, new Uri(source, UriKind.RelativeOrAbsolute), navigationParameters);
    }
}

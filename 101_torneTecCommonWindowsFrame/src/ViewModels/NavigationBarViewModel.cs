/*
 * Builds the navigation bar's button list from the view sets and pairs each button with a peek
 * control registered under the same view set ID. The peek controls live in a dictionary keyed by
 * ID that survives rebuilds of the button list. A control can therefore be registered before or
 * after its button exists and is attached either way. Visibility combines whether the view sets
 * have a bar at all with the full-screen flag.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;

using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
  internal class NavigationBarViewModel : ViewModelBase, IHelpIdAccess
  {
    private readonly Dictionary<string, NavigationBarPeekControlSite> peekControls
      = new Dictionary<string, NavigationBarPeekControlSite>();
    private bool hasNavigationBar;
    private bool isFullScreen;


    internal NavigationBarViewModel(ViewSets viewSets)
    {
      Guard.NotNull(viewSets, nameof(viewSets));

      // Without a navigation bar, the view set list is never subscribed to, so Buttons stays
      // empty.
      hasNavigationBar = viewSets.HasNavigationBar;

      if (hasNavigationBar)
      {
        viewSets.ViewSetListChanged += OnViewSetListChanged;
        // Called once directly so Buttons is filled from the current list before any change event
        // arrives.
        OnViewSetListChanged(viewSets);
      }
    }

    public ObservableCollection<NavigationBarViewsetViewModel> Buttons { get; } = new ObservableCollection<NavigationBarViewsetViewModel>();

    public bool IsVisible
    {
      get { return hasNavigationBar && !isFullScreen; }
    }

    public string HelpId
    {
      get
      {
        return "Application.Help.NavigationBar";
      }
    }

    internal void AddNavigationBarPeekControl(string viewSetId, torneTec.Common.FrameComponent.INavigationBarPeekControl control, int width, int height)
    {
      // Each view set ID can hold only one peek control; registering a second one for the same ID
      // throws.
      Guard.ThrowInvalidArgumentIf(peekControls.ContainsKey(viewSetId), "Navigation bar peek control for view set ID already exists: " + viewSetId);

      var controlHost = new NavigationBarPeekControlSite(viewSetId, control, width, height);
      peekControls.Add(viewSetId, controlHost);

      // Attaches the control to an existing button right away. If no button has that ID yet,
      // OnViewSetListChanged picks the control up from the dictionary on the next rebuild.
      Buttons.FirstOrDefault(item => item.ViewSet?.Id == viewSetId)?.SetControl(controlHost);
    }

    internal void Shutdown()
    {
      foreach (var controlHost in peekControls.Values)
      {
        controlHost.Shutdown();
      }

      peekControls.Clear();
    }

    internal void SetFullScreen(bool value)
    {
      isFullScreen = value;
      // IsVisible is derived rather than stored, so its change has to be raised here.
      OnPropertyChanged(nameof(IsVisible));
    }

    #region private methods
    private void OnViewSetListChanged(ViewSets viewSets)
    {
      // The buttons are rebuilt from scratch on every change, so new button view models replace
      // the old ones.
      Buttons.Clear();

      foreach (ViewSet viewSet in viewSets.Items)
      {
        peekControls.TryGetValue(viewSet?.Id, out NavigationBarPeekControlSite controlHost);
        Buttons.Add(new NavigationBarViewsetViewModel(viewSet, controlHost));
      }
    }
    #endregion
  }
}

/*
 * Represents one navigation bar button for a view set and manages opening and closing its optional
 * peek control. A button can be opened only when its control site supplies content. The site is
 * notified after IsOpen changes in either direction, and help requests are forwarded to it.
 */
using System.Windows;

using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
  internal class NavigationBarViewsetViewModel : ViewModelBase, IWindowHelpOpener
  {
    private ViewSet viewSet;
    /// <summary>
    /// Kept null whenever the site has no content, so a null value here means there is nothing to
    /// show.
    /// </summary>
    private NavigationBarPeekControlSite controlHost;

    private bool isOpen;

    internal NavigationBarViewsetViewModel(ViewSet viewSet, NavigationBarPeekControlSite controlHost)
    {
      Guard.NotNull(viewSet, nameof(viewSet));

      this.viewSet = viewSet;
      SetControl(controlHost);
    }

    public FrameworkElement Content
    {
      get { return controlHost?.Content; }
    }

    public ViewSet ViewSet
    {
      get { return viewSet; }
    }

    public bool CanOpen
    {
      get
      {
        return controlHost != null;
      }
    }

    public bool IsOpen
    {
      get
      {
        return isOpen;
      }

      set
      {
        if (isOpen != value)
        {
          if (value)
          {
            // A request to open without content is ignored, and IsOpen stays false.
            if (Content != null)
            {
              isOpen = true;
              OnPropertyChanged(nameof(IsOpen));
              controlHost.OnOpened();
            }
          }
          else
          {
            isOpen = false;
            OnPropertyChanged(nameof(IsOpen));
            controlHost?.OnClosed();
          }
        }
      }
    }

    public string HelpId
    {
      get
      {
        return "Application.Help.NavigationBar";
      }
    }

    #region public methods
    public void SetControl(NavigationBarPeekControlSite controlHost)
    {
      this.controlHost = controlHost;

      // A site without content is treated as no site at all, so CanOpen is false and OpenHelp
      // returns false.
      if (controlHost?.Content == null)
      {
        this.controlHost = null;
      }

      OnPropertyChanged(nameof(Content));
      OnPropertyChanged(nameof(CanOpen));
    }

    public bool OpenHelp(out string helpId)
    {
      helpId = null;
      // Without a site, this returns false and leaves the help ID null.
      return controlHost?.OpenHelp(out helpId) ?? false;
    }
    #endregion
  }
}

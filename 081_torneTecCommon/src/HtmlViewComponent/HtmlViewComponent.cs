namespace torneTec.Common.HtmlViewComponent {
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// A COM callable interface to provide information about a html view.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDsHtmlView {
    /// <summary>
    /// URL of this html view.
    /// </summary>
    string Url { get; set; }
    /// <summary>
    /// Refreshes the content of the html view.
    /// </summary>
    void Refresh();
    /// <summary>
    /// Activates the html view and brings it up front.
    /// </summary>
    void Activate();
    /// <summary>
    /// Closes the html view.
    /// </summary>
    void Close();
  }

  #region Interfaces
  /// <summary>
  /// A COM callable interface to gain access to the IDsHtmlViews provider.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDsHtmlViewComponent {
    /// <summary>
    /// Provides access to the instance of <see cref="T:torneTec.Common.HtmlViewComponent.IDsHtmlViews" />.
    /// </summary>
    IDsHtmlViews Views { get; }
    /// <summary>
    /// Marshaled as IDispatch so script and late-bound clients can use it.
    /// </summary>
    object AutomationObject {
      // The attribute on the getter applies the IDispatch marshaling to the returned value.
      [return: MarshalAs(UnmanagedType.IDispatch)]
      get;
    }
  }

  /// <summary>
  /// A COM callable interface to manage instance of <see cref="T:torneTec.Common.HtmlViewComponent.IDsHtmlView" />.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDsHtmlViews {
    /// <summary>
    /// Number of available html views.
    /// </summary>
    int Count { get; }
    /// <summary>
    /// Navigates to the given index of a HTMLView and returns it.
    /// </summary>
    /// <param name="index">Index of the html view.</param>
    /// <returns><see cref="T:torneTec.Common.HtmlViewComponent.IDsHtmlView" /> given at the provided index.</returns>
    IDsHtmlView Item(int index);
    /// <summary>
    /// Opens a HTMLView. If HTMLView for the given URL does not exist, it will be created.
    /// </summary>
    /// <param name="url">URL to be opened with the HTMLView.</param>
    /// <returns><see cref="T:torneTec.Common.HtmlViewComponent.IDsHtmlView" /> holding the selected URL.</returns>
    IDsHtmlView Open(string url);
    /// <summary>
    /// Creates an empty HTMLView. You can navigate the HTMLView to a specific URL afterwards.
    /// </summary>
    /// <returns><see cref="T:torneTec.Common.HtmlViewComponent.IDsHtmlView" />, which can be used for further operations.</returns>
    IDsHtmlView New();
  }
  #endregion Interfaces
}

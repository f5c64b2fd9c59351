/*
 * Maintains the application's ordered list of view sets and which one is active, and serves it to
 * the frame UI, the automation interfaces and the settings store. The frame first registers
 * predefined sets, then calls SetLayoutManager and PostProcessConfiguration before anything that
 * touches the active set or the layout manager. Switching, copying, resetting, saving and
 * import/export all follow the same order: leave full screen, raise state-change events, and save
 * or restore window layouts through the layout manager. Predefined sets serve as templates; the
 * working list holds copies of them plus user-defined sets. Failures from import and export come
 * back as Result values, which automation callers turn into exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using torneTec.Common.Automation.ViewSets;
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.AutomationModel;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.ToolAutomation;
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.WindowServices;
using Guard = torneTec.Common.Windows.Frame.Utilities.Guard;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
  internal class ViewSets
      : IViewSetsInternal
      , IViewSets
      , IReadOnlyList<IViewSet>
      , IVsViewSets
      , IAutomationFacadeSite
  {
    /// <summary>
    /// Export writes the literal "1" as its "vers" attribute, and import accepts only "1".
    /// </summary>
    private const string ExportSchemaVersion = "1";
    private readonly IConfiguration configuration;
    private readonly IMessageHandler messageHandler;
    private readonly IOwnerWindowProvider ownerWindowProvider;
    private readonly IIconRegistry icons;
    /// <summary>
    /// Working list in display order; its contents are what the menu, automation indexing and user
    /// settings use.
    /// </summary>
    private readonly List<IViewSet> viewSets = new List<IViewSet>();
    /// <summary>
    /// Templates registered by AddPredefinedViewSet or replaced by ReadFactorySettings; reset
    /// copies them back into viewSets.
    /// </summary>
    private readonly List<IViewSet> predefinedViewSets = new List<IViewSet>();
    /// <summary>
    /// Null only before PostProcessConfiguration and briefly inside ReplaceAll; the ActiveViewSet
    /// getter throws while it is null.
    /// </summary>
    private IViewSet activeViewSet;
    private IWindowLayoutManager layoutManager;
    /// <summary>
    /// Set while full screen is on so that operations changing the layout can first leave full
    /// screen through StopFullScreen.
    /// </summary>
    private Action stopFullScreenAction;
    private readonly AutomationFacadeSite automationSite = new AutomationFacadeSite();

    internal ViewSets(
      IConfiguration configuration,
      IMessageHandler messageHandler,
      IOwnerWindowProvider ownerWindowProvider,
      IIconRegistry icons)
    {
      Guard.NotNull(configuration, nameof (configuration), ".ctor");
      Guard.NotNull(messageHandler, nameof (messageHandler), ".ctor");
      Guard.NotNull(ownerWindowProvider, nameof (ownerWindowProvider), ".ctor");
      Guard.NotNull(icons, nameof (icons), ".ctor");
      this.configuration = configuration;
      this.messageHandler = messageHandler;
      this.ownerWindowProvider = ownerWindowProvider;
      this.icons = icons;
    }

    internal event Action<ViewSets> ViewSetListChanged;

    public event EventHandler<ActiveViewSetChangedEventArgs> ActiveViewSetStateChange;

    public event EventHandler<ViewSetActivatedEventArgs> ViewSetActivated;

    public bool CanSerializeWorkingArea => this.configuration.CanSerializeWorkingArea;

    IViewSet IViewSets.ActiveViewSet
    {
      get => this.ActiveViewSet;
      // A value that is not a ViewSet becomes null, which SetActiveViewSet logs and ignores.
      set => this.ActiveViewSet = value as ViewSet;
    }

    int IVsViewSets.Count => this.viewSets.Count;

    IVsViewSet IVsViewSets.ActiveViewSet => this.ActiveViewSet;

    IAutomationFacade IAutomationFacadeSite.Facade
    {
      get => this.automationSite.Facade;
      set => this.automationSite.Facade = value;
    }

    int IReadOnlyCollection<IViewSet>.Count => this.viewSets.Count;

    internal bool HasNavigationBar => this.configuration.HasNavigationBar;

    internal IReadOnlyList<IViewSet> Items => this.viewSets;

    /// <summary>
    /// Setting this property counts as a user selection; internal switches call SetActiveViewSet
    /// with their own reason.
    /// </summary>
    internal ViewSet ActiveViewSet
    {
      get
      {
        return this.activeViewSet == null
            ? throw new InvalidOperationException("Active view set is null")
            : this.activeViewSet as ViewSet;
      }
      set => this.SetActiveViewSet(value, ViewSetStateChangeReason.UserSelection);
    }

    private IWindowLayoutManager LayoutManager
    {
      get
      {
        Guard.ThrowInvalidOperationIf(
            this.layoutManager == null,
            "LayoutManager is null",
            nameof (LayoutManager));
        return this.layoutManager;
      }
    }

    IViewSet IReadOnlyList<IViewSet>.this[int i] => this.viewSets[i];

    IViewSet IViewSets.GetViewSet(string id)
    {
      Guard.NotEmpty(id, nameof (id), "GetViewSet");
      // Looks up by ViewSetID, unlike the automation Item and Contains, which match DisplayName.
      IViewSet viewSet = this.viewSets.FirstOrDefault<IViewSet>(vs => vs.ViewSetID == id);
      return viewSet == null ? throw new IndexOutOfRangeException() : viewSet;
    }

    bool IViewSets.TryGetViewSet(string id, out IViewSet viewSet)
    {
      Guard.NotEmpty(id, nameof (id), "TryGetViewSet");
      viewSet = this.viewSets.FirstOrDefault<IViewSet>(vs => vs.ViewSetID == id);
      return viewSet != null;
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => this.viewSets.GetEnumerator();

    IEnumerator<IViewSet> IEnumerable<IViewSet>.GetEnumerator() => this.viewSets.GetEnumerator();

    System.Collections.IEnumerator IVsViewSets.GetEnumerator() => this.viewSets.GetEnumerator();

    /// <summary>
    /// Accepts either a display name or a zero-based int position; a null or any other index type
    /// throws ArgumentException.
    /// </summary>
    IVsViewSet IVsViewSets.Item(object index)
    {
      if (index == null)
        throw new ArgumentException(Resource.InvalidIndexTypeAutomationError);
      string viewSetName = index as string;
      if (viewSetName != null)
      {
        return this.viewSets.Find(vs => vs.DisplayName == viewSetName) is IVsViewSet vsViewSet
            ? vsViewSet
            : throw new ArgumentOutOfRangeException(Resource.UnknownViewSetAutomationError);
      }
      if (!(index is int))
        throw new ArgumentException(Resource.InvalidIndexTypeAutomationError);
      int position = (int) index;
      // For example, with three sets, positions 0 to 2 are valid and 3 or -1 throws
      // IndexOutOfRangeException.
      return position < 0 || position >= this.viewSets.Count ? throw new IndexOutOfRangeException(Resource.IndexOutOfRangeAutomationError) : this.viewSets[position] as IVsViewSet;
    }

    bool IVsViewSets.Contains(string name) => this.viewSets.Find(vs => vs.DisplayName == name) != null;

    IVsViewSet IVsViewSets.Add(string name)
    {
      if (string.IsNullOrEmpty(name))
        throw new ArgumentException(Resource.InvalidArgumentAutomationError);
      // A new automation set copies the active set's layout, is appended at the end because
      // insertAfter is null, and becomes active.
      return this.viewSets.Find(vs => vs.DisplayName == name) != null ? throw new ArgumentException(Resource.DuplicateViewSetNameAutomationError) : (IVsViewSet) this.CopyActiveViewSet(name, null);
    }

    void IVsViewSets.SaveActive() => this.ExecuteSaveViewSet();

    void IVsViewSets.ResetActive() => this.ExecuteResetViewSet();

    void IVsViewSets.Export(string fullPath)
    {
      if (string.IsNullOrEmpty(fullPath))
        throw new ArgumentException(Resource.InvalidArgumentAutomationError);
      this.TryExecute(this.ExportSettings(fullPath));
    }

    void IVsViewSets.Import(string fullPath, bool overrideExisting)
    {
      if (string.IsNullOrEmpty(fullPath))
        throw new ArgumentException(Resource.InvalidArgumentAutomationError);
      // Both callbacks return overrideExisting, so a file from another product version is accepted
      // only when overriding, and the same flag decides whether clashing IDs replace existing
      // sets.
      this.TryExecute(this.ImportSettings(fullPath, messageInfo => overrideExisting, func => overrideExisting));
    }

    void IVsViewSets.ResetToPredefined() => this.ResetSettings();

    /// <summary>
    /// Does nothing and returns true when viewSet is not the active one; otherwise switches to the
    /// first other set that can be activated, returning false if there is none.
    /// </summary>
    public bool ActivateOtherViewSet(IViewSet viewSet, bool forDeletion = false)
    {
      if (viewSet ==
          this.ActiveViewSet)
      {
        IViewSet newViewSet = this.viewSets.FirstOrDefault<IViewSet>(vs => vs != viewSet && vs.CanActivate);
        if (newViewSet == null)
          return false;
        this.SetActiveViewSet(newViewSet, forDeletion ? ViewSetStateChangeReason.DeleteViewSet : ViewSetStateChangeReason.Unspecified);
      }
      return true;
    }

    public void DeleteViewSet(IViewSet viewSet)
    {
      // A false result from ActivateOtherViewSet keeps the only activatable active set from being
      // deleted.
      if (viewSet == null || !this.viewSets.Contains(viewSet) || !this.ActivateOtherViewSet(viewSet, true))
        return;
      IViewSetInternal viewSetInternal = viewSet as IViewSetInternal;
      if (viewSetInternal != null)
        viewSetInternal.Detach();
      this.viewSets.Remove(viewSetInternal);
      this.OnViewSetListChanged();
    }

    /// <summary>
    /// Replaces the predefined templates with those read from the configuration's layout stream,
    /// accepting any product version since the confirm callback returns true. The file must contain
    /// exactly as many sets as were registered, each with a registered ID and marked predefined;
    /// otherwise an error is submitted and the templates stay unchanged.
    /// </summary>
    internal void ReadFactorySettings()
    {
      Log.Info("Reading view set factory settings...", nameof (ReadFactorySettings));
      List<IViewSet> importedSets = new List<IViewSet>();
      using (Stream stream = this.configuration.CreateViewSetLayoutStream())
      {
        if (stream == null)
        {
          Log.Error("Cannot create view set factory settings stream", nameof (ReadFactorySettings));
          this.messageHandler.Submit(FrameMessages.CannotImportViewSets("factory settings"));
          return;
        }
        try
        {
          Result result = this.ImportSettings(stream, "factory settings", messageInfo => true, importedSets);
          if (result.Message != null)
            this.messageHandler.Submit(result.Message);
          if (result.Failed)
            return;
        }
        catch (Exception ex)
        {
          Log.Exception("Cannot import view sets from factory settings", ex, nameof (ReadFactorySettings));
          IMessageInfo message = FrameMessages.CannotImportViewSets("factory settings");
          message.AddChild(FrameMessages.GenericError(ex.Message));
          this.messageHandler.Submit(message);
          return;
        }
      }
      // For example, if three predefined sets were registered in code but the stream holds two,
      // nothing is replaced.
      if (importedSets.Count != this.predefinedViewSets.Count)
      {
        string importError = Resource.InconstistentPredefinedViewSetsImportError;
        Log.Error(importError, nameof (ReadFactorySettings));
        this.messageHandler.Submit(FrameMessages.GenericError(importError));
      }
      else
      {
        foreach (IViewSet importedSet in importedSets)
        {
          IViewSet viewSet = this.predefinedViewSets.Find(vs => vs.ViewSetID == importedSet.ViewSetID);
          if (viewSet == null || !importedSet.IsPredefined)
          {
            string importError = Resource.InconstistentPredefinedViewSetsImportError;
            Log.Error(importError, nameof (ReadFactorySettings));
            this.messageHandler.Submit(FrameMessages.GenericError(importError));
            return;
          }
          // Tooltip and default icon are not taken from the file; they are carried over from the
          // registered template.
          importedSet.ToolTip = viewSet.ToolTip;
          importedSet.DefaultIcon = viewSet.DefaultIcon;
        }
        this.predefinedViewSets.Clear();
        this.predefinedViewSets.AddRange(importedSets);
      }
    }

    /// <summary>
    /// Wires the reset-one, reset-all and save commands to their handlers; only reset-all asks for
    /// confirmation.
    /// </summary>
    internal void BindApplicationCommands(
      FrameCommandBindings commandBindings,
      ApplicationCommands commands)
    {
      Guard.NotNull(commands, nameof (commands), nameof (BindApplicationCommands));
      Guard.NotNull(commandBindings, nameof (commandBindings), nameof (BindApplicationCommands));
      FrameCommandBinding binding = new FrameCommandBinding(commands.ResetViewSet);
      binding.Executed += (sender, args) => this.ExecuteResetViewSet();
      commandBindings.Add(binding);
      binding = new FrameCommandBinding(commands.ResetViewSets);
      binding.Executed += (sender, args) => this.ExecuteResetViewSets();
      commandBindings.Add(binding);
      binding = new FrameCommandBinding(commands.SaveViewSet);
      binding.Executed += (sender, args) => this.ExecuteSaveViewSet();
      commandBindings.Add(binding);
    }

    internal void StartingFullScreen(Action stopAction)
    {
      Guard.NotNull(stopAction, nameof (stopAction), nameof (StartingFullScreen));
      // The layout is saved before full screen takes over so that StoppedFullScreen can restore
      // the active set's arrangement.
      this.LayoutManager.SaveCurrentLayout(this.ActiveViewSet);
      this.stopFullScreenAction = stopAction;
    }

    internal void StoppedFullScreen()
    {
      this.stopFullScreenAction = null;
      this.LayoutManager.RestoreCurrentLayout(this.ActiveViewSet);
    }

    internal void SetLayoutManager(IWindowLayoutManager manager)
    {
      Guard.NotNull(manager, nameof (manager), nameof (SetLayoutManager));
      this.layoutManager = manager;
    }

    internal void OnViewSetsExpanderOpening(object sender, CreateMenuItemsEventArgs eventArgs)
    {
      // Concealed sets get no menu entry, but they remain in the list and can still be activated
      // by other means.
      foreach (ViewSet viewSet in this.viewSets.Where<IViewSet>(vs => !vs.IsConcealed))
      {
        IMenuButton button = eventArgs.AddButton(null);
        button.IsCheckable = true;
        // Underscores in the name are escaped so they are not read as menu access keys.
        button.Caption = StringMethods.EscapeUnderlineMenuAccessKey(viewSet.DisplayName);
        button.AddIcon(viewSet.Icon);
        button.HelpID = "Application.Expander.ViewSets";
        // Goes through the ActiveViewSet setter, so choosing a set that cannot be activated is
        // logged and ignored.
        button.Executed += (obj, args) => this.ActiveViewSet = viewSet;
        button.UpdateCommandState += (obj, args) =>
        {
          args.IsEnabled = viewSet.CanActivate;
          args.IsChecked = this.ActiveViewSet == viewSet;
        };
      }
    }

    /// <summary>
    /// Startup order matters: a default template is added if none is registered, the templates are
    /// post-processed with icons, and saved user sets are read. If none were read, copies of the
    /// templates are used. Finally the saved active ID is resolved, falling back to the first
    /// activatable set.
    /// </summary>
    internal void PostProcessConfiguration(IUserSettings userSettings)
    {
      Guard.NotNull(userSettings, nameof (userSettings), nameof (PostProcessConfiguration));
      if (this.predefinedViewSets.Count == 0)
        this.AddPredefinedViewSet("Application.ViewSets.Default", "View Set");
      foreach (ViewSet predefinedViewSet in this.predefinedViewSets)
        predefinedViewSet.PostProcessConfiguration(this.icons);
      this.ReadSettings(userSettings);
      if (this.viewSets.Count == 0)
        this.viewSets.AddRange(this.predefinedViewSets.Select<IViewSet, ViewSet>(vs => vs.Copy() as ViewSet));
      string viewSetId = userSettings.ReadString("ActiveViewSet", null);
      this.activeViewSet = this.FindViewSetToActivate(viewSetId);
      // Assigning the field directly skips SetActiveViewSet, so no layout is saved or restored and
      // no activation events fire at startup.
      this.ActiveViewSet.IsActive = true;
      this.OnViewSetListChanged();
    }

    internal void SaveUserSettings(IUserSettings userSettings)
    {
      Guard.NotNull(userSettings, nameof (userSettings), nameof (SaveUserSettings));
      // Count and indices written here match what ReadSettings reads back; the subsection is
      // cleared first so entries left from a longer earlier list do not remain.
      userSettings.WriteString("ActiveViewSet", this.ActiveViewSet.Id);
      userSettings.WriteInt("ViewSetCount", this.viewSets.Count);
      userSettings.ClearSubsection("ViewSets");
      IUserSettings subsection = userSettings.GetSubsection("ViewSets");
      int index = 0;
      foreach (ViewSet viewSet in this.viewSets)
        viewSet.SaveUserSettings(subsection, index++);
    }

    internal ViewSet AddPredefinedViewSet(string viewSetId, string displayName)
    {
      Guard.NotEmpty(viewSetId, nameof (viewSetId), nameof (AddPredefinedViewSet));
      Guard.NotEmpty(displayName, nameof (displayName), nameof (AddPredefinedViewSet));
      // Template IDs must be unique because reset, import and factory settings match sets by
      // ViewSetID.
      Guard.ThrowInvalidArgumentIf(
          this.HasPredefinedViewSet(viewSetId),
          "Duplicate view set ID: " + viewSetId,
          nameof (AddPredefinedViewSet));
      ViewSet viewSet = new ViewSet(this, viewSetId, displayName);
      this.predefinedViewSets.Add(viewSet);
      return viewSet;
    }

    internal bool HasPredefinedViewSet(string viewSetId) => this.predefinedViewSets.Find(vs => vs.ViewSetID == viewSetId) != null;

    internal void ShutdownAutomation()
    {
      this.automationSite.Shutdown();
      foreach (ViewSet viewSet in this.viewSets)
        viewSet.ShutdownAutomation();
    }

    internal void Shutdown()
    {
      foreach (ViewSet viewSet in this.viewSets)
        viewSet.Shutdown();
    }

    internal bool IsValidMember(ViewSet viewSet) => this.viewSets.Contains(viewSet);

    /// <summary>
    /// Inserts a new user-defined set after insertAfter, or at the end when insertAfter is not in
    /// the list. For example, with three sets and insertAfter null, index becomes 2 and the copy
    /// goes to position 3. The new set then becomes active.
    /// </summary>
    internal ViewSet CopyActiveViewSet(string newName, IViewSet insertAfter)
    {
      this.StopFullScreen();
      int index = this.viewSets.IndexOf(insertAfter as ViewSet);
      if (index < 0)
        index = this.viewSets.Count - 1;
      // The ID is "V" followed by 32 hex digits, so it cannot clash with existing IDs in practice.
      string viewSetId = "V" + Guid.NewGuid().ToString("N");
      ViewSet viewSet = new ViewSet(this, viewSetId, newName, null, false, this.icons);
      // Saving first ensures the copy captures the windows as currently arranged rather than the
      // last saved state.
      this.LayoutManager.SaveCurrentLayout(this.ActiveViewSet);
      viewSet.CopyLayoutState(this.ActiveViewSet);
      this.viewSets.Insert(index + 1, viewSet);
      this.OnViewSetListChanged();
      this.ActiveViewSet = viewSet;
      return viewSet;
    }

    /// <summary>
    /// Swaps the set with its neighbour; the first set cannot move up and the last cannot move
    /// down, and a set not in the list is ignored.
    /// </summary>
    internal void MoveViewSet(IViewSet viewSet, bool moveDown)
    {
      int index = this.viewSets.IndexOf(viewSet);
      if (moveDown && index >= 0 && index < this.viewSets.Count - 1)
      {
        this.viewSets.RemoveAt(index);
        this.viewSets.Insert(index + 1, viewSet);
        this.OnViewSetListChanged();
      }
      else
      {
        // The index <= 0 check also covers -1, a set not in the list.
        if (moveDown || index <= 0)
          return;
        this.viewSets.RemoveAt(index);
        this.viewSets.Insert(index - 1, viewSet);
        this.OnViewSetListChanged();
      }
    }

    /// <summary>
    /// Reads sets from a file into a separate list, then merges them into the working list through
    /// ReplaceAll. A null selectItemsToImport means clashing IDs override existing sets; otherwise
    /// its return value decides.
    /// </summary>
    internal Result ImportSettings(
      string fileName,
      Func<IMessageInfo, bool> confirmImport,
      Func<List<IViewSet>, bool> selectItemsToImport)
    {
      Guard.NotEmpty(fileName, nameof (fileName), nameof (ImportSettings));
      Guard.NotNull(confirmImport, nameof (confirmImport), nameof (ImportSettings));
      List<IViewSet> list = new List<IViewSet>();
      bool overrideExisting;
      try
      {
        using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
        {
          Result result = this.ImportSettings(fileStream, fileName, confirmImport, list);
          if (result.Failed)
            return result;
        }
      }
      catch (Exception ex)
      {
        Log.Exception("Cannot import view sets: " + fileName, ex, nameof (ImportSettings));
        return new Result(FrameMessages.CannotImportViewSets(fileName), FrameMessages.GenericError(ex.Message));
      }
      // A file that passes the header checks but holds no viewset elements is treated as an error
      // rather than as an empty import.
      if (list.Count == 0)
      {
        string importError = Resource.NoViewSetsFoundImportError;
        Log.Error(importError, nameof (ImportSettings));
        return new Result(FrameMessages.CannotImportViewSets(fileName), FrameMessages.GenericError(importError));
      }
      overrideExisting = selectItemsToImport == null || selectItemsToImport(list);
      foreach (IViewSet importedSet in list)
      {
        IViewSet viewSet = this.viewSets.Find(vs => vs.ViewSetID == importedSet.ViewSetID);
        if (viewSet != null)
        {
          // A file cannot turn a predefined set into a user-defined one with the same ID, or the
          // reverse; the whole import is rejected before anything changes.
          if (importedSet.IsPredefined != viewSet.IsPredefined)
          {
            string importError = Resource.InconstistentPredefinedViewSetsImportError;
            Log.Error(importError, nameof (ImportSettings));
            return new Result(FrameMessages.CannotImportViewSets(fileName), FrameMessages.GenericError(importError));
          }
          // Tooltip and default icon of a matching existing set are kept, not read from the file.
          importedSet.ToolTip = viewSet.ToolTip;
          importedSet.DefaultIcon = viewSet.DefaultIcon;
        }
      }
      this.ReplaceAll(list, true, overrideExisting);
      return Result.Ok;
    }

    /// <summary>
    /// Leaves full screen and saves placements and the active layout. Any set whose stored layout
    /// is still empty is restored and saved once so it has data to export, and the active layout is
    /// then restored. Finally writes a viewsets root with schema, product and product version
    /// attributes and one element per set.
    /// </summary>
    internal Result ExportSettings(string fileName)
    {
      Guard.NotEmpty(fileName, nameof (fileName), nameof (ExportSettings));
      Result result = Result.Ok;
      this.StopFullScreen();
      this.LayoutManager.SaveWindowPlacements();
      this.LayoutManager.SaveCurrentLayout(this.ActiveViewSet);
      if (this.viewSets.Any<IViewSet>(vs =>
      {
        return vs is IViewSetInternal viewSetInternal && viewSetInternal.CurrentLayout.Length == 0L;
      }))
      {
        foreach (ViewSet viewSet in this.viewSets)
        {
          IViewSetInternal viewSetInternal = viewSet;
          if (viewSetInternal != null && viewSetInternal.CurrentLayout.Length == 0L)
          {
            this.LayoutManager.RestoreCurrentLayout(viewSet);
            this.LayoutManager.SaveCurrentLayout(viewSet);
          }
        }
        this.LayoutManager.RestoreCurrentLayout(this.ActiveViewSet);
      }
      try
      {
        // Character checking is off on both write and read, so content written here can be read
        // back by ImportSettings.
        XmlWriterSettings settings = new XmlWriterSettings() { CheckCharacters = false };
        using (XmlWriter xmlWriter = XmlWriter.Create(fileName, settings))
        {
          xmlWriter.WriteStartElement("viewsets");
          XmlWriterMethods.WriteAttribute(xmlWriter, "vers", "1");
          XmlWriterMethods.WriteAttribute(xmlWriter, "product", this.configuration.ApplicationVersion.UniqueName);
          XmlWriterMethods.WriteAttribute(xmlWriter, "productVers", this.configuration.ApplicationVersion.GetVersionNumberString());
          foreach (ViewSet viewSet in this.viewSets)
            viewSet.Export(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
      catch (Exception ex)
      {
        Log.Exception("Cannot export view sets: " + fileName, ex, nameof (ExportSettings));
        result = new Result(FrameMessages.CannotExportViewSets(fileName), FrameMessages.GenericError(ex.Message));
      }
      return result;
    }

    /// <summary>
    /// Reset uses forImport false, so user-defined sets beyond the template count are removed and
    /// the first activatable set becomes active.
    /// </summary>
    internal void ResetSettings() => this.ReplaceAll(this.predefinedViewSets, false, true);

    private void OnActiveViewSetStateChange(ViewSetStateChangeReason reason) => this.ActiveViewSetStateChange?.Invoke(this, new ActiveViewSetChangedEventArgs(this.ActiveViewSet, reason));

    private void OnViewSetActivated(IViewSet activeViewSet) => this.ViewSetActivated?.Invoke(this, new ViewSetActivatedEventArgs(activeViewSet));

    /// <summary>
    /// Prefers the set whose ViewSetID equals viewSetId if it can be activated; otherwise takes the
    /// first activatable set. Throws when none can be activated, so callers always get a non-null
    /// result.
    /// </summary>
    private IViewSet FindViewSetToActivate(string viewSetId)
    {
      IViewSet viewSet = null;
      if (!string.IsNullOrEmpty(viewSetId))
        viewSet = this.viewSets.Find(vs => vs.CanActivate && vs.ViewSetID == viewSetId);
      if (viewSet == null)
        viewSet = this.viewSets.FirstOrDefault<IViewSet>(vs => vs.CanActivate);
      return viewSet != null ? viewSet : throw new InvalidOperationException(Resource.ViewsetActivationException);
    }

    private void ReadSettings(IUserSettings userSettings)
    {
      int count = userSettings.ReadInt("ViewSetCount", 0);
      IUserSettings subsection = userSettings.GetSubsection("ViewSets");
      for (int index = 0; index < count; ++index)
      {
        // Entries for which ViewSet.ReadUserSettings returns null are skipped, so fewer sets than
        // ViewSetCount may be loaded.
        ViewSet viewSet = ViewSet.ReadUserSettings(this, this.predefinedViewSets, this.icons, subsection, index);
        if (viewSet != null)
          this.viewSets.Add(viewSet);
      }
    }

    private void StopFullScreen()
    {
      Action fullScreenAction = this.stopFullScreenAction;
      if (fullScreenAction == null)
        return;
      fullScreenAction();
    }

    /// <summary>
    /// Switching to the set already active, or to one that is null, cannot be activated or is not
    /// in the list, changes nothing. Otherwise the reason event fires before anything changes, and
    /// the outgoing layout is saved before IsActive is flipped. The incoming layout is restored
    /// before the Unspecified and activated events, so handlers see the new windows.
    /// </summary>
    private void SetActiveViewSet(IViewSet value, ViewSetStateChangeReason reason)
    {
      if (this.activeViewSet != value)
      {
        if (value != null && value.CanActivate && this.viewSets.Contains(value))
        {
          this.StopFullScreen();
          this.OnActiveViewSetStateChange(reason);
          this.LayoutManager.SaveWindowPlacements();
          this.LayoutManager.SaveCurrentLayout(this.ActiveViewSet);
          this.ActiveViewSet.IsActive = false;
          this.activeViewSet = value;
          this.ActiveViewSet.IsActive = true;
          this.LayoutManager.RestoreCurrentLayout(this.ActiveViewSet);
          this.OnActiveViewSetStateChange(ViewSetStateChangeReason.Unspecified);
          this.OnViewSetActivated(this.activeViewSet);
        }
        else
          Log.Warning("Cannot activate view set, ignored: " + value?.ViewSetID, nameof (SetActiveViewSet));
      }
    }

    /// <summary>
    /// Restores the active set from the backup taken by ExecuteSaveViewSet and applies it to the
    /// windows, raising events for the start and finish of the reset.
    /// </summary>
    private void ExecuteResetViewSet()
    {
      this.StopFullScreen();
      this.OnActiveViewSetStateChange(ViewSetStateChangeReason.ResetViewSet);
      this.ActiveViewSet.ReplaceCurrentStateByBackup();
      this.LayoutManager.RestoreCurrentLayout(this.ActiveViewSet);
      this.OnActiveViewSetStateChange(ViewSetStateChangeReason.ResetViewSetFinished);
    }

    private void ExecuteResetViewSets()
    {
      if (!this.messageHandler.Confirm(this.ownerWindowProvider.GetDefaultOwnerWindowHandle(), FrameMessages.ConfirmResetViewSets()))
        return;
      this.ResetSettings();
    }

    private void ExecuteSaveViewSet()
    {
      this.StopFullScreen();
      this.OnActiveViewSetStateChange(ViewSetStateChangeReason.SaveViewSet);
      this.LayoutManager.SaveCurrentLayout(this.ActiveViewSet);
      // The layout must be captured before copying to backup, or the backup would hold the
      // previously saved state.
      this.ActiveViewSet.SaveCurrentStateToBackup();
    }

    private Result ImportSettings(
      Stream stream,
      string fileName,
      Func<IMessageInfo, bool> confirmImport,
      List<IViewSet> importedSets)
    {
      Guard.NotNull(stream, nameof (stream), nameof (ImportSettings));
      Guard.NotEmpty(fileName, nameof (fileName), nameof (ImportSettings));
      Guard.NotNull(confirmImport, nameof (confirmImport), nameof (ImportSettings));
      Guard.NotNull(importedSets, nameof (importedSets), nameof (ImportSettings));
      XmlReaderSettings settings = new XmlReaderSettings()
      {
        CheckCharacters = false,
        IgnoreComments = true,
        IgnoreProcessingInstructions = true,
        IgnoreWhitespace = true
      };
      using (XmlReader reader = XmlReader.Create(stream, settings))
      {
        // Skips everything before the first viewsets start element; the header checks below then
        // read its attributes.
        do
        {
        }
        while (reader.Read() && !reader.IsStartElement("viewsets"));
        Result acceptableImportFile = this.IsAcceptableImportFile(reader, fileName, confirmImport);
        if (acceptableImportFile.Failed)
          return acceptableImportFile;
        while (reader.Read())
        {
          // Only elements named viewset are handed to ViewSet.Import, together with importedSets;
          // anything else inside the root is skipped.
          if (reader.NodeType == XmlNodeType.Element && reader.Name == "viewset")
            ViewSet.Import(reader, this, importedSets, this.icons);
        }
      }
      return Result.Ok;
    }

    /// <summary>
    /// Checks run in order: schema version must be "1", product must equal this application's
    /// unique name, and a different product version needs confirmImport to return true. Declining
    /// yields a Result built from true without a message.
    /// </summary>
    private Result IsAcceptableImportFile(
      XmlReader reader,
      string fileName,
      Func<IMessageInfo, bool> confirmImport)
    {
      string schemaVersion = reader.GetRequiredAttribute("vers");
      string product = reader.GetRequiredAttribute("product");
      string productVersion = reader.GetRequiredAttribute("productVers");
      return schemaVersion != "1" ? new Result(FrameMessages.CannotImportViewSetSchemaVersion(fileName), null) : (product != this.configuration.ApplicationVersion.UniqueName ? new Result(FrameMessages.CannotImportViewSetsOfOtherApplication(product, fileName), null) : (!(productVersion != this.configuration.ApplicationVersion.GetVersionNumberString()) || confirmImport(FrameMessages.ConfirmImportViewSetsOfOtherApplicationVersion(productVersion, fileName)) ? Result.Ok : new Result(true)));
    }

    /// <summary>
    /// Merges newSets into the working list so they occupy the first positions in their given
    /// order. Sets with unknown IDs get copies inserted, and matching sets are overwritten and
    /// moved into place when overriding. Without override, clashing sets are added under a new name
    /// and ID. The active set is cleared during the merge and chosen again afterwards by the
    /// previous active set's Id for an import, or from the start for a reset.
    /// </summary>
    private void ReplaceAll(
      List<IViewSet> newSets,
      bool forImport,
      bool overrideExisting)
    {
      this.StopFullScreen();
      if (overrideExisting)
        this.OnActiveViewSetStateChange(ViewSetStateChangeReason.ReplaceAll);
      string viewSetId = forImport ? this.ActiveViewSet.Id : null;
      this.ActiveViewSet.IsActive = false;
      this.activeViewSet = null;
      int targetIndex = 0;
      foreach (IViewSet newSet in newSets)
      {
        // Matching is by ViewSetID. For example, with templates [P1,P2] and a working list
        // [P1,U1,P2,U2], P1 stays at 0 and P2 moves from 2 to 1, giving [P1,P2,U1,U2].
        int existingIx = this.viewSets.FindIndex(vs => vs.ViewSetID == newSet.ViewSetID);
        if (existingIx < 0)
          this.viewSets.Insert(targetIndex, newSet.Copy() as ViewSet);
        else if (overrideExisting)
        {
          IViewSet viewSet = this.viewSets[existingIx];
          viewSet.CopyFrom(newSet);
          if (existingIx != targetIndex)
          {
            this.viewSets.RemoveAt(existingIx);
            this.viewSets.Insert(targetIndex, viewSet);
          }
        }
        else
        {
          // Without override, a clashing set is kept alongside the existing one under a fresh ID
          // and name, demoted to user-defined, and appended at the end instead of at targetIndex.
          ViewSet importedViewSet = newSet as ViewSet;
          this.SetUniqueNameAndId(importedViewSet);
          importedViewSet.IsPredefined = false;
          this.viewSets.Add(newSet.Copy() as ViewSet);
        }
        ++targetIndex;
      }
      if (overrideExisting && !forImport)
      {
        // Continuing the example, indices 3 and 2 are detached and removed, leaving [P1,P2];
        // imports keep extra sets.
        for (int index = this.viewSets.Count - 1; index >= newSets.Count; --index)
        {
          (this.viewSets[index] as IViewSetInternal)?.Detach();
          this.viewSets.RemoveAt(index);
        }
      }
      this.activeViewSet = this.FindViewSetToActivate(viewSetId);
      this.ActiveViewSet.IsActive = true;
      this.LayoutManager.RestoreCurrentLayout(this.ActiveViewSet);
      this.OnActiveViewSetStateChange(ViewSetStateChangeReason.Unspecified);
      this.OnViewSetListChanged();
      // ReplaceAllFinished pairs with the ReplaceAll event raised at the start, both only when
      // overriding.
      if (!overrideExisting)
        return;
      this.OnActiveViewSetStateChange(ViewSetStateChangeReason.ReplaceAllFinished);
    }

    /// <summary>
    /// Automation callers get the message submitted to the message handler and also a COMException
    /// when the result failed, using the message text or a generic one.
    /// </summary>
    private void TryExecute(Result result)
    {
      if (result.Message != null)
        this.messageHandler.Submit(result.Message);
      if (result.Failed)
        throw new System.Runtime.InteropServices.COMException(result.Message?.MessageText ?? Resource.OperationFailedAutomationError);
    }

    private void OnViewSetListChanged() => this.ViewSetListChanged?.Invoke(this);

    /// <summary>
    /// Tries Id plus 1, 2 and so on until no ViewSetID in the list matches, then appends the same
    /// number to the display name. For example, Id "Va" with "Va1" taken becomes "Va2", and the
    /// name "Work" becomes "Work2".
    /// </summary>
    private void SetUniqueNameAndId(ViewSet vs)
    {
      int suffix = 0;
      int index;
      string newName;
      do
      {
        newName = vs.Id + (++suffix).ToString();
        index = this.viewSets.FindIndex(a => a.ViewSetID == newName);
      }
      while (index >= 0);
      string newDisplayName = vs.DisplayName + suffix.ToString();
      vs.Id = newName;
      vs.DisplayName = newDisplayName;
    }
  }
}

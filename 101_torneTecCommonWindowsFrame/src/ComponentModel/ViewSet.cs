/*
 * Represents one view set: its name, enabled, concealed and active flags, its icons and two
 * in-memory layout streams (current and backup). Activation always goes through the owning view
 * sets object by assigning its ActiveViewSet. Disabling or concealing first asks that owner to
 * activate another view set, and the change is dropped if the owner refuses. Layout bytes move
 * between the two streams by whole-stream copies and are saved either to a user settings
 * subsection "ViewSet{index}" or to an XML "viewset" element as base64. After Detach sets
 * isDetached, the IVsViewSet members throw a COMException while IViewSet.Activate silently does
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using torneTec.Common.Automation.ViewSets;
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.AutomationModel;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.ToolAutomation;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    /// <summary>
    /// ViewSet internal representation. All functions of the frame public interface refer this class.
    /// </summary>
    internal class ViewSet : ViewModelBase, IViewSetInternal, IAutomationFacadeSite
    {
        /// <summary>
        /// Minimal constructor: the view set is marked predefined and gets no icon key, so
        /// DefaultIcon stays null until PostProcessConfiguration resolves it from the registry.
        /// </summary>
        internal ViewSet(IViewSets viewSets, string id, string displayName)
        {
            Guard.NotNull(viewSets, nameof(viewSets));
            Guard.NotEmpty(id, nameof(id));
            Guard.NotEmpty(displayName, nameof(displayName));
            this.viewSets = viewSets as IViewSetsInternal;
            Id = id;
            this.displayName = displayName;
            IsPredefined = true;
            isEnabled = true;
            ActivateCommand = new RelayCommand(ExecuteActivateCommand, CanExecuteActivateCommand);
        }

        /// <summary>
        /// The icon is looked up at once through IconId, so an explicit iconId, or the fallback key
        /// chain, must already be settled before this runs.
        /// </summary>
        internal ViewSet(IViewSets viewSets, string id, string displayName, string iconId, bool isPredefined, IIconRegistry icons)
        {
            Guard.NotNull(viewSets, nameof(viewSets));
            Guard.NotEmpty(id, nameof(id));
            Guard.NotEmpty(displayName, nameof(displayName));
            Guard.NotNull(icons, nameof(icons));
            this.viewSets = viewSets as IViewSetsInternal;
            Id = id;
            this.displayName = displayName;
            IsPredefined = isPredefined;
            this.iconId = iconId;
            isEnabled = true;
            DefaultIcon = icons.TryGetIcon(IconId);
            ActivateCommand = new RelayCommand(ExecuteActivateCommand, CanExecuteActivateCommand);
        }

        // copy constructor
        private ViewSet(ViewSet viewSet)
        {
            // do not call base copy constructor
            viewSets = viewSet.viewSets;
            // Copies the descriptive state only; isActive, isDetached and the automation site are
            // not copied, and ActivateCommand is a new command bound to the copy. The layout bytes
            // are copied afterwards by Copy through CopyLayoutState.
            Id = viewSet.Id;
            displayName = viewSet.DisplayName;
            IsPredefined = viewSet.IsPredefined;
            iconId = viewSet.iconId;
            isEnabled = viewSet.IsEnabled;
            isConcealed = viewSet.IsConcealed;
            DefaultIcon = viewSet.DefaultIcon;
            CustomIcon = viewSet.CustomIcon;
            ToolTip = viewSet.ToolTip;
            ActivateCommand = new RelayCommand(ExecuteActivateCommand, CanExecuteActivateCommand);
        }

        public bool IsEnabled
        {
            get => isEnabled;
            set
            {
                // Switching to false first asks the owner to move activation away from this view
                // set; if the owner reports failure, the old value stays and no notification
                // fires. Switching to true needs no such step.
                if (IsEnabled != value)
                {
                    // deactivate if enabled switched to false
                    if (!value && !viewSets.ActivateOtherViewSet(this, false))
                    {
                        return;
                    }

                    isEnabled = value;
                    OnPropertyChanged(nameof(IsEnabled));
                }
            }
        }

        public bool IsConcealed
        {
            get => isConcealed;
            set
            {
                // Mirror of IsEnabled: only a switch to true involves the owner, and a refusal
                // leaves the view set visible and unchanged.
                if (IsConcealed != value)
                {
                    // deactivate if concealed switched to true
                    if (value && !viewSets.ActivateOtherViewSet(this, false))
                    {
                        return;
                    }

                    isConcealed = value;
                    OnPropertyChanged(nameof(IsConcealed));
                }
            }
        }

        /// <summary>
        /// Returns <see cref="CustomIcon"/> if present otherwise <see cref="DefaultIcon"/>.
        /// </summary>
        public ImageSource Icon => CustomIcon ?? DefaultIcon;

        public string DisplayName
        {
            get => displayName;
            set
            {
                // Only emptiness is checked here; the duplicate-name check exists only in the
                // IVsViewSet.Name setter. The notification fires on every assignment, even when
                // the value is unchanged.
                Guard.NotEmpty(value, nameof(value));
                displayName = value;
                OnPropertyChanged(nameof(DisplayName));
            }
        }

        public string ToolTip { get; set; }

        // in order for the style data trigger to work the property is directly updated by the navigation model.
        // The RelayCommand keeps only triggers the execution.
        // DO NOT ADD CODE TO THIS PROPERTY! THIS WILL DISABLE TRIGGERING THE COMMAND A SECOND TIME, WHICH IS BAD!!!
        public bool IsActive
        {
            get => isActive;
            set
            {
                if (IsActive != value)
                {
                    isActive = value;
                    OnPropertyChanged(nameof(IsActive));
                }
            }
        }

        public ICommand ActivateCommand { get; }

        /// <summary>
        /// Derived on each read, e.g. DisplayName "Tools" gives "NavigationBarButtonTools"; it
        /// follows renames but raises no change notification of its own.
        /// </summary>
        public string AutomationId => "NavigationBarButton" + DisplayName;

        public bool IsPredefined { get; internal set; }

        /// <summary>
        /// Gets or sets the default icon
        /// </summary>
        public ImageSource DefaultIcon { get; set; }

        #region IVsViewSet implementation
        string IVsViewSet.Name
        {
            get => DisplayName;
            set
            {
                // Checks run in this order: empty name, then a name the owner already contains,
                // then the detached state. Only after all three pass does the ordinary DisplayName
                // setter run.
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentException(Resource.InvalidArgumentAutomationError);
                }

                if (((IVsViewSets)viewSets).Contains(value))
                {
                    throw new ArgumentException(Resource.DuplicateViewSetNameAutomationError);
                }

                EnsureIsValid();
                DisplayName = value;
            }
        }

        bool IVsViewSet.IsPredefined => IsPredefined;

        bool IVsViewSet.Active => IsActive;
        #endregion IVsViewSet implementation

        #region IViewSet implementation
        /// <summary>
        /// Both directions of the property delegate straight to the per-instance automation site,
        /// which Detach and ShutdownAutomation later shut down.
        /// </summary>
        IAutomationFacade IAutomationFacadeSite.Facade { get => automationSite.Facade; set => automationSite.Facade = value; }

        string IViewSet.ViewSetID => Id;

        /// <summary>
        /// Reports deletion from the detached flag, so it turns true after Detach or Shutdown, not
        /// when the view set is removed from the owner.
        /// </summary>
        bool IViewSet.IsDeleted => isDetached;
        #endregion

        /// <summary>
        /// Default icon identifier
        /// </summary>
        public string IconId
        {
            // The key is chained through LazyOr from iconId, then Id, then the fixed view set key.
            // PostProcessConfiguration warns only when the explicit iconId was set, so misses on
            // the fallbacks stay silent.
            get => iconId.LazyOr(Id).LazyOr("Application.Icon.ViewSet");
            set => iconId = value;
        }

        /// <summary>
        /// Gets a value indicating whether this instance can be activated
        /// </summary>
        public bool CanActivate => IsEnabled && !IsConcealed;

        /// <summary>
        /// Gets or sets the custom icon
        /// </summary>
        public BitmapSource CustomIcon { get; set; }

        /// <summary>
        /// Exposes the live stream itself, so its position is shared with the copy methods; those
        /// seek to 0 before they read.
        /// </summary>
        Stream IViewSetInternal.CurrentLayout => currentLayout;

        internal string Id { get; set; }

        void IViewSetInternal.Detach()
        {
            // The shutdown of the automation must be done before the docking manager is destroyed.
            // However, the frame may be closing while other instances of the automation are
            // running (e.g. for windows owned by the frame main window). These instances must be kept
            // active, but they must not manipulate the frame anymore. Therefore isDetached is set true.
            automationSite.Shutdown();
            // From here on EnsureIsValid throws, IViewSet.Activate does nothing and
            // IViewSet.IsDeleted reports true.
            isDetached = true;
        }

        #region IVsViewSet implementation - continued
        void IVsViewSet.Activate()
        {
            // The detached check runs before the activatable check. A disabled or concealed view
            // set throws here, whereas IViewSet.Activate and ActivateCommand just skip.
            EnsureIsValid();
            if (!CanActivate)
            {
                throw new System.InvalidOperationException(Resource.ViewsetActivatedException);
            }

            viewSets.ActiveViewSet = this;
        }

        void IVsViewSet.Remove()
        {
            EnsureIsValid();
            // Removal is left entirely to the owner; this instance only guards against use after
            // detaching.
            viewSets.DeleteViewSet(this);
        }
        #endregion

        #region IViewSet implementation - continued
        // shall be used by other component to activate this viewset
        void IViewSet.Activate()
        {
            // No exceptions on this path: a detached, disabled or concealed view set is ignored.
            if (!isDetached && CanActivate)
            {
                viewSets.ActiveViewSet = this;
            }
        }
        #endregion

        public override void Dispose()
        {
            // The IsDisposed check makes repeated calls harmless; both layout streams are released
            // before the base cleanup.
            if (!IsDisposed)
            {
                currentLayout?.Dispose();
                backupLayout?.Dispose();
                base.Dispose();
            }
        }

        public IViewSet Copy()
        {
            // The copy keeps the same owner reference but gets its own byte copies of both
            // layouts, so later writes to either instance's streams do not affect the other.
            var viewSet = new ViewSet(this);
            viewSet.CopyLayoutState(this);
            return viewSet;
        }

        public void CopyFrom(IViewSet viewSet)
        {
            // Id and IsPredefined stay unchanged. Enabled and concealed are reset on the fields
            // directly, bypassing their setters, so the owner is not consulted and no
            // notifications fire for them. DisplayName goes through its setter, so an empty name
            // throws after the icons have already been replaced.
            Guard.NotNull(viewSet, nameof(viewSet));
            iconId = viewSet.IconId;
            isEnabled = true;
            isConcealed = false;
            DefaultIcon = viewSet.DefaultIcon;
            CustomIcon = viewSet.CustomIcon;
            DisplayName = viewSet.DisplayName;
            ToolTip = viewSet.ToolTip;
            CopyLayoutState(viewSet as ViewSet);
        }

        /// <summary>
        /// Returns null, after a warning, when the subsection is missing, Id or Name is empty, a
        /// predefined Id is unknown, or the current layout is empty. Predefined view sets take
        /// their tooltip and icon key from the matching predefined instance; custom ones get
        /// neither.
        /// </summary>
        internal static ViewSet ReadUserSettings(ViewSets viewSets, IReadOnlyList<IViewSet> predefinedViewSets, IIconRegistry icons, IUserSettings userSettings, int index)
        {
            Guard.NotNull(viewSets, nameof(viewSets));
            Guard.NotNull(predefinedViewSets, nameof(predefinedViewSets));
            Guard.NotNull(icons, nameof(icons));
            Guard.NotNull(userSettings, nameof(userSettings));

            var settings = GetUserSettings(userSettings, index);

            if (settings == null)
            {
                return null;
            }

            var id = settings.ReadString("Id", null);
            var name = settings.ReadString("Name", null);

            if (StringMethods.IsNullOrEmpty(id) || StringMethods.IsNullOrEmpty(name))
            {
                Log.Warning($"View set with void Id or Name read from settings, ignored: ViewSet{index}");
                return null;
            }

            var isPredefinedValue = settings.ReadBool("IsPredefined", false);
            string predefinedTooltip = null;
            string predefinedIconKey = null;
            if (isPredefinedValue)
            {
                // A match by ViewSetID that is not of this class is treated the same as no match.
                if (predefinedViewSets.FirstOrDefault(vs => vs.ViewSetID == id) is not ViewSet predefined)
                {
                    Log.Warning($"Unknown predefined view set {id} read from settings, ignored: ViewSet{index}");
                    return null;
                }

                predefinedTooltip = predefined.ToolTip;
                predefinedIconKey = predefined.iconId;
            }

            // Passing the icon key to this constructor makes it look up DefaultIcon now; a stored
            // custom icon is added afterwards and takes precedence through Icon.
            var viewSet = new ViewSet(viewSets, id, name, predefinedIconKey, isPredefinedValue, icons)
            {
                ToolTip = predefinedTooltip,
            };

            var icon = settings.ReadIcon("Icon");
            if (icon is not null)
            {
                viewSet.CustomIcon = icon;
            }

            var layoutString = settings.ReadString("CurrentLayout", null);
            if (StringMethods.IsNullOrEmpty(layoutString))
            {
                Log.Warning($"View set {id} with empty layout read from settings, ignored: ViewSet{index}");
                return null;
            }

            // The current layout is filled only after the emptiness check, so every view set this
            // returns was read with a non-empty current layout.
            viewSet.currentLayout.FromBase64String(layoutString);

            layoutString = settings.ReadString("BackupLayout", null);
            // The backup may be absent; it is read with a null default and handed over without a
            // check, unlike the current layout.
            viewSet.backupLayout.FromBase64String(layoutString);

            return viewSet;
        }

        /// <summary>
        /// Reads one viewset element written by Export, using the same attribute names. Unlike
        /// ReadUserSettings, no predefined tooltip or icon key is looked up, and the result is
        /// appended to importedViewSets instead of being returned.
        /// </summary>
        internal static void Import(XmlReader reader, ViewSets viewSets, List<IViewSet> importedViewSets, IIconRegistry icons)
        {
            Guard.NotNull(reader, nameof(reader));
            Guard.NotNull(viewSets, nameof(viewSets));
            Guard.NotNull(importedViewSets, nameof(importedViewSets));
            Guard.NotNull(icons, nameof(icons));

            var id = reader.GetRequiredAttribute("id");
            var name = reader.GetRequiredAttribute("name");
            var predefinedValue = reader.GetBoolean("predefined", false);
            var layout = reader.GetRequiredAttribute(LayoutXmlName);
            var backupLayout = reader.GetNormalizedAttribute(BackupLayoutXmlName);
            var icon = reader.GetNormalizedAttribute("icon");

            // A null icon key here means DefaultIcon is looked up through the IconId fallback
            // chain at construction time.
            var viewSet = new ViewSet(viewSets, id, name, null, predefinedValue, icons);
            viewSet.currentLayout.FromBase64String(layout);
            viewSet.backupLayout.FromBase64String(backupLayout);
            viewSet.CustomIcon = icon.ConvertFromString();
            importedViewSets.Add(viewSet);
        }

        /// <summary>
        /// Fills DefaultIcon only when none is set yet, so icons from the constructor or from
        /// CopyFrom are kept.
        /// </summary>
        internal void PostProcessConfiguration(IIconRegistry icons)
        {
            Guard.NotNull(icons, nameof(icons));

            if (DefaultIcon is null)
            {
                DefaultIcon = icons.TryGetIcon(IconId);
                if (!StringMethods.IsNullOrEmpty(iconId) && DefaultIcon is null)
                {
                    Log.Warning("Unknown icon ID, ignored: " + iconId); // should not happen if config is consistent
                }
            }
        }

        internal void ShutdownAutomation()
        {
            // Stops the automation without setting isDetached, so the automation-facing members
            // stay usable, unlike after Detach.
            automationSite.Shutdown();
        }

        /// <summary>
        /// Detaches first, so automation stops before the layout streams are closed.
        /// </summary>
        internal void Shutdown()
        {
            ((IViewSetInternal)this).Detach();
            currentLayout.Close();
            backupLayout.Close();
        }

        // save current to backup
        internal void SaveCurrentStateToBackup()
        {
            // SetLength(0) drops old backup bytes. The seek is required because CopyTo starts at
            // the current position: a 120-byte layout left at position 120 would copy nothing. The
            // current stream is left at its end.
            backupLayout.SetLength(0);
            currentLayout.Seek(0, SeekOrigin.Begin);
            currentLayout.CopyTo(backupLayout);
        }

        // replace current state by backup
        internal void ReplaceCurrentStateByBackup()
        {
            // Same pattern in reverse: the current stream is cleared, then refilled from the start
            // of the backup.
            currentLayout.SetLength(0);
            backupLayout.Seek(0, SeekOrigin.Begin);
            backupLayout.CopyTo(currentLayout);
        }

        internal void CopyLayoutState(ViewSet sourceViewSet)
        {
            Guard.NotNull(sourceViewSet, nameof(sourceViewSet));

            // Both targets are truncated before copying so no trailing bytes of a longer old
            // layout survive; the source streams are left at their ends.
            currentLayout.SetLength(0);
            sourceViewSet.currentLayout.Seek(0, SeekOrigin.Begin);
            sourceViewSet.currentLayout.CopyTo(currentLayout);

            backupLayout.SetLength(0);
            sourceViewSet.backupLayout.Seek(0, SeekOrigin.Begin);
            sourceViewSet.backupLayout.CopyTo(backupLayout);
        }

        internal void Export(XmlWriter writer)
        {
            Guard.NotNull(writer, nameof(writer));
            writer.WriteStartElement("viewset");
            writer.WriteAttribute("id", Id);
            writer.WriteAttribute("name", DisplayName);
            writer.WriteAttribute("predefined", IsPredefined);
            writer.WriteAttribute(LayoutXmlName, currentLayout.ToBase64String());
            // An empty backup writes no attribute; Import then reads the missing attribute through
            // GetNormalizedAttribute.
            if (backupLayout.Length > 0)
            {
                writer.WriteAttribute(BackupLayoutXmlName, backupLayout.ToBase64String());
            }

            // The icon attribute is written only when a custom icon exists and converts to a
            // non-empty string.
            var icon = CustomIcon?.ConvertToString();
            if (!string.IsNullOrEmpty(icon))
            {
                writer.WriteAttribute("icon", icon);
            }

            writer.WriteEndElement();
        }

        internal void SaveUserSettings(IUserSettings userSettings, int index)
        {
            Guard.NotNull(userSettings, nameof(userSettings));
            var settings = GetUserSettings(userSettings, index);
            if (settings != null)
            {
                // These keys must match the ones ReadUserSettings reads. If the subsection cannot
                // be opened, nothing is written and only the warning from GetUserSettings remains.
                settings.WriteString("Id", Id);
                settings.WriteBool("IsPredefined", IsPredefined);
                settings.WriteString("Name", DisplayName);
                settings.WriteIcon("Icon", CustomIcon);
                settings.WriteStream("CurrentLayout", currentLayout);
                settings.WriteStream("BackupLayout", backupLayout);
            }
        }

        /// <summary>
        /// Attribute names shared by Export and Import, so stored XML round-trips.
        /// </summary>
        private const string LayoutXmlName = "layout";
        private const string BackupLayoutXmlName = "savedLayout";

        /// <summary>
        /// Owner collection; all activation, deletion and name-uniqueness checks go through it.
        /// </summary>
        private readonly IViewSetsInternal viewSets;
        /// <summary>
        /// Layout bytes are kept only in these per-instance streams, released in Dispose and closed
        /// in Shutdown.
        /// </summary>
        private readonly MemoryStream currentLayout = new();
        private readonly MemoryStream backupLayout = new();
        private readonly AutomationFacadeSite automationSite = new();

        private string displayName;
        private string iconId;

        private bool isActive;
        private bool isEnabled;
        private bool isConcealed;
        private bool isDetached;

        private static IUserSettings GetUserSettings(IUserSettings settings, int index)
        {
            // For example, index 3 addresses the subsection "ViewSet3"; reading and saving use the
            // same naming.
            var subsectionName = $"ViewSet{index}";
            var s = settings.GetSubsection(subsectionName);
            if (s == null)
            {
                Log.Warning("Cannot open user settings subsection: " + subsectionName);
            }

            return s;
        }

        private void EnsureIsValid()
        {
            // Gates the IVsViewSet members so automation cannot change a view set after Detach.
            if (isDetached)
            {
                throw new COMException(Resource.InvalidObjectAutomationError);
            }
        }

        private void ExecuteActivateCommand(object obj)
        {
            // CanActivate is checked again because Execute can be called without a prior
            // CanExecute; unlike IViewSet.Activate, isDetached is not checked here.
            if (CanActivate)
            {
                viewSets.ActiveViewSet = this;
            }
        }

        private bool CanExecuteActivateCommand(object obj)
        {
            return CanActivate;
        }
    }
}

using System.ComponentModel;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
  /// <summary>
  /// Provides a ribbon control displaying a text field and a picker, e.g. a font picker.
  /// </summary>
  internal class EditBoxViewModel : RibbonControlViewModel
  {
    #region Instance Data

    /// <summary>
    /// The EditBox command.
    /// </summary>
    private readonly EditBox editBox;

    /// <summary>
    /// The edit hint of this EditBoxViewModel.
    /// </summary>
    private string editHint;

    /// <summary>
    /// The width of this EditBoxViewModel.
    /// </summary>
    private int width;

    #endregion

    #region Lifecycle

    /// <summary>
    /// Initializes a new instance of the <see cref="EditBoxViewModel"/> class.
    /// </summary>
    /// <param name="editBox">
    /// The edit box command.
    /// </param>
    internal EditBoxViewModel(EditBox editBox)
    {
      Guard.NotNull(editBox, nameof(editBox));

      this.editBox = editBox;
      // The subscription is undone in DetachModel, and also when PostProcessConfiguration rejects
      // the box.
      this.editBox.PropertyChanged += this.OnEditBoxPropertyChanged;
    } // EditBoxViewModel

    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets the edit text of this EditBoxViewModel.
    /// </summary>
    public string EditText
    {
      get
      {
        return this.editBox.EditText;
      }

      set
      {
        this.editBox.EditText = value;
      }
    } // EditText

    /// <summary>
    /// Gets the edit hint of this EditBoxViewModel.
    /// </summary>
    public string EditHint
    {
      get
      {
        // A local hint overrides the command's hint only when non-empty; setting it null or empty
        // restores the command's hint.
        return string.IsNullOrEmpty(this.editHint) ? this.editBox.EditHint : this.editHint;
      }

      internal set
      {
        this.editHint = value;
      }
    } // EditHint

    /// <summary>
    /// Gets the width of this EditBoxViewModel.
    /// </summary>
    public int Width
    {
      get
      {
        // A local width is used only when it is greater than 0; 0 or a negative value falls back
        // to the command's width.
        return this.width > 0 ? this.width : this.editBox.Width;
      }

      internal set
      {
        // Unlike the model changes, local width and hint changes raise no PropertyChanged.
        this.width = value;
      }
    } // Width
    #endregion

    #region Internals

    /// <summary>
    /// Gets the control type specifier.
    /// </summary>
    internal override ControlType Type
    {
      get
      {
        return ControlType.EditBox;
      }
    } // Type

    /// <summary>
    /// Gets the frame command.
    /// </summary>
    protected override RibbonControl RibbonControl
    {
      get
      {
        return this.editBox;
      }
    } // RibbonControl

    /// <summary>
    /// Complete the setup of this <see cref="EditBoxViewModel"/> by unsetting any unknown commands.
    /// </summary>
    /// <returns>
    /// True if setup was successful, false otherwise.
    /// </returns>
    public override bool PostProcessConfiguration()
    {
      bool success = base.PostProcessConfiguration();
      if (!this.editBox.IsDefinedByComponent)
      {
        // An edit box not defined by any component is unhooked and reported as failed, even if the
        // base setup succeeded.
        Log.Warning("Unknown edit box, ignored: " + this.editBox.CommandID);
        this.editBox.PropertyChanged -= this.OnEditBoxPropertyChanged;
        success = false;
      }
      return success;
    } // PostProcessConfiguration

    /// <summary>
    /// Creates a copy of this <see cref="EditBoxViewModel"/> instance.
    /// </summary>
    /// <param name="clearKeyTip">
    /// Indicates whether the key tip of the clone shall be cleared.
    /// </param>
    /// <returns>
    /// Clone of this <see cref="EditBoxViewModel"/>.
    /// </returns>
    internal override MenuItemViewModel CustomCopy(bool clearKeyTip = true)
    {
      EditBoxViewModel result = (EditBoxViewModel)base.CustomCopy(clearKeyTip);
      // The clone shares the edit box command, so it needs its own handler subscription to get
      // change notifications.
      result.editBox.PropertyChanged += result.OnEditBoxPropertyChanged;
      return result;
    } // CustomCopy

    /// <summary>
    /// Detaches the model from view model.
    /// </summary>
    /// <param name="deep">
    /// True to detach deep, false to detach only this item.
    /// </param>
    internal override void DetachModel(bool deep)
    {
      // Unsubscribed first so the command no longer holds a reference to this view model.
      this.editBox.PropertyChanged -= this.OnEditBoxPropertyChanged;
      base.DetachModel(deep);
    } // DetachModel
    #endregion

    #region Event Handlers

    /// <summary>
    /// Handles PropertyChanged event of the undelying <see cref="EditBox"/>.
    /// </summary>
    /// <param name="sender">
    /// Sender of the event.
    /// </param>
    /// <param name="e">
    /// Arguments of the event.
    /// </param>
    private void OnEditBoxPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Common ribbon properties are handled by the base before the edit box specific ones are
      // forwarded.
      this.OnRibbonControlPropertyChanged(sender, e);
      // The model's property names must equal these view model names for the forwarding to work.
      if (e.PropertyName == nameof(this.EditText))
      {
        this.OnPropertyChanged(nameof(this.EditText));
      }
      else if (e.PropertyName == nameof(this.EditHint))
      {
        this.OnPropertyChanged(nameof(this.EditHint));
      }
      else if (e.PropertyName == nameof(this.Width))
      {
        this.OnPropertyChanged(nameof(this.Width));
      }
    } // OnEditBoxPropertyChanged
    #endregion
  } // EditBoxViewModel
} // torneTec.Common.Windows.Frame.ViewModels

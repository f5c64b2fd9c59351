/*
 * Pairs a wizard pane control with a caption label whose text comes from the control's
 * CaptionString when it offers one, else from its ToString. Selecting a pane shows and focuses its
 * control and bolds the label, while deselecting hides the control and restores a regular font.
 * The label's enabled state follows the control's PaneEnabled flag and defaults to enabled.
 */
using System;
using System.Windows.Forms;
using torneTec.Common.Wizard;
using System.Drawing;

namespace torneTec.Common.Types.Wizard {
  internal class WizardPaneItem : IDisposable {

    private Label label;

    private Control control;

    public WizardPaneItem (Control control) {

      Control = control;
      label = new Label();

      if (Control != null) {

        if (Control is IWizardCaptionStringProvider) {
          label.Text = ((IWizardCaptionStringProvider)Control).CaptionString;
        }
        else {
          label.Text = Control.ToString();
        }

      }
    }
    public Label Label {
      get {
        return label;
      }
      set {
        label = value;
      }
    }

    public Control Control {
      get {
        return control;
      }

      private set {
        control = value;
      }
    }

    public bool Enabled {
      get {
        bool enabled = true;

        IWizardEnabledControl paneWizard = Control as IWizardEnabledControl;
        if (paneWizard != null) {
          enabled = paneWizard.PaneEnabled;
        }

        return enabled;
      }
    }
    #region Selection and IDisposable member functions
    public void PaneSelected () {
      Control.Visible = true;
      Control.Focus();
      // Each call builds a new Font from the label's current one, changing only its style.
      Label.Font = new Font(Label.Font, FontStyle.Bold);
    }

    public void PaneDeselected () {
      Control.Visible = false;
      Label.Font = new Font(Label.Font, FontStyle.Regular);
    }

    /// <summary>
    /// Only the label is disposed here, not the control.
    /// </summary>
    public void Dispose() {
      Label.Dispose();
    }
    #endregion

    #region Wizard related

    internal void UpdateEnabledStatus () {
      Label.Enabled = Enabled;
    }

    internal void Init() {
      UpdateEnabledStatus();
    }

    #endregion

  }
}

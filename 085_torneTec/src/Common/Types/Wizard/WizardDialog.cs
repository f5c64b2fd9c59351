/*
 * Hosts a sequence of pane controls in one modal dialog and steps through them with Back, Next,
 * Finish, Cancel and Help buttons. Callers add panes with AddWizardPane before showing the dialog.
 * OnLoad then builds one step label per pane, initializes each pane item and displays the first
 * enabled pane. Navigation goes through DisplayWizardPane, which notifies the old and new panes,
 * fits the new one to the pane group box, sets the caption and recomputes button states from the
 * shared panes list and currentWizardPane index. Panes take part through optional interfaces for
 * flow control, enable state, leave inhibition, captions, help IDs and finish or cancel
 * notification.
 */
namespace torneTec.Common.Types.Wizard
{
    using torneTec.Common.Help;
    using torneTec.Common.Wizard;
    using torneTec.Common.HelpAccess;
    using torneTec.Common.ServiceProvider;
    using torneTec.Common.ServiceProviderInterfaces;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class WizardDialog : System.Windows.Forms.Form, IWizard
    {
        /// <summary>
        /// Index into panes of the pane on screen. OnLoad resets it to -1, and most readers check
        /// it against the list bounds before use.
        /// </summary>
        private int currentWizardPane = 0;

        public WizardDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A wizard with exactly one pane loses its step column and Back/Next buttons. This runs
        /// before ShowDialog, so the form opens already in the reduced layout.
        /// </summary>
        public DialogResult ShowWizard()
        {
            if (this.panes.Count == 1)
            {
                this.ModifyWizardForSinglePaneUse();
            }
            return this.ShowDialog();
        }

        /// <summary>
        /// Same as the parameterless overload, but the dialog is modal to owner.
        /// </summary>
        public DialogResult ShowWizard(IWin32Window owner)
        {
            if (this.panes.Count == 1)
            {
                this.ModifyWizardForSinglePaneUse();
            }
            return this.ShowDialog(owner);
        }

        /// <summary>
        /// Detaches this dialog's handlers from each pane before removing and disposing its item,
        /// so the removed panes hold no delegates pointing back at the dialog.
        /// </summary>
        public void RemoveAllPanes()
        {
            foreach (WizardPaneItem item in this.panes)
            {
                IWizardPaneFlowControl wizardPaneFlowControl = item.Control as IWizardPaneFlowControl;
                if (wizardPaneFlowControl != null)
                {
                    // Unsubscribing with a new delegate works because delegate removal compares
                    // target and method, not the delegate instance.
                    wizardPaneFlowControl.PaneConfigurationChanged -= new EventHandler(this.flowControl_PageConfigurationChanged);
                }
                IWizardEnabledControl wizardVisibilityControl = item.Control as IWizardEnabledControl;
                if (wizardVisibilityControl != null)
                {
                    wizardVisibilityControl.PaneEnabledChanged -= new EventHandler(this.visiblityControl_PageVisibilityChanged);
                }
                this.Controls.Remove(item.Control);
                item.Dispose();
            }
            this.panes.Clear();
        }

        /// <summary>
        /// The pane starts hidden and is positioned only when displayed. Step labels and item
        /// initialization happen once, in OnLoad, so panes added after load get neither.
        /// </summary>
        public void AddWizardPane(Control pane)
        {
            this.Controls.Add(pane);
            this.panes.Add(new WizardPaneItem(pane));
            pane.Visible = false;
            IWizardPaneFlowControl wizardPaneFlowControl = pane as IWizardPaneFlowControl;
            if (wizardPaneFlowControl != null)
            {
                wizardPaneFlowControl.PaneConfigurationChanged += new EventHandler(this.flowControl_PageConfigurationChanged);
            }
            IWizardEnabledControl wizardVisibilityControl = pane as IWizardEnabledControl;
            if (wizardVisibilityControl != null)
            {
                wizardVisibilityControl.PaneEnabledChanged += new EventHandler(this.visiblityControl_PageVisibilityChanged);
            }
        }

        /// <summary>
        /// Returns the first pane in insertion order that is an instance of requiredType and is not
        /// sender, or null if none matches. Example: with two panes of type A, a call from the
        /// first returns the second.
        /// </summary>
        public object GetSibling(Type requiredType, Control sender)
        {
            object o = null;
            foreach (WizardPaneItem it in panes)
            {
                if ((requiredType.IsInstanceOfType(it.Control)) && (it.Control != sender))
                {
                    o = it.Control;
                    break;
                }
            }
            return o;
        }

        /// <summary>
        /// Re-fits the current pane to the pane group box after a resize. The bounds check skips
        /// this when the list is empty or no pane is current.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (currentWizardPane >= 0 && currentWizardPane < this.panes.Count)
            {
                this.PlaceWizardPane(this.panes[currentWizardPane].Control);
            }
        }

        /// <summary>
        /// After closing, each pane implementing IWizardPane gets WizardFinished when DialogResult
        /// is OK and WizardCanceled for any other result, including closing through the title bar.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            foreach (WizardPaneItem item in this.panes)
            {
                IWizardPane wizardPane = item.Control as IWizardPane;
                if (wizardPane != null)
                {
                    if (this.DialogResult == DialogResult.OK)
                    {
                        wizardPane.WizardFinished();
                    }
                    else
                    {
                        wizardPane.WizardCanceled();
                    }
                }
            }
        }

        private void ModifyWizardForSinglePaneUse()
        {
            // The form narrows by the separator's X offset, and the pane box widens and shifts
            // left by the same amount, taking over the step column. Example: separator at 200 and
            // form width 700 gives 500; a pane box at left 210 moves to 10 and grows 200 wider.
            this.Size = new System.Drawing.Size(this.Size.Width - this.groupboxVerticalSeparator.Location.X, this.Size.Height);
            this.groupboxPane.Width = this.groupboxPane.Width + this.groupboxVerticalSeparator.Left;
            this.groupboxPane.Location = new System.Drawing.Point(this.groupboxPane.Left - this.groupboxVerticalSeparator.Left, this.groupboxPane.Top);
            this.buttonBack.Visible = false;
            this.buttonNext.Visible = false;
            // Finish remains the only confirm button and is relabelled from resources.
            this.buttonFinish.Text = Resource.OK_Button_Text;
            this.groupboxVerticalSeparator.Visible = false;
            this.groupboxHorizontalSeparator.Visible = false;
            this.labelPerformSteps.Visible = false;
        }

        /// <summary>
        /// Any pane's enable change can alter which steps are reachable. Every item therefore
        /// refreshes its enabled status before the buttons are recomputed.
        /// </summary>
        private void visiblityControl_PageVisibilityChanged(object sender, EventArgs e)
        {
            foreach (WizardPaneItem pane in this.panes)
            {
                pane.UpdateEnabledStatus();
            }
            UpdateButtonStates();
        }

        /// <summary>
        /// Only completion can have changed, so a button refresh is enough.
        /// </summary>
        private void flowControl_PageConfigurationChanged(object sender, EventArgs e)
        {
            UpdateButtonStates();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            this.DisplaydSPACEHelp();
        }

        /// <summary>
        /// Returns true only when the current pane implements IHelpIDSupporter. It then resolves
        /// the help service and opens the pane's help ID as a string. The panes index is not
        /// bounds-checked, so a pane must already be current.
        /// </summary>
        private bool DisplaydSPACEHelp()
        {
            bool isHelpSupportAvailavble = false;
            if (panes[currentWizardPane].Control is IHelpIDSupporter)
            {
                isHelpSupportAvailavble = true;
                int helpId = ((IHelpIDSupporter)panes[currentWizardPane].Control).HelpID;
                ISpServiceProvider serviceProvider = new ServiceProvider();
                IHelpDesk helpDesk = serviceProvider.GetService(typeof(IHelpDesk).GUID) as IHelpDesk;
                helpDesk.Open(string.Empty, helpId.ToString());
            }
            return isHelpSupportAvailavble;
        }

        /// <summary>
        /// F1 is marked handled only when the pane supplied a help ID. Otherwise default help
        /// processing continues.
        /// </summary>
        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            bool isAbsKernel8HelpSupportAvailable = this.DisplaydSPACEHelp();
            if (isAbsKernel8HelpSupportAvailable)
            {
                hevent.Handled = true;
            }
            else
            {
                base.OnHelpRequested(hevent);
            }
        }

        private void buttonFinish_Click(object sender, EventArgs e)
        {
            // A pane implementing IWizardInhibitNextPage can veto finishing as well as moving
            // forward; the dialog then stays open.
            if (this.LeavePanePossible)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Jumps to the nearest enabled pane after the current one, skipping disabled ones. If
        /// there is none, nothing happens. Example: current 1, pane 2 disabled, pane 3 enabled, so
        /// pane 3 is shown.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            if (this.LeavePanePossible)
            {
                for (int index = currentWizardPane; index < this.panes.Count - 1; index++)
                {
                    if (this.panes[index + 1].Enabled)
                    {
                        this.DisplayWizardPane(index + 1);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Going back is not subject to LeavePanePossible. The loop walks down to the nearest
        /// enabled earlier pane and does not run at all when the current index is 0.
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            for (int index = currentWizardPane; index > 0; index--)
            {
                if (this.panes[index - 1].Enabled)
                {
                    this.DisplayWizardPane(index - 1);
                    return;
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            int lastWizardPane;
            base.OnLoad(e);
            // With -1, the WizardPaneLeft call in DisplayWizardPane finds no previous pane to
            // notify.
            currentWizardPane = -1;
            // Step labels are placed before the items are initialized.
            this.InitSteps();
            foreach (WizardPaneItem pane in this.panes)
            {
                pane.Init();
                if (pane.Control is IWizardParentReceiver)
                {
                    ((IWizardParentReceiver)pane.Control).SetOwner(this);
                }
            }
            // Despite its name, this ends up holding the first enabled pane. If no pane is
            // enabled, none is displayed and the buttons keep their designer state.
            lastWizardPane = -1;
            for (int index = 0; index < this.panes.Count; index++)
            {
                if (this.panes[index].Enabled)
                {
                    lastWizardPane = index;
                    break;
                }
            }
            if (lastWizardPane >= 0)
            {
                this.DisplayWizardPane(lastWizardPane);
            }
        }

        private void UpdateButtonStates()
        {
            if (currentWizardPane >= 0 && currentWizardPane < this.panes.Count)
            {
                bool hasValidPane = false;
                int paneIndex = currentWizardPane;
                // Back is enabled only if some enabled pane precedes the current one.
                while (paneIndex > 0)
                {
                    paneIndex--;
                    if (this.panes[paneIndex].Enabled)
                    {
                        hasValidPane = true;
                        break;
                    }
                }
                this.buttonBack.Enabled = hasValidPane;
                // Finish requires every flow-control pane to report complete, whatever its
                // position or enabled state.
                bool isWizardReady = true;
                foreach (WizardPaneItem pane in this.panes)
                {
                    if ((pane.Control is IWizardPaneFlowControl) && (!((IWizardPaneFlowControl)pane.Control).PaneConfigurationComplete))
                    {
                        isWizardReady = false;
                        break;
                    }
                }
                this.buttonFinish.Enabled = isWizardReady;
                paneIndex = currentWizardPane;
                // Next starts as "not the last pane", but a flow-control pane replaces that with
                // its completion flag. An enabled later pane is then still required. Example: a
                // complete last pane leaves the loop unrun, so Next stays disabled.
                hasValidPane = currentWizardPane < this.panes.Count - 1;
                if (panes[paneIndex].Control is IWizardPaneFlowControl)
                {
                    hasValidPane = ((IWizardPaneFlowControl)panes[paneIndex].Control).PaneConfigurationComplete;
                }
                if (hasValidPane)
                {
                    hasValidPane = false;
                    while (paneIndex < this.panes.Count - 1)
                    {
                        paneIndex++;
                        if (this.panes[paneIndex].Enabled)
                        {
                            hasValidPane = true;
                            break;
                        }
                    }
                }
                this.buttonNext.Enabled = hasValidPane;
                this.buttonHelp.Enabled = (this.panes[currentWizardPane].Control is IHelpIDSupporter);
            }
        }

        /// <summary>
        /// Stacks one step label per pane 20 pixels apart below labelPerformSteps, so the first one
        /// sits at its Y plus 20. Each label is as wide as the gap up to the vertical separator.
        /// </summary>
        private void InitSteps()
        {
            int yPos = this.labelPerformSteps.Location.Y;
            foreach (WizardPaneItem pane in this.panes)
            {
                yPos = yPos + 20;
                this.Controls.Add(pane.Label);
                pane.Label.Location = new System.Drawing.Point(this.labelPerformSteps.Location.X, yPos);
                pane.Label.Size = new System.Drawing.Size(this.groupboxVerticalSeparator.Left - this.labelPerformSteps.Left, this.labelPerformSteps.Size.Height);
            }
        }

        /// <summary>
        /// Out-of-range indexes are ignored. The order is: leave the old pane, select the new item,
        /// update the index, place the pane, set the caption, refresh the buttons, and only then
        /// call PaneEntered. The pane therefore sees the dialog already updated. The caption falls
        /// back to the control's ToString.
        /// </summary>
        private void DisplayWizardPane(int index)
        {
            if (index >= 0 && index < this.panes.Count)
            {
                this.WizardPaneLeft(currentWizardPane);
                this.panes[index].PaneSelected();
                currentWizardPane = index;
                this.PlaceWizardPane(this.panes[index].Control);
                if (this.panes[index].Control is IWizardCaptionStringProvider)
                {
                    this.Text = ((IWizardCaptionStringProvider)this.panes[index].Control).CaptionString;
                }
                else
                {
                    this.Text = this.panes[index].Control.ToString();
                }
                this.UpdateButtonStates();
                IWizardPane wizardPane = this.panes[index].Control as IWizardPane;
                if (wizardPane != null)
                {
                    wizardPane.PaneEntered();
                }
            }
        }

        /// <summary>
        /// Does nothing for -1, which is the state before the first pane is shown.
        /// </summary>
        private void WizardPaneLeft(int index)
        {
            if (index >= 0 && index < this.panes.Count)
            {
                this.panes[index].PaneDeselected();
                IWizardPane wizardPane = this.panes[index].Control as IWizardPane;
                if (wizardPane != null)
                {
                    wizardPane.PaneLeft();
                }
            }
        }

        /// <summary>
        /// The pane is a sibling in the form's Controls, not a child of the group box. It is laid
        /// over the box by copying the box's location and size.
        /// </summary>
        private void PlaceWizardPane(Control control)
        {
            if (control != null)
            {
                control.Location = this.groupboxPane.Location;
                control.Size = this.groupboxPane.Size;
            }
        }

        /// <summary>
        /// True unless the current pane implements IWizardInhibitNextPage and reports that
        /// switching is not allowed.
        /// </summary>
        private bool LeavePanePossible
        {
            get
            {
                bool leaveAllowed = true;
                if (currentWizardPane >= 0 && currentWizardPane < this.panes.Count && this.panes[currentWizardPane].Control is IWizardInhibitNextPage)
                {
                    leaveAllowed = ((IWizardInhibitNextPage)this.panes[currentWizardPane].Control).IsSwitchToNextPageAllowed;
                }
                return leaveAllowed;
            }
        }

        /// <summary>
        /// Text, positions and sizes come from the form's resources. buttonCancel is also the
        /// form's CancelButton, so Escape cancels.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardDialog));
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelPerformSteps = new System.Windows.Forms.Label();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonFinish = new System.Windows.Forms.Button();
            this.groupboxPane = new System.Windows.Forms.GroupBox();
            this.groupboxHorizontalSeparator = new System.Windows.Forms.GroupBox();
            this.groupboxVerticalSeparator = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelPerformSteps
            // 
            resources.ApplyResources(this.labelPerformSteps, "labelPerformSteps");
            this.labelPerformSteps.Name = "labelPerformSteps";
            // 
            // buttonHelp
            // 
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonBack
            // 
            resources.ApplyResources(this.buttonBack, "buttonBack");
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // buttonNext
            // 
            resources.ApplyResources(this.buttonNext, "buttonNext");
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonFinish
            // 
            resources.ApplyResources(this.buttonFinish, "buttonFinish");
            this.buttonFinish.Name = "buttonFinish";
            this.buttonFinish.UseVisualStyleBackColor = true;
            this.buttonFinish.Click += new System.EventHandler(this.buttonFinish_Click);
            // 
            // groupboxPane
            // 
            resources.ApplyResources(this.groupboxPane, "groupboxPane");
            this.groupboxPane.Name = "groupboxPane";
            this.groupboxPane.TabStop = false;
            // 
            // groupboxHorizontalSeparator
            // 
            resources.ApplyResources(this.groupboxHorizontalSeparator, "groupboxHorizontalSeparator");
            this.groupboxHorizontalSeparator.Name = "groupboxHorizontalSeparator";
            this.groupboxHorizontalSeparator.TabStop = false;
            // 
            // groupboxVerticalSeparator
            // 
            resources.ApplyResources(this.groupboxVerticalSeparator, "groupboxVerticalSeparator");
            this.groupboxVerticalSeparator.Name = "groupboxVerticalSeparator";
            this.groupboxVerticalSeparator.TabStop = false;
            // 
            // WizardDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.groupboxVerticalSeparator);
            this.Controls.Add(this.groupboxHorizontalSeparator);
            this.Controls.Add(this.groupboxPane);
            this.Controls.Add(this.buttonFinish);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.labelPerformSteps);
            this.Controls.Add(this.buttonCancel);
            this.Name = "WizardDialog";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Pane items in navigation order. Their positions match the step labels and
        /// currentWizardPane.
        /// </summary>
        private System.Collections.Generic.List<WizardPaneItem> panes = new System.Collections.Generic.List<WizardPaneItem>();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelPerformSteps;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonFinish;
        private System.Windows.Forms.GroupBox groupboxPane;
        private System.Windows.Forms.GroupBox groupboxHorizontalSeparator;
        private System.Windows.Forms.GroupBox groupboxVerticalSeparator;
    }
}

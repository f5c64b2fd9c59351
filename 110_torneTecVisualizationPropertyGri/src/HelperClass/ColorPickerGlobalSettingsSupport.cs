/*
 * Wraps a ColorPicker in a group box with a checkbox that turns the picker on and off. The
 * checkbox state is reported to callers inverted, as the global-settings state.
 * InitializeComponent has to run first in the constructor: it creates the child controls and wires
 * the checkbox's CheckStateChanged to the handler that enables or disables the picker and raises
 * GlobalSettingsCheckedChanged. Owners read or write GlobalSettingsEnabled, subscribe to that
 * event, and reach the picker itself through the ColorPicker property.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid.HelperClass
{
    public class ColorPickerGlobalSettingsSupport : UserControl
    {
        //===============================================================
        #region Constructor
        //===============================================================
        public ColorPickerGlobalSettingsSupport()
        {
            InitializeComponent();

            // The ColorPicker follows the state of the checkbox
            this.colorPicker1.Enabled = this.checkBoxEnabledState.Checked;

            // ENTER or ESCAPE on the checkbox accepts the current color
            this.checkBoxEnabledState.KeyUp += delegate (System.Object sender, KeyEventArgs e)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Escape)
                    this.colorPicker1.OnColorAccepted(System.EventArgs.Empty);
            };
        }

        #endregion // Constructor

        //===============================================================
        #region Protected methods
        
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on the managed disposing path, but
            // base.Dispose runs on both paths so the child controls are still torn down.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion // Protected methods

        #region Events
        public event System.EventHandler GlobalSettingsCheckedChanged;

        #endregion // Events

        #region Properties
        public ColorPicker ColorPicker
        {
            get { return this.colorPicker1; }
        }

        /// <summary>
        /// Returns the checkbox state inverted. A checked box, which means the picker is enabled,
        /// yields Unchecked; an unchecked box yields Checked; Indeterminate passes through. The
        /// final return only covers values outside the three enum members.
        /// </summary>
        public CheckState GlobalSettingsEnabled
        {
            get
            {
                switch (checkBoxEnabledState.CheckState)
                {
                    case CheckState.Checked:
                        return CheckState.Unchecked;
                    case CheckState.Unchecked:
                        return CheckState.Checked;
                    case CheckState.Indeterminate:
                        return CheckState.Indeterminate;
                }
                return CheckState.Indeterminate;
            }
            set
            {
                // Applies the same inversion in reverse, so setting Checked unchecks the box. Any
                // value other than the three members is ignored. When the box's state changes, the
                // CheckStateChanged handler updates the picker and raises
                // GlobalSettingsCheckedChanged.
                switch (value)
                {
                    case CheckState.Checked:
                        checkBoxEnabledState.CheckState = CheckState.Unchecked;
                        break;
                    case CheckState.Unchecked:
                        checkBoxEnabledState.CheckState = CheckState.Checked;
                        break;
                    case CheckState.Indeterminate:
                        checkBoxEnabledState.CheckState = value;
                        break;
                    default:
                        break;
                }
            }

        }

        #endregion // Properties

        #region Events support methods
        /// <summary>
        /// Raises the event only when at least one handler is attached, so an unsubscribed control
        /// does nothing here.
        /// </summary>
        private void OnGlobalSettingsCheckedChanged(EventArgs e)
        {
            if (GlobalSettingsCheckedChanged != null)
                GlobalSettingsCheckedChanged(this, e);
        }

        #endregion // Events support methods

        #region Event handlers
        /// <summary>
        /// Wired to CheckStateChanged rather than CheckedChanged, so it also runs on moves to or
        /// from Indeterminate. The picker is enabled only for Checked, and listeners are notified
        /// after the picker's state is updated.
        /// </summary>
        private void checkBoxEnabledState_CheckedChanged(object sender, EventArgs e)
        {
            switch (checkBoxEnabledState.CheckState)
            {
                case CheckState.Checked:
                    this.colorPicker1.Enabled = true;
                    break;
                case CheckState.Unchecked:
                case CheckState.Indeterminate:
                    this.colorPicker1.Enabled = false;
                    break;
            }

            OnGlobalSettingsCheckedChanged(EventArgs.Empty);
        }

        #endregion // Event handlers

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private ColorPicker colorPicker1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxEnabledState;

        /// <summary>
        /// Positions, sizes and texts come from the resource file through ApplyResources. The
        /// picker starts with zero alpha and HSL values and no selected color.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColorPickerGlobalSettingsSupport));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxEnabledState = new System.Windows.Forms.CheckBox();
            this.colorPicker1 = new ColorPicker();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.checkBoxEnabledState);
            this.groupBox1.Controls.Add(this.colorPicker1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // checkBoxEnabledState
            // 
            resources.ApplyResources(this.checkBoxEnabledState, "checkBoxEnabledState");
            this.checkBoxEnabledState.Name = "checkBoxEnabledState";
            this.checkBoxEnabledState.UseVisualStyleBackColor = true;
            this.checkBoxEnabledState.CheckStateChanged += new System.EventHandler(this.checkBoxEnabledState_CheckedChanged);
            // 
            // colorPicker1
            // 
            this.colorPicker1.AdditionalColors = null;
            this.colorPicker1.AdditionalColorsAvailable = true;
            this.colorPicker1.Alpha = 0;
            this.colorPicker1.AlphaSupported = true;
            resources.ApplyResources(this.colorPicker1, "colorPicker1");
            this.colorPicker1.BackColor = System.Drawing.SystemColors.Control;
            this.colorPicker1.Hue = 0D;
            this.colorPicker1.Lumination = 0D;
            this.colorPicker1.Name = "colorPicker1";
            this.colorPicker1.Saturatin = 0D;
            this.colorPicker1.SelectedColor = null;
            // 
            // ColorPickerGlobalSettingsSupport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.groupBox1);
            this.Name = "ColorPickerGlobalSettingsSupport";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion // Component Designer generated code
    }
}

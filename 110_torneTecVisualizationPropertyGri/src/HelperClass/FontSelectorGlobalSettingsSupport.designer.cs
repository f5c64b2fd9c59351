namespace torneTec.Visualization.PropertyGrid.HelperClass
{
    partial class FontSelectorGlobalSettingsSupport
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FontSelectorGlobalSettingsSupport));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxUseCustomFont = new System.Windows.Forms.CheckBox();
            this.FontSelector = new torneTec.Visualization.PropertyGrid.HelperClass.FontSelector();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxUseCustomFont);
            this.groupBox1.Controls.Add(this.FontSelector);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // checkBoxUseCustomFont
            // 
            resources.ApplyResources(this.checkBoxUseCustomFont, "checkBoxUseCustomFont");
            this.checkBoxUseCustomFont.Name = "checkBoxUseCustomFont";
            this.checkBoxUseCustomFont.UseVisualStyleBackColor = true;
            this.checkBoxUseCustomFont.CheckedChanged += new System.EventHandler(this.CheckBoxUseCustomFontCheckedChanged);
            // 
            // FontSelector
            // 
            resources.ApplyResources(this.FontSelector, "fontSelector1");
            this.FontSelector.BackColor = System.Drawing.SystemColors.Control;
            this.FontSelector.Name = "fontSelector1";
            this.FontSelector.SelectedFont = null;
            // 
            // FontSelectorGlobalSettingsSupport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.groupBox1);
            this.Name = "FontSelectorGlobalSettingsSupport";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxUseCustomFont;
    }
}

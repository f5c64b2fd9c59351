/*
 * A user control that pairs a "use custom font" checkbox with a FontSelector. A checked box means
 * a custom font is used, so GlobalSettingsEnabled is its inverse. The selector is enabled only
 * while the box is checked, and each checkbox change raises GlobalSettingsCheckedChanged. While
 * the font cache is not initialized, the checkbox stays disabled until the cache-state event
 * re-enables it.
 */
using System;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid.HelperClass
{
    public partial class FontSelectorGlobalSettingsSupport : UserControl
    {
        public FontSelectorGlobalSettingsSupport()
        {
            InitializeComponent();

            // workaround for slow instantiating of font selection dialog
            // for the first time when no fonts exist in font cache
            if (FontSelector.IsFontCacheInitialized == false)
            {
                this.checkBoxUseCustomFont.Enabled = false;
                // The handler re-enables the checkbox once the cache state changes.
                FontSelector.FontCacheInitializationStateChanged += new EventHandler(FontSelector_FontCacheInitializationStateChanged);
            }

            checkBoxUseCustomFont.KeyUp += delegate(object sender, KeyEventArgs e)
            {
                // Escape or Enter pressed on the checkbox is forwarded as a font acceptance
                // through the selector.
                if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Enter)
                {
                    this.FontSelector.OnFontAccepted(EventArgs.Empty);
                }
            };
        }

        public event EventHandler GlobalSettingsCheckedChanged;

        public FontSelector FontSelector { get; private set; }

        public bool GlobalSettingsEnabled
        {
            get { return !this.checkBoxUseCustomFont.Checked; }

            // If Checked actually changes, CheckedChanged also fires and raises
            // GlobalSettingsCheckedChanged. The explicit Enabled sync still applies when the value
            // is unchanged.
            set
            {
                this.checkBoxUseCustomFont.Checked = !value;
                this.FontSelector.Enabled = this.checkBoxUseCustomFont.Checked;
            }
        }

        private void CheckBoxUseCustomFontCheckedChanged(object sender, EventArgs e)
        {
            this.FontSelector.Enabled = this.checkBoxUseCustomFont.Checked;
            this.OnGlobalSettingsCheckedChanged(EventArgs.Empty);
        }

        private void FontSelector_FontCacheInitializationStateChanged(object sender, EventArgs e)
        {
            // The handler detaches itself, so it runs at most once per control. Removing with a
            // new delegate works because delegates with the same target and method compare equal.
            FontSelector.FontCacheInitializationStateChanged -= new EventHandler(FontSelector_FontCacheInitializationStateChanged);
            this.checkBoxUseCustomFont.Enabled = true;
        }

        private void OnGlobalSettingsCheckedChanged(EventArgs e)
        {
            if (this.GlobalSettingsCheckedChanged != null)
            {
                this.GlobalSettingsCheckedChanged(this, e);
            }
        }
    }
}

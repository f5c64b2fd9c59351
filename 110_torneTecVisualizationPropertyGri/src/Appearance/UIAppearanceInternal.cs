/*
 * Merges a sequence of UIAppearance objects into one read-only appearance, where each of the four
 * properties takes the first non-null value found in sequence order. The constructor does all the
 * merging once, and the overriding getters only return the stored results.
 */
using System.Collections.Generic;
using System.Drawing;

namespace torneTec.Visualization.PropertyGrid.Appearance
{
    /// <summary>
    /// Internal representation of the appearance class.
    /// </summary>
    class UIAppearanceInternal : UIAppearance
    {
        /// <summary>
        /// Earlier entries take priority: given A with a red background and B with a blue
        /// background and a black foreground, the result is red on black. A null sequence or null
        /// entries are skipped.
        /// </summary>
        public UIAppearanceInternal(IEnumerable<UIAppearance> appearances)
        {
            if (appearances == null)
            {
                return;
            }

            foreach (var appearance in appearances)
            {
                if (appearance == null)
                {
                    continue;
                }

                // Testing the field for null keeps a later appearance from overwriting a value an
                // earlier one already supplied.
                if (customBackgroundColor == null && appearance.BackgroundColor != null)
                {
                    customBackgroundColor = appearance.BackgroundColor.Value;
                }

                if (customForegroundColor == null && appearance.ForegroundColor != null)
                {
                    customForegroundColor = appearance.ForegroundColor.Value;
                }

                if (customStringFormat == null && appearance.StringFormat != null)
                {
                    customStringFormat = appearance.StringFormat;
                }

                if (customFont == null && appearance.TextFont != null)
                {
                    customFont = appearance.TextFont;
                }
            }
        }

        /// <summary>
        /// Gets the background color.
        /// </summary>
        public override Color? BackgroundColor
        {
            get { return customBackgroundColor; }
        }

        /// <summary>
        /// Gets the text foreground color.
        /// </summary>
        public override Color? ForegroundColor
        {
            get { return customForegroundColor; }
        }

        /// <summary>
        /// Gets the string alignment and line alignment values.
        /// </summary>
        public override StringFormat StringFormat
        {
            get { return customStringFormat; }
        }

        /// <summary>
        /// Gets the text font properties.
        /// </summary>
        public override Font TextFont
        {
            get { return customFont; }
        }

        /// <summary>
        /// A field stays null when no appearance supplied that value, so the matching getter then
        /// returns null.
        /// </summary>
        private Color? customBackgroundColor;
        private Color? customForegroundColor;
        private StringFormat customStringFormat;
        private Font customFont;
    }
}

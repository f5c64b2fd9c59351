/*
 * Adds the Value pattern to an expandable element, so its value can be read as text and set from a
 * string. The write runs on the control's thread and is skipped when the element is read-only.
 */
namespace torneTec.Visualization.PropertyGrid.UIAutomation
{
    using System;
    using System.Windows.Automation;
    using System.Windows.Automation.Provider;

    internal class ExpandableElementViewProvider : ElementsViewProvider, IValueProvider
    {
        internal ExpandableElementViewProvider(ElementView element)
            : base(element)
        {
        }

        internal ExpandableElementView ExpandableElementView
        {
            get
            {
                return this.Element as ExpandableElementView;
            }
        }

        public override object GetPatternProvider(int patternId)
        {
            if (patternId == ValuePatternIdentifiers.Pattern.Id)
            {
                return this;
            }

            return base.GetPatternProvider(patternId);
        }

        public void SetValue(string value)
        {
            if (this.Element.Core.InvokeRequired)
            {
                this.Element.Core.Invoke(new Action<string>(this.SetValue), value);
            }
            else
            {
                if (this.ExpandableElementView != null && !this.IsReadOnly)
                {
                    // The string is converted to the property's type, so "42" becomes 42 for an
                    // Int32 property; text that cannot be converted makes ChangeType throw.
                    this.ExpandableElementView.Property.Value = Convert.ChangeType(value, this.Element.Property.PropertyType);
                }
            }
        }

        /// <summary>
        /// Read-only unless the full chain to the value element exists and that element reports
        /// itself writable.
        /// </summary>
        public bool IsReadOnly => this.ExpandableElementView?.SingleElementView?.ValueElement?.IsReadOnly ?? true;

        public string Value
        {
            get
            {
                return this.ExpandableElementView?.Property?.ValueAsString ?? string.Empty;
            }
        }
    }
}

using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;
using System;
using System.Windows.Media;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    /// <summary>
    /// View model for a menu expander item.
    /// </summary>
    internal class MenuExpanderViewModel : MenuItemViewModel
    {
        private readonly MenuExpander expander;

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuExpanderViewModel"/> class.
        /// </summary>
        /// <param name="expander">The used menu expander data from the component definition.</param>
        internal MenuExpanderViewModel(MenuExpander expander)
        {
            Guard.NotNull(expander);

            this.expander = expander;
        }

        /// <summary>
        /// Gets or sets the caption text, which is dynamically set by the expander after user interaction.
        /// </summary>
        public override string Caption { get; set; }

        // Only relevant for context menu icon indication.
        public override ImageSource Icon
        {
            get
            {
                // Expanders never show an icon, and any value assigned to Icon is discarded.
                return null;
            }

            // ReSharper disable once ValueParameterNotUsed
            internal set
            {
            }
        }

        /// <summary>
        /// Gets the type of the control as an enum value.
        /// </summary>
        internal override ControlType Type
        {
            get
            {
                return ControlType.Expander;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this control is valid in a ribbon group.
        /// </summary>
        internal override bool IsValidForRibbonGroup
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the command ID to identify this expander.
        /// </summary>
        internal string CommandID
        {
            get
            {
                return expander.CommandID;
            }
        }

        /// <summary>
        /// Gets the items managed by this menu expander, both in normal and extended mode.
        /// </summary>
        internal IReadOnlyList<MenuItemViewModel> ExpandedItems
        {
            get
            {
                return expander.Items;
            }
        }

        /// <summary>
        /// Runs a post-process step after the complete loading of the component configuration.
        /// </summary>
        /// <returns>Whether the item should be retained as valid item.</returns>
        /// <remarks>Assumes that all FrameComponent objects of the client component already present.</remarks>
        public override bool PostProcessConfiguration()
        {
            bool result = base.PostProcessConfiguration();

            // An expander that no component defines is logged and reported as invalid, so the
            // owning collection removes it.
            if (!expander.IsDefinedByComponent)
            {
                Log.Warning($"Unknown menu expander, ignored: {expander.CommandID}");
                result = false;
            }

            return result;
        }

        #region Overrides

        // Tries to get the view model for the item with the given command key.
        internal override MenuItemViewModel TryGetItem(string commandId)
        {
            return expander.CommandID == commandId
                ? this
                : base.TryGetItem(commandId);
        }

        #endregion

        #region Customization

        // Saves the customization data for this control for a single control element.
        internal override void SaveCustomization(XmlWriter writer)
        {
            Guard.NotNull(writer);

            // Unlike command controls, an expander is always written, even when its command ID is
            // empty.
            writer.WriteStartElement("control");
            writer.WriteAttribute("key", expander.CommandID);
            // The caption is changed by the expander at runtime, so the value saved is whatever it
            // shows at that moment.
            writer.WriteAttribute("caption", Caption.RemoveClassicMenuAccessKey());
            writer.WriteEndElement();
        }

        #endregion
    }
}

using System;
using torneTec.AutosarCompare.Core.Components;
using torneTec.Common.FrameComponent;

namespace torneTec.AutosarCompare.UICore.Commands
{
    /// <summary>
    /// Abstract base class for a combo box bound to a frame command.
    /// </summary>
    public abstract class ComboBoxCommand : RibbonCommand
    {
        /// <summary>
        /// Is called when the combo box selection has changed.
        /// The concrete command class must override this method.
        /// </summary>
        protected abstract void OnSelectedIndexChanged(object sender, EventArgs e);

        /// <summary>
        /// Returns the object of combo box
        /// </summary>
        protected IComboBox ComboBox { get; }

        /// <summary>
        /// Creates a new instance of a combo box command class.
        /// It adds also the corresponding frame command to the commands of the component.
        /// </summary>
        /// <param name="component">Owning component</param>
        /// <param name="args">User interface creation arguments</param>
        protected ComboBoxCommand(Component component, CreateUserInterfaceEventArgs args)
            : base(component)
        {

            // CommandId is read before the derived constructor body runs, so it must return a
            // value that needs no derived initialization.
            ComboBox = args.CreateComboBox(CommandId);
            // The abstract handler is attached during base construction, so a selection change
            // raised before the derived constructor finishes would reach an object not yet fully
            // initialized.
            ComboBox.SelectedIndexChanged += OnSelectedIndexChanged;
        }

        /// <summary>
        /// Returns the item from the combo box which is selected
        /// </summary>
        public object SelectedItem
        {
            get
            {
                // Passed straight through from the combo box; this class keeps no copy of the
                // selection.
                return ComboBox.SelectedItem;
            }
        }

        /// <summary>
        /// Gets or sets the index of the currently selected item from the ComboBox.
        /// </summary>
        public int SelectedIndex
        {
            // Both directions go straight to the combo box, so the value is whatever it currently
            // holds.
            get { return ComboBox.SelectedIndex; }
            // Setting the index may raise SelectedIndexChanged and so call the derived handler.
            set { ComboBox.SelectedIndex = value; }
        }
    }
}

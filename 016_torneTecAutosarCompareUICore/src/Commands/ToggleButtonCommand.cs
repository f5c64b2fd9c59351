using torneTec.AutosarCompare.Core.Components;
using torneTec.Common.FrameComponent;

namespace torneTec.AutosarCompare.UICore.Commands
{
    /// <summary>
    /// Abstract base class for a toggle button bound to a frame command.
    /// A toogle button is a button with two states, which can be checked or unchecked.
    /// </summary>
    public abstract class ToggleButtonCommand : ButtonCommand
    {
        /// <summary>
        /// Is called used to update the state of the button. 
        /// The concrete command class must override this method and return the corresponding state.
        /// </summary>
        public abstract bool IsChecked();

        /// <summary>
        /// Creates a new instance of a toogle button command class.
        /// It adds also the corresponding frame command to the commands of the component.
        /// </summary>
        /// <param name="component">Owning component</param>
        protected ToggleButtonCommand(Component component)
            : base(component)
        {
            //initializes the IsCheckable state of the button
            BaseCommand.IsCheckable = true;
        }

        /// <summary>
        /// Event is fired when the NexusFrame tries to update the state of this frame command.
        /// It adds updateing of the checked state to the base implementation.
        /// </summary>
        protected override void BindingOnUpdateCommandState(object sender, UpdateCommandStateEventArgs e)
        {
            // The base call sets the enabled state first, so a derived class that overrides this
            // again keeps both the enabled and the checked update only if it also calls base.
            base.BindingOnUpdateCommandState(sender, e); 
            // IsChecked is asked on every state update, so it should be cheap and free of side
            // effects; the checked state is not stored here.
            e.IsChecked = IsChecked();
        }
    }
}

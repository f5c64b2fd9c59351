using System;
using torneTec.AutosarCompare.Core.Components;
using torneTec.Common.FrameComponent;

namespace torneTec.AutosarCompare.UICore.Commands
{
    /// <summary>
    /// Abstract base class for a button bound to a frame command.
    /// </summary>
    public abstract class ButtonCommand : RibbonCommand
    {
        /// <summary>
        /// Is called when the Ribbon button is clicked by the user.
        /// The concrete command class must override this method.
        /// </summary>
        public abstract void Execute();

        /// <summary>
        /// Creates a new instance of a button command class.
        /// It adds also the corresponding frame command to the commands of the component.
        /// </summary>
        /// <param name="component">Owning component</param>
        protected ButtonCommand(Component component)
            : base(component)
        {
            //in this constructor the Executed and the UpdateCommandState events 
            //of the base frame command are intialized and there are also bound ot the derived classes
            FrameCommandBinding binding = new FrameCommandBinding(BaseCommand);
            // Only the handlers are attached here; the binding takes effect once it is added to
            // the site's commands below.
            binding.Executed += BindingOnExecuted;
            // This is virtual, so derived classes such as toggle buttons extend the state update
            // instead of attaching a second handler.
            binding.UpdateCommandState += BindingOnUpdateCommandState;

            // Registering the binding in the constructor means each instance adds another binding;
            // creating the same command twice for one component registers it twice.
            component.Site.Commands.Add(binding);
        }

        /// <summary>
        /// Event is fired when the button is clicked by the user. It calls an abstract method,
        /// which implements the desired functionality.
        /// </summary>
        private void BindingOnExecuted(object sender, EventArgs e)
        {
           // Execute runs whenever the frame raises Executed; CanExecute is not checked here, so
           // it relies on the frame honoring the disabled state.
           Execute();
        }

        /// <summary>
        /// Event is fired when the NexusFrame tries to update the state of this frame command.
        /// It makes the button enabled or disabled/
        /// </summary>
        protected virtual void BindingOnUpdateCommandState(object sender, UpdateCommandStateEventArgs e)
        {
            // default implementation is now available in each command to modify some behaviour
            e.IsEnabled = CanExecute();
        }

        /// <summary>
        /// Should be called to determine every time the state of the button (enabled or not)
        /// </summary>
        public virtual bool CanExecute() { return true; }
    }
}

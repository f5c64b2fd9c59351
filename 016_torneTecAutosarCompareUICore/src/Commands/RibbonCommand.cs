using torneTec.AutosarCompare.Core.Components;
using torneTec.Common.FrameComponent;

namespace torneTec.AutosarCompare.UICore.Commands
{
    /// <summary>
    /// Abstract base class for a Ribbon UI element bound to a frame command.
    /// </summary>
    public abstract class RibbonCommand
    {
        /// <summary>
        /// Returns name of the command to be defined in derived class
        /// </summary>
        protected abstract string CommandId { get; }

        /// <summary>
        /// Reference to the owning component.
        /// </summary>
        public Component Component { get; }

        /// <summary>
        /// Reference to the base frame command.
        /// </summary>
        protected IFrameCommand BaseCommand { get; }

        /// <summary>
        /// Creates a new instance of a Ribbon command class.
        /// </summary>
        /// <param name="component">Owning component</param>
        protected RibbonCommand(Component component)
        {
            // Component is assigned before the frame command lookup, so CommandId may read it, but
            // not state from derived constructors.
            Component = component;
            // The site is cast unchecked; a site that does not implement IFrameCommandManager
            // throws InvalidCastException here.
            BaseCommand = ((IFrameCommandManager)component.Site).GetCommand(CommandId);
        }
    }

}

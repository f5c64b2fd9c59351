using torneTec.AutosarCompare.Core.Components;
using torneTec.Common.FrameComponent;


namespace torneTec.AutosarCompare.UICore.Commands
{
    /// <summary>
    /// Abstract base class for MenuExpander bound to a frame command.
    /// </summary>
    public abstract class MenuExpanderCommand : RibbonCommand
    {
        /// <summary>
        /// Is called when the menu is loaded.
        /// The concrete command class must override this method.
        /// </summary>
        protected abstract void OnOpening(object sender, CreateMenuItemsEventArgs e);

        /// <summary>
        /// The expander is created once in the constructor and kept for the lifetime of the
        /// command.
        /// </summary>
        protected IMenuExpander MenuExpander { get; }

        /// <summary>
        /// Creates a new instance of a MenuExpander command class.
        /// It adds also the corresponding MenuItems to the Panel of the component.
        /// </summary>
        /// <param name="component">Owning component</param>
        /// <param name="args">User interface creation arguments</param>
        protected MenuExpanderCommand(Component component, CreateUserInterfaceEventArgs args)
            : base(component)
        {

            // CommandId is an abstract property read during base construction, so it must not
            // depend on fields the derived constructor sets.
            MenuExpander = args.CreateMenuExpander(CommandId);
            //in this constructor the Opening events of the MenuExpander 
            //is intialized and there are also bound ot the derived classes
            MenuExpander.Opening += OnOpening;
        }

    }


}

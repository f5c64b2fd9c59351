using System;
using System.Windows.Forms;
using torneTec.InterfaceDefinitions.PlatformManagement;

// Part of the product's platform management foundation, missing from the sources; written from its
// callers (the firmware manager GUI): the panel that hosts the platform navigator and the window
// factory that hands it to the platform management.
namespace torneTec.PlatformManagement.Foundation.Utils
{
    /// <summary>The WinForms panel the platform navigator is shown in.</summary>
    public class NavigatorContainer : Panel
    {
        public NavigatorContainer()
        {
            Dock = DockStyle.Fill;
        }
    }

    /// <summary>Hands out the host's navigator container for every window the platform management asks for.</summary>
    public class NavigatorContainerFactory : IWindowFactory
    {
        private readonly Func<NavigatorContainer> containerGetter;

        public NavigatorContainerFactory(Func<NavigatorContainer> containerGetter)
        {
            this.containerGetter = containerGetter;
        }

        public object CreateWindow(string caption)
        {
            NavigatorContainer container = containerGetter();
            container.Text = caption;
            return container;
        }
    }
}

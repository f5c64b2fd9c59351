/*
 * Base class for frame components. SetSite stores the site, subscribes to its lifecycle events and
 * to options page requests, and then calls CreateServices at once. Each later event is forwarded
 * to a hook. Connecting to other components calls GetServices, and user interface creation runs
 * CreateCommands before CreateUserInterface. The running and shutdown events reach Running,
 * RequestShutdown and Shutdown. Site, Application and Services read through the stored site, so
 * they are only usable after SetSite.
 */
using System.Collections.Generic;
using System.Windows;

using torneTec.Common.FrameComponent;
using torneTec.Common.OptionsPages;

namespace torneTec.AutosarCompare.Core.Components;

/// <summary>
/// Provide an easy way to create a component by implementing this abstract class.
/// </summary>
public abstract class Component : IFrameComponent
{
    public IFrameComponentSite Site { get; private set; }

    public IApplication Application => Site.Application;

    public ComponentServices Services => Site.Services;

    protected abstract void CreateServices(ComponentServices services);

    protected virtual void Running()
    { }

    protected virtual void RequestShutdown(ShutdownEventArgs args)
    { }

    protected virtual void Shutdown(ShutdownEventArgs args)
    { }

    protected abstract void GetServices(ComponentServices services);

    protected abstract void CreateCommands(CreateUserInterfaceEventArgs args);

    protected abstract void CreateUserInterface(CreateUserInterfaceEventArgs args);

    protected virtual IEnumerable<(IOptionsPage page, UIElement content)> ProvideOptionsPages()
    {
        yield break;
    }

    public void SetSite(IFrameComponentSite site)
    {
        Site = site;
        Site.ConnectToOtherComponents += SiteOnConnectToOtherComponents;
        Site.CreateUserInterface += SiteOnCreateUserInterface;
        Site.Running += SiteOnRunning;
        Site.ShutdownRequest += SiteOnShutdownRequest;
        Site.StartShutdown += SiteOnStartShutdown;
        Site.Application.Services.OptionsPageRequest.PageRequested += OptionsPageRequestOnPageRequested;

        // Runs after the handlers are attached, so the component publishes its own services while
        // siting; services of other components are fetched later in GetServices, on the connect
        // event.
        CreateServices(Site.Services);
    }

    private void OptionsPageRequestOnPageRequested(object sender, PageRequestedEventArgs e)
    {
        // Adds each page yielded by ProvideOptionsPages and discards the result of AddPage; with
        // the default implementation nothing is added.
        foreach ((var page, UIElement content) in ProvideOptionsPages())
        {
            _ = e.AddPage(page, content);
        }
    }

    void SiteOnConnectToOtherComponents(object sender, System.EventArgs e)
    {
        GetServices(Site.Services);
    }

    private void SiteOnCreateUserInterface(object sender, CreateUserInterfaceEventArgs e)
    {
        CreateCommands(e);
        CreateUserInterface(e);
    }

    private void SiteOnRunning(object sender, System.EventArgs e)
    {
        Running();
    }

    private void SiteOnShutdownRequest(object sender, ShutdownEventArgs e)
    {
        RequestShutdown(e);
    }

    private void SiteOnStartShutdown(object sender, ShutdownEventArgs e)
    {
        Shutdown(e);
    }
}

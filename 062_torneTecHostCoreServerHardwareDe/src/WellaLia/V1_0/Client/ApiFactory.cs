/*
 * Resolves API client instances from the dependency injection container; Create throws through
 * GetRequiredService when the requested type was never registered.
 */
using System;
using Microsoft.Extensions.DependencyInjection;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

public class ApiFactory : IApiFactory
{
    public IServiceProvider Services { get; }

    public ApiFactory(IServiceProvider services)
    {
        this.Services = services;
    }

    public IResult Create<IResult>() where IResult : Api.IApi
    {
        return this.Services.GetRequiredService<IResult>();
    }
}

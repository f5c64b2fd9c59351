/*
 * Offers a DI service collection and checks, per service type, whether a container handle's host
 * environment suffices.
 */
using System;
using torneTec.Hestia.Commons.Basic.Contracts;
using Microsoft.Extensions.DependencyInjection;

namespace torneTec.Hestia.PluginManagement.Interfaces.Plugin;

public interface IServiceDescriptorProvider
{
    IServiceCollection ServiceDescriptors { get; }

    bool IsHostEnvironmentSufficient(Type serviceType, IContainerHandle containerHandle);
}

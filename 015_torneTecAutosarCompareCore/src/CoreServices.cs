/*
 * Acts as a registry of single service instances keyed by the generic type argument, not by the
 * runtime type of the object. Get returns a registered instance. For six known provider, handler
 * and logger interfaces, it registers a default implementation on first request and returns it,
 * and any other unregistered type throws InvalidOperationException.
 */
using torneTec.AutosarCompare.Core.Console;
using torneTec.AutosarCompare.Core.Environment;
using torneTec.AutosarCompare.Core.Messages;
using torneTec.AutosarCompare.Core.Settings;
using torneTec.AutosarCompare.Core.Undo;
using torneTec.AutosarCompare.Core.UserFeedback;
using System;
using System.Collections.Generic;

namespace torneTec.AutosarCompare.Core;

internal static class CoreServices
{
    internal static void Register<T>(T service)
    {
        // Dictionary.Add throws ArgumentException if T is already registered, so replacing a
        // service needs Unregister first.
        services.Add(typeof(T), service);
    }

    internal static bool Unregister<T>()
    {
        return services.Remove(typeof(T));
    }

    internal static bool IsRegistered<T>()
    {
        return services.ContainsKey(typeof(T));
    }

    internal static T Get<T>()
    {
        if (services.TryGetValue(typeof(T), out object? service))
        {
            return (T)service!;
        }

        if (typeof(T) == typeof(IAppMessageHandler))
        {
            Register<IAppMessageHandler>(new AppMessageHandler());
            // The recursive call now finds the entry just added, so later calls reuse the same
            // instance.
            return Get<T>();
        }

        if (typeof(T) == typeof(IReadWriteSettingsProvider))
        {
            Register<IReadWriteSettingsProvider>(new ReadWriteSettingsProvider());
            return Get<T>();
        }

        if (typeof(T) == typeof(IAppEnvironmentProvider))
        {
            Register<IAppEnvironmentProvider>(new AppEnvironmentProvider());
            return Get<T>();
        }

        if (typeof(T) == typeof(IProgressReporterProvider))
        {
            Register<IProgressReporterProvider>(new ProgressReporterProvider());
            return Get<T>();
        }

        if (typeof(T) == typeof(IUndoManagerProvider))
        {
            Register<IUndoManagerProvider>(new UndoManagerProvider());
            return Get<T>();
        }

        if (typeof(T) == typeof(IConsoleHostClientLogger))
        {
            Register<IConsoleHostClientLogger>(new ConsoleHostClientLogger());
            return Get<T>();
        }

        // Types outside the list above must be registered before use.
        throw new InvalidOperationException("Unknown service type.");
    }

    private static readonly Dictionary<Type, object> services = new();
}

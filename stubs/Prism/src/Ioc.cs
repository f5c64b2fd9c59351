// Stand-in for Prism's container abstraction (Prism.Ioc) and its DryIoc container (Prism.DryIoc):
// registration (instances, singletons, transients) and resolution by constructor injection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Prism.Ioc
{
    public interface IContainerRegistry
    {
        IContainerRegistry RegisterInstance(Type type, object instance);
        IContainerRegistry RegisterSingleton(Type from, Type to);
        IContainerRegistry Register(Type from, Type to);
        bool IsRegistered(Type type);
    }

    public interface IContainerProvider
    {
        object Resolve(Type type);
    }

    public interface IContainerExtension : IContainerRegistry, IContainerProvider
    {
    }

    /// <summary>Generic forms of the registration and resolution members.</summary>
    public static class IContainerProviderExtensions
    {
        public static IContainerRegistry RegisterInstance<T>(this IContainerRegistry registry, T instance) => registry.RegisterInstance(typeof(T), instance);
        public static IContainerRegistry RegisterSingleton(this IContainerRegistry registry, Type type) => registry.RegisterSingleton(type, type);
        public static IContainerRegistry Register(this IContainerRegistry registry, Type type) => registry.Register(type, type);
        public static IContainerRegistry RegisterSingleton<T>(this IContainerRegistry registry) => registry.RegisterSingleton(typeof(T), typeof(T));
        public static IContainerRegistry RegisterSingleton<TFrom, TTo>(this IContainerRegistry registry) where TTo : TFrom => registry.RegisterSingleton(typeof(TFrom), typeof(TTo));
        public static IContainerRegistry Register<T>(this IContainerRegistry registry) => registry.Register(typeof(T), typeof(T));
        public static IContainerRegistry Register<TFrom, TTo>(this IContainerRegistry registry) where TTo : TFrom => registry.Register(typeof(TFrom), typeof(TTo));
        public static bool IsRegistered<T>(this IContainerRegistry registry) => registry.IsRegistered(typeof(T));
        public static T Resolve<T>(this IContainerProvider provider) => (T)provider.Resolve(typeof(T));

        /// <summary>Registers a view for navigation; the region manager finds it by its type name when navigated to.</summary>
        public static IContainerRegistry RegisterForNavigation<TView>(this IContainerRegistry registry, string name = null) => registry.Register(typeof(TView), typeof(TView));
    }

    /// <summary>The application's container.</summary>
    public static class ContainerLocator
    {
        private static Func<IContainerExtension> factory;
        private static IContainerExtension current;

        public static IContainerExtension Current => current ?? (current = factory?.Invoke());

        public static IContainerProvider Container => Current;

        public static void SetContainerExtension(Func<IContainerExtension> containerFactory)
        {
            factory = containerFactory;
            current = null;
        }

        public static void ResetContainer()
        {
            factory = null;
            current = null;
        }
    }

    /// <summary>A type could not be resolved; GetErrors lists the types that failed and why.</summary>
    public class ContainerResolutionException : Exception
    {
        private readonly Dictionary<Type, Exception> errors;

        public ContainerResolutionException(Type serviceType, Exception innerException, Dictionary<Type, Exception> errors)
            : base($"An unexpected error occurred while resolving '{serviceType.FullName}'.", innerException)
        {
            this.ServiceType = serviceType;
            this.errors = errors;
        }

        public Type ServiceType { get; }

        public IEnumerable<KeyValuePair<Type, Exception>> GetErrors() => this.errors;
    }
}

namespace Prism.DryIoc
{
    using Prism.Ioc;

    /// <summary>
    /// The container: registered instances, singletons and transients; unregistered concrete
    /// classes are created too. Constructors are chosen greediest first among those whose
    /// parameters can all be resolved.
    /// </summary>
    public class DryIocContainerExtension : IContainerExtension
    {
        private readonly Dictionary<Type, (Type Implementation, bool Singleton)> registrations = new Dictionary<Type, (Type, bool)>();
        private readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

        public DryIocContainerExtension()
        {
            this.RegisterInstance(typeof(IContainerExtension), this);
            this.RegisterInstance(typeof(IContainerProvider), this);
            this.RegisterInstance(typeof(IContainerRegistry), this);
        }

        public IContainerRegistry RegisterInstance(Type type, object instance)
        {
            this.instances[type] = instance;
            this.registrations.Remove(type);
            return this;
        }

        public IContainerRegistry RegisterSingleton(Type from, Type to)
        {
            this.instances.Remove(from);
            this.registrations[from] = (to, true);
            return this;
        }

        public IContainerRegistry Register(Type from, Type to)
        {
            this.instances.Remove(from);
            this.registrations[from] = (to, false);
            return this;
        }

        public bool IsRegistered(Type type) => this.instances.ContainsKey(type) || this.registrations.ContainsKey(type);

        public object Resolve(Type type)
        {
            var errors = new Dictionary<Type, Exception>();
            try
            {
                return this.Resolve(type, new Stack<Type>(), errors);
            }
            catch (ContainerResolutionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new ContainerResolutionException(type, ex, errors);
            }
        }

        private object Resolve(Type type, Stack<Type> resolving, Dictionary<Type, Exception> errors)
        {
            if (this.instances.TryGetValue(type, out object instance))
            {
                return instance;
            }
            Type implementation = type;
            bool singleton = false;
            if (this.registrations.TryGetValue(type, out var registration))
            {
                implementation = registration.Implementation;
                singleton = registration.Singleton;
                if (singleton && this.instances.TryGetValue(implementation, out instance))
                {
                    this.instances[type] = instance;
                    return instance;
                }
            }
            // Wrapper types are not recognised: DryIoc resolves IEnumerable<T>, Func<T> and
            // Lazy<T> by itself, while here IEnumerable<T> fails as an interface and the others
            // are built only as plain classes.
            if (implementation.IsAbstract || implementation.IsInterface)
            {
                var error = new InvalidOperationException($"No registration for '{type.FullName}'.");
                errors[type] = error;
                throw error;
            }
            if (resolving.Contains(implementation))
            {
                var error = new InvalidOperationException($"Recursive dependency on '{implementation.FullName}'.");
                errors[implementation] = error;
                throw error;
            }
            resolving.Push(implementation);
            try
            {
                instance = this.Create(implementation, resolving, errors);
            }
            finally
            {
                resolving.Pop();
            }
            if (singleton)
            {
                this.instances[type] = instance;
                // Because the instance is also keyed by the implementation type, every other
                // singleton registration with the same implementation and every direct resolve of
                // that class return this one object. In DryIoc, each registration keeps its own
                // singleton, and an unregistered concrete class resolves to a new instance each
                // time.
                this.instances[implementation] = instance;
            }
            return instance;
        }

        private object Create(Type implementation, Stack<Type> resolving, Dictionary<Type, Exception> errors)
        {
            Exception last = null;
            foreach (ConstructorInfo constructor in implementation.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
            {
                try
                {
                    object[] arguments = constructor.GetParameters().Select(p => this.Resolve(p.ParameterType, resolving, errors)).ToArray();
                    return constructor.Invoke(arguments);
                }
                catch (TargetInvocationException ex)
                {
                    errors[implementation] = ex.InnerException;
                    throw ex.InnerException;
                }
                catch (Exception ex)
                {
                    last = ex;
                }
            }
            var error = last ?? new InvalidOperationException($"'{implementation.FullName}' has no public constructor.");
            errors[implementation] = error;
            throw error;
        }
    }
}

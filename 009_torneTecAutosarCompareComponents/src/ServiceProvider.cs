/*
 * Adapts ComponentServices to IServiceProvider: each GetService<T> call is answered by
 * TryGetExport<T> on the services passed to the constructor.
 */
using torneTec.AutosarCompare.Core;
using torneTec.Common.FrameComponent;

namespace torneTec.AutosarCompare.Components.CommandLine
{
    class ServiceProvider : IServiceProvider
    {
        private readonly ComponentServices services;

        public ServiceProvider(ComponentServices services)
        {
            this.services = services;
        }

        public T GetService<T>() where T : class
        {
            return this.services.TryGetExport<T>();
        }
    }
}

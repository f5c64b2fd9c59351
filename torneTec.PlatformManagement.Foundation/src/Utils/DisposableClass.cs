using System;

// Part of the product's platform management foundation, missing from the sources; written from
// its callers: the dispose pattern that their classes derive from.
namespace torneTec.PlatformManagement.Foundation.Utils
{
    public abstract class DisposableClass : IDisposable
    {
        public bool Disposed { get; private set; }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            Disposed = true;
        }
    }
}

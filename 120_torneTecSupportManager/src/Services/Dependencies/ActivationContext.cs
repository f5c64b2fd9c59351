/*
 * Activates a Windows side-by-side activation context built from a manifest file or a module's
 * embedded manifest, so that later native loading on the calling thread uses that manifest. The
 * constructor creates and activates the context, and Dispose deactivates it and releases the
 * handle. The object should be disposed on the thread that created it.
 */
namespace torneTec.SupportManager.Services.Dependencies
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows;

    /// <summary>
    /// Defines the <see cref="ActivationContext" />.
    /// </summary>
    internal class ActivationContext : IDisposable
    {
        #region Fields

        /// <summary>
        /// Defines the activationContextHandle.
        /// </summary>
        private ActivationContextHandle activationContextHandle;

        /// <summary>
        /// Defines the cookie.
        /// </summary>
        private IntPtr cookie;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ActivationContext"/> class.
        /// </summary>
        /// <param name="fileName">The fileName<see cref="string"/>.</param>
        public ActivationContext(string fileName)
        {
            var actCtx = new NativeMethods.ACTCTX();
            // CreateActCtxW needs cbSize set to the marshalled size of the structure.
            actCtx.cbSize = Marshal.SizeOf(actCtx);
            actCtx.dwFlags = 0x20; // ACTCTX_FLAG_APPLICATION_NAME_VALID
            actCtx.lpSource = fileName;
            actCtx.lpApplicationName = fileName;

            // Starting from null lets Dispose do nothing when every creation attempt below fails.
            this.activationContextHandle = null;
            this.cookie = IntPtr.Zero;
            ActivationContextHandle actCtxHandle = NativeMethods.CreateActCtxW(ref actCtx);
            // If the file can't be read as a manifest, it is retried as a module whose manifest is
            // a resource, trying resource 1 and then resource 2.
            if (actCtxHandle.IsInvalid)
            {
                actCtx.dwFlags = 0x28; // ACTCTX_FLAG_APPLICATION_NAME_VALID | ACTCTX_FLAG_RESOURCE_NAME_VALID
                actCtx.lpResourceName = NativeMethods.MAKEINTRESOURCE(1);
                actCtxHandle = NativeMethods.CreateActCtxW(ref actCtx);
                if (actCtxHandle.IsInvalid)
                {
                    actCtx.lpResourceName = NativeMethods.MAKEINTRESOURCE(2);
                    actCtxHandle = NativeMethods.CreateActCtxW(ref actCtx);
                }
            }

            // When all attempts fail, nothing is activated and the instance stays inert.
            if (actCtxHandle.IsInvalid == false)
            {
                this.activationContextHandle = actCtxHandle;
                // The cookie identifies this activation and is passed back to DeactivateActCtx.
                NativeMethods.ActivateActCtx(this.activationContextHandle, out this.cookie);
            }
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="ActivationContext"/> class.
        /// </summary>
        ~ActivationContext()
        {
            this.Dispose(false);
        }

        #endregion

        #region Methods

        /// <summary>
        /// The Dispose.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The Dispose.
        /// </summary>
        /// <param name="disposing">The disposing<see cref="bool"/>.</param>
        private void Dispose(bool disposing)
        {
            if (this.activationContextHandle != null && this.activationContextHandle.IsInvalid == false)
            {
                // Deactivation only happens from Dispose, not from the finalizer, which runs on
                // another thread than the one that activated.
                if (disposing)
                {
                    NativeMethods.DeactivateActCtx(0, this.cookie);
                }

                NativeMethods.ReleaseActCtx(this.activationContextHandle);
                // Clearing the handle makes a repeated Dispose call a no-op.
                this.activationContextHandle = null;
            }
        }

        #endregion
    }
}

namespace torneTec.Common.MessageResourceHandler
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Provides factory interface for creating instances of <see cref="TextResourceContainer"/>.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2620A68E-7E24-4EEE-88E0-0C9F9E0C14B3")]
    public sealed class TextResourceContainerFactory : IComTextResourceContainerFactory
    {
        /// <summary>
        /// Creates a new instance of <see cref="ITextResourceContainer"/>.
        /// </summary>
        /// <returns>instance of <see cref="ITextResourceContainer"/>.</returns>
        [ComVisible(false)]
        public static ITextResourceContainer Create()
        {
            // Each call yields a new, empty container with no report handler; instances share no
            // resources. This overload is hidden from COM, which uses the explicit Create below.
            return new TextResourceContainer();
        }

        #region IComTextResourceContainerFactory members

        /// <summary>
        /// Creates a new instance of <see cref="IComTextResourceContainer"/>.
        /// </summary>
        /// <returns>instance of <see cref="IComTextResourceContainer"/>.</returns>
        IComTextResourceContainer IComTextResourceContainerFactory.Create()
        {
            // COM entry point; returns the same container type through its COM interface.
            return new TextResourceContainer();
        }

        #endregion

    }
}

namespace torneTec.Common.MessageResourceHandler
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Provides interface definition to create an new instance of <see cref="IComTextResourceContainer"/>
    /// from COM-based applications (such as torneTec ControlDesk).
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("C5985348-BE6C-409E-A64E-0358FD7CD9E2")]
    [ComVisible(true)]
    public interface IComTextResourceContainerFactory
    {
        /// <summary>
        /// Creates a new instance of <see cref="IComTextResourceContainer"/>.
        /// </summary>
        /// <returns>a new instance of <see cref="IComTextResourceContainer"/>.</returns>
        [DispId(1)]
        IComTextResourceContainer Create();
    }
}

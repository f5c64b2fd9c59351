using System.Drawing;

namespace torneTec.Common.Visualization
{
    /// <summary>
    /// Allows a consumer to get the icon of an object.
    /// </summary>
    public interface IIconProvider
    {
        /// <summary>
        /// Gets the icon.
        /// </summary>
        /// <value>The icon.</value>
        Icon Icon { get; }
    }
}

using System;
using System.ComponentModel;
using System.Drawing;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Base class for image related value attributes, which are used within 
    /// <see cref="PropertyGridView" />s.
    /// </summary>
    /// <remarks>
    /// All derived images 
    /// are represented by <see cref="System.Drawing.Bitmap"/> types.
    /// </remarks>
    public abstract class ImageAttribute : Attribute
    {
        /// <summary>
        /// Returns the image at the given imagevalue object.
        /// </summary>
        /// <param name="objectValue">The image value as object type.</param>
        /// <returns>If <paramref name="objectValue"/> was null or it contains an unexpected value, </returns>
        public virtual Image GetImage(object objectValue)
        {
            // The base class returns no image, so derived attributes must override one overload.
            return null;
        }

        /// <summary>
        /// Returns the image at the given imagevalue object.
        /// </summary>
        /// <param name="objectValue">The image value as object type.</param>
        /// <returns>If <paramref name="objectValue"/> was null or it contains an unexpected value, </returns>
        public virtual Image GetImage(object objectValue, ITypeDescriptorContext context)
        {
            // The context overload forwards to the single-argument form by default.
            return GetImage(objectValue);
        }
    }
}

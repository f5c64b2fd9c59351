using System;
using System.Drawing;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// This attribute defines the gridview to be constructed utilizing the 
    /// member properties of the class marked by this property instance, which
    /// is of type Rectangle. The gridview is the instance of type <see cref="PropertyGridView"/>
    /// exposing this with specific arguments.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ExtendedPropertyGridAttribute : Attribute 
    {

        /// <summary>
        /// Marks gridview to be of DefaultSize = 400,400; HeaderVisible = true;
        /// FooterVisible = true.
        /// </summary>
        public ExtendedPropertyGridAttribute()
        {
            FooterVisible = true;
            HeaderVisible = true;
            // Defaults are 400 by 400 with header and footer shown.
            DefaultSize = new System.Drawing.Size(400, 400);
        }

        /// <summary>
        /// Marks gridview to be of desired default size
        /// </summary>
        /// <param name="defaultWidth">Gridview width</param>
        /// <param name="defaultHeight">Gridview height</param>
        public ExtendedPropertyGridAttribute(int defaultWidth,int defaultHeight)
        {
            // Width and height are stored without any range check.
            DefaultSize = new System.Drawing.Size(defaultWidth, defaultHeight);
            FooterVisible = true;
            HeaderVisible = true;
        }

        /// <summary>
        /// Marks gridview with custom arguments for default size, visibility.
        /// </summary>
        /// <param name="defaultWidth">Gridview width</param>
        /// <param name="defaultHeight">Gridview height</param>
        /// <param name="headerVisible">Mark the header visible (showing Rectangle values returned by reference). </param>
        /// <param name="footerVisible">Mark the footer visible (providing an editor dialog).</param>
        public ExtendedPropertyGridAttribute(int defaultWidth, int defaultHeight, bool headerVisible, bool footerVisible)
        {
            DefaultSize = new System.Drawing.Size(defaultWidth, defaultHeight);
            FooterVisible = footerVisible;
            HeaderVisible = headerVisible;
        }

        /// <summary>
        /// Gets default size of the grid view
        /// </summary>
        public Size DefaultSize { get; private set; }
        /// <summary>
        /// Gets whether the gridview should have visible a footer area with editor
        /// activated to edit Size or Rectangle values
        /// </summary>
        public bool FooterVisible { get; private set; }
        /// <summary>
        /// Gets whether the gridview should have visible an header row with updated
        /// changes returned by reference to Rectangle or Size structures.
        /// </summary>
        public bool HeaderVisible { get; private set; }
    }
}

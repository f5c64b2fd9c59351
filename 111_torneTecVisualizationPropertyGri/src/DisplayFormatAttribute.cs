/*
 * Attribute holding one DisplayFormat value, set by its constructor and exposed through Format.
 */
using System;

namespace torneTec.Visualization.PropertyGrid
{
    public class DisplayFormatAttribute : Attribute
    {
        public DisplayFormatAttribute(DisplayFormat format)
        {
            Format = format;
        }

        public DisplayFormat Format { get; private set; }
    }
}

/*
 * Holds an integer width and height, both defaulting to zero and settable afterwards.
 */
namespace torneTec.Common.Windows.Frame.Utilities
{
    internal struct Size
    {
        internal Size(int w = 0, int h = 0)
        {
            Width = w;
            Height = h;
        }

        internal int Width { get; set; }
        internal int Height { get; set; }
    }
}

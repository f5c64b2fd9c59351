/*
 * Ties a vertical splitter to a collection header. Each time the splitter moves, the header's
 * PreferredWidth is stretched or shrunk so its right edge meets the splitter centre, and then the
 * core is re-laid out. Two such splitters are equal when they refer to the same header, and the
 * header's hash is mixed into the hash code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// The CollectionSplitterVirtualView is a vertical VirtualView, which splits collection child items.
    /// </summary>
    internal class CollectionSplitterVirtualView : VerticalSplitterVirtualView
    {
        private CollectionHeaderElementView HeaderElement { get; set; }

        public CollectionSplitterVirtualView(ElementViewContext context, CollectionHeaderElementView headerElement) : base(context)
        {
            HeaderElement = headerElement;
        }

        public override void OnBoundsChanged(EventArgs e)
        {
            base.OnBoundsChanged(e);

            if (HeaderElement != null)
            {
                // The change in width is the distance from the header's right edge to the splitter
                // centre. For example, with Position 200, a header at X 80 and width 100 (Right
                // 180), delta is 20 and the new width is 120.
                int delta = Position - HeaderElement.Bounds.Right;

                Rectangle headerBounds = HeaderElement.Bounds;
                HeaderElement.PreferredWidth = headerBounds.Width + delta;

                Context.Core.UpdateInternalBounds(false);
            }
        }

        public override bool Equals(object obj)
        {
            var splitterObj = obj as CollectionSplitterVirtualView;

            if (splitterObj != null)
            {
                // Headers are compared with ==, so the result depends on the header type's
                // equality rather than on the splitter itself.
                return HeaderElement == splitterObj.HeaderElement;
            }

            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            var headerElement = HeaderElement;

            if (headerElement != null)
            {
                int hashCode = base.GetHashCode();
                // XORs the base hash with the header's hash. Without a header, only the base hash
                // is returned.
                return hashCode ^ headerElement.GetHashCode();
            }

            return base.GetHashCode();
        }
    }
}

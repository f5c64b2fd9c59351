/*
 * Builds a readable path from an XML element up to a given ancestor, with each step carrying its
 * local name and an optional position among same-named siblings. Schema validation uses this to
 * show where an error sits below the nearest named element.
 */
using System.Xml.Linq;

namespace torneTec.AutosarCompare.Components.Comparator.Validation
{
    internal static class XElementExtensions
    {
        public static IEnumerable<(string name, int? index)> GetPathToAncestor(this XElement element, XElement ancestor)
        {
            if (element == null)
            {
                throw new ArgumentNullException(nameof(element));
            }
            if (ancestor == null)
            {
                throw new ArgumentNullException(nameof(ancestor));
            }
            // The path excludes the ancestor itself, so an element that is its own ancestor yields
            // an empty path.
            if (element == ancestor)
            {
                return Enumerable.Empty<(string, int?)>();
            }
            List<(string, int?)> result = new List<(string, int?)>();
            // Walks upward from the element. If ancestor is not actually above the element, the
            // walk runs to the document root and includes every element on the way.
            foreach (XElement currentElement in element.AncestorsAndSelf())
            {
                if (currentElement == ancestor)
                {
                    break;
                }
                result.Add((currentElement.Name.LocalName, GetIndex(currentElement)));
            }
            // Reversal puts the step nearest the ancestor first and the element itself last.
            result.Reverse();
            return result;
        }

        /// <summary>
        /// Returns null for a root element and for the first of its same-named siblings; otherwise
        /// returns the zero-based position. For example, the third of three SUB elements gives 2,
        /// the second gives 1, and the first gives null.
        /// </summary>
        private static int? GetIndex(XElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException(nameof(element));
            }

            if (element.Parent == null)
            {
                return null;
            }

            bool found = false;
            int result = 0;
            int index = 0;
            foreach (XElement e in element.Parent.Elements(element.Name))
            {
                if (e == element && !found)
                {
                    result = index;
                    found = true;
                }
                // Stops at the next sibling once the element is found; when the element is first,
                // one further sibling is visited, which leaves index at 1.
                if (found && index != 0)
                {
                    break;
                }

                ++index;
            }

            // A result of 0 with index 1 means the element came first, so no position is shown.
            if (result == 0 && index == 1)
            {
                return null;
            }
            else
            {
                return result;
            }
        }
    }
}

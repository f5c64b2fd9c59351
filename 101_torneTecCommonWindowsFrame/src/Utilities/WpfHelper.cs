using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace torneTec.Common.Windows.Frame.Utilities
{
	/// <summary>
	/// Provides helpers for WPF.
	/// </summary>
    internal static class WpfHelper
	{
		/// <summary>
		/// Gets a collection of direct and indirect child elements.
		/// </summary>
		/// <param name="element">The parent element.</param>
		/// <param name="forceBuildTemplateTree">
			/// Value indicating whether the template tree should be built first.
		/// </param>
        internal static IEnumerable<DependencyObject> GetVisualDescendants(this DependencyObject element, bool forceBuildTemplateTree = true)
		{
			Guard.NotNull(element, nameof(element));

			if (forceBuildTemplateTree)
			{
				// Ensure that visual tree is filled with template elements; otherwise VisualTreeHelper doesn't find them.
				// (Calling ApplyTemplate builds a visual tree even for elements deep inside ToolBar, Docking or a MenuItem template).
				(element as FrameworkElement)?.ApplyTemplate();
			}

			// Lazy and depth-first, with each parent before its children. Templates are applied
			// only as enumeration reaches each element, and the flag is passed down to every
			// level.
			var childrenCount = VisualTreeHelper.GetChildrenCount(element);
			for (var i = 0; i < childrenCount; i++)
			{
				var child = VisualTreeHelper.GetChild(element, i);
				if (child != null)
				{
					yield return child;
					// Recursion nests one iterator per tree level, so deep trees cost more per
					// yielded item.
					foreach (var grandChild in child.GetVisualDescendants(forceBuildTemplateTree))
					{
						yield return grandChild;
					}
				}
			}
		}

		/// <summary>
		/// Searches for an ancestor in the visual tree of type <c>T</c>.
		/// </summary>
		/// <typeparam name="TParent">The requested type.</typeparam>
		/// <param name="element">An element.</param>
        /// <returns>The ancestor if a match was found; elsewise <c>null</c>.</returns>
        internal static TParent? FindAncestor<TParent>(this DependencyObject element)
			where TParent : DependencyObject
		{
			var current = element;
			while (current != null)
			{
				// Starts at the parent, so the element itself is never returned even if it
				// matches. The element must be a Visual or Visual3D, or VisualTreeHelper throws.
				current = VisualTreeHelper.GetParent(current);
				if (current is TParent)
				{
					return (TParent)current;
				}
			}

			// Null when the root is reached without a match.
			return default;
		}

		/// <summary>
		/// Searches for a logical ancestor in the visual tree of type <c>T</c>.
		/// </summary>
		/// <typeparam name="TParent">The requested type.</typeparam>
		/// <param name="element">An element.</param>
        /// <returns>The logical ancestor if a match was found; elsewise <c>null</c>.</returns>
        internal static TParent? FindLogicalAncestor<TParent>(this DependencyObject element)
			where TParent : DependencyObject
		{
			var current = element;
			while (current != null)
			{
				// Walks the logical tree, not the visual one. The element itself is skipped, and
				// null is returned at the logical root.
				current = LogicalTreeHelper.GetParent(current);
				if (current is TParent)
				{
					return (TParent)current;
				}
			}

			return default;
		}
	}
}

/*
 * Keeps remembered expanded or collapsed flags for grid elements as keyed child entries. Register
 * finds or creates the entry for a view context. A new entry's default depends on the view mode,
 * the context kind and an expanded attribute, and the flag stored in the entry is kept for later
 * lookups. GetKey builds the keys: a root context uses a shared identifier or type name for the
 * selected objects, a category uses its name, and other contexts combine the property name with
 * its type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.Visualization.PropertyGrid
{
    internal class ExpandStateInfo
    {
        #region Fields
        /// <summary>
        /// Static cache from type to key text shared by all instances, filled from an
        /// ExpansionSetIndentifierAttribute identifier or from a lone selected object's full type
        /// name.
        /// </summary>
        private static readonly Dictionary<Type, string> TypesBuffer = new Dictionary<Type, string>();

        /// <summary>
        /// Entries registered under this one, compared by key string; the first match is used.
        /// </summary>
        private readonly List<ExpandStateInfo> states = new List<ExpandStateInfo>();
        #endregion

        #region Constructors

        public ExpandStateInfo(string key, bool isExpanded = true)
        {
            this.Key = key;
            this.IsExpanded = isExpanded;
        }

        #endregion

        #region Properties

        public bool IsExpanded { get; set; }

        public string Key { get; set; }
        #endregion

        #region Methods

        public ExpandStateInfo Register(ElementViewContext context)
        {
            if (context == null || context.Core == null)
            {
                return null;
            }

            var foundState = this.states.FirstOrDefault(s => s.Key == GetKey(context));
            if (foundState == null)
            {
                var isExpanded = true;
                // Collections mode starts collapsed; in the two categorized modes only category
                // contexts start expanded; any other mode starts expanded.
                switch (context.Core.ViewMode)
                {
                    case ViewMode.Collections:
                        isExpanded = false;
                        break;
                    case ViewMode.Categorized:
                    case ViewMode.FlattenedCategorized:
                        isExpanded = context is CategoryViewContext;
                        break;
                }

                // The expanded attribute can only force an entry open, never closed.
                if (context.Property != null && context.Property.ExpandedAttribute != null &&
                    context.Property.ExpandedAttribute.IsExpanded)
                {
                    isExpanded = true;
                }

                // Created only once per key; after that the same instance, with whatever
                // IsExpanded it holds, is returned.
                foundState = new ExpandStateInfo(GetKey(context), isExpanded);
                this.states.Add(foundState);
            }

            return foundState;
        }

        private static string GetKey(ElementViewContext context)
        {
            if (context == null)
                return string.Empty;
            // A root context with at least one selected object is keyed by the selection rather
            // than by a property.
            if (context.Parent == null && context.Core.SelectedObjects != null && context.Core.SelectedObjects.Length > 0 && context.Core.SelectedObjects[0] != null)
            {
                string foundTypeName = null;
                if (context.Core.SelectedObjects != null)
                {
                    var identifierList = new Dictionary<Type, ExpansionSetIndentifierAttribute>();
                    foreach (var selectedObject in context.Core.SelectedObjects)
                    {
                        if (selectedObject == null)
                            continue;
                        var type = selectedObject.GetType();

                        string objectTypeName;
                        // Without a buffered entry, objectTypeName stays null unless the type
                        // carries an identifier; the attribute lookup happens at most once per
                        // type per call.
                        if (!TypesBuffer.TryGetValue(type, out objectTypeName))
                        {
                            ExpansionSetIndentifierAttribute identifierAttribute = null;
                            if (!identifierList.TryGetValue(type, out identifierAttribute))
                            {
                                identifierAttribute =
                                    Attribute.GetCustomAttribute(type, typeof(ExpansionSetIndentifierAttribute)) as
                                        ExpansionSetIndentifierAttribute;
                                identifierList.Add(type, identifierAttribute);
                            }

                            if (identifierAttribute != null)
                            {
                                var identifier = identifierAttribute.Identifier;
                                if (identifier != null)
                                {
                                    objectTypeName = identifier.ToString();
                                    TypesBuffer.Add(type, objectTypeName);
                                }
                            }
                        }

                        // Selected objects must agree on the text: identifiers "X" and "X" give
                        // "X", while "X" and "Y" give null. A first object without an identifier
                        // leaves the result open for the next one, whereas a later one without it
                        // clears the result.
                        if (foundTypeName == null)
                        {
                            foundTypeName = objectTypeName;
                        }
                        else if (objectTypeName != foundTypeName)
                        {
                            foundTypeName = null;
                            break;
                        }
                    }
                }

                // Without a shared identifier, a single selection falls back to its full type
                // name, and a multiple selection gets the empty key, so all such selections share
                // one entry.
                if (foundTypeName == null)
                {
                    if (context.Core.SelectedObjects != null && context.Core.SelectedObjects.Length == 1)
                    {
                        var type = context.Core.SelectedObjects[0].GetType();
                        foundTypeName = type.FullName;
                        // Buffering the full name lets the next lookup for this type take the
                        // TypesBuffer branch directly.
                        TypesBuffer.Add(type, foundTypeName);
                    }
                    else
                    {
                        foundTypeName = string.Empty;
                    }
                }

                return foundTypeName;
            }

            var categoryViewContext = context as CategoryViewContext;
            if (categoryViewContext != null)
            {
                return categoryViewContext.Name;
            }

            if (context.Property == null)
            {
                return string.Empty;
            }

            // Example: property Width of type System.Int32 gives "Width : System.Int32"; a null
            // type gives "Width : ".
            var result = context.Property.Name + " : " +
                         (context.Property.PropertyType == null
                             ? string.Empty
                             : context.Property.PropertyType.FullName);
            return result;
        }
        #endregion
    }
}

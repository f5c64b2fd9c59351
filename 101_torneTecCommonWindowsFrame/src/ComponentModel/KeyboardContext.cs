/*
 * Keeps a tree of named keyboard contexts. Each context links to its parent and keeps a list of
 * children, which are created on demand. GetChild, and CreateChild through it, returns an existing
 * direct child with the requested name rather than adding a duplicate. FindChild searches the
 * subtree depth-first by name.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    /// <summary>
    /// Keyboard shortcut manager and state handler
    /// </summary>
    internal class KeyboardContext : IKeyboardContext
    {
        /// <summary>
        /// Null for the root context; set once in the constructor and never changed.
        /// </summary>
        private readonly KeyboardContext parentContext;
        /// <summary>
        /// Holds direct children only. Because GetChild reuses a matching entry, names are distinct
        /// within this list.
        /// </summary>
        private readonly List<KeyboardContext> children = new List<KeyboardContext>();

        internal KeyboardContext(KeyboardContext parentContext, string name)
        {
            Guard.NotEmpty(name, nameof(name));

            this.parentContext = parentContext;
            Name = name;
        }

        internal KeyboardContext Parent => parentContext;

        /// <summary>
        /// Name of the context (e.g. AltPressed_C30499F0A111DFC49700BDE70A080A00)
        /// </summary>
        internal string Name { get; }

        /// <summary>
        /// Creates a named keyboard context as child from this context
        /// </summary>
        /// <param name="name">The child context name</param>
        /// <returns>New child keyboard context</returns>
        IKeyboardContext IKeyboardContext.CreateChild(string name)
        {
            Guard.NotEmpty(name, nameof(name));

            return GetChild(name);
        }

        internal KeyboardContext FindChild(string name)
        {
            // A context whose own name matches returns itself. Otherwise children are searched
            // depth-first in insertion order. The result is the direct child whose subtree held
            // the name, or null if none did.
            if (Name == name)
            {
                return this;
            }

            foreach (var child in children)
            {
                if (child.FindChild(name) != null)
                {
                    return child;
                }
            }

            return null;
        }

        internal KeyboardContext GetChild(string name)
        {
            Guard.NotEmpty(name, nameof(name));

            // Only direct children are compared, so the same name can still appear deeper in the
            // tree. Example: calling GetChild("A") twice on one context returns the same instance,
            // and the second call adds nothing.
            var context = children.FirstOrDefault(childContext => childContext.Name == name);

            if (context != null)
            {
                return context;
            }

            context = new KeyboardContext(this, name);
            children.Add(context);
            return context;
        }

        private KeyboardContext GetGlobalContext()
        {
            var context = this;
            while (true)
            {
                var parent = context.parentContext;
                if (parent == null)
                {
                    return context;
                }
                context = parent;
            }
        }
    }
}

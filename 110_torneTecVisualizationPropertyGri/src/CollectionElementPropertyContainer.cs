/*
 * Represents one element of a collection as an expandable node under a
 * CollectionPropertyContainer. The constructor subscribes to ListItemChanged on every reflected
 * object that raises it, and Dispose removes those handlers; each list change is passed on as
 * ContentChanged. After the base class rebuilds the children, UpdateInternal moves them into the
 * parent's column order. The display name merges the string forms of all reflected objects, and
 * Index sets both the sort order and the path name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.Visualization.PropertyGrid;

internal class CollectionElementPropertyContainer : ExpandablePropertyContainer
{
    /// <summary>
    /// Shown as the display name when the reflected objects give differing strings.
    /// </summary>
    private const string Undefined = "---";

    public CollectionElementPropertyContainer(PropertyContainerContext context)
        : base(context)
    {
        // Each subscription made here is undone in Dispose; without that, the lists would keep
        // holding this container and raising ContentChanged after it is disposed.
        foreach (var items in this.ReflectedObjects.OfType<INotifyListItemChanged>())
        {
            items.ListItemChanged += ReflectedObject_ListItemChanged;
        }
    }

    internal event EventHandler? ContentChanged;

    internal override string DisplayName
    {
        get
        {
            string? displayName = null;

            object?[] propertyValues = ReflectedObjects;
            if (propertyValues != null)
            {
                // A null value is skipped while nothing has been seen yet. So "A","A" gives "A";
                // "A","B" gives "---"; null,"A" gives "A"; and all nulls give an empty string.
                foreach (string? singleValue in propertyValues
                                                 .Select(o => o == null ? null : o.ToString()))
                {
                    if (displayName == null)
                    {
                        displayName = singleValue;
                    }
                    else if (singleValue != displayName)
                    {
                        displayName = Undefined;
                        break;
                    }
                }
            }

            return displayName ?? string.Empty;
        }
    }

    protected override void UpdateInternal()
    {
        base.UpdateInternal();

        var collection = Collection;
        if (collection != null)
        {
            var columnNames = collection.ColumnNames;
            if (columnNames != null)
            {
                // array index fix
                var children = new List<PropertyContainer>();
                // Each child named by a column is pulled out in column order, and leftover
                // children are appended in their old order. For example, columns B,A with children
                // A,C,B become B,A,C.
                foreach (string name in columnNames)
                {
                    var child = Children.FirstOrDefault(c => c.Name == name);
                    children.Add(child);
                    Children.Remove(child);
                }
                children.AddRange(Children);

                Children.Clear();
                Children.AddRange(children);
            }
        }
    }

    internal override bool IsValueOutdated
    {
        set
        {
            // Every non-null child is marked outdated with true, whatever value this container
            // receives.
            base.IsValueOutdated = value;
            var children = this.Children;
            if (children != null)
            {
                foreach (var child in children)
                {
                    if (child != null)
                    {
                        child.IsValueOutdated = true;
                    }
                }
            }
        }
    }

    protected internal int Index
    {
        get;
        set;
    }

    public override int CompareTo(object? obj)
    {
        if (obj is CollectionElementPropertyContainer container)
        {
            // Orders elements by Index, so Index 2 against 5 gives -3 and the first sorts earlier;
            // other objects fall back to the base comparison.
            return this.Index - container.Index;
        }
        return base.CompareTo(obj);
    }

    public override void Dispose()
    {
        object?[] propertyValues = ReflectedObjects;
        if (propertyValues != null)
        {
            foreach (var items in propertyValues.OfType<INotifyListItemChanged>())
            {
                items.ListItemChanged -= ReflectedObject_ListItemChanged;
            }
        }

        base.Dispose();
    }

    /// <summary>
    /// For example, Name "Items" with Index 3 yields "Items[3]".
    /// </summary>
    public override string PathElementName => $"{Name}[{this.Index}]";

    private void ReflectedObject_ListItemChanged(object? sender, EventArgs e)
    {
        OnContentChanged(EventArgs.Empty);
    }

    private void OnContentChanged(EventArgs e)
    {
        this.ContentChanged?.Invoke(this, e);
    }

    /// <summary>
    /// Is null when the parent is not a collection container, and UpdateInternal then leaves the
    /// child order unchanged.
    /// </summary>
    private CollectionPropertyContainer? Collection => Parent as CollectionPropertyContainer;
}

/*
 * Acts as the base node for grid entries that own child containers. Update disposes the current
 * children, asks the core's TypeFactory to build new ones from the current Values, then runs the
 * UpdateInternal hook and sets IsInitialized. Dispose, Sort and the IsValueOutdated setter walk
 * the children, and Sort recurses into nested containers. For value-type properties, a value
 * change is passed down by giving every child the fresh Values and notifying it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.Visualization.PropertyGrid;

internal class ExpandablePropertyContainer : PropertyContainer
{
    public ExpandablePropertyContainer(PropertyContainerContext context)
        : base(context)
    {
        // Starts as an empty list, so loops over Children work before Update has ever run.
        this.Children = new List<PropertyContainer>();
    }

    #region Properties

    public List<PropertyContainer> Children
    { 
        get; 
        private set;
    }

    /// <summary>
    /// Of the code here, only Update sets this, and only after the children are built.
    /// </summary>
    public bool IsInitialized
    {
        get;
        set;
    }

    #endregion Properties

    #region Methods

    /// <inheritdoc/>
    public override void Dispose()
    {
        List<PropertyContainer> children = this.Children;
        if (children != null)
        {
            foreach (var child in children)
            {
                if (child != null)
                {
                    child.Dispose();
                }
            }
        }
        base.Dispose();
    }

    public void Sort()
    {
        List<PropertyContainer> children = this.Children;
        if (children != null)
        {
            // Uses each container's CompareTo, so elements of a collection sort by Index; nested
            // expandable containers are then sorted in turn.
            children.Sort();
            foreach (var containerWithChildren in children.OfType<ExpandablePropertyContainer>())
            {
                containerWithChildren.Sort();
            }
        }
    }

    protected internal override void NotifyPropertyValueChanged(object? sender, EventArgs e)
    {
            base.NotifyPropertyValueChanged(sender, e);

            // Leaves early while a value is being read or changed, or while the core has
            // notifications locked, so the push to the children below is not re-entered.
            if (this.IsGetValueOnStack || this.IsValueChanging || this.Core.IsNotifyPropertyChangedLocked)
            {
                return;
            }

            // Children of a value-type property reflect boxed values taken earlier, which do not
            // follow later changes, so each child gets the current Values and is notified.
            if (this.PropertyType.IsValueType)
            {
                // get values must be updated
                object?[] values = Values;

                IList<PropertyContainer> subContainers = this.Children;
                foreach (var container in subContainers)
                {
                    // exchange reflected objects and raise value changed event
                    container.ReflectedObjects = values;
                    container.NotifyPropertyValueChanged(this, EventArgs.Empty);
                }

            }
        }

    #endregion Methods

    #region Overridden Properties

    public override string ValueAsString
    {
        get
        {
            var result = base.ValueAsString;
            object? value = this.Value;
            // Blanks the text when it is only the type name. A value of a type that does not
            // override ToString would otherwise show its full type name.
            if (value != null && result == value.GetType().ToString())
            {
                result = string.Empty;
            }
            return result;
        }
    }

    internal override bool IsValueOutdated
    {
        get
        {
            return base.IsValueOutdated;
        }
        set
        {
            // container
            base.IsValueOutdated = value;

            // children
            var children = this.Children;
            if (children != null)
            {
                foreach (var child in children)
                {
                    if (child != null)
                    {
                        // Children are always marked outdated, even when the container itself is
                        // set to false.
                        child.IsValueOutdated = true;
                    }
                }
            }
        }
    }

    #endregion Overridden Properties

    internal void Update()
    {
        // Workaround to check necessary not to refresh and collapse when collapsed
        Core? core = this.Core;
        // Without a core there is no factory, so the existing children and IsInitialized stay as
        // they are.
        if (core == null)
        {
            return;
        }

        // The active editor is removed before the children it may belong to are disposed.
        core.RemoveEditorControl(false);

        if (this.Children != null)
        {
            foreach (var child in this.Children)
            {
                child.Dispose();
            }
            this.Children.Clear();
        }

        var propertyContainerFactory = core.TypeFactory;
        if (propertyContainerFactory != null)
        {
            // If the core has no TypeFactory, Children stays as the empty list left by Clear.
            this.Children = propertyContainerFactory.CreatePropertyContainers(core, this.Values, this).ToList();
        }

        // Runs after the new children exist, so overrides such as the column reordering can work
        // on them.
        UpdateInternal();
        IsInitialized = true;
    }

    protected virtual void UpdateInternal()
    {
    }
}

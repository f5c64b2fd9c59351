// Small types of the property grid that are missing from the sources; written from their callers.
namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>Sort direction of a table's rows by one column.</summary>
    internal enum RowSortMode
    {
        Undefined,
        Ascending,
        Descending
    }

    /// <summary>Drawing state of a cell's drop-down button.</summary>
    public enum UIButtonState
    {
        Normal,
        Hot,
        Pressed,
        Disabled
    }

    /// <summary>Drawing state of a button in a table header.</summary>
    internal enum TableHeaderButtonState
    {
        Normal,
        Hot,
        Pressed,
        Disabled
    }

    /// <summary>Which limit of a spin button increment changed.</summary>
    public enum IncrementType
    {
        Min,
        Max,
        LowerBounds,
        UpperBounds
    }

    /// <summary>Obsolete display mode of the grid (kept for <see cref="XGrid.DisplayMode"/>).</summary>
    public enum DisplayMode
    {
        Default
    }

    /// <summary>A view that holds a selectable value cell.</summary>
    internal interface IValueElementViewElementContainer
    {
        ValueElementView SelectedValueElement { get; }
    }
}

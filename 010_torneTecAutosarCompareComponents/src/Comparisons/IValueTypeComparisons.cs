namespace torneTec.AutosarCompare.Components.Comparator.Comparisons
{
    /// <summary>
    /// A comparison of a plain property value (string, number, enumeration) of two model objects.
    /// </summary>
    public interface IValueTypeComparison : IComparison
    {
    }

    /// <summary>
    /// A comparison of two lists of plain values.
    /// </summary>
    public interface IValueTypeCollectionComparison : ICollectionComparison
    {
    }
}

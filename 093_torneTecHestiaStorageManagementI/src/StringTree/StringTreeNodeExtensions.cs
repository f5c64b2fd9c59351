namespace torneTec.Hestia.StorageManagement.Interfaces.StringTree;

/// <summary>
/// Provides extension methods for converting and transforming nodes in a string tree structure.
/// </summary>
/// <remarks>Use these methods to project or map string tree nodes to other types, enabling flexible conversion of
/// tree data. All conversions preserve the structure of the original tree, including child nodes. These methods are
/// thread-safe as long as the input tree and delegate are not modified during execution.</remarks>
public static class StringTreeNodeExtensions
{
    /// <summary>
    /// Converts a read-only collection of string tree nodes to a read-only collection of target types using the
    /// specified factory function.
    /// </summary>
    /// <remarks>If the source collection or any of its child collections are empty, the resulting collections
    /// will also be empty. This method does not modify the source collection and does not perform any null checks on
    /// its elements.</remarks>
    /// <typeparam name="T">The type of objects to produce from each string tree node. This can be any class or value type.</typeparam>
    /// <param name="source">The collection of string tree nodes to convert. Each node's content is passed to the factory function, along
    /// with its converted children.</param>
    /// <param name="factory">A function that creates an object of type T from a node's content and a collection of converted child objects.
    /// The factory is called once for each node in the source collection and its descendants.</param>
    /// <returns>A read-only collection containing the objects created by applying the factory function to each node in the
    /// source collection. Returns an empty collection if the source is empty.</returns>
    public static IReadOnlyCollection<T> Convert<T>(this IReadOnlyCollection<StringTreeNode> source, Func<string, IReadOnlyCollection<T>, T> factory)
    {
        // Children are converted before the factory runs for their parent, so each call receives a
        // finished child list. A null collection, which is what a leaf's Children holds when built
        // without children, gives an empty array, so the factory never sees null. Recursion goes
        // one call deep per tree level.
        return source?.Select(x => factory(x.Content, x.Children.Convert(factory)))
            .ToList() ?? (IReadOnlyCollection<T>)Array.Empty<T>();
    }
}

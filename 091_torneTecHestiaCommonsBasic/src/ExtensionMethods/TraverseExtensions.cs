using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace torneTec.Hestia.Commons.Basic.ExtensionMethods;

/// <summary>
///     Provides extension methods for all types enabling to recursively traverse a node list.
/// </summary>
public static class TraverseExtensions
{
    /// <summary>
    ///     Unchecked traversal of a list of nodes, i.e. duplicate nodes are included multiple times.
    /// </summary>
    /// <param name="rootNode">The root node of the tree.</param>
    /// <param name="childrenSelector">A function that returns the set of children/sub-nodes of a node.</param>
    /// <typeparam name="T">The type of the nodes.</typeparam>
    /// <returns>All nodes of the list.</returns>
    public static IEnumerable<T> GetUncheckedTraverseDepth<T>(this T rootNode, Func<T, IEnumerable<T>?> childrenSelector)
        => new Traverse<T>(childrenSelector).GetTraverseDepth(rootNode);

    /// <summary>
    ///     Unchecked traversal of a list of nodes, i.e. duplicate nodes are included multiple times.
    /// </summary>
    /// <param name="rootNodes">The root nodes of the tree.</param>
    /// <param name="childrenSelector">A function that returns the set of children/sub-nodes of a node.</param>
    /// <typeparam name="T">The type of the nodes.</typeparam>
    /// <returns>All nodes of the list.</returns>
    public static IEnumerable<T> GetUncheckedTraverseDepth<T>(this IEnumerable<T> rootNodes, Func<T, IEnumerable<T>?> childrenSelector)
        => new Traverse<T>(childrenSelector).GetTraverseDepth(rootNodes);

    /// <summary>
    ///     Checked traversal of a list of nodes, i.e. duplicate check of already traversed nodes.
    /// </summary>
    /// <param name="rootNode">The root node of the tree.</param>
    /// <param name="childrenSelector">A function that returns the set of children/sub-nodes of a node.</param>
    /// <param name="comparer">The equality comparer used to check duplicates.</param>
    /// <typeparam name="T">The type of the nodes.</typeparam>
    /// <returns>All nodes of the list.</returns>
    public static IEnumerable<T> GetCheckedTraverseDepth<T>(this T rootNode, Func<T, IEnumerable<T>?> childrenSelector, IEqualityComparer<T> comparer)
        => new Traverse<T>(childrenSelector, comparer).GetTraverseDepth(rootNode);

    /// <summary>
    ///     Checked traversal of a list of nodes, i.e. duplicate check of already traversed nodes.
    /// </summary>
    /// <param name="rootNodes">The root nodes of the tree.</param>
    /// <param name="childrenSelector">A function that returns the set of children/sub-nodes of a node.</param>
    /// <param name="comparer">The equality comparer used to check duplicates.</param>
    /// <typeparam name="T">The type of the nodes.</typeparam>
    /// <returns>All nodes of the list.</returns>
    public static IEnumerable<T> GetCheckedTraverseDepth<T>(this IEnumerable<T> rootNodes, Func<T, IEnumerable<T>?> childrenSelector, IEqualityComparer<T> comparer)
        => new Traverse<T>(childrenSelector, comparer).GetTraverseDepth(rootNodes);

    /// <summary>
    ///     Unchecked traversal of a list of nodes, i.e. duplicate nodes are included multiple times.
    /// </summary>
    /// <param name="rootNode">The root node of the tree.</param>
    /// <param name="childrenSelector">A function that returns the set of children/sub-nodes of a node.</param>
    /// <typeparam name="T">The type of the nodes.</typeparam>
    /// <returns>All nodes of the list.</returns>
    public static IEnumerable<T> GetUncheckedTraverseBreadth<T>(this T rootNode, Func<T, IEnumerable<T>?> childrenSelector)
        => new Traverse<T>(childrenSelector).GetTraverseBreadth(rootNode);

    /// <summary>
    ///     Unchecked traversal of a list of nodes, i.e. duplicate nodes are included multiple times.
    /// </summary>
    /// <param name="rootNodes">The root nodes of the tree.</param>
    /// <param name="childrenSelector">A function that returns the set of children/sub-nodes of a node.</param>
    /// <typeparam name="T">The type of the nodes.</typeparam>
    /// <returns>All nodes of the list.</returns>
    public static IEnumerable<T> GetUncheckedTraverseBreadth<T>(this IEnumerable<T> rootNodes, Func<T, IEnumerable<T>?> childrenSelector)
        => new Traverse<T>(childrenSelector).GetTraverseBreadth(rootNodes);

    /// <summary>
    ///     Checked traversal of a list of nodes, i.e. duplicate check of already traversed nodes.
    /// </summary>
    /// <param name="rootNode">The root node of the tree.</param>
    /// <param name="childrenSelector">A function that returns the set of children/sub-nodes of a node.</param>
    /// <param name="comparer">The comparer used to check duplicates.</param>
    /// <typeparam name="T">The type of the nodes.</typeparam>
    /// <returns>All nodes of the list.</returns>
    public static IEnumerable<T> GetCheckedTraverseBreadth<T>(this T rootNode, Func<T, IEnumerable<T>?> childrenSelector, IEqualityComparer<T> comparer)
        => new Traverse<T>(childrenSelector, comparer).GetTraverseBreadth(rootNode);

    /// <summary>
    ///     Checked traversal of a list of nodes, i.e. duplicate check of already traversed nodes.
    /// </summary>
    /// <param name="rootNodes">The root nodes of the tree.</param>
    /// <param name="childrenSelector">A function that returns the set of children/sub-nodes of a node.</param>
    /// <param name="comparer">The comparer used to check duplicates.</param>
    /// <typeparam name="T">The type of the nodes.</typeparam>
    /// <returns>All nodes of the list.</returns>
    public static IEnumerable<T> GetCheckedTraverseBreadth<T>(this IEnumerable<T> rootNodes, Func<T, IEnumerable<T>?> childrenSelector, IEqualityComparer<T> comparer)
        => new Traverse<T>(childrenSelector, comparer).GetTraverseBreadth(rootNodes);

    /// <summary>
    /// Holds the children selector and, for checked walks, the set of nodes already yielded; one
    /// instance serves one traversal.
    /// </summary>
    private class Traverse<T>
    {
        /// <summary>
        /// Null means unchecked: nodes reachable by several paths, or on cycles, are yielded again,
        /// and a cycle never ends.
        /// </summary>
        private readonly HashSet<T>? check;
        private readonly Func<T, IEnumerable<T>?> childrenSelector;

        public Traverse(Func<T, IEnumerable<T>?> childrenSelector) => this.childrenSelector = childrenSelector ?? throw new ArgumentNullException(nameof(childrenSelector));

        public Traverse(Func<T, IEnumerable<T>?> childrenSelector, IEqualityComparer<T> comparer)
            : this(childrenSelector)
        {
            ArgumentNullException.ThrowIfNull(comparer);

            this.check = new HashSet<T>(comparer);
        }

        public IEnumerable<T> GetTraverseBreadth(T rootNode)
        {
            ArgumentNullException.ThrowIfNull(rootNode);

            // The single-root overload throws eagerly; the iterator overload defers its checks
            // until enumeration starts.
            return this.GetTraverseBreadth(new[] { rootNode });
        }

        public IEnumerable<T> GetTraverseBreadth(IEnumerable<T> rootNodes)
        {
            // Inside an iterator this check runs only on the first MoveNext, not when the method
            // is called.
            ArgumentNullException.ThrowIfNull(rootNodes);

            // Each enumeration starts with an empty set of visited nodes.
            this.check?.Clear();

            var queue = new Queue<T>();

            foreach (var root in rootNodes)
            {
                // All roots are yielded before any child, giving level order across multiple
                // roots.
                if (this.check == null || this.check.Add(root))
                {
                    // Yielding happens on enqueue, so a checked node is recorded when first
                    // discovered and is never queued twice.
                    yield return root;

                    queue.Enqueue(root);
                }
            }

            while (!queue.IsEmpty)
            {
                var node = queue.Dequeue();

                // The selector is called lazily, only as each node is dequeued; a null result
                // means no children.
                var children = this.childrenSelector(node);

                if (children != null)
                {
                    foreach (var root in children)
                    {
                        if (this.check == null || this.check.Add(root))
                        {
                            yield return root;

                            queue.Enqueue(root);
                        }
                    }
                }
            }
        }

        public IEnumerable<T> GetTraverseDepth(T rootNode)
        {
            if (rootNode == null)
            {
                throw new ArgumentNullException(nameof(rootNode));
            }

            return this.GetTraverseDepth(new[] { rootNode });
        }

        public IEnumerable<T> GetTraverseDepth(IEnumerable<T> rootNodes)
        {
            ArgumentNullException.ThrowIfNull(rootNodes);
            
            // Each enumeration starts with an empty set of visited nodes.
            this.check?.Clear();

            // A stack of enumerators rather than nodes keeps the walk iterative, so deep trees do
            // not overflow the call stack, and children are produced in their own order.
            var stack = new Stack<IEnumerator<T>>();

            foreach (var root in rootNodes)
            {
                // In a checked walk a root already reached from an earlier root is skipped
                // together with its subtree.
                if (this.check != null)
                {
                    if (!this.check.Add(root))
                    {
                        continue;
                    }
                }

                yield return root;

                var children = this.childrenSelector(root);

                if (children == null)
                {
                    continue;
                }

                // Each root's subtree is finished completely before the next root is considered.
                stack.Push(children.GetEnumerator());

                while (!stack.IsEmpty)
                {
                    var enumerator = stack.Pop();

                    if (enumerator.MoveNext())
                    {
                        // The enumerator is pushed back before descending, so its remaining
                        // siblings resume after the child's subtree. Example: A with children B
                        // and C, B with child D, yields A, B, D, C.
                        stack.Push(enumerator);

                        var node = enumerator.Current;

                        if (this.check == null || this.check.Add(node))
                        {
                            yield return node;

                            children = this.childrenSelector(node);

                            if (children != null)
                            {
                                stack.Push(children.GetEnumerator());
                            }
                        }
                    }
                    else
                    {
                        // Enumerators are disposed only when exhausted; abandoning the traversal
                        // early leaves open enumerators on the stack undisposed.
                        enumerator.Dispose();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Singly linked FIFO used by the breadth walk; head is the next item out, tail the last item
    /// in.
    /// </summary>
    private sealed class Queue<T>
    {
        private QueueItem? head;
        private QueueItem? tail;

        [MemberNotNullWhen(false, nameof(head), nameof(tail))]
        public bool IsEmpty => this.head == null;

        public void Enqueue(T item)
        {
            var newItem = new QueueItem(item);

            if (this.IsEmpty)
            {
                this.head = newItem;
            }
            else
            {
                // When not empty, tail is non-null because the attribute ties head and tail
                // together.
                this.tail.Next = newItem;
            }

            this.tail = newItem;
        }

        public T Dequeue()
        {
            this.CheckDequeue();

            var item = this.head;
            // When the last item leaves, head becomes null while tail still points at it; Enqueue
            // relies on IsEmpty, so the stale tail is overwritten.
            this.head = this.head.Next;

            return item.Payload;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [ExcludeFromCodeCoverage]
        private void CheckDequeue()
        {
            if (this.IsEmpty)
            {
                throw new InvalidOperationException("Queue is empty.");
            }
        }

        private sealed class QueueItem(T payload)
        {
            public T Payload { get; } = payload;

            public QueueItem? Next { get; set; }
        }
    }

    /// <summary>
    /// Singly linked LIFO used by the depth walk; Push links the new item to the old head.
    /// </summary>
    private sealed class Stack<T>
    {
        private StackItem? head;

        [MemberNotNullWhen(false, nameof(head))]
        public bool IsEmpty => this.head == null;

        public void Push(T payload) => this.head = new StackItem(payload) { Previous = this.head };

        public T Pop()
        {
            this.CheckPop();

            var result = this.head.Payload;
            this.head = this.head.Previous;

            return result;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [ExcludeFromCodeCoverage]
        private void CheckPop()
        {
            if (this.IsEmpty)
            {
                throw new InvalidOperationException("Stack is empty");
            }
        }

        private sealed class StackItem(T payload)
        {
            public T Payload { get; } = payload;

            public StackItem? Previous { get; init; }
        }
    }
}

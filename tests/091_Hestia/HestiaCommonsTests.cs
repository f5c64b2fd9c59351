/*
 * Checks helpers of the Hestia commons library: enum localization through a resource attribute,
 * traversal that stays correct when the graph reaches a node by two paths, duplicate search with a
 * comparer, median and order statistic, and a concurrent hash set under parallel adds.
 */
namespace Tests.Hestia;

using System.Globalization;
using torneTec.Hestia.Commons.Basic;
using torneTec.Hestia.Commons.Basic.EnumL10N;
using torneTec.Hestia.Commons.Basic.ExtensionMethods;
using Xunit;

/// <summary>
/// Fast carries a resource key and Slow carries none, so one value can be localized and the other
/// cannot.
/// </summary>
public enum Mode
{
    [LocalizedEnum(ResourceType = typeof(HestiaStrings), ResourceKey = "ModeFast")]
    Fast,
    Slow
}

public class HestiaCommonsTests
{
    [Fact]
    public void EnumLocalizationGivesTheResourceTextOfARegisteredValue()
    {
        // The invariant UI culture makes the lookup return the neutral resource text.
        CultureInfo.CurrentUICulture = CultureInfo.InvariantCulture;
        EnumLocalization.RegisterType<Mode>();

        Assert.Equal("Fast mode", Mode.Fast.GetLocalization());
        Assert.Throws<KeyNotFoundException>(() => Mode.Slow.GetLocalization());
        // string is not an enum type, so registering it is refused.
        Assert.Throws<ArgumentException>(() => EnumLocalization.RegisterType(typeof(string)));
    }

    [Fact]
    public void CheckedTraversalGivesAllNodesOnEveryEnumeration()
    {
        // Node 3 is reachable from 1 and from 2, so an unchecked traversal would yield it twice.
        // Nodes with no entry get null children.
        var children = new Dictionary<int, int[]> { [1] = new[] { 2, 3 }, [2] = new[] { 3 } };
        IEnumerable<int> Children(int node) => children.TryGetValue(node, out var result) ? result : null;

        var depth = 1.GetCheckedTraverseDepth(Children, EqualityComparer<int>.Default);
        var breadth = 1.GetCheckedTraverseBreadth(Children, EqualityComparer<int>.Default);

        // Count enumerates once, and the comparison enumerates again; both must see the same three
        // nodes.
        Assert.Equal(3, depth.Count());
        Assert.Equal(new[] { 1, 2, 3 }, depth);
        Assert.Equal(3, breadth.Count());
        Assert.Equal(new[] { 1, 2, 3 }, breadth);
    }

    [Fact]
    public void HasDuplicatesFindsElementsThatTheComparerCallsEqual()
    {
        var ignoreCase = Comparer<string>.Create((x, y) => string.Compare(x, y, StringComparison.OrdinalIgnoreCase));

        Assert.True(new[] { "a", "b", "A" }.HasDuplicates(ignoreCase));
        Assert.False(new[] { "a", "b" }.HasDuplicates(ignoreCase));
    }

    [Fact]
    public void CalculatorFindsMedianAndOrderStatistic()
    {
        // Sorting gives 1 3 5 7 9, whose middle value is 5. For 1 2 3 4 the expected 2 is the
        // lower of the two middle values.
        Assert.Equal(5, Calculator.GetMedian(new List<int> { 9, 1, 5, 7, 3 }));
        Assert.Equal(2, Calculator.GetMedian(new List<int> { 4, 2, 1, 3 }));
        // Index 4 returns the fifth-smallest value, 9, so the index is zero-based.
        Assert.Equal(9, Calculator.NthOrderStatistic(new List<int> { 9, 1, 5, 7, 3 }, 4));
        Assert.Throws<ArgumentException>(() => Calculator.GetMedian(new List<int>()));
    }

    [Fact]
    public void MinimalConcurrentHashSetKeepsEachItemOnceUnderConcurrentAdds()
    {
        var set = new MinimalConcurrentHashSet<int>();
        var added = 0;
        // i % 1000 offers each of 1000 values four times, and only one TryAdd per value may
        // succeed.
        Parallel.For(0, 4000, i =>
        {
            if (set.TryAdd(i % 1000))
            {
                Interlocked.Increment(ref added);
            }
        });

        Assert.Equal(1000, added);
        Assert.Equal(1000, set.ToReadOnlyCollection.Count);
        Assert.True(set.TryRemove(7));
        Assert.False(set.Contains(7));
    }
}

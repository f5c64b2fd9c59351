namespace Tests.Hestia;

using System.Globalization;
using torneTec.Hestia.Commons.Basic;
using torneTec.Hestia.Commons.Basic.EnumL10N;
using Xunit;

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
        CultureInfo.CurrentUICulture = CultureInfo.InvariantCulture;
        EnumLocalization.RegisterType<Mode>();

        Assert.Equal("Fast mode", Mode.Fast.GetLocalization());
        Assert.Throws<KeyNotFoundException>(() => Mode.Slow.GetLocalization());
        Assert.Throws<ArgumentException>(() => EnumLocalization.RegisterType(typeof(string)));
    }

    [Fact]
    public void CalculatorFindsMedianAndOrderStatistic()
    {
        Assert.Equal(5, Calculator.GetMedian(new List<int> { 9, 1, 5, 7, 3 }));
        Assert.Equal(2, Calculator.GetMedian(new List<int> { 4, 2, 1, 3 }));
        Assert.Equal(9, Calculator.NthOrderStatistic(new List<int> { 9, 1, 5, 7, 3 }, 4));
        Assert.Throws<ArgumentException>(() => Calculator.GetMedian(new List<int>()));
    }

    [Fact]
    public void MinimalConcurrentHashSetKeepsEachItemOnceUnderConcurrentAdds()
    {
        var set = new MinimalConcurrentHashSet<int>();
        var added = 0;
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

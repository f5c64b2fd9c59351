using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Tests.AutosarCompare;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.Comparator.Comparisons;
using torneTec.AutosarCompare.Components.RuleBasedMerger;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Loader;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Services;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Services.Implementation;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Tools;
using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.Settings;
using torneTec.Common.Configuration;
using Xunit;
using Matcher = torneTec.AutosarCompare.Components.RuleBasedMerger.ConditionMatcher.ConditionMatcher;
using MergeSettings = torneTec.AutosarCompare.Components.RuleBasedMerger.Settings;
using RuleSetSchema = torneTec.AutosarCompare.Components.RuleBasedMerger.Properties.Resources;

namespace Tests.RuleBasedMerger013
{
    /// <summary>
    /// Part 013: the merge of the two ARXML models by rules (/Rules). On Mono the merge stops short
    /// of its actions and report: RuleBasedMerger is a frame component whose options page names WPF
    /// types, and every message that names a comparison (ComparisonMessageParameter) builds a WPF
    /// link menu. What runs here is checked: the rule file's schema check and loading, and which
    /// diffs of the compared models each work item's query picks.
    /// </summary>
    [Collection("AUTOSAR model")]
    public class RuleBasedMergerTests : IDisposable
    {
        private sealed class LocalSettings : IReadWriteSettingsProvider
        {
            public IReadSettings ReadSettings { get; } = new ReadSettings();
            public IWriteSettings WriteSettings { get; } = new WriteSettings();
        }

        private static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;
        private readonly FileInfo rules = new FileInfo(Path.Combine(Base, "013_Short", "Merge.xrs"));

        public RuleBasedMergerTests()
        {
            _ = TestAppEnvironment.Instance;
            if (!CoreServices.IsRegistered<IReadWriteSettingsProvider>())
                CoreServices.Register<IReadWriteSettingsProvider>(new LocalSettings());
            // The services that the loader and the matcher use, as RuleBasedMerger.InitServices registers them.
            MergerEnv.Register(new MergeSettings());
            MergerEnv.Register<IMessageService>(new MessageService(rules.FullName));
            MergerEnv.Register<IResolvedDiffsService>(new ResolvedDiffsService());
        }

        public void Dispose() => MergerEnv.Shutdown();

        private IRuleSet Load(FileInfo file, out string reason)
        {
            if (!XmlValidator.Validate(file, RuleSetSchema.RuleSet, out var errors))
            {
                reason = string.Join("; ", errors.Select(e => $"{e.LineNumber}: {e.Message}"));
                return null;
            }
            return new RuleSetLoader().Load(file, out reason);
        }

        [Fact]
        public void EachWorkItemPicksItsDiffs()
        {
            IRuleSet ruleSet = Load(rules, out string reason);
            Assert.Null(reason);
            Assert.Equal(new[] { "RestoreTorque", "TakeRightCategory", "Rest" }, ruleSet.WorkItems.Select(w => w.Name));
            Assert.Equal(new[] { typeof(CopyOrphan), typeof(CopyRight), typeof(ReportUnsolved) }, ruleSet.WorkItems.Select(w => w.Action.GetType()));
            // The loader wraps a condition with a side in the condition of that side.
            Assert.IsType<AtLeastRightSideCondition>(ruleSet.WorkItems.ElementAt(1).Query);

            IAutosarRootComparison root = AutosarRootComparison.Create(new FileInfo(Path.Combine(Base, "AutosarCompareData", "Left.arxml")),
                                                                       new FileInfo(Path.Combine(Base, "AutosarCompareData", "Right.arxml")));
            var diffs = root.DescendantsAndSelf.Where(d => d.Result != ComparisonResult.Equal).ToList();
            var picked = new Dictionary<string, List<IComparison>>();
            foreach (IWorkItem item in ruleSet.WorkItems)
            {
                // As RuleBasedMerger.ApplyWorkItem: a diff goes to the first work item whose query hits it.
                picked[item.Name] = diffs.Where(diff => { var matcher = new Matcher(diff); item.Query.Accept(matcher); return matcher.HasHit; }).ToList();
                diffs = diffs.Except(picked[item.Name]).ToList();
            }

            var torque = Assert.Single(picked["RestoreTorque"]);
            Assert.Equal((ComparisonResult.OnlyLeft, "Torque"), (torque.Result, torque.LeftName));
            var category = Assert.Single(picked["TakeRightCategory"]);
            Assert.Equal(("VALUE", "BOOLEAN"), (category.LeftValueString, category.RightValueString));
            Assert.Contains(picked["Rest"], d => d.Result == ComparisonResult.OnlyRight && d.RightName == "Voltage");
            Assert.Empty(diffs);
            Assert.Equal(1, ruleSet.WorkItems.First().Query.Hits);
        }

        [Fact]
        public void SidesAndValueListsDecideTheHit()
        {
            IAutosarRootComparison root = AutosarRootComparison.Create(new FileInfo(Path.Combine(Base, "AutosarCompareData", "Left.arxml")),
                                                                       new FileInfo(Path.Combine(Base, "AutosarCompareData", "Right.arxml")));
            IComparison torque = root.TryFindComparisonForAutosarPath("/Types/Torque");
            IComparison speed = root.TryFindComparisonForAutosarPath("/Types/Speed");
            Matcher Match(IComparison diff, ICondition condition) { var m = new Matcher(diff); condition.Accept(m); return m; }
            WithName Name(ValueListKindEnum kind, bool regEx, bool caseSensitive, params string[] values) =>
                new WithName { PossibleValues = new PossibleValues { Value = values.ToList(), Kind = kind, IsRegEx = regEx, IsCaseSensitive = caseSensitive } };

            // Torque exists on the left only: ExclusiveOne hits and selects the left side.
            var torqueOnOneSide = Match(torque, new ExclusiveOneSideCondition("ExclusiveOne") { SubCondition = Name(ValueListKindEnum.Whitelist, false, true, "Torque") });
            Assert.True(torqueOnOneSide.HasHit);
            Assert.Equal(Side.Left, torqueOnOneSide.SelectedSide);
            // Speed is named on both sides: ExclusiveOne misses, BothSides hits.
            Assert.False(Match(speed, new ExclusiveOneSideCondition("ExclusiveOne") { SubCondition = Name(ValueListKindEnum.Whitelist, false, true, "Speed") }).HasHit);
            Assert.True(Match(speed, new BothSidesCondition("BothSides") { SubCondition = Name(ValueListKindEnum.Whitelist, false, true, "Speed") }).HasHit);

            Assert.False(Match(torque, new AtLeastLeftSideCondition("AtLeastLeft") { SubCondition = Name(ValueListKindEnum.Whitelist, false, true, "torque") }).HasHit);
            Assert.True(Match(torque, new AtLeastLeftSideCondition("AtLeastLeft") { SubCondition = Name(ValueListKindEnum.Whitelist, false, false, "torque") }).HasHit);
            Assert.True(Match(torque, new AtLeastLeftSideCondition("AtLeastLeft") { SubCondition = Name(ValueListKindEnum.Whitelist, true, true, "^T.*e$") }).HasHit);
            // A blacklist hits when no value matches.
            Assert.False(Match(torque, new AtLeastLeftSideCondition("AtLeastLeft") { SubCondition = Name(ValueListKindEnum.Blacklist, false, true, "Torque") }).HasHit);
            Assert.True(Match(speed, new AtLeastLeftSideCondition("AtLeastLeft") { SubCondition = Name(ValueListKindEnum.Blacklist, false, true, "Torque") }).HasHit);
        }

        [Fact]
        public void OrphanIsJudgedFromTheSideItExistsOn()
        {
            IAutosarRootComparison root = AutosarRootComparison.Create(new FileInfo(Path.Combine(Base, "AutosarCompareData", "Left.arxml")),
                                                                       new FileInfo(Path.Combine(Base, "AutosarCompareData", "Right.arxml")));
            bool Hit(ICondition condition) { var m = new Matcher(root.TryFindComparisonForAutosarPath("/Types/Torque")); condition.Accept(m); return m.HasHit; }

            // Torque exists on the left only: <IsOrphan Side="AtLeastLeft"/> hits it, AtLeastRight does not.
            Assert.True(Hit(new AtLeastLeftSideCondition("AtLeastLeft") { SubCondition = new IsOrphan() }));
            Assert.False(Hit(new AtLeastRightSideCondition("AtLeastRight") { SubCondition = new IsOrphan() }));
        }

        [Fact]
        public void InvalidRuleFilesAreRejected()
        {
            string dir = Path.Combine(Path.GetTempPath(), "Merger013_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // An action the schema does not know: rejected with its line (exit code 703 in Merge).
            var unknownAction = new FileInfo(Path.Combine(dir, "UnknownAction.xrs"));
            File.WriteAllText(unknownAction.FullName, File.ReadAllText(rules.FullName).Replace("<CopyRight />", "<CopyUp />"));
            Assert.Null(Load(unknownAction, out string reason));
            Assert.Contains("CopyUp", reason);
            Assert.StartsWith("27:", reason);

            // Well-formed but not a rule set: the loader returns null with the reason (702 in Merge).
            var noRuleSet = new FileInfo(Path.Combine(dir, "NoRuleSet.xrs"));
            File.WriteAllText(noRuleSet.FullName, "<WorkItems xmlns=\"http://www.tornetec.com/XMLSchema/AutosarCompare/V1\" />");
            Assert.False(XmlValidator.Validate(noRuleSet, RuleSetSchema.RuleSet, out _));
            Assert.Null(new RuleSetLoader().Load(noRuleSet, out reason));
            Assert.NotNull(reason);
        }
    }
}

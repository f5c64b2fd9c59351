/*
 * Runs a rule-driven merge of two AUTOSAR files on top of a comparison tree built by the
 * comparator service. Merge drives the fixed sequence: validate and load the rule set, create and
 * boot per-run services in MergerEnv, collect the differences that still need work, apply each
 * work item to them, then save both sides and the report, with Cleanup always running afterwards.
 * Events from the alignment builder, the dependency manager and the comparison root are routed
 * back into the change tracker, reference service and report service so they stay in step with the
 * tree as actions change it. All per-run state lives in instance fields, so the services are
 * rebuilt on every call to Merge.
 */
namespace torneTec.AutosarCompare.Components.RuleBasedMerger
{
    using torneTec.AutosarCompare.Components.Comparator;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Alignment;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Alignment.Implementation;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Dependencies;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Dependencies.Implementation;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Exceptions;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Model;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Options;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Properties;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Services;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Services.Implementation;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Tools;
    using torneTec.AutosarCompare.Core.Components;
    using torneTec.AutosarCompare.Core.Messages;
    using torneTec.AutosarCompare.Core.Settings;
    using torneTec.AutosarCompare.Core.UserFeedback;
    using torneTec.DomainClasses.Autosar.Foundation;
    using DevExpress.Mvvm.Native;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows;

    public class RuleBasedMerger : Component, IRuleBasedMerger
    {
        private IComparator comparatorService;
        /// <summary>
        /// Working pool of comparisons not yet claimed by a work item; refilled by CollectDiffs and
        /// shrunk by ApplyWorkItem on every pass.
        /// </summary>
        private List<IComparison> diffs = new List<IComparison>();

        private IRuleSet ruleSet;
        /// <summary>
        /// Kept so Cleanup can unsubscribe from the root and reset Ignore flags even when Merge
        /// leaves early.
        /// </summary>
        private IAutosarRootComparison rootComparison;
        private AutosarToComparisonService autosarToComparisonService = null;
        private ChangeTracker changeTracker = null;
        private DependencyManager dependencyManager = null;
        private ReferenceService referenceService = null;
        private ReportService reportService = null;
        private MatchRuleProcessor matchRuleProcessor = null;
        private AlignmentBuilder alignmentBuilder = null;

        protected override void CreateServices(Common.FrameComponent.ComponentServices services)
        {
            services.Export<IRuleBasedMerger>(this);
        }

        protected override void GetServices(Common.FrameComponent.ComponentServices services)
        {
            // The file-based Merge overload depends on this export to build the comparison tree.
            this.comparatorService = services.TryGetExport<IComparator>();
        }


        protected override void CreateCommands(Common.FrameComponent.CreateUserInterfaceEventArgs args)
        {
            ;
        }

        protected override void CreateUserInterface(Common.FrameComponent.CreateUserInterfaceEventArgs args)
        {
            ;
        }

        protected override IEnumerable<(Common.OptionsPages.IOptionsPage page, UIElement content)> ProvideOptionsPages()
        {
            // Yields a single options page that pairs the view model with its view through
            // DataContext.
            Common.OptionsPages.IOptionsPage ViewModel = new RuleBasedMergerOptionsViewModel();
            RuleBasedMergerOptionsView rbmView = new RuleBasedMergerOptionsView();
            rbmView.DataContext = ViewModel;
            UIElement OptionsPageUIElement = rbmView;
            yield return (ViewModel, OptionsPageUIElement);
        }

        public IEnumerable<FileInfo> GetRuleConfigurationFiles()
        {
            var ruleDir = RuleBasedMergerOptions.DirectoryForRulesFiles.Value;

            // A missing directory yields an empty list instead of an exception from DirectoryInfo.
            if (!Directory.Exists(ruleDir))
            {
                return new List<FileInfo>();
            }

            var directory = new DirectoryInfo(ruleDir);
            // Only the top directory is searched, and the filter runs lazily when the caller
            // enumerates. The string comparison is ordinal and case-sensitive, so a file whose
            // extension differs only in letter case is not returned.
            return directory.EnumerateFiles().Where(f => f.Extension == Resources.RuleSetFileExtension);
        }

        public IMergeResult Merge(FileInfo argumentsLeftFile, FileInfo argumentsRightFile, FileInfo ruleFile, Settings settings = null)
        {
            // Builds the comparison tree from the two files, then hands it to the tree-based
            // overload, which does all of the merge work.
            IAutosarRootComparison comparisonRoot = comparatorService.CompareFiles(argumentsLeftFile , argumentsRightFile, false);
            return Merge(comparisonRoot, ruleFile, settings);
        }

        public IMergeResult Merge(IAutosarRootComparison comparisonRoot, FileInfo ruleFile, Settings settings = null)
        {
            // When no settings are given, a default Settings instance is registered so that later
            // MergerEnv.Get<Settings>() calls still succeed.
            MergerEnv.Register(settings ?? new Settings());
            rootComparison = comparisonRoot;
            var progressReporter = ProgressReporter.Specified(Resources.PerformRuleBasedMergeProgressDescription, 8, 0);
            try
            {
                // Paired with EndAutomatedAccess in the finally block, so access is ended on every
                // exit path, including early returns and exceptions.
                comparisonRoot.BeginAutomatedAccess();
                // Services are created before the rule file is checked, because the error messages
                // below are submitted through the IMessageService registered here.
                InitServices(ruleFile.FullName);

                var leftFile = comparisonRoot.LeftFile;
                var rightFile = comparisonRoot.RightFile;

                // Check RuleSet schema
                using (var tracer = new ExecutionTracer(this, "Validate RuleSet."))
                {
                    if (!ruleFile.Exists)
                    {
                        MergerEnv.Get<IMessageService>().SubmitMessage(RuleBasedMergerMessages.Error_RuleSetFileNotFound(new MessageParameter(ruleFile.FullName)));
                        return Return(303);
                    }
                    // Every schema violation is reported as its own message before the single 703
                    // return, so the user sees all of them at once.
                    XmlValidator.Validate(ruleFile, Resources.RuleSet, out IEnumerable<XmlValidator.XmlValidationError> validationMessages);
                    if (validationMessages.Any())
                    {
                        MergerEnv.Get<IMessageService>().Debug(this, $"Invalid rules: '{ruleFile}'");
                        validationMessages.ForEach(validationError =>
                        {
                            MergerEnv.Get<IMessageService>().SubmitMessage(RuleBasedMergerMessages.Error_RuleSetValidationFailed(ruleFile.Name.ToMessageParameter(), ($"Validation Error (Line {validationError.LineNumber.GetValueOrDefault()} Position {validationError.LinePosition.GetValueOrDefault()}): '{validationError.Message}'").ToMessageParameter()));
                        });
                        return Return(703);
                    }
                }

                progressReporter.NextStep();

                // Load RuleSet
                using (var tracer = new ExecutionTracer(this, "Load RuleSet."))
                {
                    var loader = new Model.Loader.RuleSetLoader();
                    // A null result means loading failed, and reason carries the explanation that
                    // is passed on into the error message.
                    this.ruleSet = loader.Load(ruleFile, out string reason);
                    if (this.ruleSet == null)
                    {
                        MergerEnv.Get<IMessageService>().Debug(this, $"Unable to load rules: '{ruleFile}': {reason}");
                        MergerEnv.Get<IMessageService>().SubmitMessage(RuleBasedMergerMessages.Error_RuleSetLoadingFailed(new MessageParameter(reason)));
                        return Return(702);
                    }
                }
                progressReporter.NextStep();

                using (var tracer = new ExecutionTracer(this, "Boot Services."))
                {
                    // BootServices needs the loaded ruleSet for match rules and the dependency
                    // graph, so it must run after loading.
                    BootServices(leftFile, rightFile, ruleFile, ref comparisonRoot);
                }
                progressReporter.NextStep();

                using (var tracer = new ExecutionTracer(this, "Collect Differences."))
                {
                    // Collect diffs BEFORE applying work items
                    CollectDiffs(comparisonRoot);

                    // Early exit
                    if (!diffs.Any())
                    {
                        // With nothing to merge, this returns 0 before the save step, so neither
                        // file nor the report is written.
                        return Return(0);
                    }
                }
                progressReporter.NextStep();

                using (var tracer = new ExecutionTracer(this, "Merge."))
                {
                    ApplyWorkItems();
                }
                progressReporter.NextStep();

                var hitsTracer = new NumberOfHitsTracer(this.reportService);
                // Hit counts are reported for every queried rule object before the error check, so
                // they reach the report even when the merge then stops with 201.
                this.ruleSet.AllObjectsWithQuery.ForEach(obj => obj.Query.Accept(hitsTracer));
                progressReporter.NextStep();

                // Any error submitted during the merge, by any service, aborts before saving, so
                // no side is written.
                if (MergerEnv.Get<IMessageService>().AnyError)
                {
                    return Return(201);
                }

                using (var tracer = new ExecutionTracer(this, "Saving files."))
                {
                    // Both sides are attempted before either result is checked. If both fail, both
                    // errors are submitted but the exit code is 602.
                    var leftResult = HandleSaveFile(Side.Left, comparisonRoot);
                    var rightResult = HandleSaveFile(Side.Right, comparisonRoot);
                    if (!leftResult)
                    {
                        return Return(602);
                    }

                    if (!rightResult)
                    {
                        return Return(603);
                    }

                    // The report is saved only after both file saves succeed.
                    if (!reportService.Save())
                    {
                        return Return(503);
                    }
                }

                return Return(0);
            }
            catch (UserDefinedCriticalErrorOccurred errorOccurred)
            {
                // A code of zero or below falls back to 201, so a critical error never produces a
                // success code.
                if (errorOccurred.ErrorCode > 0)
                {
                    return Return(errorOccurred.ErrorCode);
                }
                return Return(201);
            }
            catch (RuleBasedMergeException ex)
            {
                // Only debug mode exposes the exception message; otherwise a generic
                // internal-error message is submitted.
                if (MergerEnv.Get<Settings>().DebugMode)
                {
                    AppMessage message = RuleBasedMergerMessages.Fatal_InternalException_WithInfo(ex.Message.ToMessageParameter());
                    MergerEnv.Get<IMessageService>().SubmitMessage(message);
                }
                else
                {
                    AppMessage message = RuleBasedMergerMessages.Fatal_InternalException();
                    MergerEnv.Get<IMessageService>().SubmitMessage(message);
                }

                return Return(1);
            }
            finally
            {
                // The return value is built before finally runs, so the MergeResult keeps its
                // reference to the report service even though FreeServices then nulls the field.
                Cleanup();
                progressReporter.Dispose();
                comparisonRoot.EndAutomatedAccess();
            }
        }

        private IMergeResult Return(int exitCode)
        {
            // Report is the current per-run report service, so a caller can read the report after
            // Cleanup has released the service fields.
            var ret = new MergeResult() { ExitCode = exitCode, Report = reportService };
            return ret;
        }

        private class MergeResult : IMergeResult
        {
            public int ExitCode { get; set; }

            public IReport Report { get; set; } = null;
        }

        private bool HandleSaveFile(Side side, IAutosarRootComparison comparisonRoot)
        {
            var settings = MergerEnv.Get<Settings>();
            try
            {
                // An explicit save-as target takes precedence over an in-place save. With neither
                // set, nothing is written and the method still returns true.
                if (settings.SaveFileAs(side) != null)
                {
                    comparisonRoot.SaveAs(side, settings.SaveFileAs(side), true);
                }
                else if (settings.SaveFile(side))
                {
                    comparisonRoot.Save(side);
                }
            }
            catch (Exception ex)
            {
                // The inner exception is preferred when present, so the message shows the
                // underlying cause instead of the wrapper.
                AppMessage message = RuleBasedMergerMessages.Error_FileNotSaved(side.ToMessageParamter(), (ex.InnerException ?? ex).ToString().ToMessageParameter());
                MergerEnv.Get<IMessageService>().SubmitMessage(message);
                return false;
            }

            return true;
        }

        private void Cleanup()
        {
            // Unsubscribing prevents a later merge on the same tree from calling handlers that
            // belong to this run's released services.
            rootComparison.TransferOccurred -= this.Comparison_OnTransferOccurred;
            this.diffs = new List<IComparison>();
            // Every comparison in the tree has its Ignore flag reset, so the next run starts from
            // a neutral state.
            rootComparison.DescendantsAndSelf.ForEach((IComparison x) => x.Ignore = false);
            this.rootComparison = null;
            // MergerEnv is shut down before the fields are released; FreeServices clears the
            // change tracker before dropping it.
            MergerEnv.Shutdown();
            FreeServices();
        }

        private void InitEvents()
        {
            // These handlers capture this and read the current service fields, and InitServices
            // creates fresh builder and manager instances each run, so subscriptions do not build
            // up across merges.
            this.dependencyManager.DependencyAdded += (sender, args) =>
            {
                this.reportService.ReportDependency(
                      args.DependencyRule.NameForMessages,
                      (IComparison)args.Source,
                      (IComparison)args.Target);
            };

            this.dependencyManager.PreDependencyCopyAction += (sender, args) =>
            {
                this.reportService.ReportCopy(
                      args.Data.DependencyRule.NameForMessages,
                      (IComparison)args.Data.Target,
                      args.SourceSide,
                      CopyKindEnum.Deep.ToString());
            };

            this.alignmentBuilder.PreFoundAlignment += (sender, args) =>
            {
                this.reportService.ReportAlignment(
                    args.Source.NameForMessages,
                    args.ComparisonLeft,
                    args.ComparisonRight);
            };

            // A confirmed alignment is not reported here; the tree is only resynchronised, because
            // the report entry was made in PreFoundAlignment.
            this.alignmentBuilder.PostFoundAlignment += (sender, args) =>
            {
                this.Comparison_OnAlignment(args.ComparisonLeft, args.ComparisonRight);
            };

            this.alignmentBuilder.PostFoundShadowAlignment += (sender, args) =>
            {
                this.reportService.ReportMatch(args.ShadowAlignment);
                this.Comparison_OnAlignment(args.ShadowAlignment.LeftSource, args.ShadowAlignment.RightSource);
            };

            // Closing a shadow alignment is handled like an alignment break. Then the references
            // pointing into both subtrees are refreshed, since their targets may have changed.
            this.alignmentBuilder.PostCloseShadowAlignment += (sender, args) =>
            {
                this.Comparison_OnAlignmentBreak(args.ShadowAlignment.LeftSource, args.ShadowAlignment.RightSource);
                this.UpdateIncomingReferences(args.ShadowAlignment.LeftSource);
                this.UpdateIncomingReferences(args.ShadowAlignment.RightSource);
            };
        }

        private void Comparison_OnTransferOccurred(object sender, TransferOccurredEventArgs args)
        {
            // The raw transfer arguments are reduced to distinct object and reference comparisons
            // before the per-comparison handler runs.
            this.ExtractChangedAutosarObjects(args).ForEach(
                comparison => this.Comparison_OnTransferOccurred(comparison, args.SourceSide));
        }

        private void Comparison_OnTransferOccurred(IComparison comparison, Side sourceSide)
        {
            // The dependency manager is notified before the change tracker for each comparison.
            this.dependencyManager.OnTransferOccurred(comparison, sourceSide);
            this.changeTracker.OnTransferOccurred(comparison, sourceSide);
        }

        /// <summary>
        /// After an alignment, entries in the old left tree that are OnlyInRight are new, so they
        /// are registered with the services. Anything else is treated as a transfer from the left,
        /// except a live OnlyLeft entry, which is unchanged. The right tree mirrors this.
        /// </summary>
        private void Comparison_OnAlignment(IComparison oldLeft, IComparison oldRight)
        {
            oldLeft.DescendantsAndSelf.ForEach(
                item =>
                {
                    if (item.Result == ComparisonResult.OnlyRight)
                    {
                        this.Comparison_OnComparisonCreated(item);
                    }
                    else if (item.Result != ComparisonResult.OnlyLeft || !item.IsAlive)
                    {
                        this.Comparison_OnTransferOccurred(item, Side.Left);
                    }
                });

            oldRight.DescendantsAndSelf.ForEach(
                item =>
                {
                    if (item.Result == ComparisonResult.OnlyLeft)
                    {
                        this.Comparison_OnComparisonCreated(item);
                    }
                    else if (item.Result != ComparisonResult.OnlyRight || !item.IsAlive)
                    {
                        this.Comparison_OnTransferOccurred(item, Side.Right);
                    }
                });
        }

        /// <summary>
        /// Unlike an alignment, a break creates no new comparisons: every entry except a live
        /// one-sided entry on its own side is reported as a transfer. An OnlyRight entry in the old
        /// left tree counts as a transfer here, not as new.
        /// </summary>
        private void Comparison_OnAlignmentBreak(IComparison oldLeft, IComparison oldRight)
        {
            oldLeft.DescendantsAndSelf.ForEach(
                item =>
                {
                    if (item.Result != ComparisonResult.OnlyLeft || !item.IsAlive)
                    {
                        this.Comparison_OnTransferOccurred(item, Side.Left);
                    }
                });

            oldRight.DescendantsAndSelf.ForEach(
                item =>
                {
                    if (item.Result != ComparisonResult.OnlyRight || !item.IsAlive)
                    {
                        this.Comparison_OnTransferOccurred(item, Side.Right);
                    }
                });
        }

        private void Comparison_OnComparisonCreated(IComparison comparison)
        {
            // Registers the comparison with all three lookups, so later object lookups, reference
            // tracking and match rules can find it.
            autosarToComparisonService.AddNewComparison(comparison);
            referenceService.AddNewComparison(comparison);
            this.matchRuleProcessor.AddNewComparison(comparison);
        }

        private void UpdateIncomingReferences(IComparison comparison)
        {
            foreach (IComparison comparisonItem in comparison.DescendantsAndSelf)
            {
                // Dead comparisons are skipped; only live entries can have valid incoming
                // references.
                if (!comparisonItem.IsAlive)
                {
                    continue;
                }

                // Both sides are refreshed, because either one may be the target of references
                // from elsewhere in the model.
                if (comparisonItem is IAutosarObjectComparison objectComparison)
                {
                    if (objectComparison.LeftAutosarObject != null)
                    {
                        this.RefreshReferences(objectComparison.LeftAutosarObject);
                    }

                    if (objectComparison.RightAutosarObject != null)
                    {
                        this.RefreshReferences(objectComparison.RightAutosarObject);
                    }
                }
            }
        }

        private void RefreshReferences(IAutosarObject obj)
        {
            // For each reference whose target is obj, the comparison that owns that reference is
            // looked up and re-read from the AUTOSAR model. Comparisons that are missing or no
            // longer alive are left alone.
            foreach (IReferenceDescription referenceDescription in referenceService.GetSourcesForTarget(obj))
            {
                var comparison = autosarToComparisonService.GetComparisonFor(
                      referenceDescription.Reference);

                if (comparison != null && comparison.IsAlive)
                {
                    comparison.RefreshFromAutosarModel();
                }
            }
        }

        private List<IComparison> ExtractChangedAutosarObjects(TransferOccurredEventArgs args)
        {
            // The set removes duplicates while the list keeps the order in which comparisons were
            // first seen.
            var addedObjects = new HashSet<IComparison>();
            var ret = new List<IComparison>();

            // Either list may be null. For a copied comparison in a shadow alignment, its partner
            // is also reported, because the copy changes both ends.
            args.CopiedComparisons?.ForEach(x =>
            {
                AddChangedAutosarObjectToList(x, ret, addedObjects);
                if (x.IsInShadowAlignment(out IShadowAlignment shadowAlignment))
                {
                    AddChangedAutosarObjectToList(shadowAlignment.FindPartner(x), ret, addedObjects);
                }
            });

            args.RemovedComparisons?.ForEach(x =>
            {
                AddChangedAutosarObjectToList(x, ret, addedObjects);
                // A removal affects the whole subtree, so every descendant is checked as well.
                x.Descendants.ForEach(sub => AddChangedAutosarObjectToList(sub, ret, addedObjects));
            });

            return ret;
        }

        private void AddChangedAutosarObjectToList(IComparison comp, IList<IComparison> list, HashSet<IComparison> alreadyAdded)
        {
            // Object comparisons are reported as themselves. A child of a reference comparison is
            // reported as its parent reference comparison. Anything else is dropped. For example,
            // two values under one reference collapse into a single entry for that reference.
            if (comp is IAutosarObjectComparison)
            {
                if (alreadyAdded.Add(comp))
                {
                    list.Add(comp);
                }
            }
            else if (comp.Parent is IAutosarReferenceComparison)
            {
                if (alreadyAdded.Add(comp.Parent))
                {
                    list.Add(comp.Parent);
                }
            }
        }

        private void InitServices(string ruleSetName)
        {
            // The change tracker is built first, because the lookup and reference services take it
            // in their constructors, and the reference service also takes the lookup service.
            this.changeTracker = new ChangeTracker();
            this.dependencyManager = new DependencyManager();
            this.reportService = new ReportService();
            this.autosarToComparisonService = new AutosarToComparisonService(changeTracker);
            this.referenceService = new ReferenceService(changeTracker, autosarToComparisonService);
            MergerEnv.Register<IChangeTracker>(changeTracker);
            MergerEnv.Register<IAutosarToComparisonService>(autosarToComparisonService);
            MergerEnv.Register<IReferenceService>(referenceService);
            MergerEnv.Register<IReportService>(reportService);
            // The message service is created for this rule set path, so messages from this run are
            // tied to that rule set.
            MergerEnv.Register<IMessageService>(new MessageService(ruleSetName));
            MergerEnv.Register<IResolvedDiffsService>(new ResolvedDiffsService());
            MergerEnv.Register<IDependencyManager>(this.dependencyManager);

            this.alignmentBuilder = new AlignmentBuilder();
            // The match rule processor shares this alignment builder, so alignments it finds raise
            // the events that InitEvents subscribes to.
            this.matchRuleProcessor = new MatchRuleProcessor(
                new AlignmentData(),
                this.alignmentBuilder,
                new KeyProvider());
            MergerEnv.Register<IAlignmentBuilder>(this.alignmentBuilder);
            MergerEnv.Register<IMatchRuleProcessor>(this.matchRuleProcessor);

            MergerEnv.Register(new GlobalQueriesLocker());
        }

        private void BootServices(FileInfo argumentsLeftFile, FileInfo argumentsRightFile, FileInfo ruleFile, ref IAutosarRootComparison comparisonRoot)
        {
            reportService.Init(argumentsLeftFile, argumentsRightFile, ruleFile);
            // Handlers are wired before match rules run, so alignments found during matching
            // already update the services and the report.
            InitEvents();
            // The comparison lookup must be filled before references are tracked, since the
            // reference service was constructed with this lookup service.
            autosarToComparisonService.CollectComparisons(comparisonRoot);
            referenceService.TrackReferences(comparisonRoot);
            MergerEnv.Get<IMatchRuleProcessor>().ProcessMatchRules(ruleSet, comparisonRoot);
            var dependencyBuilder = new DependencyBuilder();
            dependencyBuilder.BuildDependencyGraph(comparisonRoot, ruleSet);
            // The root's transfer event is subscribed only after matching and graph building, and
            // Cleanup removes it again.
            comparisonRoot.TransferOccurred += this.Comparison_OnTransferOccurred;

            if (MergerEnv.Get<Settings>().ReportFile != null)
            {
                // The report file path is overridden only when the settings provide one.
                MergerEnv.Get<IReportService>().File = MergerEnv.Get<Settings>().ReportFile;
            }
        }

        private void FreeServices()
        {
            this.changeTracker?.Clear();
            this.autosarToComparisonService = null;
            this.changeTracker = null;
            this.dependencyManager = null;
            this.referenceService = null;
            this.reportService = null;
            this.matchRuleProcessor = null;
            this.alignmentBuilder = null;
        }

        private void CollectDiffs(IComparison root)
        {
            // Only comparisons that pass ShouldBeConsidered enter the pool. Comparisons created
            // later by actions are never added to it.
            this.diffs = root.DescendantsAndSelf.Where((comparison) => ShouldBeConsidered(comparison)).ToList();
            MergerEnv.Get<IMessageService>().Debug(this, $"Found {diffs.Count} difference.");
        }

        private void ApplyWorkItems()
        {
            // Work items run in rule set order, and each one only sees the diffs that earlier
            // items left unclaimed.
            foreach (IWorkItem item in ruleSet.WorkItems)
            {
                ApplyWorkItem(item);

                // Processing stops after the first work item that leaves an error.
                if (MergerEnv.Get<IMessageService>().AnyError)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Pairs a matched diff with the solution data the matcher produced, so actions run with
        /// the values captured at match time.
        /// </summary>
        private class HitWithData
        {
            public IComparison Diff { get; }

            public SolutionData Data { get; }

            public HitWithData(IComparison diff, SolutionData data)
            {
                this.Diff = diff;
                this.Data = data;
            }
        }

        private void ApplyWorkItem(IWorkItem item)
        {
            // The report scope for this work item stays open until the method returns, covering
            // every repeated pass.
            using var tracer = MergerEnv.Get<IReportService>().StartObject(item);
            var hits = new List<HitWithData>(diffs.Count);
            var skippedDiffs = new List<IComparison>(diffs.Count);

            do
            {
                hits.Clear();
                skippedDiffs.Clear();

                // All diffs are matched before any action runs, so an action cannot change which
                // diffs this pass matched.
                foreach (IComparison diff in diffs)
                {
                    var matcher = new ConditionMatcher.ConditionMatcher(diff);
                    item.Query.Accept(matcher);

                    if (matcher.HasHit)
                    {
                        // Result is captured before the action runs, so it holds the state as it
                        // was before the change.
                        var data = new SolutionData()
                        {
                            SelectedSide = matcher.SelectedSide,
                            PreviouslySolved = matcher.PreviouslySolved,
                            Result = diff.Result
                        };

                        hits.Add(new HitWithData(diff, data));
                    }
                    else
                    {
                        skippedDiffs.Add(diff);
                    }
                }

                // Rule application
                foreach (HitWithData hit in hits)
                {
                    MergerEnv.Get<IMessageService>().Debug(this, "Found hit. WorkItem:" + item.Name + " Path:" + hit.Diff.BothPaths);

                    // This is re-checked because an earlier action in the same pass may have
                    // resolved the diff or made it dead; such hits are skipped but still leave the
                    // pool.
                    if (ShouldBeConsidered(hit.Diff))
                    {
                        // The diff is recorded as resolved before the action runs, so
                        // ShouldBeConsidered rejects it from then on.
                        MergerEnv.Get<IResolvedDiffsService>().AddResolvedDiff(hit.Diff, item.Action, hit.Data, item.Name);
                        item.Action.ApplyTo(hit.Diff, hit.Data);
                    }
                }

                // Swap lists
                SwapLists(ref skippedDiffs, ref diffs);

            } while (hits.Count > 0 && item.RepeatWhileChanged && !MergerEnv.Get<IMessageService>().AnyError);
        }

        private static bool ShouldBeConsidered(IComparison comparison)
        {
            // This reads the comparison's own IsAlive, not its parent's.
            bool isParentAlive = comparison.IsAlive;
            // A live shadow alignment source counts even when its result is Equal or already
            // resolved.
            bool isShadowSource = (comparison as IAutosarObjectComparison)?.IsShadowAlignmentSource ?? false;
            // A difference counts only while it is not Equal and not yet marked resolved.
            bool hasDifference = comparison.Result != ComparisonResult.Equal && !MergerEnv.Get<IResolvedDiffsService>().IsResolvedDiff(comparison);
            return isParentAlive && (isShadowSource || hasDifference);
        }

        private static void SwapLists(ref List<IComparison> list1, ref List<IComparison> list2)
        {
            // Swapping the two references exchanges the lists without copying any elements.
            var tmp = list1;
            list1 = list2;
            list2 = tmp;
        }
    }
}

/*
 * Collects the results of a rule-based merge into an in-memory report and writes it out as XML.
 * Init must run first, since it creates the report along with the input paths and program version.
 * The Report methods add entries to that report, and ReportCopy and ReportUnresolved also send
 * messages to the message service. StartObject and the disposable it returns bracket the work on
 * one identifiable object at a time; they time it and supply its name as the source for the
 * overloads that take no source argument. Dispose saves once to File if one was set.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Exceptions;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Tools;
using torneTec.AutosarCompare.Core.Environment;
using torneTec.AutosarCompare.Core.Messages;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Services.Implementation
{
    /// <summary>
    /// An implementation of the <see cref="IReportService"/> interface.
    /// </summary>
    [SuppressMessage("Style", "IDE0052:Remove unread private members", Justification = "Refactored code.")]
    public class ReportService : IReportService, IReport
    {
        /// <inheritdoc />
        public FileInfo File { get; set; }

        /// <summary>
        /// Gets or sets the identifiable object currently under observation.
        /// </summary>
        private IIdentifiableObject Context { get; set; }

        /// <summary>
        /// Times the current object. It is reset after each object, so every recorded duration
        /// covers exactly one StartObject/EndObject pair.
        /// </summary>
        private readonly Stopwatch stopwatch;

        /// <summary>
        /// Null until Init runs; while it is null, Save(FileInfo) returns false.
        /// </summary>
        private Services.Report.RuleBasedMergeReport report;


        /// <summary>
        /// Initializes a new instance of the <see cref="ReportService"/> class.
        /// </summary>
        public ReportService()
        {
            stopwatch = new Stopwatch();
        }

        /// <inheritdoc />
        public bool Save(FileInfo fileInfo)
        {
            if (fileInfo == null)
            {
                throw new ArgumentNullException(nameof(fileInfo));
            }

            if (report == null)
            {
                return false;
            }

            try
            {
                // Written as indented UTF-8 XML; XmlTextWriter creates the file or overwrites an
                // existing one.
                var xmlSerializer = new XmlSerializer(typeof(Services.Report.RuleBasedMergeReport));
                using (var reportWriter = new XmlTextWriter(fileInfo.FullName, Encoding.UTF8))
                {
                    reportWriter.Formatting = Formatting.Indented;
                    xmlSerializer.Serialize(reportWriter, report);
                }
                // Success is reported through the message service before true is returned.
                RuleBasedMergerMessages.Info_SavedRuleBasedMergeReport(new UrlMessageParameter(fileInfo.FullName)).Submit();
                return true;
            }
            catch (Exception e)
            {
                // Any failure, from opening the file through serialization, becomes an error
                // message and a false result instead of an exception. When the exception message
                // is empty, its full string form is used instead.
                var anyMessage = (!string.IsNullOrEmpty(e.Message) ? e.Message : e.ToString()).ToMessageParameter();
                RuleBasedMergerMessages.Error_ReportNotSaved(anyMessage).Submit();
            }

            return false;
        }

        /// <inheritdoc />
        public bool Save()
        {
            // With no File set there is nothing to save, and that counts as success.
            if (File == null)
            {
                return true;
            }

            bool result;
            using (new ExecutionTracer(this, "saving Report."))
            {
                result = Save(File);
            }
            // File is cleared after the attempt, whether it succeeded or not, so a later Save or
            // Dispose does not write again.
            File = null;

            return result;
        }

        /// <inheritdoc />
        public void Dispose()
        {
            // Disposing saves to File if one was set; see Save().
            Save();
        }

        /// <inheritdoc />
        public void Init(FileInfo left, FileInfo right, FileInfo rules)
        {
            if (left == null)
            {
                throw new MergerArgumentNullException(nameof(left));
            }

            if (right == null)
            {
                throw new MergerArgumentNullException(nameof(right));
            }

            if (rules == null)
            {
                throw new MergerArgumentNullException(nameof(rules));
            }

            // A new report replaces any earlier one, so calling Init again discards everything
            // recorded so far.
            report = new Services.Report.RuleBasedMergeReport
            {
                Environment = new Services.Report.RuleBasedMergeReportEnvironment
                {
                    Left = left.FullName,
                    Right = right.FullName,
                    RuleSet = rules.FullName,
                    ProgramVersion = AppEnvironment.BuildVersion.ToString()
                }
            };
        }

        /// <inheritdoc />
        public void ReportNumberOfHits(ICondition condition)
        {
            // Records the condition's name and its hit count as they stand at the time of the
            // call.
            report.ConditionTraces.Add(new Services.Report.TraceType { Condition = condition.NameForMessages, Hits = condition.Hits });
        }

        /// <inheritdoc />
        public IDisposable StartObject(IIdentifiableObject obj)
        {
            // Objects cannot nest: starting one while another is still open throws.
            if (Context != null)
            {
                throw new RuleBasedMergeException("Context is not null.");
            }

            Context = obj;
            stopwatch.Start();
            // Disposing the returned object ends the current object. If it is never disposed,
            // Context stays set and the next StartObject throws.
            return new OnDisposeCallback(() => EndObject());
        }

        private void EndObject()
        {
            if (Context == null)
            {
                throw new RuleBasedMergeException("Context is null.");
            }

            stopwatch.Stop();
            // Duration is the TimeSpan text of the elapsed time, for example 00:00:01.5000000 for
            // one and a half seconds. Kind is the runtime type name of the object.
            var type = new Services.Report.ItemType { Name = Context.Name, Description = Context.Description, Kind = Context.GetType().Name, Duration = stopwatch.Elapsed.ToString() };
            report.AppliedItems.Add(type);
            // Reset zeroes the elapsed time so the next object starts timing from nothing.
            stopwatch.Reset();

            Context = null;
        }

        /// <inheritdoc />
        public void ReportCopy(IComparison comparison, Side source, string copyKind)
        {
            // Overloads without a source name need an open object, and they use that object's name
            // as the source.
            if (Context == null)
            {
                throw new RuleBasedMergeException("Context is null.");
            }

            ReportCopy(Context.Name, comparison, source, copyKind);
        }

        /// <inheritdoc />
        public void ReportCopy(string sourceObject, IComparison comparison, Side sourceSide, string copyKind)
        {
            // The kind names the copy direction. For example, copying from Left with copyKind
            // Value gives CopyToRight - Value.
            var kind = (sourceSide == Side.Left ? "CopyToRight - " : "CopyToLeft - ") + copyKind;
            // Following the XmlSerializer Specified convention, the comparison ID is written only
            // when debug mode is on; the same holds for every other ID in this class.
            var type = new Services.Report.ActionType
            {
                Kind = kind,
                ComparisonId = comparison.ID, ComparisonIdSpecified = MergerEnv.Get<Settings>().DebugMode,
                LeftPath = comparison.LeftPath,
                RightPath = comparison.RightPath,
                Source = sourceObject
            };
            this.report.Actions.Add(type);
            // A copy from Left onto a comparison that exists only on Right removes the right
            // object, so it is reported as a deletion on Right; the mirror case reports a deletion
            // on Left. Every other copy is reported as a modification carrying the kind text.
            if (sourceSide == Side.Left && comparison.Result == ComparisonResult.OnlyRight)
            {
                var message = RuleBasedMergerMessages.Info_ComparisonDeleted(Side.Right.ToMessageParamter(), comparison.RightPath.ToMessageParameter());
                MergerEnv.Get<IMessageService>().SubmitDeletedObjectMessage(message);
            }
            else if (sourceSide == Side.Right && comparison.Result == ComparisonResult.OnlyLeft)
            {
                var message = RuleBasedMergerMessages.Info_ComparisonDeleted(Side.Left.ToMessageParamter(), comparison.LeftPath.ToMessageParameter());
                MergerEnv.Get<IMessageService>().SubmitDeletedObjectMessage(message);
            }
            else
            {
                var message = RuleBasedMergerMessages.Info_ComparisonModified(comparison.ToMessageParameter(), kind.ToMessageParameter());
                MergerEnv.Get<IMessageService>().SubmitModifiedObjectMessage(message);
            }
        }

        /// <inheritdoc />
        public void ReportUnresolved(IComparison comparison)
        {
            if (Context == null)
            {
                throw new RuleBasedMergeException("Context is null.");
            }

            ReportUnresolved(Context.Name, comparison);
        }

        /// <inheritdoc />
        public void ReportUnresolved(string source, IComparison comparison)
        {
            // Unresolved differences are recorded with the kind Ignored and reported to the
            // message service as accepted.
            var type = new Services.Report.ActionType
            {
                Kind = "Ignored",
                Source = source,
                ComparisonId = comparison.ID, ComparisonIdSpecified = MergerEnv.Get<Settings>().DebugMode,
                LeftPath = comparison.LeftPath,
                RightPath = comparison.RightPath
            };
            this.report.Actions.Add(type);
            var message = RuleBasedMergerMessages.Info_ComparisonAccepted(comparison.ToMessageParameter());
            MergerEnv.Get<IMessageService>().SubmitAcceptedDiffMessage(message);
        }

        /// <inheritdoc />
        public void ReportMatch(IShadowAlignment alignment)
        {
            if (Context == null)
            {
                throw new RuleBasedMergeException("Context is null.");
            }

            ReportMatch(Context.Name, alignment);
        }

        /// <inheritdoc />
        public void ReportMatch(string source, IShadowAlignment alignment)
        {
            // The left path comes from the left source's left side and the right path from the
            // right source's right side.
            var type = new Services.Report.MatchType
            {
                Source = source,
                LeftPath = alignment.LeftSource.LeftPath,
                RightPath = alignment.RightSource.RightPath,
                LeftComparisonId = alignment.LeftSource.ID, LeftComparisonIdSpecified = MergerEnv.Get<Settings>().DebugMode,
                RightComparisonId = alignment.RightSource.ID, RightComparisonIdSpecified = MergerEnv.Get<Settings>().DebugMode
            };

            this.report.Matches.Add(type);
        }

        /// <inheritdoc />
        public void ReportAlignment(string source, IComparison left, IComparison right)
        {
            // Unlike the other report methods, this one has no overload that takes the source name
            // from the open object.
            this.report.Alignments.Add(new Services.Report.MatchType
            {
                Source = source,
                LeftPath = left.LeftPath,
                RightPath = right.RightPath,
                LeftComparisonId = left.ID, LeftComparisonIdSpecified = MergerEnv.Get<Settings>().DebugMode,
                RightComparisonId = right.ID, RightComparisonIdSpecified = MergerEnv.Get<Settings>().DebugMode
            });
        }

        /// <inheritdoc />
        public void ReportDependency(IComparison sourceComp, IComparison targetComp)
        {
            if (Context == null)
            {
                throw new RuleBasedMergeException("Context is null.");
            }

            ReportDependency(Context.Name, sourceComp, targetComp);
        }

        /// <inheritdoc />
        public void ReportDependency(string source, IComparison sourceComp, IComparison targetComp)
        {
            // Only orphan source comparisons may be reported as dependencies.
            if (!sourceComp.IsOrphan)
            {
                throw new RuleBasedMergeException("Source is not an Orphan.");
            }

            // The side is chosen by which value the source has. A left value records left-side
            // paths for both comparisons; anything else records right-side paths.
            if (sourceComp.LeftValue != null)
            {
                var typeLeft = new Services.Report.DependencyType
                {
                    Source = source,
                    Side = Side.Left.ToString(),
                    SourceObject = sourceComp.LeftPath,
                    TargetObject = targetComp.LeftPath,
                    SourceComparisonId = sourceComp.ID, SourceComparisonIdSpecified = MergerEnv.Get<Settings>().DebugMode,
                    TargetComparisonId = targetComp.ID, TargetComparisonIdSpecified = MergerEnv.Get<Settings>().DebugMode
                };
                this.report.Dependencies.Add(typeLeft);
            }
            else
            {
                var typeRight = new Services.Report.DependencyType
                {
                    Source = source,
                    Side = Side.Right.ToString(),
                    SourceObject = sourceComp.RightPath,
                    TargetObject = targetComp.RightPath,
                    SourceComparisonId = sourceComp.ID, SourceComparisonIdSpecified = MergerEnv.Get<Settings>().DebugMode,
                    TargetComparisonId = targetComp.ID, TargetComparisonIdSpecified = MergerEnv.Get<Settings>().DebugMode
                };
                this.report.Dependencies.Add(typeRight);
            }
        }

        /// <inheritdoc />
        public void ReportMove(IShadowAlignment alignment, Side sourceSide)
        {
            if (Context == null)
            {
                throw new RuleBasedMergeException("Context is null.");
            }

            ReportMove(Context.Name, alignment, sourceSide);
        }

        /// <inheritdoc />
        public void ReportMove(string source, IShadowAlignment alignment, Side sourceSide)
        {
            // Moves from Left are labelled MoveToRight and all others MoveToLeft. The recorded
            // comparison ID is always the left source's, whichever side the move starts from.
            var kind = sourceSide == Side.Left ? "MoveToRight" : "MoveToLeft";
            var type = new Services.Report.ActionType
            {
                Kind = kind,
                Source = source,
                ComparisonId = alignment.LeftSource.ID, ComparisonIdSpecified = MergerEnv.Get<Settings>().DebugMode,
                LeftPath = alignment.LeftSource.LeftPath,
                RightPath = alignment.RightSource.RightPath,
            };
            this.report.Actions.Add(type);
        }
    }
}

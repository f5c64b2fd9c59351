/*
 * Loads two AUTOSAR XML files into one comparison root and holds, for each side, the file, the
 * parsed document and a dirty flag. Create runs the constructor, which reads both files through
 * ReadAutosarXmlDocument, and then calls Initialize. Reload and ReplaceFile read the files again,
 * clear the undo history and the alignments, and call Refresh. Save and SaveAs go through
 * ValidateBeforeSave before anything is written. Per-side counters let reference resolving be
 * suspended and resumed in nested pairs, and a separate counter tracks nested automated access.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Validation;
using torneTec.AutosarCompare.Components.Comparator.Exceptions;
using torneTec.AutosarCompare.Components.Comparator.Messages;
using torneTec.AutosarCompare.Components.Comparator.Properties;
using torneTec.AutosarCompare.Components.Comparator.PropertyChanged;
using torneTec.AutosarCompare.Components.Comparator.Report;
using torneTec.AutosarCompare.Components.Comparator.Validation;
using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.Environment;
using torneTec.AutosarCompare.Core.Messages;
using torneTec.AutosarCompare.Core.UserFeedback;
using torneTec.Common.UndoService;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Validation;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Visitors;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons
{
    /// <summary>
    /// Contains a pair of Autosar XML files (left and right) and the result of the comparison with detailed contents.
    /// </summary>
    [PropertyDependency("LeftValue", "LeftAutosarRoot")]
    [PropertyDependency("RightValue", "RightAutosarRoot")]
    [PropertyDependency("LeftAutosarRoot", "LeftName")]
    [PropertyDependency("RightAutosarRoot", "RightName")]
    [PropertyDependency("LeftAutosarRoot", "LeftValueString")]
    [PropertyDependency("RightAutosarRoot", "RightValueString")]
    [PropertyDependency("LeftSchema", "LeftValueString")]
    [PropertyDependency("RightSchema", "RightValueString")]
    internal class AutosarRootComparison : AutosarObjectComparison, IAutosarRootComparison, IComparisonRoot
    {
        /// <summary>
        /// Nesting depth of BeginAutomatedAccess calls. Two Begin calls and one End call leave 1,
        /// so IsInAutomatedAccess stays true until the second End.
        /// </summary>
        private int automatedAccess;

        /// <summary>
        /// Optional undo stack. When it is null, Swap records no command and Reload and ReplaceFile
        /// have no history to clear.
        /// </summary>
        public IUndoStack UndoStack { get; set; }
        
        /// <summary>
        /// Raised only by ReportTransfer, with this root as the sender.
        /// </summary>
        public event EventHandler<TransferOccurredEventArgs> TransferOccurred;

        public static AutosarRootComparison Create(FileInfo leftFile, FileInfo rightFile)
        {
            // Passing null makes the constructor fall back to MinorDiffConfig.Empty().
            return Create(leftFile, rightFile, null);
        }

        public static AutosarRootComparison Create(FileInfo leftFile, FileInfo rightFile, 
            MinorDiffConfig minorDiffConfig)
        {
            // The constructor reads both files and advances progress once per side. Initialize
            // then runs on the loaded values, and progress advances once more. A read failure
            // throws out of Create, so no instance is returned.
            var comparison = new AutosarRootComparison(leftFile, rightFile, minorDiffConfig);
            comparison.Initialize();
            ProgressReporter.Current?.NextStep();
            return comparison;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AutosarRootComparison" /> class.
        /// </summary>
        /// <param name="leftFile">The left XML file.</param>
        /// <param name="rightFile">The right XML file.</param>
        /// <param name="minorDiffConfig">Minor differences set. If <b>null</b>, an empty set is used.</param>
        protected AutosarRootComparison(FileInfo leftFile, FileInfo rightFile, MinorDiffConfig minorDiffConfig)
            : base(null, null, null, null, null, null, null, null)
        {
            // MinorDiffConfig is set before LoadFiles, so it is already in place when the
            // documents are read.
            IsAlive = true;
            MinorDiffConfig = minorDiffConfig ?? MinorDiffConfig.Empty();
            LeftFile = leftFile;
            RightFile = rightFile;
            LoadFiles();
        }

        private void LoadFiles()
        {
            LoadLeftFile();
            LoadRightFile();
        }

        private void LoadLeftFile()
        {
            // The side is cleared before reading. If ReadAutosarXmlDocument throws, the side stays
            // empty rather than keeping the previous document, and the progress step below is
            // skipped.
            LeftDocument = null;
            LeftValue = null;
            LeftIsDirty = false;
            if (LeftFile != null)
            {
                // LeftValue is set to the document's root element, which LeftAutosarRoot later
                // casts to IAutosarRootElement.
                var doc = ReadAutosarXmlDocument(LeftFile.FullName);
                LeftDocument = doc;
                LeftValue = doc.RootElement;
            }
            ProgressReporter.Current?.NextStep();
        }

        private void LoadRightFile()
        {
            // Mirrors LoadLeftFile for the right side. The reset comes first, so a failed read
            // leaves this side empty.
            RightDocument = null;
            RightValue = null;
            RightIsDirty = false;
            if (RightFile != null)
            {
                var doc = ReadAutosarXmlDocument(RightFile.FullName);
                RightDocument = doc;
                RightValue = doc.RootElement;
            }
            ProgressReporter.Current?.NextStep();
        }

        /// <summary>
        /// Per-side suspend counters for reference resolving, both starting at zero. Only Left and
        /// Right are keys, so any other Side value throws from the dictionary indexer.
        /// </summary>
        private readonly Dictionary<Side, int> suspendReferenceResolving = new Dictionary<Side, int>
                                                                               {
                                                                                   { Side.Left, 0 },
                                                                                   { Side.Right, 0 },
                                                                               };

        /// <summary>
        /// Creates and initializes the document's validator, then reads the file. Read failures are
        /// turned into load exceptions, and collected error events are turned into validation or
        /// format exceptions. On success the root is sorted and its references connected before the
        /// document is returned.
        /// </summary>
        private static IAutosarXmlDocument ReadAutosarXmlDocument(string fileName)
        {
            var doc = FoundationMain.Factory.CreateXmlDocument(fileName);
            doc.Validator.Initialize();
            // Both queries are deferred, so each Any call evaluates them against ValidationEvents
            // at that moment, after the read has run. schemaErrors holds error-severity events
            // with issue "XmlValidationFailed"; otherErrors holds every other error-severity
            // event.
            var schemaErrors = doc.Validator.ValidationEvents
                .Where(o => o.Issue == "XmlValidationFailed")
                .Where(o => o.Severity == ValidationSeverityEnum.Error);
            var otherErrors = doc.Validator.ValidationEvents
                .Where(o => o.Severity == ValidationSeverityEnum.Error)
                .Except(schemaErrors);
            try
            {
                doc.PreLoadXmlFile();
                doc.ReadXmlFile();
            }
            catch (AutosarXmlFormatException e)
            {
                // An unsupported namespace is recognized only by this text in the exception
                // message.
                if (e.Message.Contains("Unexpected NamespaceUrl"))
                {
                    throw LoadFileUnsupportedFileFormatExceptionImpl
                        .CreateForUnsupportedNamespace(fileName, e);
                }
                // When schema errors were collected, the format exception is swallowed here. The
                // schema-validation exception thrown further down then reports those errors
                // instead.
                if (!schemaErrors.Any())
                {
                    throw LoadFileUnsupportedFileFormatExceptionImpl
                        .CreateForUnsupportedAutosarElement(fileName, e, Enumerable.Empty<IValidationEventArgs>());
                }
            }
            catch (XmlException e)
            {
                throw LoadFileUnsupportedFileFormatExceptionImpl.CreateForXmlException(fileName, e);
            }
            catch (IOException e)
            {
                throw new LoadFileIOExceptionImpl(fileName, e.Message, e);
            }
            catch (UnauthorizedAccessException e)
            {
                throw new LoadFileIOExceptionImpl(fileName, e.Message, e);
            }
            // Schema errors are checked before other errors, so a file that has both reports only
            // the schema errors.
            if (schemaErrors.Any())
            {
                throw new LoadFileAutosarSchemaValidationExceptionImpl(fileName, doc.SchemaDescriptor, schemaErrors);
            }
            if (otherErrors.Any())
            {
                throw LoadFileUnsupportedFileFormatExceptionImpl.CreateForUnsupportedAutosarElement(fileName, null, otherErrors);
            }
            var rootElement = doc.RootElement;
            if (rootElement != null)
            {
                // Sorting runs before references are connected, and both steps are skipped when
                // the document has no root element.
                rootElement.AcceptVisitor(new SortVisitor());
                rootElement.AcceptVisitor(FoundationMain.VisitorFactory.CreateConnectObjectRefsVisitor());
            }
            return doc;
        }

        protected override string GetLeftName()
        {
            // The name "AUTOSAR" is returned only when a root element is loaded; an empty side has
            // no name.
            if (LeftAutosarRoot == null)
            {
                return null;
            }
            return "AUTOSAR";
        }

        protected override string GetRightName()
        {
            if (RightAutosarRoot == null)
            {
                return null;
            }
            return "AUTOSAR";
        }

        protected override string GetLeftValueString()
        {
            // Null when the side has no document, because LeftSchema is null then.
            return LeftSchema?.ToString();
        }

        protected override string GetRightValueString()
        {
            return RightSchema?.ToString();
        }

        /// <summary>
        /// These casts throw InvalidCastException if the side's value is not an
        /// IAutosarRootElement. The load methods always assign a document's RootElement here.
        /// </summary>
        public IAutosarRootElement LeftAutosarRoot => (IAutosarRootElement)LeftValue;
        public IAutosarRootElement RightAutosarRoot => (IAutosarRootElement)RightValue;

        private FileInfo leftFile;
        public FileInfo LeftFile
        {
            // Unlike the dirty flags, this setter raises the change notification even when the
            // value does not change.
            get => leftFile;
            private set
            {
                leftFile = value; 
                OnPropertyChanged(nameof(LeftFile));
            }
        }

        private FileInfo rightFile;
        public FileInfo RightFile
        {
            get => rightFile;
            private set
            {
                rightFile = value; 
                OnPropertyChanged(nameof(RightFile));
            }
        }

        /// <summary>
        /// An empty sequence when the side has no document, so callers never get null.
        /// </summary>
        public IEnumerable<string> LeftFileComments => LeftDocument?.Comments ?? Enumerable.Empty<string>();
        public IEnumerable<string> RightFileComments => RightDocument?.Comments ?? Enumerable.Empty<string>();
        
        private IAutosarXmlDocument leftDocument;
        internal IAutosarXmlDocument LeftDocument
        {
            get => leftDocument;
            private set
            {
                leftDocument = value;
                // Notifies LeftSchema rather than LeftDocument, because LeftSchema is derived from
                // the document. The class attributes list LeftValueString as depending on
                // LeftSchema.
                OnPropertyChanged(nameof(LeftSchema));
            }
        }

        private IAutosarXmlDocument rightDocument;
        internal IAutosarXmlDocument RightDocument
        {
            get => rightDocument;
            private set
            {
                rightDocument = value;
                OnPropertyChanged(nameof(RightSchema));
            }
        }

        /// <summary>
        /// Each read builds a new SchemaInfo, so two reads return different instances.
        /// </summary>
        public ISchemaInfo LeftSchema => LeftDocument == null 
                                             ? null 
                                             : new SchemaInfo(LeftDocument);
        public ISchemaInfo RightSchema => RightDocument == null 
                                              ? null 
                                              : new SchemaInfo(RightDocument);

        private bool leftIsDirty;
        public bool LeftIsDirty
        {
            get => leftIsDirty;
            set
            {
                // A change notification is raised only when the value actually changes.
                if (value == leftIsDirty) 
                    return;
                leftIsDirty = value;
                OnPropertyChanged(nameof(LeftIsDirty));
            }
        }

        private bool rightIsDirty;
        public bool RightIsDirty
        {
            get => rightIsDirty;
            set
            {
                if (value == rightIsDirty)
                    return;
                rightIsDirty = value;
                OnPropertyChanged(nameof(RightIsDirty));
            }
        }

        /// <summary>
        /// Three-state value. Null means the binary comparison could not be done: it starts null
        /// and is reset to null when the comparison throws.
        /// </summary>
        private bool? isBinaryIdentical;
        public bool? IsBinaryIdentical
        {
            get => isBinaryIdentical;
            set
            {
                if (value == isBinaryIdentical)
                    return;
                isBinaryIdentical = value;
                OnPropertyChanged(nameof(IsBinaryIdentical));
            }
        }

        /// <summary>
        /// Reads return MinorDiffConfig. Writes reject null and cast to MinorDiffConfig, so an
        /// IMinorDifferencesSet of another type throws InvalidCastException.
        /// </summary>
        public IMinorDifferencesSet MinorDifferencesSet 
        {
            get => MinorDiffConfig;
            set
            {
                if (value == null) 
                    throw new ArgumentNullException();
                ReplaceMinorDiffConfig((MinorDiffConfig) value);
            }
        }

        /// <summary>
        /// Marks either left or right side as dirty.
        /// </summary>
        public void ReportChange(Side side)
        {
            // Side values other than Left and Right are ignored.
            if (side == Side.Left)
                LeftIsDirty = true;
            else if (side == Side.Right)
                RightIsDirty = true;
        }

        internal override void Refresh()
        {
            // With no document on either side, the root counts as Equal and binary-identical, no
            // children remain, and base.Refresh is skipped.
            if (LeftDocument == null && RightDocument == null)
            {
                Result = ComparisonResult.Equal;
                Children.Clear();
                IsBinaryIdentical = true;
                return;
            }
            base.Refresh();
            // Runs after base.Refresh because CheckIsBinaryIdentical reads the freshly computed
            // Result.
            CheckIsBinaryIdentical();
        }
        
        public override IComparisonRoot GetRoot()
        {
            return this;
        }

        public void Save(Side side)
        {
            // GetDocument throws when this side has no document. Otherwise the save either runs
            // directly or travels inside the validation exception as a callback.
            var doc = GetDocument(side);
            ValidateBeforeSave(side, doc, () => SaveUnchecked(side, doc));
        }

        private void SaveUnchecked(Side side, IAutosarXmlDocument doc)
        {
            WriteAutosarXmlDocument(doc);
            ComparatorMessages.SavedFile(new MessageParameter(side.ToString().ToLower()),
                new UrlMessageParameter(doc.XmlFile)).Submit();
            // After writing, the side is marked clean and binary identity is checked again,
            // because the file on disk has changed.
            SetNotDirty(side);
            CheckIsBinaryIdentical();
        }

        public void SaveAs(Side side, FileInfo file, bool setAsSource)
        {
            if (file == null) throw new ArgumentNullException(nameof(file));
            var doc = GetDocument(side);
            ValidateBeforeSave(side, doc, () => SaveAsUnchecked(side, file, setAsSource, doc));
        }

        private void SaveAsUnchecked(Side side, FileInfo file, bool setAsSource, IAutosarXmlDocument doc)
        {
            // The document is pointed at the target file only for the write. The finally block
            // restores the original path when the write fails or when setAsSource is false.
            var originalFileName = doc.XmlFile;
            try
            {
                doc.XmlFile = file.FullName;
                WriteAutosarXmlDocument(doc);
                ComparatorMessages
                    .SavedFile(new MessageParameter(side.ToString().ToLower()), new UrlMessageParameter(doc.XmlFile))
                    .Submit();
            }
            finally
            {
                doc.XmlFile = originalFileName;
            }
            // With setAsSource, the document and this side's file are moved to the new path. The
            // side is then marked clean and binary identity is rechecked against the new file.
            if (setAsSource)
            {
                doc.XmlFile = file.FullName;
                SetFile(side, file);
                SetNotDirty(side);
                CheckIsBinaryIdentical();
            }
        }

        private void CheckIsBinaryIdentical()
        {
            try
            {
                // Short-circuit order: the byte comparison runs only when both files exist and the
                // tree result is Equal. Any other case yields false without touching the files.
                IsBinaryIdentical = LeftFile != null && RightFile != null 
                    && Result == ComparisonResult.Equal && BinaryComparison
                        .AreIdentical(LeftFile.FullName, RightFile.FullName, 4096);
            }
            catch (Exception e)
            {
                // Failures are not thrown. The state becomes unknown (null), and a message
                // carrying the exception text is submitted.
                IsBinaryIdentical = null;
                ComparatorMessages.BinaryComparisonFailed(new MessageParameter(e.Message)).Submit();
            }
        }

        private void SetNotDirty(Side side)
        {
            // Any side other than Left clears the right flag.
            if (side == Side.Left)
                LeftIsDirty = false;
            else
                RightIsDirty = false;
        }

        /// <summary>
        /// Creates the target directory first, then writes. Path.GetDirectoryName returns null for
        /// a root path, in which case directory creation is skipped. I/O and access errors are
        /// wrapped in SaveFileExceptionImpl with the file name.
        /// </summary>
        private static void WriteAutosarXmlDocument(IAutosarXmlDocument doc)
        {
            var fileName = doc.XmlFile;
            var directory = Path.GetDirectoryName(fileName);
            try
            {
                if (directory != null)
                {
                    Directory.CreateDirectory(directory);
                }
                doc.WriteXmlFile();
            }
            catch (IOException e)
            {
                throw new SaveFileExceptionImpl(fileName, e.Message, e);
            }
            catch (UnauthorizedAccessException e)
            {
                throw new SaveFileExceptionImpl(fileName, e.Message, e);
            }
        }

        /// <summary>
        /// Swaps left/right of all comparisons recursively.
        /// </summary>
        public override void Swap()
        {
            // base.Swap handles the inherited part of the swap. This method then exchanges the
            // file, document and dirty state held here, each through locals, because the setters
            // raise notifications. If an undo stack is present, the swap is recorded as an
            // undoable command.
            base.Swap();
            var temp = RightFile;
            var leftFile = LeftFile;
            LeftFile = temp;
            RightFile = leftFile;
            var tempDoc = RightDocument;
            var leftDoc = LeftDocument;
            LeftDocument = tempDoc;
            RightDocument = leftDoc;
            var isRightDirty = RightIsDirty;
            var isLeftDirty = LeftIsDirty;
            LeftIsDirty = isRightDirty;
            RightIsDirty = isLeftDirty;
            UndoStack?.Add(new UndoRedoSwapCommand(this));
        }

        public void Reload()
        {
            // Undo history is cleared before loading, so no recorded command refers to the
            // documents being replaced.
            UndoStack?.Clear();
            try
            {
                LoadFiles();
            }
            finally
            {
                // These steps run even if loading throws. A side whose read failed has already
                // been reset to empty, so Refresh rebuilds the tree from what did load. The
                // progress step below runs only on success.
                ClearShadowAlignmentsRecursively();
                ClearAlignmentsRecursively();
                Refresh();
            }
            ProgressReporter.Current?.NextStep();
        }

        /// <summary>
        /// Replaces the given side with another file and reloads it.
        /// Clears undo history (if any).
        /// </summary>
        /// <param name="side">Side to replace.</param>
        /// <param name="file">File.</param>
        public void ReplaceFile(Side side, FileInfo file)
        {
            // The new file is stored before loading. If loading then fails, the side keeps the new
            // file but has no document.
            UndoStack?.Clear();
            try
            {
                SetFile(side, file);
                LoadFile(side);
            }
            finally
            {
                ClearShadowAlignmentsRecursively();
                ClearAlignmentsRecursively();
                Refresh();
            }
            ProgressReporter.Current?.NextStep();
        }

        private void SetFile(Side side, FileInfo file)
        {
            // Any side other than Left sets the right file.
            if (side == Side.Left)
            {
                LeftFile = file;
            }
            else
            {
                RightFile = file;
            }
        }

        private IAutosarXmlDocument GetDocument(Side side)
        {
            IAutosarXmlDocument document;
            switch (side)
            {
                case Side.Left:
                    document = LeftDocument;
                    break;
                case Side.Right:
                    document = RightDocument;
                    break;
                default:
                    // Only Left and Right are accepted. A valid side without a loaded document
                    // throws InvalidOperationException instead of returning null.
                    throw new ArgumentOutOfRangeException(nameof(side), side, null);
            }
            if (document == null)
                throw new InvalidOperationException(
                    $"There is no document on the {side} side.");
            return document;
        }

        private void LoadFile(Side side)
        {
            // Any side other than Left reloads the right file.
            if (side == Side.Left)
            {
                LoadLeftFile();
            }
            else
            {
                LoadRightFile();
            }
        }

        /// <summary>
        /// Determines whether this instance is suitable as transfer source.
        /// </summary>
        /// <param name="reason">Reason (null if transfer is possible).</param>
        /// <returns>True if transfer is supported; false otherwise.</returns>
        public override bool CanTransfer(out string reason)
        {
            // Transfer is allowed only when the root result is OnlyLeft or OnlyRight. Every other
            // result gives the "already identical" reason.
            if (Result == ComparisonResult.OnlyLeft || Result == ComparisonResult.OnlyRight)
            {
                reason = null;
                return true;
            }
            reason = Resources.CannotTransferReason_ElementsAlreadyIdentical;
            return false;
        }
        
        public override bool CanTransferFrom(Side source, out string reason)
        {
            // The source side is not consulted; the answer depends only on the root result.
            return CanTransfer(out reason);
        }

        public override bool MayCompare(Side source, out string reason)
        {
            // Always false, with a fixed reason: the root cannot be compared to another element.
            reason = Resources.CannotCompareToReason_RootElement;
            return false;
        }
        
        /// <summary>
        /// Validates the document of the specified side.
        /// </summary>
        public ISchemaValidationResult Validate(Side side)
        {
            // Validates against the schema declared by the side's own document.
            var schemaDescriptor = GetDocument(side).SchemaDescriptor;
            return Validate(side, schemaDescriptor);
        }

        /// <summary>
        /// The descriptor may come from the other side, which ValidateBeforeSave relies on. Each
        /// error is paired with the comparison node found for its object, or with null when the
        /// error has no object or Find finds no node.
        /// </summary>
        private ISchemaValidationResult Validate(Side side, ISchemaDescriptor schemaDescriptor)
        {
            var schemaValidator = SchemaValidator.Get(schemaDescriptor);
            var schemaValidationErrors = schemaValidator.Validate(GetDocument(side));
            var comparisonSchemaValidationErrors = new List<ComparisonSchemaValidationError>();
            foreach (var valEr in schemaValidationErrors)
            {
                if (valEr.AutosarObject == null)
                {
                    comparisonSchemaValidationErrors.Add(
                        new ComparisonSchemaValidationError(valEr, null));
                }
                else
                {
                    var comparison = Find(valEr.AutosarObject, side);
                    comparisonSchemaValidationErrors.Add(
                        new ComparisonSchemaValidationError(valEr, comparison));
                }
            }
            return new SchemaValidationResult(this, side, schemaValidator.SchemaDescriptor, comparisonSchemaValidationErrors);
        }

        /// <summary>
        /// If the license check fails, this returns without saving or throwing. A valid document is
        /// saved at once; an invalid one always throws, with saveFile attached to the exception.
        /// </summary>
        private void ValidateBeforeSave(Side side, IAutosarXmlDocument doc, Action saveFile)
        {
            if (!AppEnvironment.CheckLicense())
                return;
            var validationResult = Validate(side);
            if(validationResult.Valid)
            {
                saveFile();
            }
            else
            {
                // Example: left declares schema A and right declares schema B. Saving left fails
                // under A but passes under B. The exception then carries schema B and a callback
                // that raises the schema notifications and reports the left side as changed.
                var sideOfDocumentToSavePreviously = side.Invert();
                if (GenericApi.GetValue(this, sideOfDocumentToSavePreviously) != null && 
                    LeftDocument.SchemaDescriptor.CompareTo(RightDocument.SchemaDescriptor) != 0 && 
                    Validate(side, GetDocument(sideOfDocumentToSavePreviously).SchemaDescriptor).Valid)
                {
                    throw new SaveFileSchemaValidationExceptionImpl(
                        this, 
                        GenericApi.GetFile(this, side).FullName, 
                        doc, 
                        validationResult,
                        GenericApi.GetDocument(this, sideOfDocumentToSavePreviously).SchemaDescriptor, () =>
                    {
                        OnPropertyChanged(nameof(LeftSchema));
                        OnPropertyChanged(nameof(RightSchema));
                        ChangedSide(side);
                    }, saveFile);
                }
                else
                {
                    throw new SaveFileSchemaValidationExceptionImpl(this, GenericApi.GetFile(this, side).FullName, doc, validationResult, saveFile);
                }
            }
        }

        /// <summary>
        /// Walks the object's hierarchy after its first entry, starting at this root's children. At
        /// each level it takes the first child whose value on the given side is the same hierarchy
        /// object, and returns null as soon as a level has no match.
        /// </summary>
        public IComparison Find(IAutosarObjectBase autosarObject, Side side)
        {
            IComparison result = this;
            foreach (var arObject in autosarObject.GetHierarchy().Skip(1))
            {
                result = result.Children.FirstOrDefault(o => GenericApi.GetValue(o, side) == arObject);
                if (result == null)
                    return null;
            }
            return result;
        }

        /// <summary>
        /// Reports a transfer to be fired via <see cref="TransferOccurred"/> event.
        /// </summary>
        /// <param name="eventArgs">Event data</param>
        public void ReportTransfer(TransferOccurredEventArgs eventArgs)
        {
            // Does nothing when no handler is attached.
            TransferOccurred?.Invoke(this, eventArgs);
        }

        /// <summary>
        /// Resolves all XML references inside a document.
        /// </summary>
        public void ResolveReferences(Side side)
        {
            // While the side's counter is above zero, calls are skipped. Resolving then runs once
            // when ResumeReferenceResolving brings the counter back to zero.
            if (suspendReferenceResolving[side] == 0)
            {
                GetDocument(side).RootElement.AcceptVisitor(FoundationMain.VisitorFactory.CreateConnectObjectRefsVisitor());
            }
        }

        /// <summary>
        /// Disables reference resolving temporarily.
        /// </summary>
        public void SuspendReferenceResolving(Side side)
        {
            // Calls can nest; each must be paired with ResumeReferenceResolving for the same side.
            suspendReferenceResolving[side]++;
        }

        /// <summary>
        /// Resumes reference resolving, resolves them in a batch.
        /// </summary>
        public void ResumeReferenceResolving(Side side)
        {
            // Unbalanced resumes throw instead of driving the counter negative. Example: after two
            // suspends, the first resume leaves 1 and resolves nothing; the second reaches 0 and
            // resolves.
            if (suspendReferenceResolving[side] == 0)
                throw new InvalidOperationException(
                    $"Reference resolving is not suspended ({side}).");
            suspendReferenceResolving[side]--;
            ResolveReferences(side);
        }

        public bool CanSaveReport()
        {
            // A report needs both a file and a loaded document on each side; SaveReport checks
            // this first.
            return LeftFile != null && LeftDocument != null && RightFile != null && RightDocument != null;
        }

        public void SaveReport(FileInfo reportFile)
        {
            if (reportFile == null)
                throw new ArgumentNullException(nameof(reportFile));
            if (!CanSaveReport())
                throw new InvalidOperationException("Cannot save report.");
            var diffReport = new DiffReport();
            diffReport.Environment.Left = LeftFile.FullName;
            diffReport.Environment.Right = RightFile.FullName;
            diffReport.Environment.ProgramVersion = AppEnvironment.BuildVersion.ToString();
            // When the config equals a fresh MinorDiffConfig.Empty(), the report records no
            // minor-differences set. Otherwise it records the config's name and, if there is one,
            // its external file path.
            if (Equals(MinorDiffConfig, MinorDiffConfig.Empty()))
            {
                diffReport.Environment.MinorDifferencesSet = null;
            }
            else
            {
                var minorDifferences = new MinorDifferencesSetType();
                minorDifferences.Name = MinorDiffConfig.Name;
                if (MinorDiffConfig.ExternalFile != null)
                {
                    minorDifferences.SourceFile = MinorDiffConfig.ExternalFile.FullName;
                }
                diffReport.Environment.MinorDifferencesSet = minorDifferences;
            }
            // The report tree is built from this root through ToReportItem.
            diffReport.RootItem = ToReportItem();
            string filename = "";
            try
            {
                // filename is declared before the try block so the catch blocks can put it into
                // SaveFileExceptionImpl. The target directory is created first, as in
                // WriteAutosarXmlDocument.
                filename = reportFile.FullName;
                var directory = Path.GetDirectoryName(filename);
                if (directory != null)
                {
                    Directory.CreateDirectory(directory);
                }
                diffReport.SaveToFile(filename);
                ComparatorMessages.SavedDiffReport(new UrlMessageParameter(filename))
                    .Submit();
            }
            catch (IOException e)
            {
                throw new SaveFileExceptionImpl(filename, e.Message, e);
            }
            catch (UnauthorizedAccessException e)
            {
                throw new SaveFileExceptionImpl(filename, e.Message, e);
            }

        }

        /// <summary>
        /// Begins an automated access to this comparison and all of its children recursively.
        /// Each call of this method must be followed by an invocation of 
        /// <see cref="EndAutomatedAccess"/> in order to support nested access.
        /// </summary>
        public void BeginAutomatedAccess()
        {
            automatedAccess++;
        }

        /// <summary>
        /// Ends the automated access to this comparison and all of its children recursively.
        /// Each call of this method must follow an invocation of 
        /// <see cref="BeginAutomatedAccess"/> in order to support nested access.
        /// </summary>
        public void EndAutomatedAccess()
        {
            // An End call without a matching Begin throws instead of making the counter negative.
            if (automatedAccess == 0)
            {
                throw new InvalidOperationException("This comparison is currently not in automated access");
            }
            automatedAccess--;
        }

        public bool IsInAutomatedAccess => automatedAccess != 0;

        public IComparison TryFindComparisonForAutosarPath(string autosarPath)
        {
            AutosarObjectComparison child = this;
            // A null path is treated as empty, which returns this root. Empty segments are dropped
            // when splitting, so "/A/B", "A/B/" and "A//B" resolve alike.
            foreach (string pathPart in SplitAutosarPath(autosarPath ?? ""))
            {
                if (child == null) 
                    return null;
                // Each segment is matched by name among the current node's children. A missing
                // segment leaves child null, and null is returned.
                child = child.TryFindChildForName(pathPart);
            }
            return child;
        }

        public IEnumerable<string> GetAutosarPathSuggestions(string partialAutosarPath)
        {
            // An iterator, so nothing runs until the result is enumerated. If the path resolves,
            // the AutosarPaths of all its referrable children are suggested.
            AutosarObjectComparison autosarObjectComparison = (AutosarObjectComparison)TryFindComparisonForAutosarPath(partialAutosarPath);
            if (autosarObjectComparison != null)
            {
                foreach (var child in autosarObjectComparison.GetReferrableChildren(true))
                {
                    foreach (var autosarPath in child.GetAutosarPaths())
                    {
                        yield return autosarPath;
                    }
                }
            }
            else
            {
                // Example: for "/Pkg/Sw" with no child named "Sw", the parent "/Pkg" is resolved.
                // Paths of its referrable children that start with "/Pkg/Sw", ignoring case, are
                // then suggested.
                var parts = SplitAutosarPath(partialAutosarPath);
                if (parts.Length < 1) 
                    yield break;
                string pathWithoutLastPart = JoinAutosarPath(parts.Take(parts.Length - 1));
                autosarObjectComparison = (AutosarObjectComparison)TryFindComparisonForAutosarPath(pathWithoutLastPart);
                if (autosarObjectComparison == null) 
                    yield break;
                foreach (var child in autosarObjectComparison.GetReferrableChildren(true))
                {
                    foreach (var autosarPath in child.GetAutosarPaths())
                    {
                        if (autosarPath.StartsWith(partialAutosarPath, StringComparison.OrdinalIgnoreCase))
                        {
                            yield return autosarPath;
                        }
                    }
                }
            }
        }

        private static string[] SplitAutosarPath(string autosarPath)
        {
            return autosarPath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static string JoinAutosarPath(IEnumerable<string> autosarPathParts)
        {
            // Always adds a leading slash. ["Pkg"] becomes "/Pkg", and no parts become "/", which
            // resolves to this root.
            return "/" + string.Join("/", autosarPathParts);
        }

        /// <summary>
        /// Identifies this node as the AUTOSAR root in the comparison tree.
        /// </summary>
        public override ComparisonType ComparisonType => ComparisonType.AutosarRoot;

        /// <summary>
        /// The root does nothing here.
        /// </summary>
        protected override void UpdateDisplayInfo()
        {
        }
    }
}

using System;
using torneTec.AutosarCompare.Components.Comparator.Exceptions;
using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.Collections;
using torneTec.AutosarCompare.Core.Exceptions;
using torneTec.AutosarCompare.Core.Messages;
using torneTec.AutosarCompare.Core.Settings;
using torneTec.Common.UndoService;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace torneTec.AutosarCompare.Components.Comparator
{
    #region Enumerations

    public enum Side
    {
        Left,
        Right
    }

    public static class SideExtensions
    {
        /// <summary>
        /// Side has exactly two values, so inverting twice returns the original side.
        /// </summary>
        public static Side Invert(this Side side) => side == Side.Left ? Side.Right : Side.Left;
        /// <summary>
        /// Left maps to AlignmentSide.Left and every other value maps to AlignmentSide.Right.
        /// </summary>
        public static AlignmentSide ToAlignmentSide(this Side side) => side == Side.Left ? AlignmentSide.Left : AlignmentSide.Right;
        /// <summary>
        /// A null alignment side maps to null, and any value other than Left maps to Right.
        /// </summary>
        public static Side? ToSide(this AlignmentSide? alignmentSide) => alignmentSide == null ? (Side?)null : alignmentSide == AlignmentSide.Left ? Side.Left : Side.Right;
    }

    /// <summary>
    /// The comments on the members define the rules. ChildrenDifferent applies only when the
    /// object's own properties match and the difference comes from a child.
    /// </summary>
    public enum ComparisonResult
    {
        // all endpoints present + no difference in properties/children: equal
        Equal,

        // all endpoints present + difference detected: different
        Different,

        // left endpoint present + right endpoint missing: only left
        OnlyLeft,

        // left endpoint missing + right endpoint present: only right
        OnlyRight,

        // all endpoints present + no difference in properties, but
        // at least one child comparison detected a difference: children different
        ChildrenDifferent
    }

    /// <summary>
    /// The depths are ordered from shallowest to deepest. Minimal copies only the object itself,
    /// and Deep also copies its descendants.
    /// </summary>
    public enum TransferDepth
    {
        Minimal,
        WithNonReferrableDescendants,
        Deep
    }

    /// <summary>
    /// Merge keeps what the target already has, and Overwrite replaces it. MergeAndOverwrite does
    /// both.
    /// </summary>
    public enum TransferType
    {
        Merge,
        Overwrite,
        MergeAndOverwrite
    }

    /// <summary>
    /// This attribute only marks members that record undo steps. It adds no behavior, and the
    /// optional comment describes the conditions under which undo applies.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public class UndoableAttribute : Attribute
    {
        public string Comment { get; }
        public UndoableAttribute()
        { }
        public UndoableAttribute(string comment)
        {
            Comment = comment;
        }
    }

    #endregion

    #region Interfaces

    public interface IUndoRoot
    {
        IUndoStack UndoStack { get; set; }
    }

    public interface IAutosarObjectComparison : IComparison
    {
        IAutosarObject LeftAutosarObject { get; }
        IAutosarObject RightAutosarObject { get; }
        string LeftType { get; }
        string RightType { get; }
        bool HasLeftAutosarPath { get; }
        string LeftAutosarPath { get; }
        bool HasRightAutosarPath { get; }
        string RightAutosarPath { get; }

        bool MayCompare(Side source, out string reason);

        /// <summary>
        /// Determines if this comparison can compare itself to the other comparison.
        /// </summary>
        /// <param name="source">The source of the partial comparison.</param>
        /// <param name="other">The other comparison.</param>
        /// <returns>True if this comparison can compare itself to the other comparison.</returns>
        bool CanCompareTo(Side source, IAutosarObjectComparison other);

        /// <summary>
        /// Determines if this comparison can compare itself to the other comparison.
        /// </summary>
        /// <param name="source">The source of the partial comparison.</param>
        /// <param name="other">The other comparison.</param>
        /// <param name="reason">If this comparison cannot compare itself to the other comparison, a description of the reason; otherwise null.</param>
        /// <returns>True if this comparison can compare itself to the other comparison.</returns>
        bool CanCompareTo(Side source, IAutosarObjectComparison other, out string reason);

        /// <summary>
        /// Creates a partial comparison of the left AUTOSAR object with the right AUTOSAR object for
        /// one specific aspect, depending on this comparison and the other comparison.
        /// </summary>
        /// <param name="source">The source of the partial comparison.</param>
        /// <param name="other">The other comparison.</param>
        IPartialComparison CompareTo(Side source, IAutosarObjectComparison other);

        IPartialComparison LeftPartialComparison { get; }
        IPartialComparison RightPartialComparison { get; }

        bool MayShadowAlign(out string reason);
        bool CanShadowAlignWith(IAutosarObjectComparison other, out string reason);
        [Undoable]
        IShadowAlignment ShadowAlignWith(IAutosarObjectComparison other);
        IShadowAlignment ShadowAlignment { get; }
    }

    public interface IAutosarReferenceComparison : IAutosarObjectComparison
    {
        IAutosarObjectRef LeftAutosarObjectRef { get; }
        IAutosarObjectRef RightAutosarObjectRef { get; }
        bool CanGetReferenceTargetComparison(Side side);
        IAutosarObjectComparison GetReferenceTargetComparison(Side side);
        void TrySetAlignedTarget(Side source);
    }

    public interface ICollectionComparison : IComparison, ILinkableComparison
    {
        System.Collections.IEnumerable LeftCollection { get; }
        System.Collections.IEnumerable RightCollection { get; }
        bool IsOrdered { get; }
    }

    public interface IAutosarObjectCollectionComparison : ICollectionComparison, ILinkableComparison
    {
        IEnumerable<IAutosarObject> LeftAutosarObjectCollection { get; }
        IEnumerable<IAutosarObject> RightAutosarObjectCollection { get; }
    }

    /// <summary>
    /// A partial comparison has its own undo root, apart from the root comparison, and tracks
    /// changes on each side through its dirty flags.
    /// </summary>
    public interface IPartialComparison : IComparison, IUndoRoot
    {
        IAutosarRootComparison RootComparison { get; }
        IAutosarObjectComparison LeftOriginalComparison { get; }
        IAutosarObjectComparison RightOriginalComparison { get; }

        bool LeftIsDirty { get; }
        bool RightIsDirty { get; }

        event EventHandler<TransferOccurredEventArgs> TransferOccurred;

        /// <summary>
        /// The undo note in this attribute is part of the contract: closing with false records
        /// nothing, and the undo step belongs to the root comparison's stack.
        /// </summary>
        [Undoable("Only undoable if 'true' is passed as argument, and LeftIsDirty or RightIsDirty (or both) is true. " +
                  "Undoing this does not re-open the partial comparison. It only undoes the changes that were applied to the main comparison. " +
                  "Recording needs to be started on the undo stack of the RootComparison, not on the undo stack of the partial comparison.")]

        void Close(bool applyChanges);
    }

    public interface IAutosarRootComparison : IAutosarObjectComparison, IUndoRoot
    {
        IAutosarRootElement LeftAutosarRoot { get; }
        IAutosarRootElement RightAutosarRoot { get; }
        FileInfo LeftFile { get; }
        FileInfo RightFile { get; }
        IEnumerable<string> LeftFileComments { get; }
        IEnumerable<string> RightFileComments { get; }
        ISchemaInfo LeftSchema { get; }
        ISchemaInfo RightSchema { get; }
        bool LeftIsDirty { get; }
        bool RightIsDirty { get; }
        /// <summary>
        /// This is null when binary identity is not determined.
        /// </summary>
        bool? IsBinaryIdentical { get; }
        IMinorDifferencesSet MinorDifferencesSet { get; set; }
        void Save(Side side);
        void SaveAs(Side side, FileInfo file, bool setAsSource);

        [Undoable]
        void Swap();

        void Reload();
        void ReplaceFile(Side side, FileInfo file);
        ISchemaValidationResult Validate(Side side);
        IComparison Find(IAutosarObjectBase autosarObject, Side side);
        bool CanSaveReport();
        void SaveReport(FileInfo reportFile);

        /// <summary>
        /// Begin and end calls are expected to come in pairs, and IsInAutomatedAccess reports
        /// whether the comparison is currently between them.
        /// </summary>
        void BeginAutomatedAccess();
        void EndAutomatedAccess();
        bool IsInAutomatedAccess { get; }

        event EventHandler<TransferOccurredEventArgs> TransferOccurred;

        /// <summary>
        /// Returns the instance of IComparison which corresponds to the object identified in the AUTOSAR path, if there is one.
        /// </summary>
        /// <param name="autosarPath">The path identying the AUTOSAR object.</param>
        /// <returns>An instance of IComparison or null if there is no matching comparison.</returns>
        IComparison TryFindComparisonForAutosarPath(string autosarPath);

        /// <summary>
        /// Returns the AUTOSAR paths of the AUTOSAR objects which start with the given path.
        /// This is called by the "Go To... Path" dialog box when the "AUTOSAR Path" tab is selected.
        /// Be careful with the term "AUTOSAR path". The given path doesn't have to be a full path.
        /// The "AUTOSAR path" term is misleading.
        /// </summary>
        /// <param name="partialAutosarPath">The partial AUTOSAR path the returned AUTOSAR paths are looked for.</param>
        /// <returns>An enumeration of AUTOSAR paths which start with the given partial AUTOSAR path.</returns>
        IEnumerable<string> GetAutosarPathSuggestions(string partialAutosarPath);
    }

    public interface IMinorDifferencesSet
    {
        string Name { get; }
        string Description { get; }
        FileInfo ExternalFile { get; }
    }

    public interface IComparison : INotifyPropertyChanged, ILinkableComparison
    {
        uint ID { get; }

        bool IsOrphan { get; }
        ComparisonResult Result { get; }

        [Undoable]
        bool Ignore { get; set; }
        bool IsMinorDifference { get; }

        string LeftName { get; }
        string RightName { get; }

        string LeftValueString { get; }
        string RightValueString { get; }

        object LeftValue { get; }
        object RightValue { get; }

        string LeftProperty { get; }
        string RightProperty { get; }

        bool IsCollection { get; }
        bool IsCollectionElement { get; }
        int? LeftIndex { get; }
        int? RightIndex { get; }

        void RefreshFromAutosarModel();

        /// <summary>
        /// Determines if this comparison can be aligned with another comparison.
        /// One of the conditions is that the children of both comparisons must not be aligned.
        /// </summary>
        /// <param name="source">The source of the comparison to align comparisons.</param>
        /// <returns>True, if this comparison can be aligned.</returns>
        bool MayAlign(Side source, out string reason);

        /// <summary>
        /// Determines if this comparison can align itself with another comparison.
        /// This is called on the comparison on the left side when the lhs is the alignment source or
        /// on the comparison on the right side when the rhs is the alignment source.
        /// One of the conditions is that the children of both comparisons must not be aligned.
        /// </summary>
        /// <param name="other">The other comparison to align with.</param>
        /// <returns>True, if this comparison can align itself with another comparison.</returns>
        bool CanAlignWith(Side source, IComparison other);

        /// <summary>
        /// Determines if this comparison can align itself with another comparison.
        /// This is called on the comparison on the left side when the lhs is the alignment source or
        /// on the comparison on the right side when the rhs is the alignment source.
        /// One of the conditions is that the children of both comparisons must not be aligned.
        /// </summary>
        /// <param name="other">The other comparison to align with.</param>
        /// <param name="reason">If this comparison cannot be aligned, the reason; otherwise null.</param>
        /// <returns>True, if this comparison can align itself with another comparison.</returns>
        bool CanAlignWith(Side source, IComparison other, out string reason);

        /// <summary>
        /// Aligns this comparison with another comparison.
        /// If this comparison is already aligned, it is realigned with the other one.
        /// The comparison the other comparison is aligned with is not realigned.
        /// </summary>
        /// <param name="other">The comparison to align with.</param>
        [Undoable]
        void AlignWith(Side source, IComparison other);
        [Undoable]
        void ClearAlignment();

        Side? IsAlignedFrom { get; }

        bool IsInShadowAlignment(out IShadowAlignment shadowAlignment);

        /// <summary>
        /// Determines if this comparison is the alignment source of a shadow alignment.
        /// </summary>
        /// <returns>true if this comparison is the alignment source of a shadow alignment.</returns>
        bool IsShadowAlignmentSource { get; }

        bool CanTransfer();
        bool CanTransfer(out string reason);

        bool CanTransferFrom(Side source);
        bool CanTransferFrom(Side source, out string reason);

        /// <summary>
        /// Copies the other side's object to the side identified by the side parameter.
        /// The target and the other side must be branch independent.
        /// </summary>
        [Undoable]
        ITransferContinuation Transfer(Side source);

        [Undoable]
        ITransferContinuation Transfer(Side source, TransferDepth depth, TransferType type);

        IChildCollection Children { get; }
        IComparison Parent { get; }
        IEnumerable<IComparison> Descendants { get; }
        IEnumerable<IComparison> DescendantsAndSelf { get; }
        IEnumerable<IComparison> Ancestors { get; }
        IEnumerable<IComparison> AncestorsAndSelf { get; }
        IComparison Root { get; }
        T FindAncestor<T>() where T : IComparison;
        bool IsAlive { get; }
        Guid CreateLinkId();
        IComparison GetChildByName(string name);
        IComparison GetChildByPath(string path);

        string LeftPath { get; }
        string RightPath { get; }
        string BothPaths { get; }
        string LeftNameDisplayInfo { get; }
        string RightNameDisplayInfo { get; }
        string LeftNameAndDisplayInfo { get; }
        string RightNameAndDisplayInfo { get; }
        string LeftValueStringDisplayInfo { get; }
        string RightValueStringDisplayInfo { get; }
        string LeftValueStringAndDisplayInfo { get; }
        string RightValueStringAndDisplayInfo { get; }
    }

    /// <summary>
    /// The two sources are the aligned comparisons, one on each side. OtherSource and SideOf take
    /// one of these sources.
    /// </summary>
    public interface IShadowAlignment
    {
        IAutosarObjectComparison LeftSource { get; }
        IAutosarObjectComparison RightSource { get; }
        IAutosarObjectComparison OtherSource(IAutosarObjectComparison comparison);
        Side SideOf(IAutosarObjectComparison comparison);
        IAutosarObjectComparison FindSource(IComparison descendantOrSource);
        IComparison FindPartner(IComparison descendantOrSource);
        bool IsAlive { get; }

        [Undoable]
        void Close(Side? hierarchySide);
    }

    #endregion
}

namespace torneTec.AutosarCompare.Components.Comparator.Exceptions
{
    #region Exceptions

    /// <summary>
    /// Failed call of IComparison.AlignWith(Side, IComparison).
    /// </summary>
    public class AlignWithFailedException : AppException
    {
        public IComparison SourceComparison { get; protected set; }
        public IComparison TargetComparison { get; protected set; }
        public Side? SourceSide { get; protected set; }

        /// <summary>
        /// SourceSide is nullable here, unlike CompareToFailedException, so an alignment failure
        /// can be reported without a known source side.
        /// </summary>
        public AlignWithFailedException(string message, IComparison sourceComparison, IComparison targetComparison, Side? sourceSide) :
            base(message)
        {
            SourceComparison = sourceComparison;
            TargetComparison = targetComparison;
            SourceSide = sourceSide;
        }
    }

    /// <summary>
    /// Failed call of IAutosarObjectComparison.CompareTo(Side, IAutosarObjectComparison).
    /// </summary>
    public class CompareToFailedException : AppException
    {
        public IComparison SourceComparison { get; protected set; }
        public IComparison TargetComparison { get; protected set; }
        /// <summary>
        /// This side is never null, because CompareTo always takes an explicit source side.
        /// </summary>
        public Side SourceSide { get; protected set; }

        public CompareToFailedException(string message, IComparison sourceComparison, IComparison targetComparison, Side sourceSide) :
            base(message)
        {
            SourceComparison = sourceComparison;
            TargetComparison = targetComparison;
            SourceSide = sourceSide;
        }
    }

    public class ShadowAlignWithFailedException : AppException
    {
        public IAutosarObjectComparison SourceComparison { get; protected set; }
        public IAutosarObjectComparison TargetComparison { get; protected set; }

        public ShadowAlignWithFailedException(string message, IAutosarObjectComparison sourceComparison, IAutosarObjectComparison targetComparison) :
            base(message)
        {
            SourceComparison = sourceComparison;
            TargetComparison = targetComparison;
        }
    }

    /// <summary>
    /// Failed call because object is not alive.
    /// </summary>
    public class ComparisonNotAliveException : AppException
    {
        public IComparison Comparison { get; }

        /// <summary>
        /// The message embeds the comparison's ToString output, so that text ends up in logs and in
        /// any message shown to the user.
        /// </summary>
        public ComparisonNotAliveException(IComparison comparison) :
            base($"Invalid operation: This comparison object is not alive: {comparison}")
        {
            Comparison = comparison;
        }
    }

    /// <summary>
    /// The four constructors match the AppException overloads, with and without an AppMessage and
    /// an inner exception. Every derived load failure carries the file path in File.
    /// </summary>
    public abstract class LoadFileException : AppException
    {
        public string File { get; }

        protected LoadFileException(string file, string message, AppMessage appMessage) :
            base(message, appMessage)
        {
            File = file;
        }

        protected LoadFileException(string file, string message, Exception innerException, AppMessage appMessage) :
            base(message, innerException, appMessage)
        {
            File = file;
        }

        protected LoadFileException(string file, string message) :
            base(message)
        {
            File = file;
        }

        protected LoadFileException(string file, string message, Exception innerException) :
            base(message, innerException)
        {
            File = file;
        }
    }

    /// <summary>
    /// This type only takes an inner exception, so every IO load failure wraps the exception that
    /// caused it.
    /// </summary>
    public abstract class LoadFileIOException : LoadFileException
    {
        protected LoadFileIOException(string file, string message, Exception innerException) :
            base(file, message, innerException)
        {
        }
    }

    /// <summary>
    /// Unsupported formats always carry both an inner exception and an AppMessage for the user.
    /// </summary>
    public abstract class LoadFileUnsupportedFileFormatException : LoadFileException
    {
        protected LoadFileUnsupportedFileFormatException(string file, string message, Exception innerException, AppMessage appMessage) :
            base(file, message, innerException, appMessage)
        {
        }
    }

    /// <summary>
    /// This mirrors LoadFileException. File holds the path that was being written when the save
    /// failed.
    /// </summary>
    public abstract class SaveFileException : AppException
    {
        public string File { get; }

        protected SaveFileException(string file, string message, AppMessage appMessage) :
            base(message, appMessage)
        {
            File = file;
        }

        protected SaveFileException(string file, string message, Exception innerException, AppMessage appMessage) :
            base(message, innerException, appMessage)
        {
            File = file;
        }

        protected SaveFileException(string file, string message) :
            base(message)
        {
            File = file;
        }

        protected SaveFileException(string file, string message, Exception innerException) :
            base(message, innerException)
        {
            File = file;
        }
    }

    public class TransferFailedException : AppException
    {
        public IComparison Comparison { get; protected set; }
        public Side SourceSide { get; protected set; }
        /// <summary>
        /// The tuple element names from the constructor parameter are not kept on this property, so
        /// readers access the elements as Item1 and Item2.
        /// </summary>
        public (IComparison, string)[] Items { get; protected set; }
        public bool IsFatalError { get; protected set; }

        /// <summary>
        /// The constructor is protected, so this exception is only raised through derived types.
        /// Items pairs each failing comparison with its own message, and IsFatalError separates an
        /// aborted transfer from one with per-item problems.
        /// </summary>
        protected TransferFailedException(string message, IComparison comparison, Side sourceSide, (IComparison item, string message)[] items, bool isFatalError) :
            base(message)
        {
            Comparison = comparison;
            SourceSide = sourceSide;
            Items = items;
            IsFatalError = isFatalError;
        }
    }

    public class UnknownMinorDifferencesSetNameException : AppException
    {
        public string Name { get; }

        public UnknownMinorDifferencesSetNameException(string message, string name) :
            base(message)
        {
            Name = name;
        }
    }

    #endregion
}

namespace torneTec.AutosarCompare.Components.Comparator
{
    #region Event Args

    public class TransferOccurredEventArgs : EventArgs
    {
        public IComparison Comparison { get; }
        public Side SourceSide { get; }
        /// <summary>
        /// The copied and removed arrays are stored as passed in, without being copied or checked,
        /// so either one may be null or empty depending on the caller.
        /// </summary>
        public IComparison[] CopiedComparisons { get; }
        public IComparison[] RemovedComparisons { get; }

        public TransferOccurredEventArgs(IComparison comparison, Side sourceSide, IComparison[] copied, IComparison[] removed)
        {
            Comparison = comparison;
            SourceSide = sourceSide;
            CopiedComparisons = copied;
            RemovedComparisons = removed;
        }
    }

    #endregion

    public interface ISchemaInfo
    {
        string SchemaName { get; }
        bool HasUnsupportedSchemaName { get; }
        string ValidationSchemaName { get; }
    }

    public interface ISchemaValidationResult
    {
        IAutosarRootComparison Comparison { get; }
        Side Side { get; }
        ISchemaDescriptor Schema { get; }
        bool Valid { get; }
        AppMessage AppMessage { get; }
    }

    /// <summary>
    /// Proposed transfers are grouped by Level, and only the groups whose IsSelected is set are
    /// applied by TransferSelected.
    /// </summary>
    public interface ITransferContinuation : IReadOnlyList<IProposedTransferGroup>
    {
        bool CanTransferSelected();

        [Undoable]
        void TransferSelected();
    }

    public interface IProposedTransfer
    {
        IAutosarObjectComparison Comparison { get; }

        bool IsSelected { get; set; }
    }

    public interface IProposedTransferGroup : IReadOnlyList<IProposedTransfer>
    {
        uint Level { get; }
    }
}

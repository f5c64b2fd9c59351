/*
 * Top of a comparison tree, adding per-side change and transfer reporting and reference resolving.
 * TransferContinuation calls Suspend and Resume in pairs around bulk transfers.
 */
using System.ComponentModel;
using torneTec.AutosarCompare.Core.Messages;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons;

internal interface IComparisonRoot : IComparison, INotifyPropertyChanged, ILinkableComparison, IUndoRoot
{
  void ReportChange(Side side);

  void ReportTransfer(TransferOccurredEventArgs eventArgs);

  void ResolveReferences(Side side);

  void SuspendReferenceResolving(Side side);

  void ResumeReferenceResolving(Side side);
}

/*
 * Dialog view model that lists the proposed transfers of a transfer continuation and lets the user
 * copy the selected ones or skip. The constructor flattens the continuation's groups into
 * ProposedTransfers and seeds SelectedItems from the transfers already marked selected. It then
 * subscribes to SelectedItems, so later selection changes are written back to each transfer.
 * Copying runs inside an undo step of the owning comparison and closes the view with true, while
 * skipping closes it with false. View must be assigned before either command runs.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Mvvm;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.ComparisonViewer.Options;
using torneTec.AutosarCompare.Components.ComparisonViewer.Resources;
using torneTec.AutosarCompare.Components.ComparisonViewer.UndoRedo;
using torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel;
using torneTec.AutosarCompare.Core.Environment;
using torneTec.AutosarCompare.UICore.ViewModels;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Continuation;

public class TransferContinuationViewModel : BaseViewModel
{
    private ITransferContinuation transferContinuation;
    private DelegateCommand copySelectedToCommand;
    private DelegateCommand skipCommand;
    private DelegateCommand helpCommand;
    private ComparisonViewModel ownerComparisonViewModel;

    public TransferContinuationViewModel(
        ITransferContinuation transferContinuation,
        Side sourceSide,
        ComparisonViewModel ownerComparisonViewModel)
    {
        this.transferContinuation = transferContinuation;
        SourceSide = sourceSide;
        this.ownerComparisonViewModel = ownerComparisonViewModel;
        // Initialize runs before the CollectionChanged subscription, so seeding SelectedItems does
        // not set IsSelected again on transfers that are already selected.
        Initialize();
        SelectedItems.CollectionChanged += SelectedItems_OnCollectionChanged;
    }

    public ObservableCollection<ProposedTransferViewModel> ProposedTransfers { get; } =
        new ObservableCollection<ProposedTransferViewModel>();

    public ObservableCollection<ProposedTransferViewModel> SelectedItems { get; } =
        new ObservableCollection<ProposedTransferViewModel>();

    internal ITransferContinuationView View { get; set; }

    public Side SourceSide { get; }

    /// <summary>
    /// The labels name the opposite side: a Left source shows the copy-to-right caption and icon,
    /// and any other source shows the copy-to-left ones.
    /// </summary>
    public string CopyToHeader => this.SourceSide != Side.Left
        ? Properties.Resources.CopyToLeftButtonCaption
        : Properties.Resources.CopyToRightButtonCaption;

    public ImageSource CopyToImage => this.SourceSide != Side.Left
        ? Images.CopyToLeft_16
        : Images.CopyToRight_16;

    /// <summary>
    /// Backed by a static viewer option instead of a field, so every instance reads and writes the
    /// same value.
    /// </summary>
    public bool SkipAlways
    {
        get => ComparisonViewerOptions.TransferContinuationSkipAlways.Value;
        set
        {
            ComparisonViewerOptions.TransferContinuationSkipAlways.Value = value;
            OnPropertyChanged(nameof(SkipAlways));
        }
    }

    /// <summary>
    /// Created lazily on first access. It can run only when the continuation reports a transferable
    /// selection and SkipAlways is off.
    /// </summary>
    public ICommand CopySelectedToCommand =>
        copySelectedToCommand ??= new DelegateCommand(
            CopyTo, () => transferContinuation.CanTransferSelected() && !this.SkipAlways);

    public ICommand SkipCommand =>
        skipCommand ??= new DelegateCommand(() => { this.View.Close(false); });

    public ICommand HelpCommand =>
        helpCommand ??= new DelegateCommand(() =>
        {
            AppEnvironment.ShowHelp(
                AppModules.Components.ComparisonViewer, HelpContexts.TransferContinuation);
        });

    private void CopyTo()
    {
        // All changes made by TransferSelected are recorded under one named undo step of the
        // owning comparison. The monitor is disposed before the view closes.
        using (new UndoRedoMonitor(ownerComparisonViewModel,
                   Properties.Resources.TransferContinuationUndoStepName))
        {
            transferContinuation.TransferSelected();
        }

        this.View.Close(true);
    }

    /// <summary>
    /// Walks the groups in enumeration order and the transfers within each group, so
    /// ProposedTransfers becomes one flat list where each row carries its group's level. For
    /// example, two groups of 2 and 3 transfers yield 5 rows.
    /// </summary>
    private void Initialize()
    {
        foreach (IProposedTransferGroup group in transferContinuation)
        {
            foreach (IProposedTransfer proposedTransfer in group)
            {
                ProposedTransferViewModel viewModel =
                    new ProposedTransferViewModel(proposedTransfer, group.Level, this);
                    ProposedTransfers.Add(viewModel);

                if (proposedTransfer.IsSelected)
                {
                    SelectedItems.Add(viewModel);
                }
            }
        }
    }

    /// <summary>
    /// Keeps each transfer's IsSelected flag equal to its row's membership in SelectedItems.
    /// </summary>
    private void SelectedItems_OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        switch (e.Action)
        {
            // A Reset supplies no item lists, so every row is recomputed from the collection's
            // current content. An empty SelectedItems leaves every row unselected.
            case NotifyCollectionChangedAction.Reset:
                {
                    foreach (ProposedTransferViewModel item in this.ProposedTransfers)
                    {
                        item.IsSelected = SelectedItems.Contains(item);
                    }

                    // The jumps to Replace only end the case, since Replace and Move do nothing.
                    goto case NotifyCollectionChangedAction.Replace;
                }
            case NotifyCollectionChangedAction.Add:
                {
                    foreach (ProposedTransferViewModel item in e.NewItems!.OfType<ProposedTransferViewModel>())
                    {
                        item.IsSelected = true;
                    }

                    goto case NotifyCollectionChangedAction.Replace;
                }
            // OldItems holds the removed rows, and their transfers are deselected.
            case NotifyCollectionChangedAction.Remove:
                {
                    foreach (ProposedTransferViewModel item in e.OldItems!.OfType<ProposedTransferViewModel>())
                    {
                        item.IsSelected = false;
                    }

                    break;
                }
            case NotifyCollectionChangedAction.Replace:
            case NotifyCollectionChangedAction.Move:
            default: break;
        }
    }
}

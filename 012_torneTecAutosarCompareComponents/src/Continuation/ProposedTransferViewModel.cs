/*
 * Row view model for one proposed transfer in the transfer continuation list; it shows the source
 * side's icon, name, value and path. It keeps no selection state of its own, because IsSelected
 * reads and writes the wrapped transfer. Every Source member and the icon consult the owner's
 * SourceSide each time they are read, so the owner decides which side of the comparison is
 * displayed.
 */
using System.Windows.Media;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.ComparisonViewer.Resources;
using torneTec.AutosarCompare.Components.ComparisonViewer.Resources.ARImages;
using torneTec.AutosarCompare.UICore.ViewModels;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Continuation;

public class ProposedTransferViewModel : BaseViewModel
{
    private IProposedTransfer proposedTransfer;
    private TransferContinuationViewModel ownerViewModel;

    /// <summary>
    /// level comes from the group that holds the transfer and is exposed unchanged as Level.
    /// </summary>
    public ProposedTransferViewModel(IProposedTransfer proposedTransfer, uint level,
        TransferContinuationViewModel ownerViewModel)
    {
        this.proposedTransfer = proposedTransfer;
        Level = level;
        this.ownerViewModel = ownerViewModel;
    }

    public uint Level { get; }

    public bool IsSelected
    {
        get => this.proposedTransfer.IsSelected;
        // Writes through to the wrapped transfer before raising the change, so a binding that
        // re-reads gets the stored value.
        set
        {
            this.proposedTransfer.IsSelected = value;
            OnPropertyChanged(nameof(IsSelected));
        }
    }

    /// <summary>
    /// The icon is chosen in priority order: reference comparisons first, then AUTOSAR objects by
    /// their type on the source side, then collections, ordered or not. Anything else gets no icon.
    /// </summary>
    public ImageSource Image
    {
        get
        {
            if (this.proposedTransfer.Comparison is IAutosarReferenceComparison)
            {
                return Images.Reference_16;
            }

            if (this.proposedTransfer.Comparison is IAutosarObjectComparison autosarObjectComparison)
            {
                string objectType;
                // Only Left and Right pick a type name; any other side value yields no image.
                switch (this.ownerViewModel.SourceSide)
                {
                    case Side.Left:
                        objectType = autosarObjectComparison.LeftType;
                        break;
                    case Side.Right:
                        objectType = autosarObjectComparison.RightType;
                        break;
                    default:
                        return null!;
                }

                // ArPackage is mapped to a fixed image instead of a lookup by type name.
                if (objectType == "ArPackage")
                {
                    return ARImages.ArPackageImage.Source;
                }

                // The null-conditional makes a type with no image in the lookup give null.
                return ARImages.GetImage(objectType)?.Source;
            }

            // A comparison that is an ICollectionComparison and reports IsOrdered gets the
            // ordered-list icon. Any other collection gets the plain list icon.
            if (this.proposedTransfer.Comparison.IsCollection)
            {
                if (this.proposedTransfer.Comparison is ICollectionComparison collectionComparison &&
                    collectionComparison.IsOrdered)
                {
                    return Images.OrderedList_16;
                }

                return Images.List_16;
            }

            return null!;
        }
    }

    /// <summary>
    /// SourceName, SourceValue and SourcePath all use the same switch: the left or right variant by
    /// SourceSide, and an empty string for any other side.
    /// </summary>
    public string SourceName => this.ownerViewModel.SourceSide switch
    {
        Side.Left => this.proposedTransfer.Comparison.LeftNameAndDisplayInfo,
        Side.Right => this.proposedTransfer.Comparison.RightNameAndDisplayInfo,
        _ => string.Empty
    };

    public string SourceValue => this.ownerViewModel.SourceSide switch
    {
        Side.Left => this.proposedTransfer.Comparison.LeftValueStringAndDisplayInfo,
        Side.Right => this.proposedTransfer.Comparison.RightValueStringAndDisplayInfo,
        _ => string.Empty
    };

    public string SourcePath => this.ownerViewModel.SourceSide switch
    {
        Side.Left => this.proposedTransfer.Comparison.LeftAutosarPath,
        Side.Right => this.proposedTransfer.Comparison.RightAutosarPath,
        _ => string.Empty
    };
}

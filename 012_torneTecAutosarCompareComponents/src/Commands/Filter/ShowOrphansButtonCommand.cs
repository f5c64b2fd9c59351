/*
 * A sub-command of the ShowDiffs split toggle that stands for the ShowOrphans filter value. It
 * follows the same pattern as the no-orphans and right-orphans buttons and differs only in its
 * identifier, filter value, texts and images. The constructor fills BaseCommand from the sealed
 * Caption, Description and icon getters.
 */
using System.Windows;
using System.Windows.Media.Imaging;

using torneTec.AutosarCompare.Components.ComparisonViewer;
using torneTec.AutosarCompare.Components.ComparisonViewer.Properties;
using torneTec.AutosarCompare.Components.ComparisonViewer.Resources;
using torneTec.AutosarCompare.Core.Components;
using torneTec.Common.FrameComponent;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands.Filter
{
    using Filter = torneTec.AutosarCompare.Components.ComparisonViewer.Filter;
    using Resources = torneTec.AutosarCompare.Components.ComparisonViewer.Properties.Resources;

    /// <summary>
    /// <see cref="CheckButtonCommand"/> for showing all orphans.
    /// </summary>
    public class ShowOrphansButtonCommand : FilterSubButtonCommand
    {
        /// <summary>
        /// Both arguments go unchanged to FilterSubButtonCommand; only the icons and texts are set
        /// here.
        /// </summary>
        public ShowOrphansButtonCommand(
            Component component,
            ShowDiffsSplitToggleButtonCommand parentFilterToggleButtonCommand)
            : base(component, parentFilterToggleButtonCommand)
        {
            BaseCommand.AddIcon(SmallIcon);
            BaseCommand.AddIcon(LargeIcon);

            BaseCommand.Caption = Caption;
            BaseCommand.Description = Description;
        }


        /// <summary>
        /// Each filter button here uses the same "ComparisonViewer.Command." prefix with its own
        /// suffix, so every class has its own identifier.
        /// </summary>
        protected override string CommandId
            => "ComparisonViewer.Command.ShowOrphans";


        protected sealed override string Caption
            => Resources.ShowOrphansButtonCaption;


        protected sealed override string Description
            => Resources.ShowOrphansButtonDescription;


        /// <summary>
        /// ShowOrphans is a separate enum value from ShowLeftOrphans and ShowRightOrphans.
        /// </summary>
        protected override Filter Filter
            => Filter.ShowOrphans;


        protected sealed override BitmapImage SmallIcon
            => Images.ShowOrphans_16;


        protected sealed override BitmapImage LargeIcon
            => Images.ShowOrphans_32;
    }
}

/*
 * A sub-command of the ShowDiffs split toggle that stands for the right-side orphans only, through
 * Filter.ShowRightOrphans. It is built like the other orphan buttons: the constructor passes the
 * component and parent toggle to FilterSubButtonCommand, then sets icons, caption and description
 * on BaseCommand from its own sealed getters.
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
    /// <see cref="CheckButtonCommand"/> for showing right orphans.
    /// </summary>
    public class ShowRightOrphansButtonCommand : FilterSubButtonCommand
    {
        public ShowRightOrphansButtonCommand(
            Component component,
            ShowDiffsSplitToggleButtonCommand parentFilterToggleButtonCommand)
            : base(component, parentFilterToggleButtonCommand)
        {
            // The icons come from the sealed getters, so the images registered always match the
            // SmallIcon and LargeIcon this class reports.
            BaseCommand.AddIcon(SmallIcon);
            BaseCommand.AddIcon(LargeIcon);

            BaseCommand.Caption = Caption;
            BaseCommand.Description = Description;
        }


        protected override string CommandId
            => "ComparisonViewer.Command.ShowRightOrphans";


        protected sealed override string Caption
            => Resources.ShowRightOrphansButtonCaption;


        protected sealed override string Description
            => Resources.ShowRightOrphansButtonDescription;


        /// <summary>
        /// Right side only; the enum holds ShowLeftOrphans as the matching left-side value.
        /// </summary>
        protected override Filter Filter
            => Filter.ShowRightOrphans;


        protected sealed override BitmapImage SmallIcon
            => Images.ShowRightOrphans_16;


        protected sealed override BitmapImage LargeIcon
            => Images.ShowRightOrphans_32;
    }
}

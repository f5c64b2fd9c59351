/*
 * A check-style sub-command of the ShowDiffs split toggle that stands for the ShowNoOrphans filter
 * value. The constructor copies its icons, caption and description into BaseCommand, and the
 * overridden CommandId and Filter tell the FilterSubButtonCommand base which identifier and filter
 * value this button carries.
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

    public class ShowNoOrphansButtonCommand : FilterSubButtonCommand
    {
         /// <summary>
         /// The sealed getters read here return static resources, so calling them in the
         /// constructor needs no instance state, and no further subclass can change what they
         /// return.
         /// </summary>
         public ShowNoOrphansButtonCommand(
            Component component, 
            ShowDiffsSplitToggleButtonCommand parentFilterToggleButtonCommand
        )
            : base(component, parentFilterToggleButtonCommand)
        {
            // Both icon sizes go onto the same BaseCommand, the _16 image first, then the _32 one.
            BaseCommand.AddIcon(SmallIcon);
            BaseCommand.AddIcon(LargeIcon);

            BaseCommand.Caption = Caption;
            BaseCommand.Description = Description;
        }


        protected override string CommandId
            => "ComparisonViewer.Command.ShowNoOrphans";


        protected sealed override string Caption
            => Resources.ShowNoOrphansButtonCaption;


        protected sealed override string Description
            => Resources.ShowNoOrphansButtonDescripton;


        /// <summary>
        /// Left unsealed, unlike the caption and icons, so a subclass may pick another filter value
        /// while keeping this look.
        /// </summary>
        protected override Filter Filter
            => Filter.ShowNoOrphans;


        protected sealed override BitmapImage SmallIcon
            => Images.ShowNoOrphans_16;


        protected sealed override BitmapImage LargeIcon
            => Images.ShowNoOrphans_32;
    }
}

/*
 * A stand-alone toggle for the ShowSame filter, built on FilterToggleButtonCommand rather than as
 * a sub-button of the ShowDiffs split toggle, so its constructor takes only the component.
 */
using torneTec.AutosarCompare.Components.ComparisonViewer.Properties;
using torneTec.AutosarCompare.Components.ComparisonViewer.Resources;
using torneTec.AutosarCompare.Core.Components;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands.Filter
{
    using Filter = torneTec.AutosarCompare.Components.ComparisonViewer.Filter;
    using Resources = torneTec.AutosarCompare.Components.ComparisonViewer.Properties.Resources;

    /// <summary>
    /// <see cref="CheckButtonCommand"/> for showing same.
    /// </summary>
    public class ShowSameButtonCommand : FilterToggleButtonCommand
    {
        /// <summary>
        /// Icons and texts are set straight from Images and Resources, not through overridable
        /// getters, so a subclass can only change CommandId and Filter.
        /// </summary>
        public ShowSameButtonCommand(Component component) : base(component)
        {
            BaseCommand.AddIcon(Images.ShowSame_16);
            BaseCommand.AddIcon(Images.ShowSame_32);

            BaseCommand.Caption = Resources.ShowSameButtonCaption;
            BaseCommand.Description = Resources.ShowSameButtonDescription;
        }


        /// <summary>
        /// This identifier ends in "Toggle", unlike the sub-button identifiers.
        /// </summary>
        protected override string CommandId
            => "ComparisonViewer.Command.ShowSameToggle";


        protected override Filter Filter
            => Filter.ShowSame;
    }
}

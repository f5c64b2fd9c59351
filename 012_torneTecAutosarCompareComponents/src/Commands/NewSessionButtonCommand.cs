/*
 * Defines the button that starts a new comparison session by calling
 * ComparisonViewer.CreateNewSession. Unlike most commands here it overrides no CanExecute, so
 * whether it is available is left to the ButtonCommand base class.
 */
#region Using Directives

using torneTec.AutosarCompare.Components.ComparisonViewer.Resources;
using torneTec.AutosarCompare.UICore.Commands;

#endregion

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Commands
{
    /// <summary>
    /// A button command for executing the new session command.
    /// </summary>
    public class NewSessionButtonCommand : ButtonCommand
    {
        #region Constructors

        /// <inheritdoc/>
        public NewSessionButtonCommand(Core.Components.Component component) :
            base(component)
        {
            this.BaseCommand.AddIcon(Images.NewSession_16);

            this.BaseCommand.Caption = Properties.Resources.NewSessionButtonCaption;
            this.BaseCommand.Description = Properties.Resources.NewSessionButtonDescription;
        }

        #endregion

        #region Properties

        /// <inheritdoc/>
        protected override string CommandId
        {
            get
            {
                return "ComparisonViewer.Command.NewSession";
            }
        }

        #endregion

        #region Methods

        /// <inheritdoc/>
        public override void Execute()
        {
            // No view model state is read or checked before this call; the session is created
            // entirely through ComparisonViewer.
            ComparisonViewer.CreateNewSession();
        }

        #endregion
    }
}

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Class <see cref="EditableButtonControl" />.
    /// </summary>
    public class EditableButtonControl : EditableButtonControlBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EditableButtonControl" /> class.
        /// </summary>
        public EditableButtonControl()
        {
            // Runs the designer-generated setup in the constructor, so child controls exist before
            // the control is shown.
            InitializeComponent();
        }

        /// <summary>
        /// Gets the associated <see cref="System.Windows.Forms.TextBox" />.
        /// </summary>
        protected override System.Windows.Forms.TextBox TextBox => new();
    }
}

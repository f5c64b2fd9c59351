/*
 * Models a numeric spin button as a Spinner with two child button providers, Up and Down. The two
 * are linked to each other as siblings, both have the spinner as their parent, and setting the
 * spinner's bounds splits it between them. The children are reported only while the numeric view
 * shows its spin button.
 */
namespace torneTec.Visualization.PropertyGrid.UIAutomation
{
    using System.Windows.Automation.Provider;

    internal class SpinButtonProvider : ButtonProvider
    {
        private System.Drawing.Rectangle bounds;

        public SpinButtonProvider(ElementView element)
            : base(element)
        {
            // The buttons are created after this assignment, so the setter's null check keeps it
            // from touching them.
            this.Bounds = System.Drawing.Rectangle.Empty;
            this.UpButton = new ButtonProvider(this.Element)
            {
                Name = "Up",
                Parent = this,
            };

            this.DownButton = new ButtonProvider(this.Element)
            {
                Name = "Down",
                Parent = this,
            };

            this.UpButton.NextSibling = this.DownButton;
            this.DownButton.PrevSibling = this.UpButton;
        }

        internal override System.Drawing.Rectangle Bounds
        {
            get
            {
                return this.bounds;
            }

            set
            {
                this.bounds = value;

                if (this.UpButton != null && this.DownButton != null)
                {
                    // The height is split with integer division: bounds at Y 100 with height 21
                    // give Up at Y 100 with height 10 and Down at Y 110 with height 10, leaving
                    // the last pixel row in neither.
                    this.UpButton.Bounds = new System.Drawing.Rectangle(this.Bounds.X, this.Bounds.Y, this.Bounds.Width, this.Bounds.Height / 2);
                    this.DownButton.Bounds = new System.Drawing.Rectangle(this.Bounds.X, this.Bounds.Y + this.Bounds.Height / 2, this.Bounds.Width, this.Bounds.Height / 2);
                }
            }
        }

        internal override int ControlTypePropertyId
        {
            get
            {
                return System.Windows.Automation.ControlType.Spinner.Id;
            }
        }

        internal override string Description => "torneTec XGrid Spinbutton";

        internal ButtonProvider DownButton { get; set; }

        internal override string LocalizedControlType => "XGrid.Spinbutton";

        internal ButtonProvider UpButton { get; set; }

        internal override IRawElementProviderFragment GetFirstChild()
        {
            // If the spin button is hidden, or the element is not a NumericView, the spinner has
            // no children.
            if ((this.Element as NumericView)?.IsSpinbuttonVisible ?? false)
            {
                return this.UpButton;
            }

            return null;
        }

        internal override IRawElementProviderFragment GetLastChild()
        {
            if ((this.Element as NumericView)?.IsSpinbuttonVisible ?? false)
            {
                return this.DownButton;
            }

            return null;
        }
    }
}

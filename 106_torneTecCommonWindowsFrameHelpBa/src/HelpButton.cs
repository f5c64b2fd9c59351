/*
 * Plain data holder for a button's caption, description and icon text.
 */
namespace torneTec.Common.Windows.Frame.HelpBackstage
{
    internal class HelpButton
    {
        public string Caption { get; set; }

        public string Description { get; set; }

        public string Icon { get; set; }
    }
}

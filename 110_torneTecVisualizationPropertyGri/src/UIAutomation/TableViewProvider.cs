/*
 * Exposes a collection table with the same expand, collapse and header-first navigation as any
 * element group, differing only in its descriptive strings.
 */
namespace torneTec.Visualization.PropertyGrid.UIAutomation
{
    using System.Windows.Automation.Provider;

    internal class TableViewProvider : ElementsViewProvider
    {
        internal TableViewProvider(ElementView table)
            : base(table)
        {
        }

        internal override string Description => "torneTec XGrid Table";

        internal override string LocalizedControlType => "XGrid.Table";
    }
}

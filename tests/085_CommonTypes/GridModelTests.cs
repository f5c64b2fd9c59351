/*
 * A GridModel is built from the dotted names "B.X" and "A.B.C" with "." as the separator. The
 * nested B must appear as a child under A, holding C, while the root group B keeps only X.
 */
using System.Linq;
using torneTec.Common.PropertiesReconciliation;
using torneTec.Common.Types.PropertiesReconciliation;
using Xunit;

namespace torneTec.Tests.CommonTypes
{
    public class GridModelTests
    {
        [Fact]
        public void NestedGroupIsBuiltBelowItsParent_NotBelowARootGroupOfTheSameName()
        {
            var values = new[] { new ReconciliationPropertyValue(1, "Set1") };
            var model = new GridModel(new[] { "Set1" },
                new[] { new ReconciliationProperty("B.X", values), new ReconciliationProperty("A.B.C", values) },
                new ReconciliationDialogBehaviour(true, false, ".", false));

            RowModel a = model.RootNode.Single(r => r.PropertyName == "A");
            Assert.Equal("C", a.Children.Single(r => r.PropertyName == "B").Children.Single().PropertyName);
            Assert.Equal(new[] { "X" }, model.RootNode.Single(r => r.PropertyName == "B").Children.Select(r => r.PropertyName));
        }
    }
}

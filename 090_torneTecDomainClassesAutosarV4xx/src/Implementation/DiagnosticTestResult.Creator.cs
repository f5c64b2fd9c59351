/*
 * Each method builds a new child through the V4xx factory and stores it through its property
 * setter. The setter makes this instance the child's parent and replaces any earlier child. The
 * XML reader uses these methods to fill the element.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public partial class DiagnosticTestResult
	{
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public IDiagnosticTestIdentifier CreateTestIdentifier()
        {
            TestIdentifier = V4xxMain.Factory.CreateDiagnosticTestIdentifier();
            return TestIdentifier;
        }

        public IDiagnosticTestResultUpdateEnumValueVariationPoint CreateUpdateKind()
        {
            UpdateKind = V4xxMain.Factory.CreateDiagnosticTestResultUpdateEnumValueVariationPoint();
            return UpdateKind;
        }
	}
}

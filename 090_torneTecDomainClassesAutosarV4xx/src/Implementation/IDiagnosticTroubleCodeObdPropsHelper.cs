/*
 * Builds and caches, on first use, the descriptor for the interface that holds OBD settings for a
 * trouble code. It realizes only itself, the object interface and the variation-point interface,
 * and it declares one optional property, ObdRelevance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IDiagnosticTroubleCodeObdPropsHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticTroubleCodeObdProps));
                    _typeDescriptor.XsdName = "IDiagnosticTroubleCodeObdProps";
                    _typeDescriptor.QualifiedName = "DiagnosticTroubleCodeObdProps";
                    _typeDescriptor.Description = "This meta-class provides attributes for the configuration of OBD properties in the context of Diagnostic Trouble Code.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already set at this point, so this self-reference returns the
                    // instance under construction instead of recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTroubleCodeObdPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ObdRelevance";
                    propertyDescriptor.XsdName = "OBD-RELEVANCE";
                    propertyDescriptor.QualifiedName = "DiagnosticTroubleCodeObdProps.obdRelevance";
                    propertyDescriptor.Description = "The attribute controls whether the enclosing DTC is relevant for OBD.";
                    // Bounds of 0 and 1 mean an OBD props object may leave out ObdRelevance and
                    // holds at most one value for it.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}

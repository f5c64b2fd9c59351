/*
 * Lazily builds and caches one metadata descriptor for the IDiagRequirementIdStringObject
 * interface, an object wrapper whose single required Value property carries a
 * DiagRequirementIdString. The TypeDescriptor getter creates the descriptor on first access and
 * fills in its names, description, realized interfaces and the Value property descriptor. It keeps
 * the result in a static field and returns that same instance on later calls.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


//---------------- GENERATED CODE - DO NOT TOUCH --------------------------------
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // <summary>
    // <p>class helper for interface IDiagRequirementIdStringObject</p>
    // </summary>
    public class IDiagRequirementIdStringObjectHelper
    {
        
        /// <summary>
        /// Cache shared by all callers; null until the getter first runs, then holding the one
        /// descriptor this class hands out.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before any helper is read, so the recursive read of
                    // this same getter a few lines below finds it non-null and returns this
                    // instance instead of recursing again.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagRequirementIdStringObject ));
                    _typeDescriptor.XsdName = "IDiagRequirementIdStringObject";
                    _typeDescriptor.QualifiedName = "DiagRequirementIdString";
                    _typeDescriptor.Description = "This class wraps a value of simple type DiagRequirementIdString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagRequirementIdStringObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor ValuePropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    ValuePropertyDescriptor.Name = "Value";
                    ValuePropertyDescriptor.XsdName = "Value";
                    ValuePropertyDescriptor.QualifiedName = "DiagRequirementIdString.value";
                    ValuePropertyDescriptor.Description = "A value of simple type DiagRequirementIdString";
                    // A lower and upper bound of 1 make Value mandatory and single-valued.
                    ValuePropertyDescriptor.LowerMultiplicity = 1;
                    ValuePropertyDescriptor.UpperMultiplicity = 1;
                    ValuePropertyDescriptor.LifeCycleStatus = "valid";
                };
                return _typeDescriptor;
            }
        }
    }
}

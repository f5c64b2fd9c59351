/*
 * Produces the cached descriptor for the IRptHook interface on first access and returns the same
 * object thereafter. It realizes the AUTOSAR object and variation point interfaces. It declares
 * four optional properties: a code label typed as a C identifier, an MCD identifier with no type
 * descriptor, an instance reference to a hook in another AUTOSAR system, and a list of special
 * data groups. Only the special data groups property is a list; the other three allow at most one
 * value.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Generated class for convenient access to type descriptor.
    /// </summary>
    public class IRptHookHelper
    {
        /// <summary>
        /// Null until TypeDescriptor is first read, then the single shared descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of the corresponding class type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null) {
            // Set before any helper is read, so the recursive self-reference below returns this
            // instance.
            _typeDescriptor = new TypeDescriptor(typeof(IRptHook));
            _typeDescriptor.XsdName = "IRptHook";
            _typeDescriptor.QualifiedName = "RptHook";
            _typeDescriptor.Description = "This meta-class provide the ability to describe a rapid prototyping hook. This can either be described by an other AUTOSAR system with the category RPT_SYSTEM or as a non AUTOSAR software.";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = "valid";
            
            // The realized-interface list holds the descriptor itself, the AUTOSAR object
            // descriptor and the variation point descriptor, in that order.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            IPropertyDescriptor propertyDescriptor;
            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "CodeLabel";
            propertyDescriptor.XsdName = "CODE-LABEL";
            propertyDescriptor.QualifiedName = "RptHook.codeLabel";
            propertyDescriptor.Description = "This attribute provides a code label which is used in the implementation of the hook. For example this can be an C function name or the name of data definition.";
            // Uses the same C identifier descriptor as RptExecutableEntity.Symbol, with a bound of
            // 0 to 1.
            propertyDescriptor.TypeDescriptors.Add(ICIdentifierHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
            
            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "McdIdentifier";
            propertyDescriptor.XsdName = "MCD-IDENTIFIER";
            propertyDescriptor.QualifiedName = "RptHook.mcdIdentifier";
            propertyDescriptor.Description = "This attribute provides an identifier which shall be used in a MCD System to display the Rpt Hook.";
            // McdIdentifier gets no entry in its TypeDescriptors list, unlike the other three hook
            // properties.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
            
            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "RptArHookIref";
            propertyDescriptor.XsdName = "RPT-AR-HOOK-IREF";
            propertyDescriptor.QualifiedName = "RptHook.rptArHook";
            propertyDescriptor.Description = "This describes the hook with the means of another AUTOSAR system. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
            // The hook's instance reference is typed by the generic instance reference descriptor,
            // and its 0 to 1 bounds allow at most one.
            propertyDescriptor.TypeDescriptors.Add(IAnyInstanceRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
            
            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "Sdgs";
            propertyDescriptor.XsdName = "SDGS";
            propertyDescriptor.QualifiedName = "RptHook.sdg";
            propertyDescriptor.Description = "This property allows to keep special data which is not represented by the standard model. It can be utilized to keep e.g. tool specific data. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
            propertyDescriptor.TypeDescriptors.Add(ISdgHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            // An upper bound of int.MaxValue makes the special data groups an unbounded optional
            // list, the only list-valued property of the hook.
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}

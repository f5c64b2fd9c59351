/*
 * Builds, on first access, one shared descriptor for ISwDataDefPropsContent_SwComparisonVariable,
 * a choice-collection interface. Its description names two allowed reference types. Only two
 * realized interfaces are listed: itself and the Autosar-object interface.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides meta-information about the type "ISwDataDefPropsContent_SwComparisonVariable".
    /// </summary>
    public class ISwDataDefPropsContent_SwComparisonVariableHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor, then kept for good.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Represents an ITypeDescriptor instance that describes the type "ISwDataDefPropsContent_SwComparisonVariable".
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before the self-reference is added, so that read
                    // returns this object instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwDataDefPropsContent_SwComparisonVariable));
                    _typeDescriptor.XsdName = "ISwDataDefPropsContent_SwComparisonVariable";
                    _typeDescriptor.QualifiedName = "ISwDataDefPropsContent_SwComparisonVariable";
                    // The allowed types are kept as description text only.
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     AutosarVariableRef     McDataInstanceVarObjectRef";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwDataDefPropsContent_SwComparisonVariableHelper.TypeDescriptor);
                    // Unlike the invalid-value choice, no value-specification or variation-point
                    // descriptor is listed here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}

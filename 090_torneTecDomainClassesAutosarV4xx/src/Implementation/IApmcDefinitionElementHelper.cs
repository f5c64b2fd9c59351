/*
 * Builds one shared type descriptor for IApmcDefinitionElement the first time it is requested,
 * then caches it in a static field for every later caller. The descriptor records the type's
 * schema and qualified names and its description. It marks the type as an interface with candidate
 * life-cycle status. It lists the descriptors the type realizes, itself first and then ones
 * fetched from other helpers, and declares four optional single-valued properties. Fetching the
 * other helpers' descriptors may build them in turn, so the first access can set off a chain of
 * lazy initializations.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
#region Type descriptor related class
public  class IApmcDefinitionElementHelper
{
    /// <summary>
    /// Null until the first read of TypeDescriptor; after that it holds the one instance every
    /// caller receives.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
        get
        {
            if (_typeDescriptor is null)
            {
                // The field is set before the realized interfaces are fetched. If any helper
                // called below reads this TypeDescriptor again while it is being built, it gets
                // this instance back instead of starting another construction.
                _typeDescriptor = new TypeDescriptor(typeof(IApmcDefinitionElement));
                _typeDescriptor.XsdName = "IApmcDefinitionElement";
                _typeDescriptor.QualifiedName = "ApmcDefinitionElement";
                _typeDescriptor.Description = "This abstract class contributes basic properties to the modeling of classes on the \"definition\" side of the target-configuration.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "candidate";
                // The type lists itself as the first realized interface; the helper descriptors
                // after it follow in the order they are added here.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                {
                    // Each property sits in its own brace block so the local pd can be declared
                    // again for the next one; AddNew creates the property descriptor and attaches
                    // it to this type's property list.
                    IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "ElementCreation";
                    pd.XsdName = "ELEMENT-CREATION";
                    pd.QualifiedName = "ApmcDefinitionElement.elementCreation";
                    pd.Description = "This attribute gives a hint about how (in terms of the AUTOSAR workflow) the model element comes into existence. [LifeCycleStatus = CANDIDATE!!!]";
                    pd.TypeDescriptors.Add(IApmcElementCreationEnumHelper.TypeDescriptor);
                    // Lower 0 and upper 1 make the property optional and single-valued.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "candidate";
                }
                {
                    IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Unlike ElementCreation, this block and the next two add nothing to
                    // pd.TypeDescriptors.
                    pd.Name = "LowerMultiplicity";
                    pd.XsdName = "LOWER-MULTIPLICITY";
                    pd.QualifiedName = "ApmcDefinitionElement.lowerMultiplicity";
                    pd.Description = "This attribute specifies the lower multiplicity of the respective model element. [LifeCycleStatus = CANDIDATE!!!]";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "candidate";
                }
                {
                    IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "UpperMultiplicity";
                    pd.XsdName = "UPPER-MULTIPLICITY";
                    pd.QualifiedName = "ApmcDefinitionElement.upperMultiplicity";
                    pd.Description = "This attribute specifies the upper multiplicity of the respective model element. [LifeCycleStatus = CANDIDATE!!!]";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "candidate";
                }
                {
                    IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "UpperMultiplicityIsInfinite";
                    pd.XsdName = "UPPER-MULTIPLICITY-IS-INFINITE";
                    pd.QualifiedName = "ApmcDefinitionElement.upperMultiplicityIsInfinite";
                    pd.Description = "This attribute indicates (if set to true) that the upper multiplicity is set to \"infinite\". [LifeCycleStatus = CANDIDATE!!!]";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "candidate";
                }
            }
            return _typeDescriptor;
        }
    }
}
#endregion

}

/*
 * Builds the metadata descriptor for the IDataPrototypeGroup interface on first use and caches it:
 * a valid type with ten realized-interface entries and two list properties. Both properties hold
 * instance references, one to nested groups and one to variable data prototypes. Both are marked
 * splitable with a split key and a latest binding time of preCompileTime. Fetching this descriptor
 * also fetches every helper descriptor it names, building each one on first use.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDataPrototypeGroupHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor; afterwards it holds the shared instance.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before the realized-interface list so that the recursive read at the
                    // next step returns this object instead of looping.
                    _typeDescriptor = new TypeDescriptor(typeof(IDataPrototypeGroup));
                    _typeDescriptor.XsdName = "IDataPrototypeGroup";
                    _typeDescriptor.QualifiedName = "DataPrototypeGroup";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a collection of DataPrototypes that are subject to the formal definition of implicit communication behavior. The definition of the collection can be nested.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The first of the ten entries is this descriptor itself. The remaining nine
                    // name the other interfaces the type realizes, ending with the variation-point
                    // interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    
                    IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DataPrototypeGroupIrefs";
                    propertyDescriptor.XsdName = "DATA-PROTOTYPE-GROUP-IREFS";
                    propertyDescriptor.QualifiedName = "DataPrototypeGroup.dataPrototypeGroup";
                    propertyDescriptor.Description = "This represents the ability to define nested groups of VariableDataPrototypes.";
                    // Nested groups are referenced through the inner-group-in-composition
                    // instance-reference type, which lets a group's definition contain other
                    // groups.
                    propertyDescriptor.TypeDescriptors.Add(IInnerDataPrototypeGroupInCompositionInstanceRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    // IsSplitable together with a Splitkey marks this list as keyed. The key here
                    // is three comma-separated member paths, each prefixed with
                    // dataPrototypeGroup, the role part of QualifiedName.
                    propertyDescriptor.IsSplitable = true;
                    propertyDescriptor.Splitkey = "dataPrototypeGroup.contextSwComponentPrototype, dataPrototypeGroup.targetDataPrototypeGroup, dataPrototypeGroup.variationPoint.shortLabel";
                    // Both properties carry the same latest binding time, preCompileTime.
                    propertyDescriptor.LatestBindingTime = "preCompileTime";
                    propertyDescriptor.LifeCycleStatus = "valid";
                    
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ImplicitDataAccessIrefs";
                    propertyDescriptor.XsdName = "IMPLICIT-DATA-ACCESS-IREFS";
                    propertyDescriptor.QualifiedName = "DataPrototypeGroup.implicitDataAccess";
                    propertyDescriptor.Description = "This represents a collection of VariableDataPrototypes that belong to the enclosing DataPrototypeGroup";
                    propertyDescriptor.TypeDescriptors.Add(IVariableDataPrototypeInCompositionInstanceRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.IsSplitable = true;
                    // This key has four paths rather than three: it adds the context port
                    // prototype between the component prototype and the target.
                    propertyDescriptor.Splitkey = "implicitDataAccess.contextSwComponentPrototype, implicitDataAccess.contextPortPrototype, implicitDataAccess.targetVariableDataPrototype, implicitDataAccess.variationPoint.shortLabel";
                    propertyDescriptor.LatestBindingTime = "preCompileTime";
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}

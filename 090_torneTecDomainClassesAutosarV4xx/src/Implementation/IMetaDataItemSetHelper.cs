/*
 * Builds the metadata descriptor for the IMetaDataItemSet interface on first read and caches it in
 * a static field for every later caller. The getter assigns the field before filling it in.
 * Because of that, the nested read of TypeDescriptor for the realized-interface list returns the
 * same half-built object instead of recursing. Reading other helpers' TypeDescriptor properties
 * during construction starts their own lazy build in turn. Two properties are described: an
 * unbounded list of data element references and an ordered, unbounded list of meta-data items.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class represents the ability to define a set of meta-data items to be used in SenderReceiverInterfaces.
    /// </summary>
    /// <remarks>QualifiedName: MetaDataItemSet</remarks>
    public class IMetaDataItemSetHelper
    {
        /// <summary>
        /// Gets the type descriptor for IMetaDataItemSet.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // A null field means the descriptor has not been built yet. After the first call
                // this branch is skipped and the cached instance is returned as is.
                if ( _typeDescriptor == null )
                {
                    // The field is assigned before any further setup so that re-entrant reads of
                    // TypeDescriptor below see a non-null value and return this instance rather
                    // than starting a second build.
                    _typeDescriptor = new TypeDescriptor( typeof( IMetaDataItemSet ) );
                    _typeDescriptor.XsdName = "IMetaDataItemSet";
                    _typeDescriptor.QualifiedName = "MetaDataItemSet";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a set of meta-data items to be used in SenderReceiverInterfaces.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // This reads the class's own TypeDescriptor, which at this point is the object
                    // under construction, so the descriptor lists itself among its realized
                    // interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );

                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "DataElementRefs";
                    propertyDescriptor1.XsdName = "DATA-ELEMENT-REFS";
                    propertyDescriptor1.QualifiedName = "MetaDataItemSet.dataElement";
                    propertyDescriptor1.Description = "This reference identifies the dataElement for which the ordered list of meta-data items is defined.";
                    propertyDescriptor1.TypeDescriptors.Add( IVariableDataPrototypeObjectRefHelper.TypeDescriptor );
                    propertyDescriptor1.LowerMultiplicity = 0;
                    // A lower bound of 0 with an upper bound of int.MaxValue describes an optional
                    // list with no practical cap on its length.
                    propertyDescriptor1.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor1.LifeCycleStatus = "valid";

                    IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "MetaDataItems";
                    propertyDescriptor2.XsdName = "META-DATA-ITEMS";
                    propertyDescriptor2.QualifiedName = "MetaDataItemSet.metaDataItem";
                    propertyDescriptor2.Description = "This aggregation represents the ordered definition of meta-data items.";
                    propertyDescriptor2.TypeDescriptors.Add( IMetaDataItemHelper.TypeDescriptor );
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = int.MaxValue;
                    // Only the meta-data item list is flagged as ordered, so element order matters
                    // there; the reference list above carries no such flag.
                    propertyDescriptor2.IsOrdered = true;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Shared cache for the descriptor, null until the getter first runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    }
}

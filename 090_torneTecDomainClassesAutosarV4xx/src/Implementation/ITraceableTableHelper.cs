/*
 * Lazily builds and caches the metadata descriptor for ITraceableTable, returning the same
 * instance after the first read. It realizes itself plus Traceable, Identifiable,
 * MultilanguageReferrable, Paginateable, Referrable, DocumentViewSelectable and the referrable and
 * base object descriptors. It declares one mandatory single Table property typed by ITableHelper.
 * The ancestor reads reach ITraceableHelper, whose TraceRefs property reaches
 * ITraceableObjectRefHelper, which lists this type as a Dest target. That loop terminates only
 * because the field here is already set when it comes back.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITraceableTableHelper
    {
        static private torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        static public torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field must be assigned before the ancestor reads below. Otherwise the
                    // path through ITraceableHelper and ITraceableObjectRefHelper would call this
                    // getter while the field is still null and start building again without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ITraceableTable));
                    _typeDescriptor.XsdName = @"ITraceableTable";
                    _typeDescriptor.QualifiedName = @"TraceableTable";
                    _typeDescriptor.Description = @"This meta-class represents a table which can be referenced in order to establish requirements tracing. It supports specific kinds of tracing such as requirements / constraints. The following approach applies: * [ARMetaClassRole{shortName}{Referrable}]: represents the tag for tracing * [ARMetaClassRole{longName}{MultilanguageReferrable}]: represents the headline * [ARMetaClassRole{category}{Identifiable}]: represents the kind of the tagged table";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Ancestors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITraceableTableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITraceableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPaginateableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDocumentViewSelectableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    { // Table
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        iPropertyDescriptor.Name = @"Table";
                        iPropertyDescriptor.XsdName = @"TABLE";
                        iPropertyDescriptor.QualifiedName = @"TraceableTable.table";
                        iPropertyDescriptor.Description = @"This represents a table with a traceable table. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                        // The Table property's only allowed type is the general table descriptor
                        // from ITableHelper.
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITableHelper.TypeDescriptor);
                        // Lower and upper bounds of 1 require exactly one table, matching the
                        // description's statement that the aggregation is not variant.
                        iPropertyDescriptor.LowerMultiplicity = 1;
                        iPropertyDescriptor.UpperMultiplicity = 1;
                        iPropertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }

                return _typeDescriptor;
            }
        }
    }
}

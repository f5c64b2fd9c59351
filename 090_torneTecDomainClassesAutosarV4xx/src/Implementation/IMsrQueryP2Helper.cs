/*
 * Creates on first access and caches the descriptor for IMsrQueryP2, whose description calls it a
 * query that yields a documentation block. Unlike the chapter and P1 queries, it realizes only
 * itself and the foundation object interface. It defines a required MsrQueryProps property and an
 * optional result typed by IDocumentationBlockHelper's descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This is the helper class for the CIL interface IMsrQueryP2. 
    /// </summary>
    public class IMsrQueryP2Helper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
            	if (_typeDescriptor == null)
            	{
            		// Assigned before any list is filled, so the self-reference below gets this
            		// instance.
            		_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IMsrQueryP2))
                                                {
                                                  XsdName = "IMsrQueryP2", 
                                                  QualifiedName = "MsrQueryP2", 
                                                  Description = "This meta-class represents the ability to express a query which yields the content of a DocumentationBlock as a result.", 
                                                  IsInterface = true, 
                                                  LifeCycleStatus = "valid"
                                                };
            		_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// There are no paginateable or document-view-selectable entries here, so code
					// that relies on those interfaces in the realized list will not find them for
					// this type.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            		IPropertyDescriptor pd;
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "MsrQueryProps";
                    pd.XsdName = "MSR-QUERY-PROPS";
                    pd.QualifiedName = "MsrQueryP2.msrQueryProps";
                    pd.Description = "This is argument and properties of the DocumentationBlock query.";
                    // The props descriptor is the same one the chapter and P1 queries use; it is
                    // required exactly once (1..1).
                    pd.TypeDescriptors.Add(IMsrQueryPropsHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 1;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "MsrQueryResultP2";
                    // As with P1, the XSD name puts a hyphen before the digit, so it is written
                    // out here and not derived from Name.
                    pd.XsdName = "MSR-QUERY-RESULT-P-2";
                    pd.QualifiedName = "MsrQueryP2.msrQueryResultP2";
                    pd.Description = "This represents the result of the query.";
                    // The result is typed by the documentation-block descriptor and is optional
                    // (0..1).
                    pd.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
            	}
            	return _typeDescriptor;
            }
        }
    }
}

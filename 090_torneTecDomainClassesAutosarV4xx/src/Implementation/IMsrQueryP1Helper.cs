/*
 * Lazily builds and caches the descriptor for IMsrQueryP1, whose description calls it a query that
 * yields topic content. It has the same shape as IMsrQueryChapterHelper: the same realized
 * interfaces, a required MsrQueryProps property and an optional result property. Only the result
 * type differs, and it comes from ITopicContentHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This is the helper class for the CIL interface IMsrQueryP1. 
    /// </summary>
    public class IMsrQueryP1Helper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
            	if (_typeDescriptor == null)
            	{
            		// The field is set here, before the lists are filled, so the TypeDescriptor
            		// read just below returns this object.
            		_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IMsrQueryP1))
                                                {
                                                  XsdName = "IMsrQueryP1", 
                                                  QualifiedName = "MsrQueryP1", 
                                                  Description = "This meta-class represents the ability to express a query which yields the content of a topic as a result.", 
                                                  IsInterface = true, 
                                                  LifeCycleStatus = "valid"
                                                };
            		_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The realized interfaces are added in the same order and set as in
					// IMsrQueryChapterHelper.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            		IPropertyDescriptor pd;
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "MsrQueryProps";
                    pd.XsdName = "MSR-QUERY-PROPS";
                    pd.QualifiedName = "MsrQueryP1.msrQueryProps";
                    pd.Description = "This is argument and properties of the paragraph query.";
                    // Typed by the shared query-properties descriptor, so a first read here also
                    // builds IMsrQueryPropsHelper's and, through it, IMsrQueryArgHelper's
                    // descriptor.
                    pd.TypeDescriptors.Add(IMsrQueryPropsHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 1;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "MsrQueryResultP1";
                    // The XSD name splits the digit off with a hyphen, so it cannot be derived
                    // from Name by changing case alone; the two must be kept in step by hand.
                    pd.XsdName = "MSR-QUERY-RESULT-P-1";
                    pd.QualifiedName = "MsrQueryP1.msrQueryResultP1";
                    pd.Description = "This represents the result of the query.";
                    // The chapter query types its result with a dedicated result meta-class, but
                    // this one uses the ITopicContent descriptor directly; it is optional (0..1).
                    pd.TypeDescriptors.Add(ITopicContentHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
            	}
            	return _typeDescriptor;
            }
        }
    }
}

/*
 * Builds on first access, and caches, the descriptor for IMsrQueryChapter, whose description calls
 * it a query that yields a set of chapters. It realizes itself plus the paginateable,
 * document-view-selectable and foundation object interfaces. It defines a required
 * query-properties property and an optional result property. A first read can cascade:
 * IMsrQueryPropsHelper reads IMsrQueryArgHelper, and IMsrQueryResultChapterHelper reads
 * IChapterHelper, each building its descriptor if it is not built yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This is the helper class for the CIL interface IMsrQueryChapter. 
    /// </summary>
    public class IMsrQueryChapterHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
            	if (_typeDescriptor == null)
            	{
            		// The field is assigned before the following adds, so the self-reference below
            		// gets this object instead of re-entering the build.
            		_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IMsrQueryChapter))
                                                {
                                                  XsdName = "IMsrQueryChapter", 
                                                  QualifiedName = "MsrQueryChapter", 
                                                  Description = "This meta-class represents the ability to express a query which yields a set of chapters as a result.", 
                                                  IsInterface = true, 
                                                  LifeCycleStatus = "valid"
                                                };
            		_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Paginateable and document-view-selectable are realized here and in
					// IMsrQueryP1Helper, but not in IMsrQueryP2Helper.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            		IPropertyDescriptor pd;
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "MsrQueryProps";
                    pd.XsdName = "MSR-QUERY-PROPS";
                    pd.QualifiedName = "MsrQueryChapter.msrQueryProps";
                    pd.Description = "This is argument and properties of the chapter query.";
                    // The same props descriptor also types the MsrQueryProps properties of
                    // IMsrQueryP1 and IMsrQueryP2; only the QualifiedName prefix and the
                    // description tell the entries apart.
                    pd.TypeDescriptors.Add(IMsrQueryPropsHelper.TypeDescriptor);
                    // The props are required exactly once (1..1), while the result below is
                    // optional.
                    pd.LowerMultiplicity = 1;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "MsrQueryResultChapter";
                    pd.XsdName = "MSR-QUERY-RESULT-CHAPTER";
                    pd.QualifiedName = "MsrQueryChapter.msrQueryResultChapter";
                    pd.Description = "This represents the result of the query.";
                    // The result is typed by IMsrQueryResultChapter, whose Chapters property holds
                    // the chapters themselves; 0..1 means a chapter query need not carry its
                    // result.
                    pd.TypeDescriptors.Add(IMsrQueryResultChapterHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
            	}
            	return _typeDescriptor;
            }
        }
    }
}

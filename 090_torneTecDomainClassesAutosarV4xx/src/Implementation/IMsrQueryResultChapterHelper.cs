/*
 * Lazily builds and caches the descriptor for IMsrQueryResultChapter, the result type that
 * IMsrQueryChapterHelper uses for its query result. It realizes itself and the foundation object
 * interface. Its single property, Chapters, is a many-valued, ordered list whose elements are
 * typed by IChapterHelper's descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This is the helper class for the CIL interface IMsrQueryResultChapter. 
    /// </summary>
    public class IMsrQueryResultChapterHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
            	if (_typeDescriptor == null)
            	{
            		// Assigned before the lists are filled, so the self-reference just below
            		// returns this object.
            		_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IMsrQueryResultChapter))
                                                {
                                                  XsdName = "IMsrQueryResultChapter", 
                                                  QualifiedName = "MsrQueryResultChapter", 
                                                  Description = "This metaclass represents the result of an msrquery which is a set of chapters.", 
                                                  IsInterface = true, 
                                                  LifeCycleStatus = "valid"
                                                };
            		_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            		IPropertyDescriptor pd;
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    // As in IMsrQueryPropsHelper, the list property has a plural Name but a
                    // singular XsdName and QualifiedName.
                    pd.Name = "Chapters";
                    pd.XsdName = "CHAPTER";
                    pd.QualifiedName = "MsrQueryResultChapter.chapter";
                    pd.Description = "This is one particular chapter in the query result. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    pd.TypeDescriptors.Add(IChapterHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    // Lower 0 with an upper bound of int.MaxValue allows zero or more chapters in
                    // one result.
                    pd.UpperMultiplicity = int.MaxValue;
                    // Among these helpers only this property sets IsOrdered, so the order of its
                    // chapters is declared to carry meaning; MsrQueryArgs does not set it.
                    pd.IsOrdered = true;
                    pd.LifeCycleStatus = "valid";
            	}
            	return _typeDescriptor;
            }
        }
    }
}

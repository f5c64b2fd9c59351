/*
 * Builds and caches the descriptor for IMsrQueryProps, the query-properties type shared by the
 * chapter, P1 and P2 query descriptors. It realizes itself and the foundation object interface and
 * defines three properties: a required query name, a list of query arguments typed by
 * IMsrQueryArgHelper's descriptor, and an optional comment. A first read therefore also builds the
 * argument descriptor if nothing has asked for it yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This is the helper class for the CIL interface IMsrQueryProps. 
    /// </summary>
    public class IMsrQueryPropsHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
            	if (_typeDescriptor == null)
            	{
            		// The field is set before the lists are filled, so the TypeDescriptor read
            		// below returns this object and does not recurse.
            		_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IMsrQueryProps))
                                                {
                                                  XsdName = "IMsrQueryProps", 
                                                  QualifiedName = "MsrQueryProps", 
                                                  Description = "This metaclass represents the ability to specificy a query which yields some documentation text. The qualities of the result are determined by the context in which the query is used.", 
                                                  IsInterface = true, 
                                                  LifeCycleStatus = "valid"
                                                };
            		_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            		IPropertyDescriptor pd;
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "MsrQueryName";
                    pd.XsdName = "MSR-QUERY-NAME";
                    pd.QualifiedName = "MsrQueryProps.msrQueryName";
                    pd.Description = "This element specifies the name of the MSR-QUERY triggered.";
                    // MsrQueryName is required exactly once (1..1) and, like Comment, has no type
                    // descriptor attached.
                    pd.LowerMultiplicity = 1;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name is plural while XsdName and QualifiedName use the singular form, so
                    // code that matches on one name must not assume the form of the other.
                    pd.Name = "MsrQueryArgs";
                    pd.XsdName = "MSR-QUERY-ARG";
                    pd.QualifiedName = "MsrQueryProps.msrQueryArg";
                    pd.Description = "This element specifies an argument within an MsrQuery.";
                    pd.TypeDescriptors.Add(IMsrQueryArgHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    // Lower 0 with an upper bound of int.MaxValue makes MsrQueryArgs the only
                    // many-valued property in this descriptor; IsOrdered is not set on it.
                    pd.UpperMultiplicity = int.MaxValue;
                    pd.LifeCycleStatus = "valid";
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "Comment";
                    pd.XsdName = "COMMENT";
                    pd.QualifiedName = "MsrQueryProps.comment";
                    pd.Description = "This element contains a commentary in text form.";
                    // The comment is optional (0..1), and no type descriptor is attached to it.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
            	}
            	return _typeDescriptor;
            }
        }
    }
}

/*
 * Creates once and caches the descriptor for IMsrQueryArg, which realizes itself, the
 * string-object interface and the foundation object interface. It defines a single required
 * property, Si, with no type descriptor attached. IMsrQueryPropsHelper reads this descriptor as
 * the element type of its MsrQueryArgs property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This is the helper class for the CIL interface IMsrQueryArg. 
    /// </summary>
    public class IMsrQueryArgHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
            	if (_typeDescriptor == null)
            	{
            		// The field is set before the lists below are filled, so the self-reference
            		// that follows returns this object.
            		_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IMsrQueryArg))
                                                {
                                                  XsdName = "IMsrQueryArg", 
                                                  QualifiedName = "MsrQueryArg", 
                                                  Description = "This represents an argument to the query. Note that the arguments are not standardized and therefore subject to mutual agreement.", 
                                                  IsInterface = true, 
                                                  LifeCycleStatus = "valid"
                                                };
            		_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// This helper lists the string-object descriptor among its realized
					// interfaces, between its own descriptor and the foundation object descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStringObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            		IPropertyDescriptor pd;
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Si is the only property this descriptor defines.
                    pd.Name = "Si";
                    pd.XsdName = "SI";
                    pd.QualifiedName = "MsrQueryArg.si";
                    pd.Description = "This denotes the name of the query argument (semantic information)";
                    // Si is required exactly once (1..1), and no TypeDescriptors entry is added
                    // for it.
                    pd.LowerMultiplicity = 1;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
            	}
            	return _typeDescriptor;
            }
        }
    }
}

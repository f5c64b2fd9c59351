using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class wraps a value of simple type MetaClassName as an object.  For example, this 
	/// class is needed in choice collections to provide a unique element type.    Note, that 
	/// choice elements cannot be pure simple types.
	/// </summary>
    public class IMetaClassNameObjectHelper
    {
        /// <summary>
        /// Lazily builds and caches the descriptor for the object wrapper around the simple type
        /// MetaClassName.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor
        {
          get
          {
            if (_typeDescriptor == null)
            {
              // The field is assigned before the self-referencing Add so that the nested getter
              // read returns this instance.
              _typeDescriptor = new TypeDescriptor(typeof(IMetaClassNameObject));
              _typeDescriptor.XsdName = "IMetaClassNameObject";
              _typeDescriptor.QualifiedName = "MetaClassName";
              _typeDescriptor.Description = @"This class wraps a value of simple type MetaClassName as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
              _typeDescriptor.IsInterface = true;
              _typeDescriptor.LifeCycleStatus = @"valid";
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IMetaClassNameObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               
               
              {
                 IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 // In this file the XSD name is "Value", the same as the property name, rather
                 // than an upper-case tag.
                 pd.Name = "Value";
                 pd.XsdName = "Value";
                 pd.QualifiedName = "MetaClassName.value";
                 pd.Description = "A value of simple type MetaClassName";
                 // Value is mandatory with exactly one occurrence, because the wrapper exists only
                 // to carry that one value.
                 pd.LowerMultiplicity = 1;
                 pd.UpperMultiplicity = 1;
                 pd.LifeCycleStatus = @"valid";
              }
            }
            return _typeDescriptor;
          }
        }
    }
}

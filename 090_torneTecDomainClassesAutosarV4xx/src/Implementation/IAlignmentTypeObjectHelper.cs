/*
 * Creates and caches the descriptor for IAlignmentTypeObject, an interface that wraps a simple
 * value as an object, with two realized interface descriptors and one required Value property. The
 * getter stores the descriptor and fills it in, then calls AddProperty_Value, which writes into
 * the stored field.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides the type descriptor of IAlignmentTypeObject.
    /// </summary>
    public class IAlignmentTypeObjectHelper
    {

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The TypeDescriptor of IAlignmentTypeObject.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before the self-add, so that call gets this same instance back rather
                    // than recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IAlignmentTypeObject));
                    TypeDescriptor typedesc = (TypeDescriptor)_typeDescriptor;
                    typedesc.XsdName = "IAlignmentTypeObject";
                    typedesc.QualifiedName = "AlignmentType";
                    typedesc.Description = "This class wraps a value of simple type AlignmentType as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                    typedesc.IsInterface = true;
                    typedesc.LifeCycleStatus = "valid";
                    typedesc.RealizedInterfaceDescriptors.Add(IAlignmentTypeObjectHelper.TypeDescriptor);
                    typedesc.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    AddProperty_Value();
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// No type descriptor is attached, so the property carries only names and multiplicity, and
        /// 1..1 makes the value mandatory and single. XsdName here keeps the mixed-case Value
        /// rather than an upper-case tag form like the other properties.
        /// </summary>
        private static void AddProperty_Value()
        {
            IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
            property.Name = "Value";
            property.XsdName = "Value";
            property.QualifiedName = "AlignmentType.value";
            property.Description = "A value of simple type AlignmentType";
            property.LowerMultiplicity = 1;
            property.UpperMultiplicity = 1;
            property.LifeCycleStatus = "valid";
        }
    }
}

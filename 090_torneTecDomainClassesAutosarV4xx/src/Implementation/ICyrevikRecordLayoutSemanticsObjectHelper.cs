/*
 * Lazily builds and caches the ITypeDescriptor for ICyrevikRecordLayoutSemanticsObject, an
 * interface that wraps a simple value. It has two realized interface descriptors and one Value
 * property. The first access constructs the descriptor, and later accesses return the same
 * instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper describing the ICyrevikRecordLayoutSemanticsObject interface.
    /// </summary>
    public class ICyrevikRecordLayoutSemanticsObjectHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// TypeDescriptor of the ICyrevikRecordLayoutSemanticsObject interface.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before the self-reference below reads TypeDescriptor, so that read
                    // returns this object rather than starting another build.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ICyrevikRecordLayoutSemanticsObject));
                    _typeDescriptor.XsdName = "ICyrevikRecordLayoutSemanticsObject";
                    _typeDescriptor.QualifiedName = "CyrevikRecordLayoutSemantics";
                    _typeDescriptor.Description = "This class wraps a value of simple type CyrevikRecordLayoutSemantics as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    {
                        var prototype = _typeDescriptor.PropertyDescriptors.AddNew();
                        prototype.Name = "Value";
                        // This XsdName is the plain property name, not the upper-case hyphenated
                        // form used on the other properties in these helpers.
                        prototype.XsdName = "Value";
                        prototype.QualifiedName = "CyrevikRecordLayoutSemantics.value";
                        prototype.Description = "A value of simple type CyrevikRecordLayoutSemantics";
                        // Lower and upper multiplicity of 1 make Value mandatory and single. It is
                        // the only property in these helpers with a lower bound above zero.
                        prototype.LowerMultiplicity = 1;
                        prototype.UpperMultiplicity = 1;
                        prototype.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}

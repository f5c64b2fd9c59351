/*
 * Builds and caches the descriptor for INumericalOrText, which yields either a numeric value or a
 * text. It realizes itself, the base object descriptor and the variation-point descriptor. It
 * declares two optional properties: Vf for the numeric form and Vt for the text form. Vf's type
 * comes from the numeric variation-point helper, whose record is built on the first read here if
 * it does not exist yet.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to yield either a numerical or a string. A typical use case is that two or more instances of this meta-class are aggregated with a VariationPoint where some instances yield strings while other instances yield numerical depending on the resolution of the binding expression.
    /// </summary>

    public class INumericalOrTextHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INumericalOrText));
                    _typeDescriptor.XsdName = "INumericalOrText";
                    _typeDescriptor.QualifiedName = "NumericalOrText";
                    _typeDescriptor.Description = @"This meta-class represents the ability to yield either a numerical or a string. A typical use case is that two or more instances of this meta-class are aggregated with a VariationPoint where some instances yield strings while other instances yield numerical depending on the resolution of the binding expression.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The field was already assigned, so this read returns the record in progress
                    // and places it first in its own realized list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Vf and Vt are each 0..1 and are declared independently. Nothing in this
                    // record stops both, or neither, from being set.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "Vf";
                    propertyDescriptor1.XsdName = "VF";
                    propertyDescriptor1.QualifiedName = "NumericalOrText.vf";
                    propertyDescriptor1.Description = @"This attribute represents the ability to provide a numerical value. The latest binding time of the VariationPoint shall be preCompileTime.";
                    // Reading INumericalValueVariationPointHelper.TypeDescriptor triggers that
                    // helper's one-time build.
                    propertyDescriptor1.TypeDescriptors.Add(INumericalValueVariationPointHelper.TypeDescriptor);
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    // Only Vf carries a latest binding time. The value matches the limit that its
                    // description states.
                    propertyDescriptor1.LatestBindingTime = "preCompileTime";
                    propertyDescriptor1.LifeCycleStatus = "valid";

                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "Vt";
                    propertyDescriptor2.XsdName = "VT";
                    propertyDescriptor2.QualifiedName = "NumericalOrText.vt";
                    propertyDescriptor2.Description = @"This attribute represents the ability to provide a textual value.";
                    // Vt declares no type descriptor entry, so only its multiplicity and status
                    // constrain it in this record.
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";


                }
                return _typeDescriptor;
            }
        }


    }
}

/*
 * Builds and caches the descriptor for the external-standard reference interface. It describes
 * five optional, single-valued properties: subtitle, state, date, URL and position. Each braced
 * block creates a fresh property descriptor through PropertyDescriptors.AddNew and fills it in
 * place, so the blocks are independent and their order is the order the properties are added. Only
 * the URL property is given a type descriptor, taken from the URL helper. The other four get none
 * here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IStdHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before anything else, so the self-reference below returns
                    // this object rather than building a second one.
                    _typeDescriptor = new TypeDescriptor(typeof(IStd));
                    _typeDescriptor.XsdName = "IStd";
                    _typeDescriptor.QualifiedName = @"Std";
                    _typeDescriptor.Description = @"This represents a reference to external standards.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The descriptor lists itself first, followed by the single-language
                    // referrable chain down to the base AUTOSAR object.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISingleLanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        // Each block scopes its own propertyDescriptor variable, so the same name
                        // can be reused in every block. Multiplicity 0..1 means the property may
                        // be absent or appear once.
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Subtitle";
                        propertyDescriptor.XsdName = "SUBTITLE";
                        propertyDescriptor.QualifiedName = @"Std.subtitle";
                        propertyDescriptor.Description = @"This represents the subtitle of the standard.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // The description says state holds version and status as a string. No type
                        // descriptor is attached to constrain it.
                        propertyDescriptor.Name = "State";
                        propertyDescriptor.XsdName = "STATE";
                        propertyDescriptor.QualifiedName = @"Std.state";
                        propertyDescriptor.Description = @"This represents version and state of a standard. Kept as a string.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Date carries no type descriptor here, so nothing in this setup
                        // constrains its format.
                        propertyDescriptor.Name = "Date";
                        propertyDescriptor.XsdName = "DATE";
                        propertyDescriptor.QualifiedName = @"Std.date";
                        propertyDescriptor.Description = @"This element specifies the release date of the external standard if applicable.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Url";
                        propertyDescriptor.XsdName = "URL";
                        propertyDescriptor.QualifiedName = @"Std.url";
                        propertyDescriptor.Description = @"This represents the URL of the standard.";
                        // URL is the only property of this interface typed by another helper's
                        // descriptor. Reading IUrlHelper.TypeDescriptor builds that descriptor if
                        // it does not exist yet.
                        propertyDescriptor.TypeDescriptors.Add(IUrlHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Like State, position is described as text kept as a string. It has no
                        // type descriptor.
                        propertyDescriptor.Name = "Position";
                        propertyDescriptor.XsdName = "POSITION";
                        propertyDescriptor.QualifiedName = @"Std.position";
                        propertyDescriptor.Description = @"This represents the reference to the relevant positions of a standard. Kept as a string.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }

                // Once built, the cached instance is returned unchanged. Edits to the setup above
                // therefore affect only a descriptor that has not been built yet.
                return _typeDescriptor;
            }
        }
    }
}

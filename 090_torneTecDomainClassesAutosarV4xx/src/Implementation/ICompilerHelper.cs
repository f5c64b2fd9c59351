/*
 * Builds the metadata descriptor for the compiler interface on first read and keeps it in a static
 * field, so later reads return that same object. The getter first sets the XML and qualified
 * names. It then links the descriptors of the realized interfaces by reading each other helper's
 * TypeDescriptor property. Last, it appends four optional single-valued properties: name, options,
 * vendor and version.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;


    /// <summary> Singleton helper class containing the <see cref="ITypeDescriptor"/> for the (manually implemented) .Net
    /// interface <see cref="ICompiler" />. </summary>
    /// <remarks> This  helperr class is manually created due to the complexity of the dynamically generated data interfaces. </remarks>
    public class ICompilerHelper
    {
        #region private fields (references to TypeDescriptors)

        /// <summary>
        /// Cached descriptor shared by all callers; it stays null until the first get, and this
        /// class never resets it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region TypeDescriptor property

        /// <summary> TypeDescriptor for interface <see cref="ICompiler" />. </summary>
        /// <value> Singleton instance of <see cref="ITypeDescriptor" />. </value>
        public static ITypeDescriptor TypeDescriptor
        {
			get
			{
				// Once the field is set, the getter returns at once and skips the setup below, so
				// properties are not appended a second time.
				if (_typeDescriptor != null) return _typeDescriptor;
				// The field is assigned before any helper is read. A read of TypeDescriptor that
				// comes back into this getter during setup, as the self-add just below does, then
				// finds it non-null and returns this partly built instance instead of recursing
				// without end.
				_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ICompiler));
				_typeDescriptor.XsdName = "ICompiler";
				_typeDescriptor.QualifiedName = "Compiler";
				// The literals are joined at compile time, so the breaks inside words leave no
				// trace in the stored text.
				_typeDescriptor.Description = "Specifies the compiler attributes. In case of source code this specifies requirements how" +
					" the compiler shall be invoked. In case of object code this documents the used c" +
					"ompiler settings.";
				_typeDescriptor.IsInterface = true;
				_typeDescriptor.LifeCycleStatus = "valid";
				// RealizedInterfaces

				_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
				// Each helper read here builds its own descriptor on first access, so the first
				// read of this property can set up the whole chain of base-interface descriptors.
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				// PropertyDescriptors

				IPropertyDescriptor pName0 = _typeDescriptor.PropertyDescriptors.AddNew();
				pName0.Name = "Name";
				pName0.XsdName = "NAME";
				pName0.QualifiedName = "Compiler.name";
				pName0.Description =
					"Compiler name (like gcc).";
				// Lower 0 and upper 1 make the value optional and single; options, vendor and
				// version below use the same 0..1 bounds.
				pName0.LowerMultiplicity = 0;
				pName0.UpperMultiplicity = 1;
				pName0.LifeCycleStatus = "valid";
				IPropertyDescriptor pOptions1 = _typeDescriptor.PropertyDescriptors.AddNew();
				pOptions1.Name = "Options";
				pOptions1.XsdName = "OPTIONS";
				pOptions1.QualifiedName = "Compiler.options";
				pOptions1.Description =
					"Specifies the compiler options.";
				pOptions1.LowerMultiplicity = 0;
				pOptions1.UpperMultiplicity = 1;
				pOptions1.LifeCycleStatus = "valid";
				IPropertyDescriptor pVendor2 = _typeDescriptor.PropertyDescriptors.AddNew();
				pVendor2.Name = "Vendor";
				pVendor2.XsdName = "VENDOR";
				pVendor2.QualifiedName = "Compiler.vendor";
				pVendor2.Description =
					"Vendor of compiler.";
				pVendor2.LowerMultiplicity = 0;
				pVendor2.UpperMultiplicity = 1;
				pVendor2.LifeCycleStatus = "valid";
				IPropertyDescriptor pVersion3 = _typeDescriptor.PropertyDescriptors.AddNew();
				pVersion3.Name = "Version";
				pVersion3.XsdName = "VERSION";
				pVersion3.QualifiedName = "Compiler.version";
				pVersion3.Description =
					"Exact version of compiler executable.";
				pVersion3.LowerMultiplicity = 0;
				pVersion3.UpperMultiplicity = 1;
				pVersion3.LifeCycleStatus = "valid";
				//ReferenceDescriptors

				return _typeDescriptor;
			}
        }
        #endregion
	}
}

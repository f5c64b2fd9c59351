/*
 * Lazily builds the shared descriptor for ILPlainText, a plain string in one language. The first
 * read creates the descriptor and stores it. It then lists the descriptor itself and four other
 * interface descriptors as realized, and adds a single required Value property. Later reads return
 * the stored instance. Unlike the paragraph descriptors it has no mixed content collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This represents plain string in one particular language. The language is denoted in the attribute l.
	/// </summary>
	public class ILPlainTextHelper
	{
		#region type descriptor

        /// <summary>
        /// Null until the first read of TypeDescriptor, then the single shared instance.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
		/// [NotNull]
		/// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ILPlainText));
                    _typeDescriptor.XsdName = "ILPlainText";
                    _typeDescriptor.QualifiedName = "LPlainText";
                    _typeDescriptor.Description = "This represents plain string in one particular language. The language is denoted in the attribute l.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                  
                    // Self-reference that returns the partly built descriptor, because the field
                    // is already set.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILPlainTextHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMixedContentForPlainTextHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IWhitespaceControlledHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILanguageSpecificHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    // Value gets no entries in TypeDescriptors, unlike the collection and
                    // reference properties in the other helpers.
                    IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "Value";
                    property.XsdName = "Value";
                    property.Description = "The content string of this element";
                    // Lower and upper bound are both 1, so exactly one value is required.
                    property.LowerMultiplicity = 1;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }

		#endregion
	}
}

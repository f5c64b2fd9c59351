/*
 * Builds the shared descriptor for IMultiLanguagePlainText on first use. It describes an interface
 * type that realizes itself and IAutosarObject and exposes one list property, L10s, whose element
 * type is taken from ILPlainTextHelper. Once built, the cached instance is returned on every read.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	// Helping type for definition & identification purposes
	public class IMultiLanguagePlainTextHelper
	{
		static private ITypeDescriptor _typeDescriptor = null;
		static public ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (IMultiLanguagePlainText));
					_typeDescriptor.XsdName = "IMultiLanguagePlainText";
					_typeDescriptor.QualifiedName = "MultiLanguagePlainText";
					_typeDescriptor.Description = "This is a multilingual plaint Text.It is intended to be rendered as a paragraph.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
								// Because the field was assigned before this line, the nested
								// getter call yields the same object and no second descriptor is
								// created.
								_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
							 _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
							 IPropertyDescriptor propertyDescriptor = null;

							propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							propertyDescriptor.Name = "L10s";
							propertyDescriptor.XsdName = "L-10";
							propertyDescriptor.QualifiedName = "MultiLanguagePlainText.l10";
							propertyDescriptor.Description = "This is the plain text in one particular language.";
							
							propertyDescriptor.TypeDescriptors.Add(ILPlainTextHelper.TypeDescriptor);
							// At least one plain-text entry is required, and int.MaxValue as the
							// upper bound leaves the count open.
							propertyDescriptor.LowerMultiplicity = 1;
							propertyDescriptor.UpperMultiplicity = int.MaxValue;
							propertyDescriptor.LifeCycleStatus = "valid";
					
				}
				return _typeDescriptor;
			}
		}
	}   
}

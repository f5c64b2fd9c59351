/*
 * Builds and caches the descriptor of the IMultiLanguageOverviewParagraph interface on first use.
 * The type realizes itself and IAutosarObject and has one list property whose elements are
 * described by ILOverviewParagraphHelper. The first read does all the setup, and each later read
 * returns the stored instance.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	// Helping type for definition & identification purposes
	public class IMultiLanguageOverviewParagraphHelper
	{
		static private ITypeDescriptor _typeDescriptor = null;
		static public ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (IMultiLanguageOverviewParagraph));
					_typeDescriptor.XsdName = "IMultiLanguageOverviewParagraph";
					_typeDescriptor.QualifiedName = "MultiLanguageOverviewParagraph";
					_typeDescriptor.Description = "This is the content of a multilingual paragraph in an overview item.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
								// The getter is re-entered here, but the field was set just above,
								// so it returns this same descriptor rather than building another
								// one.
								_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
							 _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
							 IPropertyDescriptor propertyDescriptor = null;

							propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							propertyDescriptor.Name = "L2s";
							propertyDescriptor.XsdName = "L-2";
							propertyDescriptor.QualifiedName = "MultiLanguageOverviewParagraph.l2";
							propertyDescriptor.Description = "This represents the text in one particular language.";
							
							propertyDescriptor.TypeDescriptors.Add(ILOverviewParagraphHelper.TypeDescriptor);
							// Lower 1 and upper int.MaxValue mean at least one language entry must
							// exist, with no fixed upper bound.
							propertyDescriptor.LowerMultiplicity = 1;
							propertyDescriptor.UpperMultiplicity = int.MaxValue;
							propertyDescriptor.LifeCycleStatus = "valid";
					
				}
				return _typeDescriptor;
			}
		}
	}   
}

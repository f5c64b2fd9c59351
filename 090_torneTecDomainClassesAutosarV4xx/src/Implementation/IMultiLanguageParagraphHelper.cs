/*
 * Creates the descriptor for IMultiLanguageParagraph on first use, then reuses it. It describes an
 * interface type that realizes itself plus IPaginateable, IDocumentViewSelectable, IAutosarObject
 * and IHasVariationPoint. Two properties follow: an optional HelpEntry with no element type
 * descriptor attached, and a required, unbounded L1s list typed by ILParagraphHelper. The first
 * read also triggers the builds of the helpers it references.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	// Helping type for definition & identification purposes
	public class IMultiLanguageParagraphHelper
	{
		static private ITypeDescriptor _typeDescriptor = null;
		static public ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (IMultiLanguageParagraph));
					_typeDescriptor.XsdName = "IMultiLanguageParagraph";
					_typeDescriptor.QualifiedName = "MultiLanguageParagraph";
					_typeDescriptor.Description = "This is the content model of a multilingual paragraph in a documentation.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
								// Since _typeDescriptor was assigned at creation, this nested read
								// returns the instance under construction, so the type lists
								// itself among its realized interfaces.
								_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
							 _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
							 _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
							 _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
							 _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
							 // A single local is reused: each AddNew appends a fresh descriptor to
							 // PropertyDescriptors, and the setters that follow configure only
							 // that newest entry.
							 IPropertyDescriptor propertyDescriptor = null;

							propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							propertyDescriptor.Name = "HelpEntry";
							propertyDescriptor.XsdName = "HELP-ENTRY";
							propertyDescriptor.QualifiedName = "MultiLanguageParagraph.helpEntry";
							propertyDescriptor.Description = "This specifies an entry point in an online help system to be linked with the parent class. The syntax shall be defined by the applied help system respectively help system generator.";

							// HelpEntry gets no TypeDescriptors entry here, and 0..1 makes it
							// optional and single.
							propertyDescriptor.LowerMultiplicity = 0;
							propertyDescriptor.UpperMultiplicity = 1;
							propertyDescriptor.LifeCycleStatus = "valid";
					
							propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							propertyDescriptor.Name = "L1s";
							propertyDescriptor.XsdName = "L-1";
							propertyDescriptor.QualifiedName = "MultiLanguageParagraph.l1";
							propertyDescriptor.Description = "This is the paragraph content in one partiucular language.";
							
							propertyDescriptor.TypeDescriptors.Add(ILParagraphHelper.TypeDescriptor);
							// 1..int.MaxValue means the paragraph needs content in at least one
							// language.
							propertyDescriptor.LowerMultiplicity = 1;
							propertyDescriptor.UpperMultiplicity = int.MaxValue;
							propertyDescriptor.LifeCycleStatus = "valid";
					
				}
				return _typeDescriptor;
			}
		}
	}   
}

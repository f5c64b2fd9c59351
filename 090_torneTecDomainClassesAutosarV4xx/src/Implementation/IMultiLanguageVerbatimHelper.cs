/*
 * Builds and caches the descriptor for IMultiLanguageVerbatim on first use. It describes an
 * interface type that realizes itself together with IPaginateable, IDocumentViewSelectable,
 * IAutosarObject and IHasVariationPoint. It then appends five properties in a fixed order: four
 * optional single-valued attributes (AllowBreak, Float, HelpEntry, Pgwide) with no element type
 * descriptor attached, and a required, unbounded L5s list typed by ILVerbatimHelper. The order of
 * the AddNew calls sets the order of the entries in PropertyDescriptors. The first read does all
 * of this and also builds the referenced helpers' descriptors; later reads return the stored
 * object.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	// Helping type for definition & identification purposes
	public class IMultiLanguageVerbatimHelper
	{
		static private ITypeDescriptor _typeDescriptor = null;
		static public ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The new instance is stored in the field before any configuration. That is
					// what lets the self-reference in the realized-interface list below return
					// this instance instead of recursing without end.
					_typeDescriptor = new TypeDescriptor(typeof (IMultiLanguageVerbatim));
					_typeDescriptor.XsdName = "IMultiLanguageVerbatim";
					_typeDescriptor.QualifiedName = "MultiLanguageVerbatim";
					_typeDescriptor.Description = "This class represents multilingual Verbatim. Verbatim means, that white-space is maintained. When Verbatim is rendered in PDF or Online media, white-space is obeyed. Blanks are rendered as well as newline characters.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
								_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
							 _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
							 _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
							 _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
							 _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
							 // Each AddNew below appends a new entry and rebinds this local, so
							 // every group of setters applies to the property just added.
							 IPropertyDescriptor propertyDescriptor = null;

							propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							propertyDescriptor.Name = "AllowBreak";
							propertyDescriptor.XsdName = "ALLOW-BREAK";
							propertyDescriptor.QualifiedName = "MultiLanguageVerbatim.allowBreak";
							propertyDescriptor.Description = "This indicates if the verbatim text might be split on multiple pages. Default is \"1\".";

							// 0..1 marks AllowBreak as optional with at most one value, and no
							// TypeDescriptors entry is set for it here.
							propertyDescriptor.LowerMultiplicity = 0;
							propertyDescriptor.UpperMultiplicity = 1;
							propertyDescriptor.LifeCycleStatus = "valid";
					
							propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							propertyDescriptor.Name = "Float";
							propertyDescriptor.XsdName = "FLOAT";
							propertyDescriptor.QualifiedName = "MultiLanguageVerbatim.float";
							propertyDescriptor.Description = "Indicate whether it is allowed to break the element. The following values are allowed:";

							// Float follows the same optional single-value pattern, again without
							// an element type descriptor.
							propertyDescriptor.LowerMultiplicity = 0;
							propertyDescriptor.UpperMultiplicity = 1;
							propertyDescriptor.LifeCycleStatus = "valid";
					
							propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							propertyDescriptor.Name = "HelpEntry";
							propertyDescriptor.XsdName = "HELP-ENTRY";
							propertyDescriptor.QualifiedName = "MultiLanguageVerbatim.helpEntry";
							propertyDescriptor.Description = "This specifies an entry point in an online help system to be linked with the parent class. The syntax shall be defined by the applied help system respectively help system generator.";

							propertyDescriptor.LowerMultiplicity = 0;
							propertyDescriptor.UpperMultiplicity = 1;
							propertyDescriptor.LifeCycleStatus = "valid";
					
							propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							propertyDescriptor.Name = "Pgwide";
							propertyDescriptor.XsdName = "PGWIDE";
							propertyDescriptor.QualifiedName = "MultiLanguageVerbatim.pgwide";
							propertyDescriptor.Description = "Used to indicate wether the figure should take the complete page width (value = \"pgwide\") or not (value = \"noPgwide\").";

							// Pgwide is likewise 0..1 with no element type set.
							propertyDescriptor.LowerMultiplicity = 0;
							propertyDescriptor.UpperMultiplicity = 1;
							propertyDescriptor.LifeCycleStatus = "valid";
					
							propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							propertyDescriptor.Name = "L5s";
							propertyDescriptor.XsdName = "L-5";
							propertyDescriptor.QualifiedName = "MultiLanguageVerbatim.l5";
							propertyDescriptor.Description = "This the text in one particular language.";
							
							// L5s is the only property here with an element type descriptor, and
							// 1..int.MaxValue demands text in at least one language.
							propertyDescriptor.TypeDescriptors.Add(ILVerbatimHelper.TypeDescriptor);
							propertyDescriptor.LowerMultiplicity = 1;
							propertyDescriptor.UpperMultiplicity = int.MaxValue;
							propertyDescriptor.LifeCycleStatus = "valid";
					
				}
				return _typeDescriptor;
			}
		}
	}   
}

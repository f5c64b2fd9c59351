/*
 * Builds the descriptor for ICompuConstTextContent on first read and caches it. This is the
 * textual counterpart of the numeric constant content, with one optional property, Vt, whose
 * element type is the verbatim string descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the textual content of a scale.
	/// </summary>
	public class ICompuConstTextContentHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set first, so the self-reference below returns this instance
					// instead of building a second one.
					_typeDescriptor = new TypeDescriptor(typeof(ICompuConstTextContent));
					_typeDescriptor.XsdName = "ICompuConstTextContent";
					_typeDescriptor.QualifiedName = "CompuConstTextContent";
					_typeDescriptor.Description = @"This meta-class represents the textual content of a scale.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuConstContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
					// Name is the member name and XsdName the XML element name, and here the two
					// differ only in case (Vt versus VT).
					property.Name = "Vt";
					property.XsdName = "VT";
					property.QualifiedName = "CompuConstTextContent.vt";
					property.Description = @"This represents a textual constant in the computation method.";
					// Restricts Vt to the verbatim string type, and 0..1 allows at most one text
					// constant.
					property.TypeDescriptors.Add(IVerbatimStringHelper.TypeDescriptor);
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}

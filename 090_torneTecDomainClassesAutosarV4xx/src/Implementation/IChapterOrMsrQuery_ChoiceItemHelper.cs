/*
 * Builds on first read, and then caches, the descriptor for the interface shared by the two
 * element kinds of the chapter-or-query choice. Unlike the content-model choice item, it also
 * realizes the paginateable and document-view-selectable interfaces. The chapter descriptor
 * realizes both of those as well. It defines no properties.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IChapterOrMsrQuery_ChoiceItemHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				ITypeDescriptor result;
				if ((result = _typeDescriptor) == null)
				{
					// Setting the field first lets the self-reference below resolve to this
					// object.
					ITypeDescriptor typeDescriptor = _typeDescriptor = new TypeDescriptor(typeof(IChapterOrMsrQuery_ChoiceItem));
					typeDescriptor.XsdName = "IChapterOrMsrQuery_ChoiceItem";
					typeDescriptor.QualifiedName = "IChapterOrMsrQuery_ChoiceItem";
					typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     Chapter     MsrQueryChapter";
					typeDescriptor.IsInterface = true;
					typeDescriptor.LifeCycleStatus = "valid";
					typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					result = (_typeDescriptor = typeDescriptor);
				}
				return result;
			}
		}
	}
}

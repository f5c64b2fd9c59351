/*
 * Builds on first read, and then caches, the descriptor for the interface that stands for a
 * chapter or a query returning one. Its single ChoiceItems property allows exactly two element
 * kinds, taken from the chapter and query-chapter helpers. The first read therefore also builds
 * those two descriptors if they are not built yet.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IChapterOrMsrQueryHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				ITypeDescriptor result;
				if ((result = _typeDescriptor) == null)
				{
					ITypeDescriptor typeDescriptor = _typeDescriptor = new TypeDescriptor(typeof(IChapterOrMsrQuery));
					typeDescriptor.XsdName = "IChapterOrMsrQuery";
					typeDescriptor.QualifiedName = "IChapterOrMsrQuery";
					typeDescriptor.Description = "This meta-class represents the ability to denote a particular chapter or a query returning a chapter.";
					typeDescriptor.IsInterface = true;
					typeDescriptor.LifeCycleStatus = "valid";
					typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Only two element kinds are allowed here, against nineteen in the chapter
					// content model; the description string lists the same two, so change both
					// together.
					IPropertyDescriptor iPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor.Name = "ChoiceItems";
					iPropertyDescriptor.XsdName = "ChoiceItems";
					iPropertyDescriptor.Description = "Direct choice collection. Valid element types are:     Chapter     MsrQueryChapter";
					iPropertyDescriptor.TypeDescriptors.Add(IChapterHelper.TypeDescriptor);
					iPropertyDescriptor.TypeDescriptors.Add(IMsrQueryChapterHelper.TypeDescriptor);
					iPropertyDescriptor.LowerMultiplicity = 0;
					// Bounds 0 to int.MaxValue: any number of entries, none included.
					iPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					iPropertyDescriptor.LifeCycleStatus = "valid";
					result = (_typeDescriptor = typeDescriptor);
				}
				return result;
			}
		}
	}
}

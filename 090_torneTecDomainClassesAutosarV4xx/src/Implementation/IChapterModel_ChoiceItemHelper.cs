/*
 * Builds on first read, and then caches, the descriptor for the interface shared by the element
 * kinds allowed in a chapter content model's choice collection. It realizes only itself and the
 * base object interface and defines no properties.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IChapterModel_ChoiceItemHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				ITypeDescriptor result;
				if ((result = _typeDescriptor) == null)
				{
					// The descriptor is stored in the field before setup, so the self-reference
					// below returns this instance instead of re-entering the getter.
					ITypeDescriptor typeDescriptor = _typeDescriptor = new TypeDescriptor(typeof(IChapterModel_ChoiceItem));
					typeDescriptor.XsdName = "IChapterModel_ChoiceItem";
					typeDescriptor.QualifiedName = "IChapterModel_ChoiceItem";
					typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     MsrQueryP1     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq     Table     TraceableTable     Prms     Topic1     MsrQueryTopic1     Chapter     MsrQueryChapter";
					typeDescriptor.IsInterface = true;
					typeDescriptor.LifeCycleStatus = "valid";
					typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Also hands the new descriptor to result, which is null on the first call.
					result = (_typeDescriptor = typeDescriptor);
				}
				return result;
			}
		}
	}
}

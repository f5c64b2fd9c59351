/*
 * Builds on first read, and then caches, the descriptor for the chapter content model interface.
 * It realizes only itself and the base object interface and carries a single property,
 * ChoiceItems. That property allows the same nineteen element kinds, in the same order, as the
 * chapter descriptor's ChoiceItems. If the chapter descriptor is not built yet, reading this one
 * builds it when the Chapter entry is added.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IChapterModelHelper
	{
		/// <summary>
		/// Holds the built descriptor once the getter has run; null before that.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				ITypeDescriptor result;
				if ((result = _typeDescriptor) == null)
				{
					// Assigning the field before filling the descriptor lets the self-reference in
					// the realized-interface list return this instance rather than recurse.
					ITypeDescriptor typeDescriptor = _typeDescriptor = new TypeDescriptor(typeof(IChapterModel));
					typeDescriptor.XsdName = "IChapterModel";
					typeDescriptor.QualifiedName = "IChapterModel";
					typeDescriptor.Description = "This is the basic content model of a chapter except the Chapter title. This can be utilized in general chapters as well as in predefined chapters. A chapter has content on three levels: 1. chapter content 2. topics 3. subchapters";
					typeDescriptor.IsInterface = true;
					typeDescriptor.LifeCycleStatus = "valid";
					typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// No qualified name is set for ChoiceItems, unlike named properties such as
					// HelpEntry on the chapter descriptor.
					IPropertyDescriptor iPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor.Name = "ChoiceItems";
					iPropertyDescriptor.XsdName = "ChoiceItems";
					iPropertyDescriptor.Description = "Direct choice collection. Valid element types are:     MsrQueryP1     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq     Table     TraceableTable     Prms     Topic1     MsrQueryTopic1     Chapter     MsrQueryChapter";
					iPropertyDescriptor.TypeDescriptors.Add(IMsrQueryP1Helper.TypeDescriptor);
					iPropertyDescriptor.TypeDescriptors.Add(IMsrQueryP2Helper.TypeDescriptor);
					iPropertyDescriptor.TypeDescriptors.Add(IMultiLanguageParagraphHelper.TypeDescriptor);
					iPropertyDescriptor.TypeDescriptors.Add(IMultiLanguageVerbatimHelper.TypeDescriptor);
					iPropertyDescriptor.TypeDescriptors.Add(IListHelper.TypeDescriptor);
					iPropertyDescriptor.TypeDescriptors.Add(IDefListHelper.TypeDescriptor);
					iPropertyDescriptor.TypeDescriptors.Add(ILabeledListHelper.TypeDescriptor);
					iPropertyDescriptor.TypeDescriptors.Add(IMlFormulaHelper.TypeDescriptor);
					iPropertyDescriptor.TypeDescriptors.Add(IMlFigureHelper.TypeDescriptor);
					iPropertyDescriptor.TypeDescriptors.Add(INoteHelper.TypeDescriptor);
					iPropertyDescriptor.TypeDescriptors.Add(ITraceableTextHelper.TypeDescriptor);
					iPropertyDescriptor.TypeDescriptors.Add(IStructuredReqHelper.TypeDescriptor);
					iPropertyDescriptor.TypeDescriptors.Add(ITableHelper.TypeDescriptor);
					iPropertyDescriptor.TypeDescriptors.Add(ITraceableTableHelper.TypeDescriptor);
					iPropertyDescriptor.TypeDescriptors.Add(IPrmsHelper.TypeDescriptor);
					iPropertyDescriptor.TypeDescriptors.Add(ITopic1Helper.TypeDescriptor);
					iPropertyDescriptor.TypeDescriptors.Add(IMsrQueryTopic1Helper.TypeDescriptor);
					// The chapter descriptor is read here from its own helper, while the chapter
					// helper adds it through its own getter; both reads yield the one cached
					// chapter descriptor.
					iPropertyDescriptor.TypeDescriptors.Add(IChapterHelper.TypeDescriptor);
					iPropertyDescriptor.TypeDescriptors.Add(IMsrQueryChapterHelper.TypeDescriptor);
					iPropertyDescriptor.LowerMultiplicity = 0;
					// Bounds 0 to int.MaxValue: the collection may be empty or unbounded.
					iPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					iPropertyDescriptor.LifeCycleStatus = "valid";
					// Without this assignment the first call would return null, since result was
					// null when the branch was entered.
					result = (_typeDescriptor = typeDescriptor);
				}
				return result;
			}
		}
	}
}

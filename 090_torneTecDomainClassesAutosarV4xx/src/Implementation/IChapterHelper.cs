/*
 * Builds one shared metadata descriptor for the chapter interface on the first read and returns
 * that same instance on each later read. The descriptor records schema names, a description, the
 * interfaces it realizes and two properties. HelpEntry is optional and single. ChoiceItems is an
 * unbounded collection whose allowed element kinds are the descriptors of other helpers and of
 * this one. Reading those helpers during construction builds their descriptors too if they are not
 * built yet.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IChapterHelper
	{
		/// <summary>
		/// Null until TypeDescriptor is first read; only that getter writes it, so it stays set
		/// afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				ITypeDescriptor result;
				// A cached descriptor is returned as is; on the first call result is still null at
				// this point.
				if ((result = _typeDescriptor) == null)
				{
					// The new descriptor goes into the field before it is filled in. The reads of
					// TypeDescriptor further down, which point the descriptor at itself, therefore
					// find the field set and get this half-built instance back. Without this they
					// would re-enter the branch without end.
					ITypeDescriptor typeDescriptor = _typeDescriptor = new TypeDescriptor(typeof(IChapter));
					typeDescriptor.XsdName = "IChapter";
					typeDescriptor.QualifiedName = "Chapter";
					typeDescriptor.Description = "This meta-class represents a chapter of a document. Chapters are the primary structuring element in documentation.";
					typeDescriptor.IsInterface = true;
					typeDescriptor.LifeCycleStatus = "valid";
					typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Lower bound 0 and upper bound 1 make HelpEntry optional with at most one
					// value; unlike ChoiceItems, it lists no element type descriptors.
					IPropertyDescriptor iPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor.Name = "HelpEntry";
					iPropertyDescriptor.XsdName = "HELP-ENTRY";
					iPropertyDescriptor.QualifiedName = "Chapter.helpEntry";
					iPropertyDescriptor.Description = "This specifies an entry point in an online help system to be linked with the parent class. The syntax shall be defined by the applied help system respectively help system generator. Maybe it is a concatenated Identifier, but as of now we leave it as an arbitrary string.";
					iPropertyDescriptor.LowerMultiplicity = 0;
					iPropertyDescriptor.UpperMultiplicity = 1;
					iPropertyDescriptor.LifeCycleStatus = "valid";
					IPropertyDescriptor iPropertyDescriptor2 = typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor2.Name = "ChoiceItems";
					iPropertyDescriptor2.XsdName = "ChoiceItems";
					iPropertyDescriptor2.Description = "Direct choice collection. Valid element types are:     MsrQueryP1     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq     Table     TraceableTable     Prms     Topic1     MsrQueryTopic1     Chapter     MsrQueryChapter";
					// The nineteen element kinds added below follow the same order as the names in
					// the description string above; change both together.
					iPropertyDescriptor2.TypeDescriptors.Add(IMsrQueryP1Helper.TypeDescriptor);
					iPropertyDescriptor2.TypeDescriptors.Add(IMsrQueryP2Helper.TypeDescriptor);
					iPropertyDescriptor2.TypeDescriptors.Add(IMultiLanguageParagraphHelper.TypeDescriptor);
					iPropertyDescriptor2.TypeDescriptors.Add(IMultiLanguageVerbatimHelper.TypeDescriptor);
					iPropertyDescriptor2.TypeDescriptors.Add(IListHelper.TypeDescriptor);
					iPropertyDescriptor2.TypeDescriptors.Add(IDefListHelper.TypeDescriptor);
					iPropertyDescriptor2.TypeDescriptors.Add(ILabeledListHelper.TypeDescriptor);
					iPropertyDescriptor2.TypeDescriptors.Add(IMlFormulaHelper.TypeDescriptor);
					iPropertyDescriptor2.TypeDescriptors.Add(IMlFigureHelper.TypeDescriptor);
					iPropertyDescriptor2.TypeDescriptors.Add(INoteHelper.TypeDescriptor);
					iPropertyDescriptor2.TypeDescriptors.Add(ITraceableTextHelper.TypeDescriptor);
					iPropertyDescriptor2.TypeDescriptors.Add(IStructuredReqHelper.TypeDescriptor);
					iPropertyDescriptor2.TypeDescriptors.Add(ITableHelper.TypeDescriptor);
					iPropertyDescriptor2.TypeDescriptors.Add(ITraceableTableHelper.TypeDescriptor);
					iPropertyDescriptor2.TypeDescriptors.Add(IPrmsHelper.TypeDescriptor);
					iPropertyDescriptor2.TypeDescriptors.Add(ITopic1Helper.TypeDescriptor);
					iPropertyDescriptor2.TypeDescriptors.Add(IMsrQueryTopic1Helper.TypeDescriptor);
					// A chapter may hold chapters: this self-reference yields the descriptor under
					// construction, already stored in the field.
					iPropertyDescriptor2.TypeDescriptors.Add(TypeDescriptor);
					iPropertyDescriptor2.TypeDescriptors.Add(IMsrQueryChapterHelper.TypeDescriptor);
					iPropertyDescriptor2.LowerMultiplicity = 0;
					// With a lower bound of 0 and int.MaxValue as the upper bound, the collection
					// may be empty or hold any number of items.
					iPropertyDescriptor2.UpperMultiplicity = int.MaxValue;
					iPropertyDescriptor2.LifeCycleStatus = "valid";
					// Setting result here is what makes the first call return the built
					// descriptor; without it that call would return null.
					result = (_typeDescriptor = typeDescriptor);
				}
				return result;
			}
		}
	}
}

/*
 * Lazily builds and caches the descriptor for the marker interface of items in a chapter's choice
 * collection; it declares no property descriptors. Its description lists the fifteen content kinds
 * of IChapterContent plus four more: Topic1, MsrQueryTopic1, Chapter and MsrQueryChapter. Listing
 * Chapter among the items lets chapters nest.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Describes element <tt>IChapter_ChoiceItem</tt>.
	/// </summary>
	public class IChapter_ChoiceItemHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IChapter_ChoiceItem));
					_typeDescriptor.XsdName = "IChapter_ChoiceItem";
					_typeDescriptor.QualifiedName = "IChapter_ChoiceItem";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     MsrQueryP1     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq     Table     TraceableTable     Prms     Topic1     MsrQueryTopic1     Chapter     MsrQueryChapter";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Self entry, read from the field already assigned above, so it returns this
					// same instance.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}

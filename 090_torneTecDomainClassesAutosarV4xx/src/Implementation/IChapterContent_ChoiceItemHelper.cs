/*
 * Lazily builds and caches the descriptor for the marker interface shared by the fifteen element
 * kinds allowed in IChapterContent's choice collection. It has no properties. The getter only sets
 * the names, description and status, and records two realized interfaces: itself and the base
 * object interface.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Describes element <tt>IChapterContent_ChoiceItem</tt>.
	/// </summary>
	public class IChapterContent_ChoiceItemHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IChapterContent_ChoiceItem));
					_typeDescriptor.XsdName = "IChapterContent_ChoiceItem";
					_typeDescriptor.QualifiedName = "IChapterContent_ChoiceItem";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     MsrQueryP1     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq     Table     TraceableTable     Prms";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Returns the half-built instance because the field was assigned above, so the
					// self entry does not re-enter the build.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}

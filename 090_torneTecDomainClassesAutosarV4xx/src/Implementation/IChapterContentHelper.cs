/*
 * Lazily builds and caches the descriptor for IChapterContent, the content placed directly in a
 * chapter. Besides the self entry and base object interface, it declares a single collection
 * property, ChoiceItems. That collection holds a mixed sequence of fifteen element kinds, from
 * paragraphs and lists to formulas, figures, tables and requirements. Each allowed kind is linked
 * by reading its helper's TypeDescriptor, so the first read here also builds all fifteen, unless a
 * caller did so earlier.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Describes element <tt>IChapterContent</tt>.
	/// </summary>
	public class IChapterContentHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before any lookup, so the self reference and any helper
					// that refers back to IChapterContentHelper get this instance rather than
					// starting a second build.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IChapterContent));
					_typeDescriptor.XsdName = "IChapterContent";
					_typeDescriptor.QualifiedName = "IChapterContent";
					_typeDescriptor.Description = @"This class represents the content which is directly in a chapter. It is basically the same as the one in a Topic but might have additional complex structures (e.g. Synopsis)";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Initialize property descriptor for property "ChoiceItems"
					IPropertyDescriptor propertyDescriptorChoiceItems = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorChoiceItems.Name = "ChoiceItems";
					propertyDescriptorChoiceItems.XsdName = "ChoiceItems";
					// This text lists the same fifteen kinds, in the same order, as the
					// TypeDescriptors entries added below. Adding a kind means updating both.
					propertyDescriptorChoiceItems.Description = @"Direct choice collection. Valid element types are:     MsrQueryP1     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq     Table     TraceableTable     Prms";
					// Each Add permits one more element type in the collection. The set matches
					// the list in IChapterContent_ChoiceItemHelper's description.
					propertyDescriptorChoiceItems.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.
						IMsrQueryP1Helper.TypeDescriptor);
					propertyDescriptorChoiceItems.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.
						IMsrQueryP2Helper.TypeDescriptor);
					propertyDescriptorChoiceItems.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.
						IMultiLanguageParagraphHelper.TypeDescriptor);
					propertyDescriptorChoiceItems.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.
						IMultiLanguageVerbatimHelper.TypeDescriptor);
					propertyDescriptorChoiceItems.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.
						IListHelper.TypeDescriptor);
					propertyDescriptorChoiceItems.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.
						IDefListHelper.TypeDescriptor);
					propertyDescriptorChoiceItems.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.
						ILabeledListHelper.TypeDescriptor);
					propertyDescriptorChoiceItems.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.
						IMlFormulaHelper.TypeDescriptor);
					propertyDescriptorChoiceItems.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.
						IMlFigureHelper.TypeDescriptor);
					propertyDescriptorChoiceItems.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.
						INoteHelper.TypeDescriptor);
					propertyDescriptorChoiceItems.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.
						ITraceableTextHelper.TypeDescriptor);
					propertyDescriptorChoiceItems.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.
						IStructuredReqHelper.TypeDescriptor);
					propertyDescriptorChoiceItems.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.
						ITableHelper.TypeDescriptor);
					propertyDescriptorChoiceItems.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.
						ITraceableTableHelper.TypeDescriptor);
					// The last of the fifteen entries. Each of these reads may run that helper's
					// lazy build the first time this getter executes.
					propertyDescriptorChoiceItems.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.
						IPrmsHelper.TypeDescriptor);
					propertyDescriptorChoiceItems.LowerMultiplicity = 0;
					// Lower 0 and upper int.MaxValue make an unbounded, possibly empty collection,
					// so a chapter may have no direct content or any number of items.
					propertyDescriptorChoiceItems.UpperMultiplicity = int.MaxValue;
					propertyDescriptorChoiceItems.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}

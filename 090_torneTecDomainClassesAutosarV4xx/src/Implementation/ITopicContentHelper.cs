/*
 * Builds and caches the descriptor for the ITopicContent interface. Its only property is an
 * unbounded ChoiceItems collection over thirteen element types, each taken from its own helper. It
 * realizes just itself and the base object interface, so unlike ITopic1Helper it carries no help
 * entry, identity or pagination entries.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
	/// <summary>
	/// Helper class for interface ITopicContent. 
	/// </summary>
	public class ITopicContentHelper
	{
			
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns the type descriptor.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The descriptor is cached before the self-add, so that read returns this
					// instance rather than recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITopicContent));
					_typeDescriptor.XsdName = "ITopicContent";
					_typeDescriptor.QualifiedName = "ITopicContent";
					_typeDescriptor.Description = @"This meta-class represents the content of a topic. It is mainly a documentation block, but can also be a table.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid"; 
					
					 _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
										
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
		
					#region Add all properties
		
					#region ChoiceItems
		
					{
						// ChoiceItems has the same shape as in ITopic1Helper: no qualified name,
						// Name equal to XsdName, and bounds of 0 and int.MaxValue. The difference
						// is that the IMsrQueryP1 entry is missing, so this descriptor does not
						// list that query type.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = @"ChoiceItems";
						propertyDescriptor.XsdName = @"ChoiceItems";
						propertyDescriptor.Description = @"Direct choice collection. Valid element types are:     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq     Table     TraceableTable";
						// Each read may run that helper's one-time build. These helpers are shared
						// with ITopic1Helper, so whichever descriptor is built first creates them,
						// and the other reuses the cached instances.
						propertyDescriptor.TypeDescriptors.Add(IMsrQueryP2Helper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IMultiLanguageParagraphHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IMultiLanguageVerbatimHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IListHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IDefListHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(ILabeledListHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IMlFormulaHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IMlFigureHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(INoteHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(ITraceableTextHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IStructuredReqHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(ITableHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(ITraceableTableHelper.TypeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						// int.MaxValue serves as the unbounded limit, so the content may hold any
						// number of items, including none.
						propertyDescriptor.UpperMultiplicity = int.MaxValue;
						propertyDescriptor.LifeCycleStatus = @"valid"; 

					}

					#endregion // ChoiceItems

					#endregion // Add all properties
				}
				// Returns the cached descriptor.
				return _typeDescriptor;
			}
		}
	}
}

/*
 * Builds and caches the descriptor for the ITopic1 documentation-topic interface. After caching
 * the new instance, the getter lists the realized interfaces: itself first, then identification,
 * pagination, view selection and variation points. It then adds two properties: an optional help
 * entry and an unbounded ChoiceItems collection. ChoiceItems accepts fourteen element types, each
 * taken from its own helper, so the first read here can trigger the one-time build of all of those
 * helpers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
	/// <summary>
	/// Helper class for interface ITopic1. 
	/// </summary>
	public class ITopic1Helper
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
					// The descriptor is assigned to the cache before anything else is read. This
					// stops the self-reference below, or any nested helper that reads
					// ITopic1Helper again, from recursing without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITopic1));
					_typeDescriptor.XsdName = "ITopic1";
					_typeDescriptor.QualifiedName = "Topic1";
					_typeDescriptor.Description = @"This meta-class represents a topic of a documentation. Topics are similar to chapters but they cannot be nested. They also do not appear in the table of content. Topics can be used to produce intermediate headlines thus structuring a chapter internally.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid"; 
					
					 // Because the field is already set, this self-read returns the instance under
					 // construction.
					 _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
										
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					// Pagination and document view selection are realized here but not in
					// ITopicContentHelper, which realizes only itself and the base object
					// interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
		
					#region Add all properties

					#region HelpEntry
		
					{
						// HelpEntry gets no type descriptor, like the Id property in
						// ITlvDataIdDefinitionHelper.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = @"HelpEntry";
						propertyDescriptor.XsdName = @"HELP-ENTRY";
						propertyDescriptor.QualifiedName = @"Topic1.helpEntry";
						propertyDescriptor.Description = @"This specifies an entry point in an online help system to be linked with the parent class. The syntax shall be defined by the applied help system respectively help system generator.";
						// With bounds of 0 and 1, a topic has at most one help entry and may have
						// none.
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = @"valid"; 

					}

					#endregion // HelpEntry

					#region ChoiceItems
		
					{
						// ChoiceItems has no qualified name, and it uses the same text for Name
						// and XsdName.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = @"ChoiceItems";
						propertyDescriptor.XsdName = @"ChoiceItems";
						propertyDescriptor.Description = @"Direct choice collection. Valid element types are:     MsrQueryP1     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq     Table     TraceableTable";
						// These fourteen entries follow the order of the description string above.
						// They differ from the list in ITopicContentHelper only by this first
						// entry, IMsrQueryP1Helper, which that helper leaves out.
						propertyDescriptor.TypeDescriptors.Add(IMsrQueryP1Helper.TypeDescriptor);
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
						// With bounds of 0 and int.MaxValue, a topic may contain no content items
						// or any number of them.
						propertyDescriptor.LowerMultiplicity = 0;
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

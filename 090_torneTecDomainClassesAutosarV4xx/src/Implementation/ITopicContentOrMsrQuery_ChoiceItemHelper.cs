/*
 * Builds and caches the descriptor for the ITopicContentOrMsrQuery_ChoiceItem marker interface. It
 * has no properties and realizes only itself and the base object interface. Its description lists
 * fourteen element types: the thirteen of ITopicContent_ChoiceItem plus MsrQueryP1.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
	/// <summary>
	/// Helper class for interface ITopicContentOrMsrQuery_ChoiceItem. 
	/// </summary>
	public class ITopicContentOrMsrQuery_ChoiceItemHelper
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
					// instance instead of recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITopicContentOrMsrQuery_ChoiceItem));
					_typeDescriptor.XsdName = "ITopicContentOrMsrQuery_ChoiceItem";
					_typeDescriptor.QualifiedName = "ITopicContentOrMsrQuery_ChoiceItem";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     MsrQueryP1     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq     Table     TraceableTable";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid"; 
					
					 _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
										
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				// No properties are added, so the descriptor is complete after its two realized
				// interfaces.
				return _typeDescriptor;
			}
		}
	}
}

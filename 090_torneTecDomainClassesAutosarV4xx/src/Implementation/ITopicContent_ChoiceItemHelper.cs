/*
 * Builds and caches the descriptor for the ITopicContent_ChoiceItem marker interface. It has no
 * properties and realizes only itself and the base object interface. Its description lists the
 * thirteen element types that ITopicContentHelper accepts in ChoiceItems.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
	/// <summary>
	/// Helper class for interface ITopicContent_ChoiceItem. 
	/// </summary>
	public class ITopicContent_ChoiceItemHelper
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
					// instance.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITopicContent_ChoiceItem));
					_typeDescriptor.XsdName = "ITopicContent_ChoiceItem";
					_typeDescriptor.QualifiedName = "ITopicContent_ChoiceItem";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq     Table     TraceableTable";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid"; 
					
					 // The field is already set, so this self-read returns the instance being
					 // built rather than starting another build.
					 _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
										
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}

/*
 * Builds and caches the descriptor for IModification, which realizes only itself and the
 * foundation IAutosarObjectHelper interface. Its two properties, Change and Reason, are both typed
 * by the descriptor from IMultiLanguageOverviewParagraphHelper. Change must appear exactly once,
 * while Reason is optional.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This is the helper class for the CIL interface IModification. 
    /// </summary>
    public class IModificationHelper
    {
        /// <summary>
        /// Stays null until the first read of TypeDescriptor and then holds the finished descriptor
        /// for every later read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
            	if (_typeDescriptor == null)
            	{
            		_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IModification))
                                                {
                                                  XsdName = "IModification", 
                                                  QualifiedName = "Modification", 
                                                  Description = "This meta-class represents the ability to record what has changed in a document in comparison to its predecessor.", 
                                                  IsInterface = true, 
                                                  LifeCycleStatus = "valid"
                                                };
            		// When the getter is read here the field is already set, so the descriptor is
            		// added to its own realized-interface list without recursion.
            		_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            		IPropertyDescriptor pd;
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "Change";
                    pd.XsdName = "CHANGE";
                    pd.QualifiedName = "Modification.change";
                    pd.Description = "This property denotes the one particular change which was performed on the object.";
                    // Reading this helper's TypeDescriptor builds the overview-paragraph
                    // descriptor if it does not exist yet; Reason below reads the same helper.
                    pd.TypeDescriptors.Add(IMultiLanguageOverviewParagraphHelper.TypeDescriptor);
                    // Lower and upper bounds of 1 make Change mandatory and single; it is the only
                    // required property in this descriptor.
                    pd.LowerMultiplicity = 1;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "Reason";
                    pd.XsdName = "REASON";
                    pd.QualifiedName = "Modification.reason";
                    pd.Description = "This property represents the rationale for the particular change.";
                    pd.TypeDescriptors.Add(IMultiLanguageOverviewParagraphHelper.TypeDescriptor);
                    // Reason differs from Change only in its names, its description and its lower
                    // bound of 0.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
            	}
            	return _typeDescriptor;
            }
        }
    }
}

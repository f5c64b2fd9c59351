/*
 * Builds the IAtpDefinition interface descriptor on the first read of TypeDescriptor and caches it
 * in a static field, so each later call returns the same object without repeating the setup. The
 * setup records the XSD and qualified names, the description, the interface flag and the life
 * cycle status, then adds the realized-interface descriptors supplied by the other helpers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    

    #endregion

    /// <remarks>
    /// This abstract meta class represents "definition"-elements which identify the respective values. For example the value of a particular system constant is identified by the definition of this system constant.
    /// </remarks>
    public class IAtpDefinitionHelper
    {        
		private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
					#region Define Type Descriptor
					// Stored in the field before any property is set, so a read of TypeDescriptor
					// made while this block runs, directly or through another helper, sees a
					// non-null field and gets this partly built instance.
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IAtpDefinition));
					_typeDescriptor.XsdName = "IAtpDefinition";
					_typeDescriptor.QualifiedName = "AtpDefinition";
					_typeDescriptor.Description = "This abstract meta class represents \"definition\"-elements which identify the respective values. For example the value of a particular system constant is identified by the definition of this system constant.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					#endregion
					#region Realized Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					#endregion
                }
                return _typeDescriptor;
            }
        }
    }
}

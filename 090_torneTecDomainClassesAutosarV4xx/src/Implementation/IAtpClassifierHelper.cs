/*
 * Lazily creates one shared descriptor for the IAtpClassifier interface: the first read of
 * TypeDescriptor sets its names, description, interface flag and life cycle status, then appends
 * the descriptors of the interfaces it realizes, taken from the other helpers; every later read
 * returns the cached object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    

    #endregion

    /// <remarks>
    /// A classifier classifies M0 instances according to their features.
    /// Or: a classifier is something that has instances - an M1 classifier has M0 instances.
    /// </remarks>
    public class IAtpClassifierHelper
    {        
		/// <summary>
		/// Null until the first read of TypeDescriptor; afterwards it holds the one instance that
		/// this read and all later reads return.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
					#region Define Type Descriptor
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IAtpClassifier));
					_typeDescriptor.XsdName = "IAtpClassifier";
					_typeDescriptor.QualifiedName = "AtpClassifier";
					_typeDescriptor.Description = "A classifier classifies M0 instances according to their features. Or: a classifier is something that has instances - an M1 classifier has M0 instances.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					#endregion
					#region Realized Interfaces
					// Reads this same property again; since the field was already set, the getter
					// returns the descriptor being built, so it appears in its own
					// realized-interface list.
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

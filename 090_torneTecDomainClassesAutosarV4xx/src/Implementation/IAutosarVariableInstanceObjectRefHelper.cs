/*
 * Builds and caches the descriptor for the reference interface whose only valid target is a
 * variable instance. It realizes the generic object-ref, ref and object interfaces. It declares
 * one required Dest property typed by the variable-instance descriptor. Because of that, a first
 * read here also builds the variable-instance descriptor and, through it, the descriptors that one
 * lists.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObjectRefHelper=torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper;
using IAutosarObject=torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
using IAutosarObjectHelper=torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class for AUTOSAR class 'IAutosarVariableInstanceObjectRef'.
	/// </summary>
	public class IAutosarVariableInstanceObjectRefHelper
	{
		// Variables
		// ------------------------------------------------------------------	
		#region Variables


		private static ITypeDescriptor _typeDescriptor;


		#endregion


		// Properties
		// ------------------------------------------------------------------
		#region Properties


		/// <summary>
		/// Get the ITypeDescriptor object for 'IAutosarVariableInstanceObjectRef'.
		/// </summary>
		/// <value>The ITypeDescriptor object for 'IAutosarVariableInstanceObjectRef'.</value>
		/// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/>
		public static ITypeDescriptor TypeDescriptor
        {
			get
			{
				// Lazy, one-time construction; the cached field is returned on every later read.
				if (_typeDescriptor == null)
				{
					// Set before the self-add below, which calls this getter again and must find
					// the field already set.
					_typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IAutosarVariableInstanceObjectRef));
					_typeDescriptor.XsdName = "IAutosarVariableInstanceObjectRef";
					_typeDescriptor.QualifiedName = "AutosarVariableInstanceRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     AutosarVariableInstance";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The alias at the top of the file pins IAutosarObjectRefHelper to the
					// Foundation implementation namespace.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					// IAutosarVariableInstanceObjectRef.Dest
					IPropertyDescriptor pdesc = _typeDescriptor.PropertyDescriptors.AddNew();
					pdesc.Name = "Dest";
					pdesc.XsdName = "DEST";
					// Unlike the properties in the other helpers, this one is given no
					// QualifiedName here.
					pdesc.Description = "Attribute DEST.";
					// The single type added here matches the one valid target named in the
					// interface description.
					pdesc.TypeDescriptors.Add(IAutosarVariableInstanceHelper.TypeDescriptor);
					// Multiplicity 1..1: every reference of this kind must name exactly one
					// destination.
					pdesc.LowerMultiplicity = 1;
					pdesc.UpperMultiplicity = 1;
					pdesc.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
        }


		#endregion
	}
}

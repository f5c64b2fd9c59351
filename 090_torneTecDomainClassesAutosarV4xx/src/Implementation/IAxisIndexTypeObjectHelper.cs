/*
 * Builds and caches the descriptor for an object wrapper around a simple axis-index value. The
 * wrapper lets the value appear where an element must be an object, such as a choice collection.
 * The descriptor has one required property holding the wrapped value and realizes only itself and
 * the Foundation object interface.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject=torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
using IAutosarObjectHelper=torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class for AUTOSAR class 'IAxisIndexTypeObject'.
	/// </summary>
	public class IAxisIndexTypeObjectHelper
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
		/// Get the ITypeDescriptor object for 'IAxisIndexTypeObject'.
		/// </summary>
		/// <value>The ITypeDescriptor object for 'IAxisIndexTypeObject'.</value>
		/// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/>
		public static ITypeDescriptor TypeDescriptor
        {
			get
			{
				// One-time construction; later reads skip to the return.
				if (_typeDescriptor == null)
				{
					// Field set first so that the self-add below returns this instance instead of
					// re-entering construction.
					_typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IAxisIndexTypeObject));
					_typeDescriptor.XsdName = "IAxisIndexTypeObject";
					_typeDescriptor.QualifiedName = "AxisIndexType";
					_typeDescriptor.Description = "This class wraps a value of simple type AxisIndexType as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// The getter is already cached here, so the descriptor lists itself as a
					// realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					// IAxisIndexTypeObject.Value
					IPropertyDescriptor pdesc = _typeDescriptor.PropertyDescriptors.AddNew();
					pdesc.Name = "Value";
					// The XSD name here is not an upper-case element name like the other
					// properties; it names the wrapped simple value itself.
					pdesc.XsdName = "Value";
					pdesc.QualifiedName = "AxisIndexType.value";
					pdesc.Description = "A value of simple type AxisIndexType";
					// Multiplicity 1..1: a wrapper always carries exactly one value.
					pdesc.LowerMultiplicity = 1;
					pdesc.UpperMultiplicity = 1;
					// No element type descriptor is added, since the property holds a simple value
					// rather than a reference to another described type.
					pdesc.LifeCycleStatus = "valid";
				}
				// Every read after the first returns this same cached instance.
				return _typeDescriptor;
			}
        }


		#endregion
	}
}

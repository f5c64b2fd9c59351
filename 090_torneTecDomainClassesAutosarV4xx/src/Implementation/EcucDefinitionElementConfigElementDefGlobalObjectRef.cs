using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class wraps a value of type EcucDefinitionElementObjectRef as an object.
	/// This class is needed in choice collections to provide a unique type for ConfigElementDefGlobalRef elements.
	/// Note, that choice elements cannot be pure simple types.
	/// </summary>
	
	public class EcucDefinitionElementConfigElementDefGlobalObjectRef: EcucDefinitionElementObjectRef, IEcucDefinitionElementConfigElementDefGlobalObjectRef, IEcucQueryExpression_MixedContentItem
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EcucDefinitionElementConfigElementDefGlobalObjectRef"/> class.
		/// </summary>

		public EcucDefinitionElementConfigElementDefGlobalObjectRef() : base() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="EcucDefinitionElementConfigElementDefGlobalObjectRef"/> class with 
		/// a given owner object.
		/// </summary>
		/// <param name="parent">The owner object.</param>

		public EcucDefinitionElementConfigElementDefGlobalObjectRef(IAutosarObjectBase parent) : base(parent) {}

		#endregion
				


		#region IXmlFormat

		/// <summary>
		/// Only this reference object is visited; it has no children to descend into, so the
		/// visitor level is not changed.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted reference is not reported to the visitor.
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
		}

		#endregion

        #region TypeDescriptor and GetPropertyValue

        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Returns the type descriptor object of the class EcucDefinitionElementConfigElementDefGlobalObjectRef.
        /// </summary>

        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access and cached in a static field
                // shared by all instances of this class.
                if (EcucDefinitionElementConfigElementDefGlobalObjectRef._typeDescriptor == null)
                {
                    EcucDefinitionElementConfigElementDefGlobalObjectRef._typeDescriptor = new TypeDescriptor(typeof(EcucDefinitionElementConfigElementDefGlobalObjectRef));
                    // The XSD name is the class name itself, since this wrapper only serves to
                    // give choice collections a unique type and has no element of its own.
                    EcucDefinitionElementConfigElementDefGlobalObjectRef._typeDescriptor.XsdName = "EcucDefinitionElementConfigElementDefGlobalObjectRef";
                    EcucDefinitionElementConfigElementDefGlobalObjectRef._typeDescriptor.QualifiedName = "EcucDefinitionElementConfigElementDefGlobalObjectRef";
                    EcucDefinitionElementConfigElementDefGlobalObjectRef._typeDescriptor.Description = "This class wraps a value of type EcucDefinitionElementObjectRef as an object. This class is needed in choice collections to provide a unique type for ConfigElementDefGlobalRef elements. Note, that choice elements cannot be pure simple types.";
                    // All properties come from the wrapped reference type through this base
                    // descriptor; this class adds no property descriptors.
                    EcucDefinitionElementConfigElementDefGlobalObjectRef._typeDescriptor.BaseTypeDescriptor = EcucDefinitionElementObjectRef.TypeDescriptor;
                    EcucDefinitionElementConfigElementDefGlobalObjectRef._typeDescriptor.LifeCycleStatus = "valid";
                    EcucDefinitionElementConfigElementDefGlobalObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementConfigElementDefGlobalObjectRefHelper.TypeDescriptor);
                    EcucDefinitionElementConfigElementDefGlobalObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementObjectRefHelper.TypeDescriptor);
                    EcucDefinitionElementConfigElementDefGlobalObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    EcucDefinitionElementConfigElementDefGlobalObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    EcucDefinitionElementConfigElementDefGlobalObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return EcucDefinitionElementConfigElementDefGlobalObjectRef._typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor object of this class' instance.
        /// </summary>
        /// <returns>The type descriptor object of this class' instance.</returns>

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return EcucDefinitionElementConfigElementDefGlobalObjectRef.TypeDescriptor;
        }

        /// <summary>
        /// Returns the property value of this object, reprsented by <c>value</c>. The name of this property are defined in the serveral type descriptor.
        /// </summary>
        /// <param name="propertyName">Name of the property to return the value of.</param>
        /// <param name="found">Indicates whether the property was found or not.</param>
        /// <returns>The value of the property.</returns>

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Every property name is resolved by the base class; this class defines no property of
            // its own.
            object ret = base.GetPropertyValue(propertyName, ref found);
            if (found) return ret;
            
            // A name the base does not know is reported as not found with a null value.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property value of this object,represented by <c>value</c>. The name of this property is defined in the serveral type descriptor.
        /// </summary>
        /// <param name="propertyName">Name of the property to return the value of.</param>
        /// <param name="value">New value of this property.</param>
        /// <returns>True if the property value was sucessfully set, false otherwise.</returns>

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Setting is delegated entirely to the base; any name it rejects returns false here.
            if (base.SetPropertyValue(propertyName, value))
                return true;
            
            return false;
        }

        #endregion
	}
}

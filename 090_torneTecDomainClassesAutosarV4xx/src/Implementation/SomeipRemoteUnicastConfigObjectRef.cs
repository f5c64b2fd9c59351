/*
 * Holds a reference to a remote unicast configuration element. The target is kept in the base
 * class's TargetAsReferrable, next to a Dest tag naming the kind of target and an optional
 * blueprint value. Target only gives back an object when Dest is SOMEIP_REMOTE_UNICAST_CONFIG, and
 * setting Target sets that tag too. In XML, Dest is always written as a DEST attribute whose enum
 * name has its underscores turned into hyphens. Reading turns them back before parsing.
 * BlueprintValue becomes a BLUEPRINT-VALUE attribute only when it is not null.
 */
using System;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>Default implementation for the DomainClass SomeipRemoteUnicastConfigObjectRef.</summary>
	public class SomeipRemoteUnicastConfigObjectRef : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, global::torneTec.DomainClasses.Autosar.V4xx.ISomeipRemoteUnicastConfigObjectRef
	{
		#region Constructor

		/// <summary>Default constructor.</summary>
		public SomeipRemoteUnicastConfigObjectRef()
			: base()
		{
		}

		/// <summary>This constructor creates an object with the given parent object.</summary>
		/// <param name="parent">The parent object for <see cref="IAutosarObject.ParentElement"/>.</param>
		public SomeipRemoteUnicastConfigObjectRef(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Implementation

		/// <summary>
		/// The tag that Target checks before handing out the referenced object.
		/// </summary>
		private SomeipRemoteUnicastConfigSubtypesEnum _dest;
		/// <summary>See <see cref="ISomeipRemoteUnicastConfigObjectRef.Dest"/>.</summary>
		public SomeipRemoteUnicastConfigSubtypesEnum Dest
		{
			get
			{
				return _dest;
			}
			set
			{
				_dest = value;
			}
		}

		#endregion

		#region IRef Implementation

		/// <summary>
		/// An optional attribute value, round-tripped as the BLUEPRINT-VALUE attribute.
		/// </summary>
		private string _blueprintValue;
  
		/// <summary>See <see cref="IRef.BlueprintValue"/>.</summary>
		public string BlueprintValue
		{
			get
			{
				return _blueprintValue;
			}
			set
			{
				_blueprintValue = value;
			}
		}

		#endregion
		
		public global::torneTec.DomainClasses.Autosar.V4xx.ISomeipRemoteUnicastConfig Target
		{
		  get
		  {
		  	// If Dest has any other value, null is returned even when a target is stored. The "as"
		  	// conversion also gives null when the stored object is not an
		  	// ISomeipRemoteUnicastConfig.
		  	if (this.Dest == SomeipRemoteUnicastConfigSubtypesEnum.SOMEIP_REMOTE_UNICAST_CONFIG)
		  	{
		  		return this.TargetAsReferrable as global::torneTec.DomainClasses.Autosar.V4xx.ISomeipRemoteUnicastConfig;
		  	}

		  	return null;
		  }
		  set
		  {
		  	// Dest is set even when value is null, so tag and target are always updated together.
		  	this.TargetAsReferrable = value;
		  	this.Dest = SomeipRemoteUnicastConfigSubtypesEnum.SOMEIP_REMOTE_UNICAST_CONFIG;
		  }
		}

       #region AcceptVisitor

		/// <summary>Accepts visitors.</summary>
		/// <param name="visitor">A visiting object.</param>
		/// <param name="role">An optional string representing the visitor's current role while visiting the object. Can be used to push additional semantic information into the visitor.</param>
		public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
            // A deleted reference is not visited. The reference has no children, so the visitor
            // depth is not changed.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
		}

        #endregion

        #region TypeDescriptor

        /// <summary>
        /// A single descriptor is shared by all instances and built on the first read.
        /// </summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>Returns the same as <see cref="GetTypeDescriptor"/> but as a static object.</summary>
        public static new global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SomeipRemoteUnicastConfigObjectRef));
                    _typeDescriptor.XsdName = "SomeipRemoteUnicastConfigObjectRef";
                    _typeDescriptor.QualifiedName = "SomeipRemoteUnicastConfigObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipRemoteUnicastConfigObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); 
                    
                    
                    
                    // Both property descriptors are taken by name from the helper descriptors, so
                    // the keys must match the names declared there.
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipRemoteUnicastConfigObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>See <see cref="IAutosarObjectBase.GetTypeDescriptor"/>.</summary>
        public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region GetPropertyValue

        /// <summary>See <see cref="IAutosarObjectBase.GetPropertyValue"/>.</summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved by the base class first.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            // Dest is returned boxed as its enum type.
            if (propertyName == "Dest") { found = true; return this.Dest; }
            if (propertyName == "BlueprintValue") { found = true; return this.BlueprintValue; }

            found = false;
            return null;
        }

        #endregion

        #region SetPropertyValue

        /// <summary>See <see cref="IAutosarObjectBase.SetPropertyValue"/>.</summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            // The unboxing cast throws when value is null or is not a boxed
            // SomeipRemoteUnicastConfigSubtypesEnum.
            if (propertyName == "Dest") { this.Dest = (SomeipRemoteUnicastConfigSubtypesEnum)value; return true; }
            if (propertyName == "BlueprintValue") { this.BlueprintValue = value as string; return true; }
            return false;
        }

        #endregion

        #region WriteAsXml/ReadFromXml

		/// <summary>See <see cref="IAutosarObjectBase.WriteAttributesAsXml"/></summary>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// DEST is always written, even if Dest was never set. For example,
			// SOMEIP_REMOTE_UNICAST_CONFIG becomes "SOMEIP-REMOTE-UNICAST-CONFIG".
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>See <see cref="IAutosarObjectBase.ReadAttributesFromXml"/></summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			// Called with the reader on one attribute; after the base class has had it, the
			// attribute is matched by its local name. Attributes with other names are ignored
			// here.
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST")
			{
				SomeipRemoteUnicastConfigSubtypesEnum type;
				// Turns hyphens back into underscores, so "SOMEIP-REMOTE-UNICAST-CONFIG" parses as
				// SOMEIP_REMOTE_UNICAST_CONFIG. If parsing fails, Dest keeps its current value.
				if (global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<SomeipRemoteUnicastConfigSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out type, this, "Dest"))
				{
					this.Dest = type;
				}

				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				// The attribute text is stored as it is, without any checks.
				this.BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}

        #endregion
    }
}

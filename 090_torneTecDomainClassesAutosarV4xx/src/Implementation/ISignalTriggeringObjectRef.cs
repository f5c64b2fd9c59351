namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Typed reference to a signal triggering; Dest records the kind of element the reference is
	/// declared to point at.
	/// </summary>
	public class ISignalTriggeringObjectRef :  AutosarObjectRef, IISignalTriggeringObjectRef
	{
		private ISignalTriggeringSubtypesEnum _dest;
		private string _blueprintValue;

		/// <summary>
		/// Initializes a new instance of the <see cref="ISignalTriggeringObjectRef"/> class.
		/// </summary>
		public ISignalTriggeringObjectRef()
			: base()
		{
		}

		public ISignalTriggeringObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public ISignalTriggeringSubtypesEnum Dest
		{
			get
			{
				return this._dest;
			}
			set
			{
				this._dest = value;
			}
		}
		
		/// <summary>
		/// The blueprint value represents real element which is referenced in the instance specification. E.g. in case if referenced element is a decorator.
		/// </summary>
		public string BlueprintValue
		{
			get
			{
				return this._blueprintValue;
			}
			set
			{
				this._blueprintValue = value;
			}
		}
		
		/// <summary>
		/// The target is returned only when Dest names a signal triggering; any other Dest value
		/// yields null even if a target is stored.
		/// </summary>
		public IISignalTriggering Target
		{
			get
			{
				if (this.Dest == ISignalTriggeringSubtypesEnum.I_SIGNAL_TRIGGERING)
				{	
					return this.TargetAsReferrable as IISignalTriggering;
				}
				return null;
			}
			set
			{
				// Setting a target also forces Dest, so a later read of Target returns it.
				this.TargetAsReferrable = value;
				this.Dest = ISignalTriggeringSubtypesEnum.I_SIGNAL_TRIGGERING;
			}
		}
		

		/// <summary>
        /// Accepts instances of visitor classes to traverse the containment tree.
        /// </summary>
        /// <param name="visitor">An instance of a visitor class.</param>
        /// <param name="role">The role of the current element relative to its parent.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
		    if (this.IsDeleted)
		    {
		        return;
		    }

			visitor.Visit(this, role);
		}

        /// <summary>
        /// Gets the type descriptor which describes the class at runtime. 
        /// Use the static property TypeDescriptor to access the type descriptor if the instance is not available.
        /// </summary>
        /// <returns>An instance of <see cref="ITypeDescriptor"/>.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
			return TypeDescriptor;
        }

        /// <summary>
        /// Provides access to property values using property names.
        /// </summary>
        /// <param name="propertyName">A string containing the name of the property to get.</param>
        /// <param name="found">True if a property with the give name has been found, otherwise false.</param>
        /// <returns>The value of the given property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

            if (propertyName == "Dest")
            {
                found = true;
                return this.Dest;
            }
            if (propertyName == "BlueprintValue")
            {
                found = true;
                return this.BlueprintValue;
            }
            
		    found = false;
            return null;
        }
		
        /// <summary>
        /// Sets the value of a property using its name.
        /// </summary>
        /// <param name="propertyName">A string containing the name of the property to be set.</param>
        /// <param name="value">An object with the new property value to be set.</param>
        /// <returns>True if the property could be set, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

            if (propertyName == "Dest")
            {
                // The value must be the enum type itself; a null or other type makes the cast
                // throw.
                this.Dest = (ISignalTriggeringSubtypesEnum) value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                this.BlueprintValue = value as string;
                return true;
            }

			return false;
        }

        /// <summary>
        /// Write XML attributes of this instance to XML.
        /// </summary>
        /// <param name="xmlWriter">An instance of the XmlWriter.</param>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, even when no target has been set, while BLUEPRINT-VALUE is
            // written only when not null.
            xmlWriter.WriteStartAttribute(@"DEST");
            // Enum names use underscores where the XML form uses hyphens, for example
            // I_SIGNAL_TRIGGERING is written as I-SIGNAL-TRIGGERING.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            
            if (this.BlueprintValue != null)
			{
	            xmlWriter.WriteStartAttribute(@"BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
	            xmlWriter.WriteEndAttribute();
			}
        }

        /// <summary>
        /// Populates the properties of this instance form XML.
        /// </summary>
        /// <param name="xmlReader">An instance of the XmlReader.</param>
        public override void ReadAttributesFromXml(global::System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Called once per attribute; each branch handles a single attribute and returns, and
            // unknown names are left to the base call above.
            if (xmlReader.LocalName ==  @"DEST")
            {
            	ISignalTriggeringSubtypesEnum destValue; 
			    // The reverse of the write mapping turns hyphens back into underscores; on a
			    // failed parse Dest keeps its previous value and reporting is left to the shared
			    // helper.
			    if (XmlFormatUtilities.TryParseEnum<ISignalTriggeringSubtypesEnum>(
			            xmlReader.ReadContentAsString().Replace("-", "_"),
			            out destValue,
			            this,
			            "Dest"))
    			    this.Dest = destValue;
            	return;
            }
            if (xmlReader.LocalName == @"BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
        
        private static ITypeDescriptor _typeDescriptor;
	
		/// <summary>
		/// Gets the type descriptor which describes the class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
		    get
		    {
		        if (_typeDescriptor == null)
		        {
		            _typeDescriptor = new TypeDescriptor(typeof(ISignalTriggeringObjectRef));
		            _typeDescriptor.XsdName = @"ISignalTriggeringObjectRef";
		            _typeDescriptor.QualifiedName = @"ISignalTriggeringObjectRef";
		            _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
		            _typeDescriptor.LifeCycleStatus = @"valid";
		            // realized interfaces
		            _typeDescriptor.RealizedInterfaceDescriptors.Add(IISignalTriggeringObjectRefHelper.TypeDescriptor);
		            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
		            _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
		            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
		            // property descriptors
		            _typeDescriptor.PropertyDescriptors.Add(IISignalTriggeringObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
		            _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
		        }
		        return _typeDescriptor;
		    }
		}
	}
}

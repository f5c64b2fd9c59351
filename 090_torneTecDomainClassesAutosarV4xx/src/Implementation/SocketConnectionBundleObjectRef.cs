using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    [global::System.Serializable()]

    public partial class SocketConnectionBundleObjectRef: torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, IRef, ISocketConnectionBundleObjectRef
    {
        private SocketConnectionBundleSubtypesEnum _dest;
        private string _blueprintValue;
        
        /// <summary>
        /// Initializes a new empty instance of the <see cref="SocketConnectionBundleObjectRef"></see> class.
        /// </summary>
		public SocketConnectionBundleObjectRef()
			: base()
		{
		}
	
        /// <summary>
        /// Initializes a new instance of the <see cref="SocketConnectionBundleObjectRef"></see> class that has the parent element specified.
        /// </summary>
        /// <param name="parent">Parent element.</param>
		public SocketConnectionBundleObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}
		

        #region ISocketConnectionBundleObjectRef Members

        /// <summary>
        /// The attibute 'DEST' specifies the type of target the reference is pointing to.
        /// </summary>
        public SocketConnectionBundleSubtypesEnum Dest
        {
            get { return this._dest;}
			set { this._dest = value;}
        }
        public string BlueprintValue
        {
            get { return this._blueprintValue;}
			set { this._blueprintValue = value;}
        }
        /// <summary>
        /// Gets or sets the referenced target.
        /// </summary>
        public ISocketConnectionBundle Target
        {
            get
            {
                // Only the SOCKET_CONNECTION_BUNDLE kind is resolved; any other Dest value yields
                // null even when a referable target is stored.
                switch (this.Dest)
                {
				    case SocketConnectionBundleSubtypesEnum.SOCKET_CONNECTION_BUNDLE:
					    return this.TargetAsReferrable as ISocketConnectionBundle;
				}
				return null;
		    }
		    set
		    {
                // The stored target is set before Dest is forced to SOCKET_CONNECTION_BUNDLE, so
                // assigning any target (even null) also resets Dest.
                base.TargetAsReferrable = value;
				this.Dest = SocketConnectionBundleSubtypesEnum.SOCKET_CONNECTION_BUNDLE;
		    }
        }
		#endregion
		

        #region IAutosarObject Members

        /// <summary>
        /// perform the acceptVisitor method for a visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The name of the role.</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null) 
        {
            // Deleted references are skipped, so a visitor never sees them.
            if (this.IsDeleted)
            {
                return;
            }
			visitor.Visit(this, role);
        }
        #endregion
		

        #region Type Descriptor		
		private static ITypeDescriptor _typeDescriptor;		
		
		/// <summary>
        /// Gets the meta type descriptor for this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first use and cached in a static field with no
                // locking.
                if (_typeDescriptor == null)
                {
                    ITypeDescriptor typeDescriptor = new TypeDescriptor(typeof(SocketConnectionBundleObjectRef));
					// The field is assigned before the descriptor is filled in, so a re-entrant
					// read during setup gets this same instance instead of building another.
					_typeDescriptor = typeDescriptor;
					typeDescriptor.XsdName = "SocketConnectionBundleObjectRef";
					typeDescriptor.QualifiedName = "SocketConnectionBundleObjectRef";
					typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					typeDescriptor.LifeCycleStatus = "valid";
					typeDescriptor.RealizedInterfaceDescriptors.Add(ISocketConnectionBundleObjectRefHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Only Dest and BlueprintValue are listed here; the other properties come
                    // through BaseTypeDescriptor.
                    typeDescriptor.PropertyDescriptors.Add(ISocketConnectionBundleObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Returns the type descriptor for this type.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
		{			
			return TypeDescriptor;
		}
		#endregion
	

		#region Extended IAutosarObject Members
        /// <summary>
        /// Gets a property value.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Set to true if a property with the given name exists.</param>
        /// <returns>The property value, or null if no property exists with the given name.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with the same name always takes
            // precedence over Dest or BlueprintValue.
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return baseValue;
            }
			if (propertyName == "Dest")
			{
				found = true;
				return this.Dest;
			}
			else if (propertyName == "BlueprintValue")
			{
				found = true;
				return this.BlueprintValue;
			}
            else
            {
                // found is reset to false explicitly, because the base call may have left it in
                // any state.
                found = false;
                return null;
            }
        }
		
        /// <summary>
        /// Sets a Property Value.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The property value.</param>
        /// <returns>True if a property with the given name exists; otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // A name the base class accepts is consumed there and never reaches the checks below.
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
			if (propertyName == "Dest")
			{
				// The direct cast throws if value is null or not a
				// SocketConnectionBundleSubtypesEnum.
				this.Dest = ((SocketConnectionBundleSubtypesEnum) value);
				return true;
			}
			else if (propertyName == "BlueprintValue")
			{
				// A value that is not a string is stored as null instead of throwing, and the
				// property still reports success.
				this.BlueprintValue = value as string;
				return true;
			}
            return false;
        }
		
        /// <summary>
        /// Writes the attributes for this instance as XML.
        /// </summary>
        /// <param name="xmlWriter">The output stream represented as an <see cref="XmlWriter"></see>.</param>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
			base.WriteAttributesAsXml(xmlWriter);
			// DEST is always written, even when Dest still holds its default value.
			xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores where XML uses hyphens, so SOCKET_CONNECTION_BUNDLE is
            // written as SOCKET-CONNECTION-BUNDLE; ReadAttributesFromXml reverses this.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
			// BLUEPRINT-VALUE is only written when set, so null and absent mean the same on a
			// round trip.
			if(this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
			}
        }
        
        /// <summary>
        /// Reads the attributes for this instance from XML.
        /// </summary>
        /// <param name="xmlReader">The input stream represented as an <see cref="XmlReader"></see>.</param>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
			// This is called with the reader on one attribute and matches it by local name;
			// unknown attributes are ignored.
			if (xmlReader.LocalName == "DEST")
			{
				SocketConnectionBundleSubtypesEnum outValue0 = default(SocketConnectionBundleSubtypesEnum);
                // Hyphens are turned back to underscores before parsing; if parsing fails Dest
                // keeps its previous value, and TryParseEnum is given this object and "Dest" as
                // context for the failure.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out outValue0, this, "Dest"))
				{
					this.Dest = outValue0;
				}
			}
			else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				this.BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
        }
        #endregion
        
	}
}

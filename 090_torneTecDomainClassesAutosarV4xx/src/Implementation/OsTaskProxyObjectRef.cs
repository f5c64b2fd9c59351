namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;


    /// <summary>
    /// Reference to an OsTaskProxy.
    /// The class implements the following supported interfaces: IRef.
    /// </summary>
    public class OsTaskProxyObjectRef : AutosarObjectRef, IOsTaskProxyObjectRef
    {
#region Private fields

        /// <summary>
        /// Dest names the kind of target. Target returns an object only when Dest is OS_TASK_PROXY.
        /// </summary>
        private OsTaskProxySubtypesEnum _dest;
        private string _blueprintValue;

        private static ITypeDescriptor _typeDescriptor;

#endregion Private fields

#region Construction

        /// <summary>
        /// Constructor.
        /// Creates an OsTaskProxyObjectRef instance with a reference to a parent.
        /// </summary>
        /// <param name="parent">A reference to the parent element.</param>
        public OsTaskProxyObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Constructor.
        /// Creates an OsTaskProxyObjectRef instance without a reference to a parent.
        /// </summary>
		public OsTaskProxyObjectRef()
        {
        }


#endregion Construction

#region Public properties

        /// <summary>
        /// Getter for property Dest (enumeration type OsTaskProxySubtypesEnum).
        /// Setter for property Dest (enumeration type OsTaskProxySubtypesEnum).
        /// </summary>
        public OsTaskProxySubtypesEnum Dest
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

        /// <summary>
        /// Getter for property BlueprintValue (data type String).
        /// Setter for property BlueprintValue (data type String).
        /// </summary>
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

        /// <summary>
        /// Getter for meta-class IOsTaskProxy.
        /// </summary>
        public IOsTaskProxy Target 
        {
            get
            {
                // Returns null unless Dest is OS_TASK_PROXY and TargetAsReferrable implements
                // IOsTaskProxy.
                if (Dest == OsTaskProxySubtypesEnum.OS_TASK_PROXY)
                {
                    return TargetAsReferrable as IOsTaskProxy;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Assigning Target always sets Dest, even when the value is null, so the DEST
                // attribute written later matches.
                TargetAsReferrable = value;
                Dest = OsTaskProxySubtypesEnum.OS_TASK_PROXY;
            }
        }
#endregion Public properties

#region Public methods

        /// <summary>
        /// Accept visitor function of Visitor pattern. 
        /// Passes the visitor down the object tree. Objects are visited in well-defined order.
        /// </summary>
        /// <param name="visitor">Is the visitor instance</param>
        /// <param name="role">Denotes the aggregation/composition that is traversed before the object is visited.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            // A reference is a leaf. The visitor sees only this object, and CurrentLevel is left
            // unchanged.
            visitor.Visit<OsTaskProxyObjectRef>(this, role);



        }

        /// <summary>
        /// Getter for type descriptor with static scope. Each type descriptor holds a general description
        /// of the related meta-class like name, type id, etc.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached for all instances.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(OsTaskProxyObjectRef));
                    _typeDescriptor.XsdName = "OsTaskProxyObjectRef";
                    _typeDescriptor.QualifiedName = "OsTaskProxyObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IOsTaskProxyObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IOsTaskProxyObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// See <see cref="AutosarObjectBase.GetTypeDescriptor"/>
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// See <see cref="AutosarObjectBase.GetPropertyValue"/>
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue (propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "Dest")
            {
                found = true;
                return Dest;
            }
            if (propertyName == "BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// See <see cref="AutosarObjectBase.SetPropertyValue"/>
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            bool result;
            result = base.SetPropertyValue(propertyName, value);
            if (result)
            {
                return true;
            }
            if (propertyName == "Dest")
            {
                // The value must be a boxed OsTaskProxySubtypesEnum. Passing null throws
                // NullReferenceException when it is unboxed.
                Dest = (OsTaskProxySubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                BlueprintValue = value as string;
                return true;
            }
            return false;
        }

#endregion

#region Protected members

        /// <summary>
        /// Write instance attributes to the given xmlWriter. This function must only be
        /// called from the implementations of this class and derived classes.
        /// </summary>
        /// <param name="xmlWriter">Is the XmlWriter instance to be used</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // DEST is always written, even if Dest was never assigned. The enum name is written
            // with underscores turned into hyphens, so OS_TASK_PROXY becomes "OS-TASK-PROXY".
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // A null BlueprintValue omits the attribute.
            if (this._blueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Read instance attributes from the given XmlReader instance.
        /// </summary>
        /// <param name="xmlReader">XmlReader instance</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Runs with the reader positioned on a single attribute. Names not matched here are
            // left to the base call above.
            if (xmlReader.LocalName == "DEST")
            {
                OsTaskProxySubtypesEnum Dest;
                // Hyphens become underscores again, reversing the writer, so "OS-TASK-PROXY"
                // parses as OS_TASK_PROXY. An unknown value leaves Dest unchanged.
                if (XmlFormatUtilities.TryParseEnum<OsTaskProxySubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out Dest, this, "Dest"))
                {
                    this.Dest = Dest;
                }
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
            }
        }
#endregion        
    }
}

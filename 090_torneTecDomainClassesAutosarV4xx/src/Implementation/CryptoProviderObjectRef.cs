using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///  This object reference represents the destination of a CryptoProviderToPortPrototypeMapping.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Autosar.Foundation", "1.0.0 (torneTec)")]
	public partial class CryptoProviderObjectRef : AutosarObjectRef, ICryptoProviderObjectRef, IRef
	{
		#region Constructors and destructors ***************************************************
		/// <summary>
		/// Constructor for the CryptoProviderObjectRef class.
		/// </summary>
		public CryptoProviderObjectRef() 
			: base()
		{
		}
		
		/// <summary>
		/// Constructor for the CryptoProviderObjectRef class.
		/// </summary>
		public CryptoProviderObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		#endregion Constructors and destructors

		#region Fields

		private CryptoProviderSubtypesEnum _dest;
		private string _blueprintValue = null;

		#endregion Fields

		#region Properties ***************************************************************
        /// <summary>
        /// Gets or sets the value of the Dest property
        /// </summary>
        public CryptoProviderSubtypesEnum Dest
        {
			get { return _dest; }
			set { _dest = value; }
		}
		
        /// <summary>
        /// Gets or sets the value of the BlueprintValue property
        /// </summary>
        public string BlueprintValue
        {
			get { return _blueprintValue; }
			set { _blueprintValue = value; }
		}
		
		/// <summary>
		/// Gets the cryptoProvider that is being referred to.
		/// </summary>
		public ICryptoProvider Target
		{
			get
			{
				if (this.Dest == CryptoProviderSubtypesEnum.CRYPTO_PROVIDER)
				{
					return TargetAsReferrable as ICryptoProvider;
				}
				return null;
			}
			set
			{
				TargetAsReferrable = value;
				this.Dest = CryptoProviderSubtypesEnum.CRYPTO_PROVIDER;
			}
		}
		#endregion Properties
		
		#region Operations
		
		/// <summary>
		/// Allows for the implementation of the visitor pattern. Not useful for direct external use.
		/// </summary>
		/// <param name="visitor">Visitor for navigating the AUTOSAR object structure.</param>
        /// <param name="role">The objects 'role'.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}
		#endregion Operations
		
		#region Static type descriptor *********************************************************

		private static ITypeDescriptor _typeDescriptor = null;

		/// <summary>
		/// Static type descriptor for this type of object. This is useful to gain access to 
		/// rich metadata about this object like its feature descriptors.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Create the type descriptor for CryptoProviderObjectRef
					_typeDescriptor = new TypeDescriptor(typeof(CryptoProviderObjectRef));
					_typeDescriptor.XsdName = "CryptoProviderObjectRef";
					_typeDescriptor.QualifiedName = "CryptoProviderObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Add metadata for the interfaces realized by CryptoProviderObjectRef
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoProviderObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Add the metadata for the roles implemented by CryptoProviderObjectRef
					_typeDescriptor.PropertyDescriptors.Add(ICryptoProviderObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}
		
		/// <summary>
		/// Gets the features of this object.
		/// </summary>
        /// <returns>The type descriptor of this class.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion Static type descriptor

		#region GetPropertyValue / SetPropertyValue **************************************************************
        /// <summary>
        /// Gets a properties value.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="found"></param>
        /// <returns></returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Search in the base classes
            object value = base.GetPropertyValue(propertyName, ref found);
            if(found)
            {
                return value;
            }

            // Properties of this class.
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
        /// Sets a properties value.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
			// Search in the base classes
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            // Properties of this class.
            if (propertyName == "Dest")
            {
                _dest = (CryptoProviderSubtypesEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                _blueprintValue = value as string;
                return true;
            }
            return false;
        }
        #endregion

        #region Fix/SetDefaultValues ***********************************************************

        #endregion Fix/SetDefaultValues

        #region XML serialization **************************************************************

        #region Xml format support methods ******************************************************
        /// <summary>
        /// Writes all attributes of the current object as xml attributes to the given 
        /// XmlWriter.<BR/>
        /// The XmlWriter is positioned inside the current element.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter into which the object should be written.</param>
        /// <devdoc>
        /// This implementation overrides the method in the base class in order to add the
        /// properties of the current class.
        /// </devdoc>
        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
			// properties of the current class
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Reads all attributes of the current object from the given XmlReader.<BR/>
        /// The xml reader is positioned on the element that contains the attributes to be
        /// read.
        /// </summary>
        /// <param name="xmlReader">XmlReader that allows access to the xml data to be 
        /// read.</param>
        /// <devdoc>
        /// This implementation overrides the method in the base class in order to read the
        /// properties of the current class.
        /// </devdoc>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
			// class of the current attribute
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "DEST")
            {
                CryptoProviderSubtypesEnum dest;
                if (XmlFormatUtilities.TryParseEnum<CryptoProviderSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"),
                        out dest, this, "Dest"))
                {
                    this.Dest = dest;
                }
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                this.BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }

        #endregion Xml format support methods

        #endregion XML serialization		
    }
}

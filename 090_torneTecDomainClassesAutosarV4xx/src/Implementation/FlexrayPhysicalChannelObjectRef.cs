using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// <para>[M2 Level: Class]</para>
	/// <para>
	/// <para>Definition of a reference to a FlexrayPhysicalChannel. This element can only contain one type of potential destinations according to the choice appearance. This way the type of the referenced element is defined indirectly (for single destinations only).
	/// </para>
	/// </para>
	/// <para>Instances of this class can be contained in AutosarObject.</para>
	/// </summary>
	public class FlexrayPhysicalChannelObjectRef : AutosarObjectRef, IFlexrayPhysicalChannelObjectRef
		
	{
		/// <summary>
		/// <para>[M2 Level: Enumeration Attribute]</para>
		/// <para>Instances of this class can be contained in AutosarObject.</para>
		/// </summary>
		private FlexrayPhysicalChannelSubtypesEnum _dest;

		/// <summary>
		/// <para>[M2 Level: Generic Attribute Support]</para>
		/// <para>This is used if no specific definition is made. The destination may be determined by the base type reference.
		/// </para>
		/// </summary>
		private string _blueprintValue;

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// <para>Creates an instance of FlexrayPhysicalChannelObjectRef.</para>
		/// </summary>
		public FlexrayPhysicalChannelObjectRef()
		{
		}

		/// <summary>
		/// <para>Creates a new instance of FlexrayPhysicalChannelObjectRef.</para>
		/// </summary>
		/// <param name="parent">The parent of the object.</param>
		public FlexrayPhysicalChannelObjectRef(IAutosarObjectBase parent): base(parent)
		{
		}

		/// <summary>
		/// <para>[M2 Level: Enumeration Attribute]</para>
		/// <para>Instances of this class can be contained in AutosarObject.</para>
		/// </summary>
		public FlexrayPhysicalChannelSubtypesEnum Dest
		{
			get { return this._dest; }
			set { this._dest = value; }
		}

		/// <summary>
		/// <para>[M2 Level: Generic Attribute Support]</para>
		/// <para>This is used if no specific definition is made. The destination may be determined by the base type reference.
		/// </para>
		/// </summary>
		public string BlueprintValue
		{
			get { return this._blueprintValue; }
			set { this._blueprintValue = value; }
		}
	
		/// <summary>
		/// <para>In normed subsets this is a IFlexrayPhysicalChannel.</para>
		/// </summary>
		public IFlexrayPhysicalChannel Target
		{
			get
			{
				// The stored target is only exposed when Dest says it is a physical channel; for
				// any other Dest value null is returned even if a referrable target is set.
				if (this.Dest == FlexrayPhysicalChannelSubtypesEnum.FLEXRAY_PHYSICAL_CHANNEL)
					return this.TargetAsReferrable as IFlexrayPhysicalChannel;
				
				return null;
			}
			
			set
			{
			    this.TargetAsReferrable = value;
				// Setting Target also fixes Dest, so Dest and the stored target stay consistent;
				// assigning null still sets Dest to the physical channel kind.
				this.Dest = FlexrayPhysicalChannelSubtypesEnum.FLEXRAY_PHYSICAL_CHANNEL;
				
			}
		}
		
		/// <summary>
		/// <para>Accepts the supplied visitor on behalf of a host element.</para>
		/// </summary>
		/// <param name="visitor">Reference to a visitor class that implements the IVisitor interface. Only subclasses of FlexrayPhysicalChannelObjectRef are visited in addition to the base classes.</param>
		/// <param name="role">Role of the object within the parent element.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null) 
		{
			// Deleted elements are skipped so visitors never see them.
			if (this.IsDeleted) return;
			visitor.Visit(this, role);
		}
		
	    #region typeDescription

        /// <summary>
        /// Gets the type descriptor for the type FlexrayPhysicalChannelObjectRef.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access and cached in a static field; the
                // check is not synchronised, so concurrent first calls may each build one.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (FlexrayPhysicalChannelObjectRef));
					_typeDescriptor.XsdName = "FlexrayPhysicalChannelObjectRef";
                    _typeDescriptor.QualifiedName = "FlexrayPhysicalChannelObjectRef";
                    // Linking the base descriptor lets inherited properties be found through the
                    // type hierarchy; only the two properties declared here are added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayPhysicalChannelObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are reused from the interface helpers, so their names
                    // must match those checked in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IFlexrayPhysicalChannelObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor; 
            }
        }


        /// <summary>
        /// <para>Gets the type descriptor of the underlying type.</para>
        /// </summary>
        /// <returns></returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion
   
		/// <summary>
		/// <para>Gets the value of the supplied property this object represents.</para>
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">If the property name corresponds to a property type in this class,
        /// <c>true</c> is returned, otherwise <c>false</c>.</param>
		/// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with the same name takes
            // precedence over the ones declared here.
            object retVal = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return retVal;

            if(propertyName == "Dest")
            {
                found = true;
                return Dest;
            }

            if(propertyName == "BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }

            // not found
            found = false;
            return null;
        }

		/// <summary>
		/// <para>Sets the value of the supplied property this object represents.</para>
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The value to be assigned to the property.</param>
		/// <returns>If the property has a match in this class <c>true</c> is returned,
        /// otherwise <c>false</c>. It might happen that a property of the correct name
        /// is found, but the value types do not match. In this case <c>false</c> is returned.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // As with reading, base-class properties win over same-named properties declared here.
            if(base.SetPropertyValue(propertyName, value))
                return true;

            if(propertyName == "Dest")
            {
                // The cast throws if value is not a FlexrayPhysicalChannelSubtypesEnum or null,
                // instead of returning false.
                Dest = (FlexrayPhysicalChannelSubtypesEnum)value;
                return true;
            }

            if(propertyName == "BlueprintValue")
            {
                // A non-string value silently becomes null through the "as" cast and still counts
                // as a match.
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }
        #region writeAttributesAsXml

        /// <summary>
        /// <para>Writes the attributes of this object as XML.
        /// Override this method to extend the functionality.</para>
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter that is to be used for writing.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            
			xmlWriter.WriteStartAttribute("DEST");
			// The enum name's underscores become hyphens to match the XML token form;
			// ReadAttributesFromXml reverses this, so both must change together.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			
			// BLUEPRINT-VALUE is written only when set, whereas DEST is always written, even when
			// it holds the enum's default value.
			if(this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
        }
        #endregion

        #region readAttributesFromXml

        /// <summary>
        /// <para>Reads the attributes of this object as XML.
        /// Override this method to extend the functionality.</para>
        /// </summary>
        /// <param name="xmlReader">The XmlReader that is to be used for reading.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            string localName = xmlReader.LocalName;
            // This is called per attribute; the reader's current local name selects which field
            // the attribute's content goes to. Unrecognised names are ignored here after the base
            // class has had its turn.
            if (localName == "DEST")
            {
				FlexrayPhysicalChannelSubtypesEnum _enum;
                // Hyphens are turned back into underscores before parsing, undoing the write-side
                // mapping. If TryParseEnum fails, Dest keeps its previous value rather than being
                // reset.
                if (XmlFormatUtilities.TryParseEnum<FlexrayPhysicalChannelSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out _enum, this, "Dest"))
					
					this.Dest = _enum;
			}
			else if (localName == "BLUEPRINT-VALUE")
			{
				
				this.BlueprintValue = xmlReader.ReadContentAsString();
			}
        }
        #endregion
    }
}

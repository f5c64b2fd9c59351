namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// <para>This meta-class represents the ability to specify the properties of a column in a table.</para>
    /// </summary>
    /// <autosar path="MIS-V4.0.3/Colspec.html">
    /// <autosar-meta-class abstract="false" kind="" name="Colspec">
    /// <autosar-association name="aggregation_Image_layout">
    /// <association-aggregating-class name="Image"/>
    /// <association-property-descriptor name="layout" type-name="Colspec" kind="aggregation"/>
    /// </autosar-association>
    /// <autosar-association name="aggregation_Colspec_colspec">
    /// <association-aggregating-class name="Table"/>
    /// <association-property-descriptor name="colspec" type-name="Colspec" kind="aggregation"/>
    /// </autosar-association>
    /// <autosar-attribute attr-name="align">
    /// <Property applicability="TBD" denotedByEnum="false" Ordered="false" name="align" type="AlignEnum"/>
    /// <Stereotype name="atpVariation"/>
    /// <Tagged name="xml.sequenceOffset" value="70"/>
    /// <Tagged name="xml.typeElement" value="false"/>
    /// <Tagged name="xml.namePlural" value="ALIGNS"/>
    /// </autosar-attribute>
    /// <autosar-attribute attr-name="colname">
    /// <Property applicability="TBD" denotedByEnum="false" Ordered="false" name="colname" type="String"/>
    /// <Stereotype name="atpVariation"/>
    /// <Tagged name="xml.sequenceOffset" value="10"/>
    /// <Tagged name="xml.typeElement" value="false"/>
    /// <Tagged name="xml.namePlural" value="COLNAMES"/>
    /// </autosar-attribute>
    /// <autosar-attribute attr-name="colnum">
    /// <Property applicability="TBD" denotedByEnum="false" Ordered="false" name="colnum" type="String"/>
    /// <Stereotype name="atpVariation"/>
    /// <Tagged name="xml.sequenceOffset" value="0"/>
    /// <Tagged name="xml.typeElement" value="false"/>
    /// <Tagged name="xml.namePlural" value="COLNUMS"/>
    /// </autosar-attribute>
    /// <autosar-attribute attr-name="colsep">
    /// <Property applicability="TBD" denotedByEnum="false" Ordered="false" name="colsep" type="Boolean"/>
    /// <Stereotype name="atpVariation"/>
    /// <Tagged name="xml.sequenceOffset" value="110"/>
    /// <Tagged name="xml.typeElement" value="false"/>
    /// </autosar-attribute>
    /// <autosar-attribute attr-name="colwidth">
    /// <Property applicability="TBD" denotedByEnum="false" Ordered="false" name="colwidth" type="String"/>
    /// <Stereotype name="atpVariation"/>
    /// <Tagged name="xml.sequenceOffset" value="50"/>
    /// <Tagged name="xml.typeElement" value="false"/>
    /// <Tagged name="xml.namePlural" value="COLWIDTHS"/>
    /// </autosar-attribute>
    /// <autosar-attribute attr-name="rowsep">
    /// <Property applicability="TBD" denotedByEnum="false" Ordered="false" name="rowsep" type="Boolean"/>
    /// <Stereotype name="atpVariation"/>
    /// <Tagged name="xml.sequenceOffset" value="120"/>
    /// <Tagged name="xml.typeElement" value="false"/>
    /// </autosar-attribute>
    /// <referring-meta-class name="Colspec">
    /// <referring-association name="aggregation_Colspec_colspec">
    /// <referring-class name="Colspec" role="target"/>
    /// <referring-class name="Table" role="source"/>
    /// <referring-attribute name="colspec">
    /// <referring-property-descriptor name="colspec" type-name="Colspec" kind="aggregation"/>
    /// </referring-attribute>
    /// </referring-association>
    /// <referring-association name="aggregation_Image_layout">
    /// <referring-class name="Colspec" role="target"/>
    /// <referring-class name="Image" role="source"/>
    /// <referring-attribute name="layout">
    /// <referring-property-descriptor name="layout" type-name="Colspec" kind="aggregation"/>
    /// </referring-attribute>
    /// </referring-association>
    /// </referring-meta-class>
    /// </autosar-meta-class>
    /// </autosar>
    public class Colspec : AutosarObject, IColspec
    {
        private AlignEnum _align;
        /// <summary>
        /// Align is a value type, so this flag is what separates "not set" from the enum's default
        /// value.
        /// </summary>
        private bool _hasAlign;
        private string _colname;
        private string _colnum;
        private string _colsep;
        private string _colwidth;
        private string _rowsep;
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Creates a <see cref="Colspec"/>.
        /// </summary>
        public Colspec() : base()
        {
        }

        /// <summary>
        /// Creates a <see cref="Colspec"/>.
        /// </summary>
        /// <param name="parent">
        /// <para>The parent.</para>
        /// </param>
        public Colspec(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// <para>This attribute describes the position of the table cell entries relative to the cell borders.</para>
        /// </summary>
        /// <autosar path="MIS-V4.0.3/Colspec/Align.html">
        /// <attribute applicability="atpStructureElement">
        /// <meta-attribute-properties type-name="AlignEnum">
        /// <meta-class name="Colspec"/>
        /// </meta-attribute-properties>
        /// </attribute>
        /// <autosar-meta-attribute-properties variation="atpVariation" default-value="" value-multiplicity="1" value-range="[justify,left,center,right,char,char, start, end]"/>
        /// </autosar>
        public AlignEnum Align
        {
            get
            {
                // Reading Align before any assignment throws; callers should check HasAlign or use
                // GetPropertyValue, which returns null instead.
                if (! HasAlign)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Colspec.Align' failed. A value must be assigned first.");
                }
                return _align;
            }
            set
            {
                _align = value;
                // Every assignment marks the value as present; only setting HasAlign to false
                // clears it, and _align is left as it was.
                HasAlign = true;
            }
        }

        /// <summary>
        /// Gets/sets a value that indicates whether the <see cref="Align"/> is assigned.
        /// </summary>
        public bool HasAlign
        {
            get
            {
                return _hasAlign;
            }
            set
            {
                _hasAlign = value;
            }
        }

        /// <summary>
        /// <para>This attribute is a symbolic name for the column.</para>
        /// </summary>
        /// <autosar path="MIS-V4.0.3/Colspec/Colname.html">
        /// <attribute applicability="atpStructureElement">
        /// <meta-attribute-properties type-name="String">
        /// <meta-class name="Colspec"/>
        /// </meta-attribute-properties>
        /// </attribute>
        /// <autosar-meta-attribute-properties variation="atpVariation" default-value="" value-multiplicity="1" value-range="CDATA"/>
        /// </autosar>
        public string Colname
        {
            get
            {
                return _colname;
            }
            set
            {
                _colname = value;
            }
        }

        /// <summary>
        /// <para>This attribute identifies the number of the column. The first column is column 1.</para>
        /// </summary>
        /// <autosar path="MIS-V4.0.3/Colspec/Colnum.html">
        /// <attribute applicability="atpStructureElement">
        /// <meta-attribute-properties type-name="String">
        /// <meta-class name="Colspec"/>
        /// </meta-attribute-properties>
        /// </attribute>
        /// <autosar-meta-attribute-properties variation="atpVariation" default-value="" value-multiplicity="1" value-range="Numerical"/>
        /// </autosar>
        public string Colnum
        {
            get
            {
                return _colnum;
            }
            set
            {
                _colnum = value;
            }
        }

        /// <summary>
        /// <para>If this attribute is set to value true the table body cells in this column will be separated with vertical ruling lines.</para>
        /// </summary>
        /// <autosar path="MIS-V4.0.3/Colspec/Colsep.html">
        /// <attribute applicability="atpStructureElement">
        /// <meta-attribute-properties type-name="Boolean">
        /// <meta-class name="Colspec"/>
        /// </meta-attribute-properties>
        /// </attribute>
        /// <autosar-meta-attribute-properties variation="atpVariation" default-value="0" value-multiplicity="1" value-range="CDATA"/>
        /// </autosar>
        public string Colsep
        {
            get
            {
                return _colsep;
            }
            set
            {
                // An invalid separator is reported to the validator but still stored, so loading a
                // file never fails on a bad COLSEP value.
                if (!DomainClassHelpers.CheckTableSeparatorStringFacets(value))
                {
                  FoundationMain.Validator.SubmitMessage(this,
                      FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Colsep", value));
                }
                // The value is stored whether or not the check passed, so the getter can return
                // strings that failed validation.
                _colsep = value;
            }
        }

        /// <summary>
        /// <para>This attribute records the explicit width to be specified or assumed for the column.</para>
        /// </summary>
        /// <autosar path="MIS-V4.0.3/Colspec/Colwidth.html">
        /// <attribute applicability="atpStructureElement">
        /// <meta-attribute-properties type-name="String">
        /// <meta-class name="Colspec"/>
        /// </meta-attribute-properties>
        /// </attribute>
        /// <autosar-meta-attribute-properties variation="atpVariation" default-value="" value-multiplicity="1" value-range="CDATA"/>
        /// </autosar>
        public string Colwidth
        {
            get
            {
                return _colwidth;
            }
            set
            {
                _colwidth = value;
            }
        }

        /// <summary>
        /// <para>If this attribute is set to value true the body cells in this column will be separated from the next row with horizontal ruling lines.</para>
        /// </summary>
        /// <autosar path="MIS-V4.0.3/Colspec/Rowsep.html">
        /// <attribute applicability="atpStructureElement">
        /// <meta-attribute-properties type-name="Boolean">
        /// <meta-class name="Colspec"/>
        /// </meta-attribute-properties>
        /// </attribute>
        /// <autosar-meta-attribute-properties variation="atpVariation" default-value="0" value-multiplicity="1" value-range="CDATA"/>
        /// </autosar>
        public string Rowsep
        {
            get
            {
                return _rowsep;
            }
            set
            {
                // Same rule as Colsep: report the bad pattern, then keep the value anyway.
                if (!DomainClassHelpers.CheckTableSeparatorStringFacets(value))
                {
                  FoundationMain.Validator.SubmitMessage(this,
                      FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Rowsep", value));
                }
                // Stored unconditionally, as with Colsep.
                _rowsep = value;
            }
        }

        /// <summary>
        /// See <see cref="IAutosarObject.AcceptVisitor(IVisitor,string)"/>.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase.TypeDescriptor"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Lazily built once with no locking; the XSD name here is the upper-case
                    // element name, unlike the type's qualified name.
                    _typeDescriptor = new TypeDescriptor(typeof(Colspec));
                    _typeDescriptor.XsdName = "COLSPEC";
                    _typeDescriptor.QualifiedName = "Colspec";
                    _typeDescriptor.Description = "This meta-class represents the ability to specify the properties of a column in a table.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IColspecHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // The property order here follows the declaration order of the properties, not
                    // the XML sequence offsets in the class documentation.
                    _typeDescriptor.PropertyDescriptors.Add(IColspecHelper.TypeDescriptor.PropertyDescriptors["Align"]);
                    _typeDescriptor.PropertyDescriptors.Add(IColspecHelper.TypeDescriptor.PropertyDescriptors["Colname"]);
                    _typeDescriptor.PropertyDescriptors.Add(IColspecHelper.TypeDescriptor.PropertyDescriptors["Colnum"]);
                    _typeDescriptor.PropertyDescriptors.Add(IColspecHelper.TypeDescriptor.PropertyDescriptors["Colsep"]);
                    _typeDescriptor.PropertyDescriptors.Add(IColspecHelper.TypeDescriptor.PropertyDescriptors["Colwidth"]);
                    _typeDescriptor.PropertyDescriptors.Add(IColspecHelper.TypeDescriptor.PropertyDescriptors["Rowsep"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// See <see cref="IAutosarObject.GetTypeDescriptor"/>.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase.GetPropertyValue(String,ref Boolean)"/>.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if ("Align" == propertyName)
            {
                found = true;
                // An unset Align is reported as null instead of throwing, by boxing it through
                // Nullable.
                return (this.HasAlign) ? (Nullable<AlignEnum>)this.Align : null;
            }
            else if ("Colname" == propertyName)
            {
                found = true;
                return this.Colname;
            }
            else if ("Colnum" == propertyName)
            {
                found = true;
                return this.Colnum;
            }
            else if ("Colsep" == propertyName)
            {
                found = true;
                return this.Colsep;
            }
            else if ("Colwidth" == propertyName)
            {
                found = true;
                return this.Colwidth;
            }
            else if ("Rowsep" == propertyName)
            {
                found = true;
                return this.Rowsep;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// See <see cref="IAutosarObjectBase.SetPropertyValue(String,Object)"/>.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if ("Align" == propertyName)
            {
                // Passing null clears the optional value instead of throwing on the unboxing cast.
                if (null == value)
                {
                    this.HasAlign = false;
                    return true;
                }
                // Any non-null value that is not an AlignEnum throws InvalidCastException.
                this.Align = (AlignEnum)value;
                return true;
            }
            else if ("Colname" == propertyName)
            {
                this.Colname = value as string;
                return true;
            }
            else if ("Colnum" == propertyName)
            {
                this.Colnum = value as string;
                return true;
            }
            else if ("Colsep" == propertyName)
            {
                // Goes through the property setter, so separator validation also runs for values
                // set by name.
                this.Colsep = value as string;
                return true;
            }
            else if ("Colwidth" == propertyName)
            {
                this.Colwidth = value as string;
                return true;
            }
            else if ("Rowsep" == propertyName)
            {
                this.Rowsep = value as string;
                return true;
            }

            return false;
        }

        /// <summary>
        /// See <see cref="IXmlFormat.WriteAttributesAsXml(XmlWriter)"/>.
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            // Only assigned attributes are written; absent ones stay absent on read-back and keep
            // the unset state.
            if (this.HasAlign)
            {
                xmlWriter.WriteStartAttribute("ALIGN");
                xmlWriter.WriteString(Align.ToString());
                xmlWriter.WriteEndAttribute();
            }
            if (this.Colname != null)
            {
                xmlWriter.WriteStartAttribute("COLNAME");
                xmlWriter.WriteString(this.Colname.ToString());
                xmlWriter.WriteEndAttribute();
            }
            if (this.Colnum != null)
            {
                xmlWriter.WriteStartAttribute("COLNUM");
                xmlWriter.WriteString(this.Colnum.ToString());
                xmlWriter.WriteEndAttribute();
            }
            if (this.Colsep != null)
            {
                xmlWriter.WriteStartAttribute("COLSEP");
                xmlWriter.WriteString(this.Colsep.ToString());
                xmlWriter.WriteEndAttribute();
            }
            if (this.Colwidth != null)
            {
                xmlWriter.WriteStartAttribute("COLWIDTH");
                xmlWriter.WriteString(this.Colwidth.ToString());
                xmlWriter.WriteEndAttribute();
            }
            if (this.Rowsep != null)
            {
                xmlWriter.WriteStartAttribute("ROWSEP");
                xmlWriter.WriteString(this.Rowsep.ToString());
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// See <see cref="IXmlFormat.ReadAttributesFromXml(XmlReader)"/>.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Each call handles one attribute; unknown names fall through and are ignored.
            if (xmlReader.LocalName == "ALIGN")
            {
                AlignEnum value;
                // A value that does not parse leaves Align unset or unchanged and HasAlign as it
                // was.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out value, this, "Align"))
                {
                    this.Align = value;
                }
                return;
            }
            if (xmlReader.LocalName == "COLNAME")
            {
                this.Colname = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName == "COLNUM")
            {
                this.Colnum = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName == "COLSEP")
            {
                // Reading goes through the setter, so a bad separator in a file is reported but
                // still loaded.
                this.Colsep = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName == "COLWIDTH")
            {
                this.Colwidth = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName == "ROWSEP")
            {
                this.Rowsep = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}

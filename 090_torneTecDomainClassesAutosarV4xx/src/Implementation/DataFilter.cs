/*
 * Holds a data filter's type and its string-valued arguments, and moves them between properties,
 * the name-based property interface and AUTOSAR XML. The filter type keeps a separate "is set"
 * flag, because the enum's default value cannot stand for "absent". The string arguments use null
 * for "absent". Argument setters report values that fail their integer-facet check to the shared
 * validator, but they store the value anyway. XML writing emits child elements in a fixed order,
 * and reading takes each element only when the reader currently sits on it, so the same order must
 * hold on input.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Base class for data filters. The type of the filter is specified in attribute dataFilterType. Some of the 
    /// filter types require additional arguments which are specified as attributes of this class.
    /// </summary>
    public class DataFilter:
        AutosarObject,
        IDataFilter
    {
        /// <summary>
        /// Meaningful only while _hasDataFilterType is true; otherwise it may hold the enum default
        /// or an earlier value that has been hidden.
        /// </summary>
        private DataFilterTypeEnum _dataFilterType;
        /// <summary>
        /// Set to true by the DataFilterType setter. Clearing it does not reset _dataFilterType;
        /// the old value is only hidden.
        /// </summary>
        private bool _hasDataFilterType;
        /// <summary>
        /// For these string arguments null means absent, and an absent argument produces no XML
        /// element. Mask, Max, Min and X are checked as unlimited integers; Offset and Period are
        /// checked as positive integers.
        /// </summary>
        private String _mask;
        private String _max;
        private String _min;
        private String _offset;
        private String _period;
        private String _x;


        /// <summary>
        /// Initializes a new instance of the DataFilter class.
        /// </summary>
        public DataFilter() : base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the DataFilter class.
        /// </summary>
        /// <param name="parent">Logical parent.</param>
        public DataFilter(IAutosarObjectBase parent) : base(parent) {
        }
        /// <summary>
        /// Gets or sets the DataFilterType property.
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException"> is thrown when the value is
        /// accessed while the property is not set.</exception>
        public DataFilterTypeEnum DataFilterType
        {
          get
          {
            // The getter throws instead of returning the default, so an unset type is never
            // mistaken for the enum's first member.
            if (HasDataFilterType == false)
            {
              throw new AutosarPropertyValueNotSetException("Getter for optional property 'DataFilter.DataFilterType' failed. A value must be assigned first.");
            }
            return _dataFilterType;
          }
          set
          {
            _dataFilterType = value;
            // Any assignment marks the type as set, including an assignment of the enum's default
            // value.
            HasDataFilterType = true;
          }
        }
        /// <summary>
        /// Gets/sets a value that indicates whether the DataFilterType is set.
        /// </summary>
        public bool HasDataFilterType
        {
        	// Setting this to true without assigning DataFilterType exposes whatever
        	// _dataFilterType already holds, which is the enum default on a new instance.
        	get { return _hasDataFilterType; }
        	set { _hasDataFilterType = value; }
        }



        /// <summary>
        /// Gets or sets the Mask property.
        /// </summary>
        public String Mask
        {
          get { return _mask; }
          set 
          {
            // The check is advisory: a failing value produces a pattern-constraint message and is
            // still stored. The message location is the nearest referrable ancestor's ElementPath
            // followed by "/.../". With no such ancestor the null-conditional yields null, and the
            // concatenation gives just "/.../".
            if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value))
              FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", "Mask", value));
            _mask = value; 
          }
        }



        /// <summary>
        /// Gets or sets the Max property.
        /// </summary>
        public String Max
        {
          get { return _max; }
          set 
          {
            // Uses the same unlimited-integer check as Mask; a failure is only reported.
            if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value))
              FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", "Max", value));
            _max = value; 
          }
        }



        /// <summary>
        /// Gets or sets the Min property.
        /// </summary>
        public String Min
        {
          get { return _min; }
          set 
          {
            // Uses the same unlimited-integer check as Mask; a failure is only reported.
            if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value))
              FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", "Min", value));
            _min = value; 
          }
        }



        /// <summary>
        /// Gets or sets the Offset property.
        /// </summary>
        public String Offset
        {
          get { return _offset; }
          set 
          {
            // Offset uses the positive-integer facet check, not the unlimited-integer one used by
            // Mask, Max, Min and X.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
              FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", "Offset", value));
            _offset = value; 
          }
        }



        /// <summary>
        /// Gets or sets the Period property.
        /// </summary>
        public String Period
        {
          get { return _period; }
          set 
          {
            // Uses the same positive-integer check as Offset; a failure is only reported.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
              FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", "Period", value));
            _period = value; 
          }
        }



        /// <summary>
        /// Gets or sets the X property.
        /// </summary>
        public String X
        {
          get { return _x; }
          set 
          {
            // Uses the same unlimited-integer check as Mask; a failure is only reported.
            if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value))
              FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../", "X", value));
            _x = value; 
          }
        }



    
        /// <summary>
        /// Accepts the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of this element in the relationship with the visiting element</param>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
          // An object marked deleted is skipped, so visitors never see it.
          if (IsDeleted)
            return;
          visitor.Visit(this ,role);
        }
    
    

        #region meta model

        /// <summary>
        /// Built on first access to TypeDescriptor and then shared by every instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>Gets the type descriptor for this instance.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DataFilter));
                    _typeDescriptor.XsdName = "DATA-FILTER";
                    _typeDescriptor.QualifiedName = "DataFilter";
                    _typeDescriptor.Description = "Base class for data filters. The type of the filter is specified in attribute dataFilterType. Some of the filter types require additional arguments which are specified as attributes of this class.";
                    // Linking the base descriptor lets metamodel consumers reach the properties
                    // inherited from AutosarObject.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFilterHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are taken from the interface helper's descriptor by name, so
          // these keys must match the names used there.
          _typeDescriptor.PropertyDescriptors.Add(IDataFilterHelper.TypeDescriptor.PropertyDescriptors["DataFilterType"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataFilterHelper.TypeDescriptor.PropertyDescriptors["Mask"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataFilterHelper.TypeDescriptor.PropertyDescriptors["Max"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataFilterHelper.TypeDescriptor.PropertyDescriptors["Min"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataFilterHelper.TypeDescriptor.PropertyDescriptors["Offset"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataFilterHelper.TypeDescriptor.PropertyDescriptors["Period"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataFilterHelper.TypeDescriptor.PropertyDescriptors["X"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>Gets the type descriptor for this instance.</summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>Gets the value of the specified property.</summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it recognises never reaches the local
            // checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;
            if (propertyName == "DataFilterType")
            {
                found = true;
                // An unset type is reported as null here, instead of letting the DataFilterType
                // getter throw.
                return HasDataFilterType?DataFilterType:(object)null;
            }
            if (propertyName == "Mask")
            {
                found = true;
                return Mask;
            }
            if (propertyName == "Max")
            {
                found = true;
                return Max;
            }
            if (propertyName == "Min")
            {
                found = true;
                return Min;
            }
            if (propertyName == "Offset")
            {
                found = true;
                return Offset;
            }
            if (propertyName == "Period")
            {
                found = true;
                return Period;
            }
            if (propertyName == "X")
            {
                found = true;
                return X;
            }

            // Setting found to false tells the caller that neither this class nor its base knows
            // the name.
            found = false;
            return null;
        }

        /// <summary>Sets the the specified property.</summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited property names are handled by the base class first; true means it consumed
            // the value.
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "DataFilterType")
            {
                // A null value only clears the flag; any other value is cast to the enum and marks
                // the type as set.
                if (value == null)
                    HasDataFilterType = false;
                else
                    DataFilterType = (DataFilterTypeEnum)value;
                return true;
            }
            if (propertyName == "Mask")
            {
                // The "as String" conversion turns a non-string value into null, which clears the
                // argument.
                Mask = value as String;
                return true;
            }
            if (propertyName == "Max")
            {
                Max = value as String;
                return true;
            }
            if (propertyName == "Min")
            {
                Min = value as String;
                return true;
            }
            if (propertyName == "Offset")
            {
                Offset = value as String;
                return true;
            }
            if (propertyName == "Period")
            {
                Period = value as String;
                return true;
            }
            if (propertyName == "X")
            {
                X = value as String;
                return true;
            }

            return false;
        }

        /// <summary>Creates XML for the elements of this object.</summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, so this class's elements follow the inherited ones.
            base.WriteElementsAsXml(xmlWriter);

            if (HasDataFilterType)
            {
              xmlWriter.WriteStartElement("DATA-FILTER-TYPE", XmlFormatHelpers.ArNamespaceUrl);
              // Underscores in the enum name become hyphens, so a member named SOME_NAME is
              // written as "SOME-NAME". ReadElementsFromXml reverses the replacement.
              xmlWriter.WriteString(DataFilterType.ToString().Replace("_", "-"));
              xmlWriter.WriteEndElement();
            }
            // The test is on the field, so an empty string still writes an empty element and only
            // null omits it.
            if (_mask != null)
            {
              xmlWriter.WriteStartElement("MASK", XmlFormatHelpers.ArNamespaceUrl);
              xmlWriter.WriteString(Mask);
              xmlWriter.WriteEndElement();
            }
            if (_max != null)
            {
              xmlWriter.WriteStartElement("MAX", XmlFormatHelpers.ArNamespaceUrl);
              xmlWriter.WriteString(Max);
              xmlWriter.WriteEndElement();
            }
            if (_min != null)
            {
              xmlWriter.WriteStartElement("MIN", XmlFormatHelpers.ArNamespaceUrl);
              xmlWriter.WriteString(Min);
              xmlWriter.WriteEndElement();
            }
            if (_offset != null)
            {
              xmlWriter.WriteStartElement("OFFSET", XmlFormatHelpers.ArNamespaceUrl);
              xmlWriter.WriteString(Offset);
              xmlWriter.WriteEndElement();
            }
            if (_period != null)
            {
              xmlWriter.WriteStartElement("PERIOD", XmlFormatHelpers.ArNamespaceUrl);
              xmlWriter.WriteString(Period);
              xmlWriter.WriteEndElement();
            }
            if (_x != null)
            {
              xmlWriter.WriteStartElement("X", XmlFormatHelpers.ArNamespaceUrl);
              xmlWriter.WriteString(X);
              xmlWriter.WriteEndElement();
            }
        }

        /// <summary>Reads the XML for the elements of this object.</summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base has read its elements, the reader sits on the next child. Each block
            // below reads its element only when it is the current node, so an element that is out
            // of order is not picked up here.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType==XmlNodeType.Element && xmlReader.LocalName == "DATA-FILTER-TYPE")
            {
              // An empty element such as an empty MASK leaves the property unchanged, and the Read
              // after the if-block steps past it.
              if (!xmlReader.IsEmptyElement)
              {
                // This moves into the element's content, which CheckTextNode then examines as
                // text.
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-FILTER-TYPE");
                DataFilterTypeEnum value;
                // Hyphens are turned back into underscores before parsing. If parsing fails, the
                // failure is left to TryParseEnum, which receives this object and the property
                // name, and DataFilterType is not assigned.
                if (XmlFormatUtilities.TryParseEnum<DataFilterTypeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "DataFilterType"))
                  DataFilterType = value;
              }
              // ReadContentAsString leaves the reader on the end tag, and this Read moves past it
              // to the next sibling. For an empty element, this single Read skips the element.
              xmlReader.Read();
            }
            if (xmlReader.NodeType==XmlNodeType.Element && xmlReader.LocalName == "MASK")
            {
              if (!xmlReader.IsEmptyElement)
              {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "MASK");
                // Assigning through the setter runs the facet check, so values read from XML are
                // reported in the same way as values set in code.
                Mask = xmlReader.ReadContentAsString();
              }
              xmlReader.Read();
            }
            if (xmlReader.NodeType==XmlNodeType.Element && xmlReader.LocalName == "MAX")
            {
              if (!xmlReader.IsEmptyElement)
              {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX");
                Max = xmlReader.ReadContentAsString();
              }
              xmlReader.Read();
            }
            if (xmlReader.NodeType==XmlNodeType.Element && xmlReader.LocalName == "MIN")
            {
              if (!xmlReader.IsEmptyElement)
              {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN");
                Min = xmlReader.ReadContentAsString();
              }
              xmlReader.Read();
            }
            if (xmlReader.NodeType==XmlNodeType.Element && xmlReader.LocalName == "OFFSET")
            {
              if (!xmlReader.IsEmptyElement)
              {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "OFFSET");
                Offset = xmlReader.ReadContentAsString();
              }
              xmlReader.Read();
            }
            if (xmlReader.NodeType==XmlNodeType.Element && xmlReader.LocalName == "PERIOD")
            {
              if (!xmlReader.IsEmptyElement)
              {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "PERIOD");
                Period = xmlReader.ReadContentAsString();
              }
              xmlReader.Read();
            }
            if (xmlReader.NodeType==XmlNodeType.Element && xmlReader.LocalName == "X")
            {
              if (!xmlReader.IsEmptyElement)
              {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "X");
                X = xmlReader.ReadContentAsString();
              }
              xmlReader.Read();
            }
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This class represents a primitive element in a special data group.
   /// </summary>
   public class Sd : VerbatimStringPlainObject, ISd, ISdg_ChoiceItem, ISdgContents_ChoiceItem
   {
      /// <summary>
      /// Creates a new instance without a parent.
      /// </summary>
      public Sd()
      {
      }

      /// <summary>
      /// Creates a new instance with the given parent.
      /// </summary>
      /// <param name="parent">The parent of the new instance.</param>
      public Sd(IAutosarObjectBase parent) : base(parent)
      {
      }

      #region ISd Members

      string _gid = null;

      /// <summary>
      /// Stable identifier of an  element. .
      /// </summary>
      public string Gid
      {
         get { return _gid; }
         set { _gid = value; }
      }

      string _space = null;

      [DefaultValue("preserve")]
      public string space
      {
         get { return _space; }
         set
         {
            // When facet checking is turned off globally, any string is accepted and stored
            // unchecked.
            if (!FoundationMain.DisableFacetChecking)
            {
               // Null is always allowed and clears the value, so the xml:space attribute is not
               // written at all.
               if (value != null)
               {
                  // The comparison is case-sensitive against the fixed list, so "Preserve" is
                  // rejected while checking is on.
                  if (!_spaceEnumValues.Contains(value))
                  {
                     throw new AutosarArgumentOutOfRangeException("The value for property Sd.space is invalid or out of range. Valid values are: " +
                     "{\"default\", \"preserve\"}.");
                  }
               }
            }
            _space = value;
         }
      }

      /// <summary>
      /// Calls <c>visitor.Visit</c> for this object.
      /// </summary>
      /// <param name="visitor">The visitor that calls this method.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted element is skipped entirely, so a visitor never sees it and it drops out of
         // any traversal.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
      }

      /// <summary>
      /// Type descriptor for the type 'Sd'
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built once on first access and cached in a static field. Two
            // threads arriving first may each build one, and the last assignment wins.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.Sd));
               _typeDescriptor.XsdName = "SD";
               _typeDescriptor.QualifiedName = "Sd";
               _typeDescriptor.Description = "This class represents a primitive element in a special data group.";
               _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.VerbatimStringPlainObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IVerbatimStringPlainObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // Only the properties declared here are added; inherited ones are reached through
               // BaseTypeDescriptor.
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdHelper.TypeDescriptor.PropertyDescriptors["Gid"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdHelper.TypeDescriptor.PropertyDescriptors["space"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor associated with the type of this object.
      /// </summary>
      /// <returns>Returns the type descriptor of this object.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the property value associated with the given property name.
      /// </summary>
      /// <param name="propertyName">Property name for which the value is requested.</param>
      /// <param name="found">True if the property is found.</param>
      /// <returns>Returns the value of the found property.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class gets the first chance, so a base property with the same name would hide
         // "Gid" or "space" here.
         object _getPropertyValueResult_ = base.GetPropertyValue(propertyName, ref found);
         if (found) return _getPropertyValueResult_;
         if (propertyName == "Gid")
         {
            found = true;
            return Gid;
         }
         if (propertyName == "space")
         {
            found = true;
            return space;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of the property associated with the given property name.
      /// </summary>
      /// <param name="propertyName">Property name whose value will be set.</param>
      /// <param name="value">Value to be set.</param>
      /// <returns>True if property value is set.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value)) return true;
         if (propertyName == "Gid")
         {
            // A value that is not a string becomes null rather than throwing, yet the call still
            // reports success.
            Gid = value as string;
            return true;
         }
         if (propertyName == "space")
         {
            // Setting through the property keeps the range check, so an invalid string throws here
            // as well.
            space = value as string;
            return true;
         }
         return false;
      }

      #endregion

      /// <summary>
      /// Compares the value of this instance to a specified object that contains a specified value, and returns an integer that indicates whether this instance is earlier than, the same as, or later than the specified object value.
      /// </summary>
      /// <param name="obj">Object that contains the value to compare to this instance, or null.</param>
      /// <returns>A signed number indicating the relative values of this instance and the value parameter.
      /// <list type="table">
      /// <item><term>Less than zero</term><description>this instance is earlier than obj.</description></item>
      /// <item><term>Zero</term><description>This instance is equal to obj.</description></item>
      /// <item><term>Greater than zero</term><description>This instance is later than obj, or obj is null.</description></item>
      /// </list>
      /// </returns>
      public override int CompareTo(object obj)
      {
         ISd other = obj as ISd;
         if (other == null)
         {
            // Any instance sorts after null. For example, CompareTo(null) returns 1.
            if (obj == null) return 1;
            return base.CompareTo(obj);
         }
         // Identifiers decide the order first, and the base comparison only breaks ties. An
         // element without an identifier sorts before one that has it.
         if (this.Gid != null && other.Gid != null)
         {
            int nRes = String.Compare(this.Gid, other.Gid, FoundationMain.StringComparisonMode);
            if (nRes != 0) return nRes;
         }
         else
         {
            if (this.Gid != null) return 1;
            if (other.Gid != null) return -1;
         }
         return base.CompareTo(obj);
      }

      #region IXmlFormat methods

      /// <summary>
      /// Writes the attributes of this instance as xml attributes.
      /// </summary>
      /// <param name="xmlWriter">The xml writer.</param>
      public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         if (Gid != null)
         {
            xmlWriter.WriteStartAttribute("GID");
            xmlWriter.WriteString(this.Gid);
            xmlWriter.WriteEndAttribute();
         }
         if (space != null)
         {
            // The attribute is written in the reserved XML namespace, so it appears as xml:space.
            xmlWriter.WriteStartAttribute("xml", "space", "http://www.w3.org/XML/1998/namespace");
            xmlWriter.WriteString(this.space);
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <summary>
      /// Reads an attribute from an xml stream.
      /// </summary>
      /// <param name="xmlReader">The xml reader.</param>
      public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         // This is called once per attribute, so only the attribute under the reader is handled on
         // each call.
         if (xmlReader.LocalName == "GID")
         {
            Gid = xmlReader.ReadContentAsString();
         }
         else
         if ((xmlReader.LocalName == "space") && !xmlReader.IsDefault)
         {
            space = xmlReader.ReadContentAsString();
         }
      }

      #endregion // IXmlFormat methods

      private static IList<string> _spaceEnumValues = new string[] {
            "default",
            "preserve" };

      private static ITypeDescriptor _typeDescriptor = null;
   }
}

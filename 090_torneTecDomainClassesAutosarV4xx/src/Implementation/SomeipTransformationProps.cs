/*
 * Holds five optional SOME/IP transformation settings as raw strings (alignment and the sizes of
 * the array, string, struct and union length fields), alongside the inherited identifiable data.
 * Each setter checks its value against positive-integer facets and reports a failure to the shared
 * validator, but keeps the value either way. Generic access by name goes to the base class first
 * and falls back to these five properties. XML writing and reading handle the base elements first,
 * then the five elements in one fixed order, and the reader expects that same order. Visiting,
 * lookup by short name and deletion cover only the inherited child objects, and one type
 * descriptor is built lazily and shared by every instance.
 */
using System;
using System.Xml;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// The class SOMEIPTransformationProps specifies SOME/IP specific configuration properties.
   /// </summary>
   public class SomeipTransformationProps : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, V4xx.IReferrable, V4xx.IMultilanguageReferrable, V4xx.ISomeipTransformationProps, V4xx.ITransformationProps, V4xx.ITransformationPropsSet_TransformationProps
   {
        /// <summary>
        /// Null means "not set": the property reads back as null and its XML element is left out.
        /// The other four fields below follow the same rule.
        /// </summary>
        private string _alignment;
        private string _sizeOfArrayLengthField;
        private string _sizeOfStringLengthField;
        private string _sizeOfStructLengthField;
        private string _sizeOfUnionLengthField;
        /// <summary>
        /// Static cache shared by all instances; it stays null until the first read of
        /// TypeDescriptor fills it.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Default constructor.
      /// </summary>
      public SomeipTransformationProps()
      {
      }
      
      /// <summary>
      /// Constructor with parent restriction.
      /// </summary>
      public SomeipTransformationProps(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
         : base(parent)
      {
      }
      
      /// <summary>
      /// Constructor with shortName restriction.
      /// </summary>
      public SomeipTransformationProps(string shortName)
         : base(shortName)
      {
      }
      
      public string Alignment
      {
         get
         {
            return _alignment;
         }
         set
         {
            // A value that fails the positive-integer facet check is reported as a
            // pattern-constraint failure, with this object's element path and the property name,
            // and is then stored anyway. Invalid text therefore stays readable and is written back
            // to XML unchanged.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Alignment", value, null));
            }
            _alignment = value;
         }
      }
      
      public string SizeOfArrayLengthField
      {
         get
         {
            return _sizeOfArrayLengthField;
         }
         set
         {
            // Same rule as Alignment: a failed check is only reported, and the value is still
            // assigned.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SizeOfArrayLengthField", value, null));
            }
            _sizeOfArrayLengthField = value;
         }
      }
      
      public string SizeOfStringLengthField
      {
         get
         {
            return _sizeOfStringLengthField;
         }
         set
         {
            // Same report-then-store rule as the other size properties.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SizeOfStringLengthField", value, null));
            }
            _sizeOfStringLengthField = value;
         }
      }
      
      public string SizeOfStructLengthField
      {
         get
         {
            return _sizeOfStructLengthField;
         }
         set
         {
            // Same report-then-store rule as the other size properties.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SizeOfStructLengthField", value, null));
            }
            _sizeOfStructLengthField = value;
         }
      }
      
      public string SizeOfUnionLengthField
      {
         get
         {
            return _sizeOfUnionLengthField;
         }
         set
         {
            // Same report-then-store rule as the other size properties.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SizeOfUnionLengthField", value, null));
            }
            _sizeOfUnionLengthField = value;
         }
      }
      
      /// <summary>
      /// The [] operator is overridden. The element is selected via the given short name.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject element;
            // Children are searched in a fixed order (Desc, AdminData, Introduction, then
            // Annotations), and the first non-null hit wins. ShortNameFragments and LongName are
            // not searched.
            if (this.Desc != null)
            {
               element = this.Desc[shortName];
               if (element != null)
               {
                  return element;
               }
            }
            if (this.AdminData != null)
            {
               element = this.AdminData[shortName];
               if (element != null)
               {
                  return element;
               }
            }
            if (this.Introduction != null)
            {
               element = this.Introduction[shortName];
               if (element != null)
               {
                  return element;
               }
            }
            // Annotations is read without a null test, unlike the three optional children above.
            element = this.Annotations[shortName];
            if (element != null)
            {
               return element;
            }
			return null;
         }
      }

      /// <summary>
      /// See <see cref="IAutosarObjectBase.AcceptVisitor"/>.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is skipped together with its whole subtree, and the visitor's level is
         // left unchanged.
         if (this.IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);
         // The level is raised before the children are visited, so each child is visited at this
         // level plus one. Example: if this object is visited at level 0 and MaxLevel is 0,
         // CurrentLevel becomes 1 and every child test below fails, so only this object is
         // visited.
         visitor.CurrentLevel++;

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
         {
            this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
         {
            this.LongName.AcceptVisitor(visitor, "LongName");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
         {
            this.Desc.AcceptVisitor(visitor, "Desc");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
         {
            this.AdminData.AcceptVisitor(visitor, "AdminData");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
         {
            this.Introduction.AcceptVisitor(visitor, "Introduction");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
         {
            this.Annotations.AcceptVisitor(visitor, "Annotations");
         }

         // Undoes the increment above so that siblings visited next see the same level; every path
         // past the IsDeleted check must reach this line. The five string properties are never
         // visited, because they are plain values, not objects.
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// Returns the <see cref="ITypeDescriptor"/> describing this instance
      /// </summary>
      public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once on first access, and later calls return the cached instance.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SomeipTransformationProps));
               _typeDescriptor.XsdName = "SOMEIP-TRANSFORMATION-PROPS";
               _typeDescriptor.QualifiedName = "SOMEIPTransformationProps";
               _typeDescriptor.Description = "The class SOMEIPTransformationProps specifies SOME/IP specific configuration properties.";
               // Links this descriptor to the base class descriptor, so callers can follow the
               // inheritance chain.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipTransformationPropsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationPropsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // Property descriptors are taken by name from the interface helper's descriptor, so
               // these keys must match the property names registered there.
               _typeDescriptor.PropertyDescriptors.Add(ISomeipTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["Alignment"]);
               _typeDescriptor.PropertyDescriptors.Add(ISomeipTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["SizeOfArrayLengthField"]);
               _typeDescriptor.PropertyDescriptors.Add(ISomeipTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["SizeOfStringLengthField"]);
               _typeDescriptor.PropertyDescriptors.Add(ISomeipTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["SizeOfStructLengthField"]);
               _typeDescriptor.PropertyDescriptors.Add(ISomeipTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["SizeOfUnionLengthField"]);
            }
            return _typeDescriptor;
         }
      }
      
      /// <summary>
      /// See <see cref="IAutosarObject.GetTypeDescriptor()"/>
      /// </summary>
      public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// See <see cref="IAutosarObject.GetPropertyValue(string, ref bool)"/>
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so a base property with the same name would shadow the
         // local ones.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return value;
         if (propertyName == "Alignment")
         {
            // Found is set to true even when the value is null, which tells an unset property
            // apart from an unknown name.
            found = true;
            return this.Alignment;
         }
         if (propertyName == "SizeOfArrayLengthField")
         {
            found = true;
            return this.SizeOfArrayLengthField;
         }
         if (propertyName == "SizeOfStringLengthField")
         {
            found = true;
            return this.SizeOfStringLengthField;
         }
         if (propertyName == "SizeOfStructLengthField")
         {
            found = true;
            return this.SizeOfStructLengthField;
         }
         if (propertyName == "SizeOfUnionLengthField")
         {
            found = true;
            return this.SizeOfUnionLengthField;
         }
         // An unknown name yields found false and null.
         found = false;
         return null;
      }

      /// <summary>
      /// See <see cref="IAutosarObject.SetPropertyValue(string, object)"/>
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // Base properties take priority; only names the base rejects reach the checks below.
         if (base.SetPropertyValue(propertyName, value))
            return true;
         if (propertyName == "Alignment")
         {
            // A non-string value becomes null through the "as" cast, so the property is cleared
            // and true is still returned. The assignment goes through the setter, so validation
            // also runs for values set by name.
            this.Alignment = value as string;
            return true;
         }
         if (propertyName == "SizeOfArrayLengthField")
         {
            this.SizeOfArrayLengthField = value as string;
            return true;
         }
         if (propertyName == "SizeOfStringLengthField")
         {
            this.SizeOfStringLengthField = value as string;
            return true;
         }
         if (propertyName == "SizeOfStructLengthField")
         {
            this.SizeOfStructLengthField = value as string;
            return true;
         }
         if (propertyName == "SizeOfUnionLengthField")
         {
            this.SizeOfUnionLengthField = value as string;
            return true;
         }
         return false;
      }

      /// <summary>
      /// See <see cref="IAutosarObjectBase.DeleteChild"/>.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A specific target first clears its own children, through a call with null, and is then
         // marked deleted, before it is detached from this object.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            // Fragment removal is left to the collection; with a null argument the collection
            // receives null as well.
            this.ShortNameFragments.DeleteChild(objectToBeDeleted);
            // Example: DeleteChild(Desc) clears Desc's children, marks it deleted, fails the
            // fragment and LongName tests, sets Desc to null here and returns.
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || LongName == objectToBeDeleted)
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || Desc == objectToBeDeleted)
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            // This is the last branch, so it returns both for a matched annotation and for the
            // delete-all case. The five string properties are not cleared by a delete-all.
            this.Annotations.DeleteChild(objectToBeDeleted);
            return;
         }

         // Reached only for a non-null object that matches no child. By then that object has
         // already been marked deleted.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         // Base elements are written first, and the five elements follow in a fixed order that
         // ReadElementsFromXml expects when reading.
         base.WriteElementsAsXml(xmlWriter); // write base class elements

         // The field is tested rather than the property: null leaves the element out, while an
         // empty string still writes the element.
         if (this._alignment != null)
         {
            xmlWriter.WriteStartElement("ALIGNMENT", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.Alignment);
            xmlWriter.WriteEndElement();
         }

         if (this._sizeOfArrayLengthField != null)
         {
            xmlWriter.WriteStartElement("SIZE-OF-ARRAY-LENGTH-FIELD", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.SizeOfArrayLengthField);
            xmlWriter.WriteEndElement();
         }

         if (this._sizeOfStringLengthField != null)
         {
            xmlWriter.WriteStartElement("SIZE-OF-STRING-LENGTH-FIELD", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.SizeOfStringLengthField);
            xmlWriter.WriteEndElement();
         }

         if (this._sizeOfStructLengthField != null)
         {
            xmlWriter.WriteStartElement("SIZE-OF-STRUCT-LENGTH-FIELD", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.SizeOfStructLengthField);
            xmlWriter.WriteEndElement();
         }

         if (this._sizeOfUnionLengthField != null)
         {
            xmlWriter.WriteStartElement("SIZE-OF-UNION-LENGTH-FIELD", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.SizeOfUnionLengthField);
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         // The checks below rely on the base class leaving the reader on the first node after the
         // elements it consumed.
         base.ReadElementsFromXml(xmlReader); // read base class elements

         // Each block looks only at the current node, so the elements are recognised only in this
         // order. An element that comes out of order is not consumed here.
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ALIGNMENT")
         {
            // An empty element such as an ALIGNMENT element with no content leaves the property
            // untouched, and the reader only moves past it.
            if (!xmlReader.IsEmptyElement)
            {
               // Moves from the start tag to the content node before that node is checked.
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALIGNMENT");

               // ReadContentAsString returns the text and leaves the reader on the end tag. The
               // value goes through the setter, so loaded text is validated too.
               this.Alignment = xmlReader.ReadContentAsString();
            }
            // Moves past the end tag, or past the empty element, so the next block sees the
            // following sibling.
            xmlReader.Read();
         }

         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SIZE-OF-ARRAY-LENGTH-FIELD")
         {
            if (!xmlReader.IsEmptyElement)
            {
               // Same sequence as for ALIGNMENT: step into the content, check it, read it through
               // the setter, then step past the end tag.
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SIZE-OF-ARRAY-LENGTH-FIELD");

               this.SizeOfArrayLengthField = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SIZE-OF-STRING-LENGTH-FIELD")
         {
            if (!xmlReader.IsEmptyElement)
            {
               // Same read sequence as the blocks above.
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SIZE-OF-STRING-LENGTH-FIELD");

               this.SizeOfStringLengthField = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SIZE-OF-STRUCT-LENGTH-FIELD")
         {
            if (!xmlReader.IsEmptyElement)
            {
               // Same read sequence as the blocks above.
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SIZE-OF-STRUCT-LENGTH-FIELD");

               this.SizeOfStructLengthField = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SIZE-OF-UNION-LENGTH-FIELD")
         {
            if (!xmlReader.IsEmptyElement)
            {
               // Same read sequence as the blocks above. After this block the reader is left on
               // whatever node follows, for the caller to handle.
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SIZE-OF-UNION-LENGTH-FIELD");

               this.SizeOfUnionLengthField = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      }
   }
}

using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;

   using torneTec.DomainClasses.Autosar.Foundation;

   using V4xxImpl = torneTec.DomainClasses.Autosar.V4xx.Implementation;
   using V4xxIntf = torneTec.DomainClasses.Autosar.V4xx;
   using CFImpl = torneTec.DomainClasses.Autosar.Foundation.Implementation;


   /// <summary>
   /// Implements class ModeDeclarationGroupPrototype
   /// </summary>
   public class ModeDeclarationGroupPrototype : 
      AutosarIdentifiableObject, // base type
      IModeDeclarationGroupPrototype // interface
   {
      #region "Constructors"

      /// <summary>
      /// Initializes a new instance of the ModeDeclarationGroupPrototype class.
      /// </summary>
      public ModeDeclarationGroupPrototype() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the ModeDeclarationGroupPrototype class that is initialized with the given parent element.
      /// </summary>
      /// <param name="parent">The parent element of this object.</param>
      public ModeDeclarationGroupPrototype(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Initializes a new instance of the ModeDeclarationGroupPrototype class with the given value for the mandatory properties.
      /// </summary>
      /// <param name="shortName">The value used to initialize the ShortName property.</param>
      public ModeDeclarationGroupPrototype(string shortName) : base(shortName)
      {
      }

      #endregion

      #region "Properties"

      #region "SwCalibrationAccess"

      private SwCalibrationAccessEnum _swCalibrationAccess;
      /// <summary>
      /// A separate flag marks whether the optional enum is set, since a value type cannot be null
      /// and its default would look like a real value.
      /// </summary>
      private bool _hasSwCalibrationAccess;

      /// <summary>
      /// ModeDeclarationGroupPrototype.SwCalibrationAccess
      /// </summary>
      /// <remarks>Optional property 'swCalibrationAccess' of association end 'ModeDeclarationGroupPrototype.SwCalibrationAccess'. (multiplicity = 0..1)</remarks>
      public SwCalibrationAccessEnum SwCalibrationAccess 
      {
         get
         {
            if (! this.HasSwCalibrationAccess)
            {
               // Reading an unset optional value throws; check HasSwCalibrationAccess first.
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'ModeDeclarationGroupPrototype.SwCalibrationAccess' failed. A value must be assigned first.");
            }
            return _swCalibrationAccess;
         }
         set
         {
            _swCalibrationAccess = value;
            // Any assignment, including the enum's default value, counts as set.
            HasSwCalibrationAccess = true;
         }
      }

      /// <summary>
      /// Indicates if optional property ModeDeclarationGroupPrototype.SwCalibrationAccess has been assigned a value.
      /// </summary>
      public Boolean HasSwCalibrationAccess
      {
         get
         {
            return this._hasSwCalibrationAccess;
         }
         set
         {
            // Setting the flag to false clears the value logically; the stored enum is kept but
            // can no longer be read.
            this._hasSwCalibrationAccess = value;
         }
      }
      #endregion

      #region "TypeTref"

      private V4xxIntf.IModeDeclarationGroupObjectRef _typeTref;

      /// <summary>
      /// ModeDeclarationGroupPrototype.TypeTref
      /// </summary>
      /// <remarks>Mandatory property 'typeTref' of association end 'ModeDeclarationGroupPrototype.TypeTref'. (multiplicity = 1..1)</remarks>
      public V4xxIntf.IModeDeclarationGroupObjectRef TypeTref 
      {
         get
         {
            // The mandatory reference is created on demand with this as parent and there is no
            // setter, so TypeTref is never null; callers change its target instead of replacing
            // it.
            if (_typeTref == null)
            {
               _typeTref = new ModeDeclarationGroupObjectRef(this);
            }
            return _typeTref;
         }
      }

      #endregion

      #region "VariationPoint"

      private V4xxIntf.IVariationPoint _variationPoint;

      /// <summary>
      /// ModeDeclarationGroupPrototype.VariationPoint
      /// </summary>
      /// <remarks>Optional property 'variationPoint' of association end 'ModeDeclarationGroupPrototype.VariationPoint'. (multiplicity = 0..1)</remarks>
      public V4xxIntf.IVariationPoint VariationPoint 
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            _variationPoint = value;
            // Only a non-null value is given this as parent; assigning null detaches nothing on
            // the old child.
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      #endregion

      #endregion

      #region "Shortname Support"

      #region AutosarObject Members

      /// <summary>
      /// Gets the element denoted by the given name from the inner elements of the handled element (if possible).
      /// </summary>
      /// <param name="shortName">The name of the element to return</param>
      /// <returns>The inner element of the handled element specified by the given name.</returns>
      /// <remarks>This methods looks into all elements that provide dedicated properties for child elements. This methods does not look into collections that provide child elements.</remarks>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject _result;
            // Child lookup checks Desc, AdminData, Introduction, Annotations and VariationPoint in
            // that order and returns the first match, so an earlier child wins a duplicate name.
            // TypeTref is not searched.
            if (this.Desc != null)
            {
               _result = ((IAutosarObject)this.Desc)[shortName];
               if (_result != null)
               {
                  return _result;
               }
            }
            if (this.AdminData != null)
            {
               _result = ((IAutosarObject)this.AdminData)[shortName];
               if (_result != null)
               {
                  return _result;
               }
            }
            if (this.Introduction != null)
            {
               _result = ((IAutosarObject)this.Introduction)[shortName];
               if (_result != null)
               {
                  return _result;
               }
            }
            // Annotations is used without a null check, unlike the single-valued children.
            _result = this.Annotations[shortName];
            if (_result != null)
            {
               return _result;
            }
            if (this.VariationPoint != null)
            {
               _result = ((IAutosarObject)this.VariationPoint)[shortName];
               if (_result != null)
               {
                  return _result;
               }
            }
            return null;
         }
      }
      #endregion

      #endregion

      #region "Methods"

      #region Create child objects

      /// <summary>
      /// Creates a new child element of this type.
      /// </summary>
      /// <returns>The created object.</returns>
      /// <remarks>see <see cref="IModeDeclarationGroupPrototype.VariationPoint">IModeDeclarationGroupPrototype.VariationPoint</see></remarks>
      public V4xxIntf.IVariationPoint CreateVariationPoint()
      {
         // The factory object replaces any existing VariationPoint and is parented to this through
         // the setter.
         this.VariationPoint = V4xxIntf.V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
      }
      #endregion

      #endregion

      #region "Visitor Support"

      /// <summary>
      /// Host the given visitor. This is a callback method called by the visitor itself.
      /// </summary>
      /// <param name="visitor">The visitor to host.</param>
      /// <param name="role">A string representing the role of this element in the current context.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (this.IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         // The level goes up before the children and back down at the end, so MaxLevel limits
         // depth; the level is checked again before each child because a visit may change it.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.ShortNameFragments.Count > 0)
            {
               this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.LongName != null)
            {
               this.LongName.AcceptVisitor(visitor, "LongName");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.Desc != null)
            {
               this.Desc.AcceptVisitor(visitor, "Desc");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.AdminData != null)
            {
               this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.Introduction != null)
            {
               this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.Annotations.Count > 0)
            {
               this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Always true because the getter creates the reference; visiting it here also creates
            // one on a fresh prototype.
            if (this.TypeTref != null)
            {
               this.TypeTref.AcceptVisitor(visitor, "TypeTref");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.VariationPoint != null)
            {
               this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
         }
         // It must be decremented on every path or the sibling depth will drift.
         visitor.CurrentLevel--;
      }
      #endregion

      #region "Metadata"

      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the TypeDescriptor.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(ModeDeclarationGroupPrototype));
               _typeDescriptor.XsdName = "MODE-DECLARATION-GROUP-PROTOTYPE";
               _typeDescriptor.QualifiedName = "ModeDeclarationGroupPrototype";
               _typeDescriptor.Description = @"The ModeDeclarationGroupPrototype specifies a set of Modes (ModeDeclarationGroup) which is provided or required in the given context.";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xxImpl.IModeDeclarationGroupPrototypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xxImpl.IAtpPrototypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xxImpl.IAtpFeatureHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xxImpl.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xxImpl.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xxImpl.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xxImpl.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(CFImpl.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xxImpl.IHasVariationPointHelper.TypeDescriptor);
               // register the proeprties
               _typeDescriptor.PropertyDescriptors.Add(V4xxImpl.IModeDeclarationGroupPrototypeHelper.TypeDescriptor.PropertyDescriptors["SwCalibrationAccess"]);
               _typeDescriptor.PropertyDescriptors.Add(V4xxImpl.IModeDeclarationGroupPrototypeHelper.TypeDescriptor.PropertyDescriptors["TypeTref"]);
               _typeDescriptor.PropertyDescriptors.Add(V4xxImpl.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Method to access the ITypeDescriptor instance
      /// </summary>
      /// <returns>The ITypeDescriptor of this instance.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the property value for the given property.
      /// </summary>
      /// <param name="propertyName">Name of the property for which the value is to be returned.</param>
      /// <param name="found">This flag is set to true, if an appropritae getter has been found. Otherwise it is set to false.</param>
      /// <returns></returns>
      public override Object GetPropertyValue(string propertyName, ref bool found)
      {
         Object value = base.GetPropertyValue(propertyName, ref found);
          
         if (found)
         {
            return value;
         }

          // property: SwCalibrationAccess
         if (propertyName == "SwCalibrationAccess")
         {
            found = true;
            // An unset optional value is returned as null instead of the getter's exception.
            if (this.HasSwCalibrationAccess)
            {
               return SwCalibrationAccess;
            }
            else
            {
               return null;
            }
         }
          // property: TypeTref
         if (propertyName == "TypeTref")
         {
            found = true;
            return TypeTref;
         }
          // property: VariationPoint
         if (propertyName == "VariationPoint")
         {
            found = true;
            return VariationPoint;
         }

         found = false;
         return null;
      }

      /// <summary>
      /// Sets the given property value for the given property.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="value">The value to assign to the given property.</param>
      /// <returns>A boolean value indicating if the assignement was successful (true) or not (false).</returns>
      public override bool SetPropertyValue(string propertyName, Object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

          // property: SwCalibrationAccess
         if (propertyName == "SwCalibrationAccess")
         {
            if (value == null)
            {
               // A null value clears the optional property instead of being cast, which would
               // throw.
               this.HasSwCalibrationAccess = false;
               return true;
            }
            else
            {
               SwCalibrationAccess = (SwCalibrationAccessEnum)value;
               return true;
            }
         }
          // property: TypeTref
         if (propertyName == "TypeTref")
         {
            // The reference object is fixed; this throws rather than returning false so the caller
            // sees the rejection.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeDeclarationGroupPrototype.TypeTref' is readonly.");
         }
          // property: VariationPoint
         if (propertyName == "VariationPoint")
         {
            // A value that is not an IVariationPoint becomes null and removes the current
            // VariationPoint.
            VariationPoint = value as V4xxIntf.IVariationPoint;
            return true;
         }

         return false;
      }
      #endregion

      #region AutosarObject Members

      /// <summary>
      /// Removes the object to be deleted from the underlying datamodel.
      /// </summary>
      /// <param name="objectToBeDeleted">The object to be deleted from the underlying datamodel.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // Passing null first deletes the child's own subtree, then the child is marked
            // deleted.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            this.ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
         {
            this.LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
         {
            this.Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
         {
            this.AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
         {
            this.Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            this.Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
         {
            this.VariationPoint = null;
            return;
         }
         // An object that is not a direct child throws even though it has already been marked
         // deleted above.
         throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion

      #region "XML Serialization"

      /// <summary>
      /// Writes all child-Elements of this ModeDeclarationGroupPrototype instance.
      /// </summary>
      /// <param name="xmlWriter">Writer to be used.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         if (this.HasSwCalibrationAccess)
         {
            xmlWriter.WriteStartElement("SW-CALIBRATION-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(SwCalibrationAccess.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
         // The reference is written only when it has a target path; a created but unset reference,
         // which always exists, is left out of the output.
         if (TypeTref != null && !string.IsNullOrEmpty(TypeTref.TargetPath))
         {
            xmlWriter.WriteStartElement("TYPE-TREF", XmlFormatHelpers.ArNamespaceUrl);
            TypeTref.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the child-element of this ModeDeclarationGroupPrototype instance.
      /// </summary>
      /// <param name="xmlReader">XmlReader to be used for reading.</param>
      /// <remarks>The current node of xmlReader must be of type XmlNodeType.Element.</remarks>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-CALIBRATION-ACCESS")
         {
            // An empty element has no text to parse and leaves the property unset.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-CALIBRATION-ACCESS");
               SwCalibrationAccessEnum _swCalibrationAccess;
               // Hyphens are converted back to underscores to match the enum names; on a failed
               // parse the property stays unset.
               if (XmlFormatUtilities.TryParseEnum<SwCalibrationAccessEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out _swCalibrationAccess, this, "SwCalibrationAccess"))
               {
                  SwCalibrationAccess = _swCalibrationAccess;
               }
            }
            // Moves past the closing tag, or past the empty element itself, so the next check sees
            // the following sibling.
            xmlReader.Read();
         }
         // Elements are matched in schema order once each; an element out of that order is not
         // read here.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TYPE-TREF"))
         {
            ((IXmlFormat)TypeTref).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
         {
            // A fresh VariationPoint replaces any earlier one before its content is read.
            VariationPoint = CreateVariationPoint();
            ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
      #endregion

   } // ModeDeclarationGroupPrototype
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation

using System.Collections.Generic;
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
 //<summary>
 //This element was generated/modified due to an atpVariation stereotype.
 //</summary>
 public class UserDefinedTransformationISignalPropsConditional : AutosarObject, ITransformationISignalPropsContent, IUserDefinedTransformationISignalPropsConditional, IHasVariationPoint, IUserDefinedTransformationISignalPropsContent
 {
   //<summary>
   //Constructs a new instance of the UserDefinedTransformationISignalPropsConditional class.
   //</summary>
   public UserDefinedTransformationISignalPropsConditional()
   {
   }
   //<summary>
   //Constructs a new instance of the UserDefinedTransformationISignalPropsConditional class.
   //</summary>
   public UserDefinedTransformationISignalPropsConditional(IAutosarObjectBase parent)
   : base(parent)
   {
   }

   #region Attributes

   /// <summary>
   /// The enum field is only meaningful while _hasCsErrorReaction is true; the getter refuses to
   /// return it otherwise.
   /// </summary>
   CsTransformerErrorReactionEnum _csErrorReaction;
   bool _hasCsErrorReaction;
   // Gets or sets the value of the CS-ERROR-REACTION
   //
   //<summary>This element was generated/modified due to an atpVariation stereotype.</summary>
   public CsTransformerErrorReactionEnum CsErrorReaction
   {
     get
     {
       // Reading an unset value throws rather than returning the enum default, so callers must
       // check HasCsErrorReaction first.
       if (!HasCsErrorReaction) {
         throw new AutosarPropertyValueNotSetException("Getter for optional property 'UserDefinedTransformationISignalPropsConditional.CsErrorReaction' failed. A value must be assigned first.");
       }
       return _csErrorReaction;
     }
     set
     {
       _csErrorReaction = value;
       // Assigning any value, including the enum default, marks the property as present so it is
       // written to XML.
       HasCsErrorReaction = true;
     }
   }

   //<summary>
   //Tells if the optional property 'CsErrorReaction' has been assigned a value.
   //</summary>
   public bool HasCsErrorReaction
   {
     get
     {
       return _hasCsErrorReaction;
     }
     set
     {
       // Setting this to false hides the stored value without clearing it; setting it to true
       // exposes whatever the field holds, initially the enum default.
       _hasCsErrorReaction = value;
     }
   }
   #endregion
   #region Child nodes

   #region DataPrototypeTransformationPropss

   IDataPrototypeTransformationPropsCollection _dataPrototypeTransformationPropss;
   //<summary>
   //Composite property.
   //</summary>
   //Size: 0..*
   public IDataPrototypeTransformationPropsCollection DataPrototypeTransformationPropss
   {
     get
     {
       // Created lazily, so the getter never returns null and callers may add to it directly.
       if (_dataPrototypeTransformationPropss == null) {
         _dataPrototypeTransformationPropss = new DataPrototypeTransformationPropsCollection(this);
       }
       return _dataPrototypeTransformationPropss;
     }
   }

   #endregion
   #region Ident

   ITransformationISignalPropsIdent _ident;
   // Gets or sets the value of the IDENT
   //
   //Size: 0..1
   public ITransformationISignalPropsIdent Ident
   {
     get
     {
       return _ident;
     }
     set
     {
       _ident = value;
       if (value != null) {
         // Assigning a child reparents it to this object; assigning null just drops the old child
         // without touching its parent link.
         value.ParentElement = this;
       }
     }
   }

   #endregion
   #region TransformerRef

   ITransformationTechnologyObjectRef _transformerRef;
   // Gets the value of the TRANSFORMER-REF
   //
   //Size: 0..1
   public ITransformationTechnologyObjectRef TransformerRef
   {
     get
     {
       // The reference object is created on first access, so TransformerRef is never null and the
       // null checks elsewhere always pass.
       if (_transformerRef == null) {
         _transformerRef = new TransformationTechnologyObjectRef(this);
       }
       return _transformerRef;
     }
   }

   #endregion
   #region VariationPoint

   IVariationPoint _variationPoint;
   // Composite property.
   //
   //Size: 0..1
   public IVariationPoint VariationPoint
   {
     get
     {
       return _variationPoint;
     }
     set
     {
       _variationPoint = value;
       if (value != null) {
         value.ParentElement = this;
       }
     }
   }

   #endregion

   #endregion
   #region IHasAttributes Members

   //<summary>
   // Gets an object contained in the collection by its short name.
   //</summary>
   //<param name="shortName">Specifies the short name of the object.</param>
   //<remarks>
   //If no object is part of this collection a <c>null</c> reference is returned.
   //
   //PlantUML.3927A0BD_0151_460f_82D2_D690493884DF:OPERATION OverrideField:get name
   // Catch AUTOSAR objects which are part of the children collections.
   //
   //PlantUML.3927A0BD_0151_460f_82D2_D690493884DF:OPERATION OverrideField:get list
   // For single composite role: Ident;
   // For optional single composite role: VariationPoint;
   //
   //PlantUML.3927A0BD_0151_460f_82D2_D690493884DF:OPERATION OverrideField:delete postcondition
   // For single composite role: Ident;
   // set Ident = null;
   // For optional single composite role: VariationPoint;
   // set VariationPoint = null;
   //</remarks>
   public override IAutosarReferrableObject this [string shortName]
   {
     get
     {
       // Lookup order is Ident, then the collection, then the variation point; the first match
       // wins when names repeat.
       if (Ident != null && Ident.ShortName == shortName) {
         return Ident;
       }
       IAutosarReferrableObject objectFound = DataPrototypeTransformationPropss[shortName];
       if (objectFound != null) {
         return objectFound;
       }
       if(this.VariationPoint != null)
       {
       objectFound = this.VariationPoint[shortName];
       if (objectFound != null) {
         return objectFound;
       }
       }
       return null;
     }
   }
   #endregion
   #region Factory methods
   //<summary>
   //Factory method for child element.
   //</summary>
   //<param name="shortName">The ShortName of element to be created.</param>
   public ITransformationISignalPropsIdent CreateIdent(string shortName = null)
   {
      // Replaces any existing Ident; the previous one is not marked deleted.
      Ident = V4xxMain.Factory.CreateTransformationISignalPropsIdent(shortName);
      return Ident;
   }

   //<summary>
   //Factory method for single optional child element.
   //</summary>
   public IVariationPoint CreateVariationPoint()
   {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

   #endregion
   #region IAutosarObject Members

   //<summary>
   //Calls visitor.Visit() for all the child elements of this object.
   //</summary>
   //<seealso cref="M:IAutosarObject.AcceptVisitor"/>
   public override void AcceptVisitor(IVisitor visitor, string role = null)
   {
     if (IsDeleted) {
       return;
     }
     visitor.Visit<UserDefinedTransformationISignalPropsConditional>(this, role);
     // The level is raised before children are visited and lowered afterwards, so each child sees
     // a depth one deeper than this object; children beyond MaxLevel are skipped.
     visitor.CurrentLevel++;
     if (visitor.CurrentLevel <= visitor.MaxLevel && DataPrototypeTransformationPropss.Count > 0) {
       DataPrototypeTransformationPropss.AcceptVisitor(visitor, "DataPrototypeTransformationPropss");
     }
     if (visitor.CurrentLevel <= visitor.MaxLevel && Ident != null) {
       Ident.AcceptVisitor(visitor, "Ident");
     }
     if (visitor.CurrentLevel <= visitor.MaxLevel && TransformerRef != null) {
       // Because TransformerRef is created on demand, the visitor always reaches it, even when no
       // target is set.
       TransformerRef.AcceptVisitor(visitor, "TransformerRef");
     }
     if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) {
       this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
     }
     visitor.CurrentLevel--;
   }
   #endregion
   #region IAutosarObjectBase Members

   static ITypeDescriptor _typeDescriptor;
   //<summary>
   //The static type descriptor for the UserDefinedTransformationISignalPropsConditional class.
   //</summary>
   public static ITypeDescriptor TypeDescriptor
   {
     get
     {
       // Built once on first access; the property descriptor keys must match the names handled in
       // GetPropertyValue and SetPropertyValue.
       if (_typeDescriptor == null) {
         _typeDescriptor = new TypeDescriptor(typeof(UserDefinedTransformationISignalPropsConditional));
         _typeDescriptor.XsdName = "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL";
         _typeDescriptor.QualifiedName = "UserDefinedTransformationISignalPropsConditional";
         _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
         _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
         _typeDescriptor.LifeCycleStatus = "valid";
         _typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedTransformationISignalPropsContentHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedTransformationISignalPropsConditionalHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationISignalPropsContentHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
         _typeDescriptor.PropertyDescriptors.Add(ITransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["CsErrorReaction"]);
         _typeDescriptor.PropertyDescriptors.Add(ITransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["DataPrototypeTransformationPropss"]);
         _typeDescriptor.PropertyDescriptors.Add(ITransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["Ident"]);
         _typeDescriptor.PropertyDescriptors.Add(ITransformationISignalPropsContentHelper.TypeDescriptor.PropertyDescriptors["TransformerRef"]);
         _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
       }
       return _typeDescriptor;
     }
   }
   //<summary>
   //Returns the static type descriptor for this object (<see cref="M:IAutosarObjectBase.GetTypeDescriptor"/>).
   //</summary>
   public override ITypeDescriptor GetTypeDescriptor()
   {
       return TypeDescriptor;
   }
   #endregion
   #region Ignorable
   #region IAutosarObjectBase Members
   //<summary>
   //Returns the value of property for this object (<see cref="M:IAutosarObjectBase.GetPropertyValue"/>).
   //</summary>
   public override object GetPropertyValue(string propertyName
    , ref bool found)
   {
     object value;
     // Base properties are resolved first, so a name known to the base class is never handled
     // here.
     value = base.GetPropertyValue(propertyName, ref found);
     if (found) {
       return value;
     }
     switch (propertyName) {
       case "CsErrorReaction":
         found = true;
         // An unset optional value is reported as found with a null value, not as an exception.
         if (HasCsErrorReaction) {
           return CsErrorReaction;
         }
         return null;
       case "DataPrototypeTransformationPropss":
         found = true;
         return DataPrototypeTransformationPropss;
       case "Ident":
         found = true;
         return Ident;
       case "TransformerRef":
         found = true;
         return TransformerRef;
       case "VariationPoint":
         found = true;
         return this.VariationPoint;
       default:
         found = false;
         return null;
     }
   }
   //<summary>
   //Sets the value of property for this object (<see cref="M:IAutosarObjectBase.SetPropertyValue"/>).
   //</summary>
   public override bool SetPropertyValue(string propertyName
    , object value)
   {
     if (base.SetPropertyValue(propertyName, value)) {
       return true;
     }
     switch (propertyName) {
       case "CsErrorReaction":
         // Null clears the presence flag, which is the inverse of the getter returning null for an
         // unset value.
         if (value == null) {
           HasCsErrorReaction = false;
         }
         else {
           // A value of any other type makes the cast throw InvalidCastException.
           CsErrorReaction = (CsTransformerErrorReactionEnum) value;
         }
         return true;
       case "DataPrototypeTransformationPropss":
         // The whole collection is replaced; a null value, or one that is not an enumerable of
         // this item type, throws after the old items are already cleared.
         DataPrototypeTransformationPropss.Clear();
         foreach(IDataPrototypeTransformationProps item in (value as IEnumerable<IDataPrototypeTransformationProps>)) {
           DataPrototypeTransformationPropss.Add(item);
         }
         return true;
       case "Ident":
         Ident = value as ITransformationISignalPropsIdent;
         return true;
       case "TransformerRef":
         // The reference object itself cannot be replaced; change its target through
         // TransformerRef instead.
         throw new AutosarArgumentOutOfRangeException("Object reference property 'UserDefinedTransformationISignalPropsConditional.TransformerRef' is readonly.");
       case "VariationPoint":
         this.VariationPoint = value as IVariationPoint;
         return true;
       default:
         return false;
     }
   }
   #endregion
   #region IAutosarObject Members

   //<summary>
   //Removes the child element (<see cref="M:IAutosarObjectBase.DeleteChild"/>).
   //</summary>
   public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
   {
     if (objectToBeDeleted != null) {
       // The child first deletes its own children recursively (null means all), then is flagged
       // deleted so visitors skip it.
       objectToBeDeleted.DeleteChild(null);
       objectToBeDeleted.IsDeleted = true;
     }
     // A null argument deletes every child: each branch below runs for it, and only the last one returns.
     if ((objectToBeDeleted == null) || (DataPrototypeTransformationPropss.Contains(objectToBeDeleted as IDataPrototypeTransformationProps))) {
       DataPrototypeTransformationPropss.DeleteChild(objectToBeDeleted);
       if (objectToBeDeleted != null) return;
     }
     if ((objectToBeDeleted == null) || (Ident == objectToBeDeleted)) {
       Ident = null;
       if (objectToBeDeleted != null) return;
     }
     if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted)) {
       this.VariationPoint = null;
     }
     else {
       throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
     }
   }

   #endregion
   #region IXmlFormat Members

   //<summary>
   //Writes the XML representation of the element's child nodes to XML (<see cref="M:IXmlFormat.WriteElementsAsXml"/>).
   //</summary>
   public override void WriteElementsAsXml(XmlWriter xmlWriter)
   {
     base.WriteElementsAsXml(xmlWriter);
     // Write out optional single value collection child "CsErrorReaction" if it is not empty.
     if (HasCsErrorReaction) {
       xmlWriter.WriteStartElement("CS-ERROR-REACTION", XmlFormatHelpers.ArNamespaceUrl);
       // Enum names use underscores where the XML form uses hyphens; reading reverses this
       // mapping.
       xmlWriter.WriteString(CsErrorReaction.ToString().Replace("_", "-"));
       xmlWriter.WriteEndElement();
     }
     if (DataPrototypeTransformationPropss.Count > 0) {
       xmlWriter.WriteStartElement("DATA-PROTOTYPE-TRANSFORMATION-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
       foreach(DataPrototypeTransformationProps item in DataPrototypeTransformationPropss) {
         xmlWriter.WriteStartElement("DATA-PROTOTYPE-TRANSFORMATION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
         item.WriteAsXml(xmlWriter);
         xmlWriter.WriteEndElement();
       }
       xmlWriter.WriteEndElement();
     }
     if (Ident != null) {
       xmlWriter.WriteStartElement("IDENT", XmlFormatHelpers.ArNamespaceUrl);
       Ident.WriteAsXml(xmlWriter);
       xmlWriter.WriteEndElement();
     }
     // A reference with no target path is omitted, so the always-present reference object does not
     // produce an empty element.
     if (TransformerRef != null && !string.IsNullOrEmpty(TransformerRef.TargetPath)) {
       xmlWriter.WriteStartElement("TRANSFORMER-REF", XmlFormatHelpers.ArNamespaceUrl);
       TransformerRef.WriteAsXml(xmlWriter);
       xmlWriter.WriteEndElement();
     }
     if (this.VariationPoint != null) {
       xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
       this.VariationPoint.WriteAsXml(xmlWriter);
       xmlWriter.WriteEndElement();
     }
   }

   //<summary>
   //Reads the element's child nodes from XML (<see cref="M:IXmlFormat.ReadElementsFromXml"/>).
   //</summary>
   public override void ReadElementsFromXml(XmlReader xmlReader)
   {
     base.ReadElementsFromXml(xmlReader);
     // In case of optional single child move to next element.
     if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CS-ERROR-REACTION") {
       // An empty element leaves the value unset; an unparsable value is passed to TryParseEnum
       // with this object, and the property stays unset.
       if (!xmlReader.IsEmptyElement) {
         xmlReader.Read();
         // If it is an xs:string element check if at text node.
         XmlFormatUtilities.CheckTextNode(xmlReader, this, "CS-ERROR-REACTION");
         if (XmlFormatUtilities.TryParseEnum<CsTransformerErrorReactionEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var csErrorReaction, this, "CsErrorReaction")) {
           CsErrorReaction = csErrorReaction;
         }
       }
       // Moves past the end tag (or the empty element) so the next check sees the following
       // sibling.
       xmlReader.Read();
     }
     // In case of optional collection check if one of the child nodes is present.
     if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-TRANSFORMATION-PROPSS") {
       if (!xmlReader.IsEmptyElement) {
         xmlReader.Read();
         // Loops until the closing tag; any other node is handed to HandleUnexpectedXmlNode, which
         // must advance the reader or the loop never ends.
         while (true) {
           // In case of repeated child.
           if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-TRANSFORMATION-PROPS") {
             DataPrototypeTransformationPropss.AddNew().ReadFromXml(xmlReader);
             xmlReader.Read();
           }
           else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "DATA-PROTOTYPE-TRANSFORMATION-PROPSS")) {
             break;
           }
           else {
             XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-PROTOTYPE-TRANSFORMATION-PROPSS");
           }
         }
       }
       xmlReader.Read();
     }
     // In case of single child.
     if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDENT") {
       // Children are read in a fixed order matching the write order; an element out of that order
       // is not recognised here.
       Ident = CreateIdent();
       Ident.ReadFromXml(xmlReader);
       xmlReader.Read();
     }
     // In case of object reference.
     if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSFORMER-REF") {
       TransformerRef.ReadFromXml(xmlReader);
       xmlReader.Read();
     }
     // In case of single child.
     if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
       this.VariationPoint = CreateVariationPoint();
       this.VariationPoint.ReadFromXml(xmlReader);
       xmlReader.Read();
     }
   }
   #endregion
   #endregion
 }
}

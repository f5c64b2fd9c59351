/*
 * Models a set of type mappings as an identifiable element that owns an optional variation point,
 * blueprint policies, a short name pattern and two child collections, one of data type maps and
 * one of mode request type maps. The three collections are created on first access with this
 * object as parent, so callers never see them as null. The same private fields back every access
 * path: lookup by short name, visitor traversal limited by depth, get and set by property name,
 * deletion of children, and XML reading and writing. The reader picks up each optional element
 * only if it is positioned on it, in the same order the writer emits them, so the two methods must
 * list the elements in the same order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This class represents a list of mappings between ApplicationDataTypes and ImplementationDataTypes. In addition, it can contain mappings between
   /// ImplementationDataTypes and ModeDeclarationGroups.
   /// </summary>
   public class DataTypeMappingSet : AutosarIdentifiableObject, IDataTypeMappingSet
   {
      #region constructors

      /// <summary>
      /// This creates an instance of the <see cref="DataTypeMappingSet"/> class.
      /// </summary>
      public DataTypeMappingSet()
      {
      }

      /// <summary>
      /// This creates an instance of the <see cref="DataTypeMappingSet"/> class and sets its <paramref name="parent"/> property.
      /// </summary>
      public DataTypeMappingSet(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// This creates an instance of the <see cref="DataTypeMappingSet"/> class and sets its <paramref name="shortName"/> property.
      /// </summary>
      public DataTypeMappingSet(string shortName) : base(shortName)
      {
      }
      #endregion constructors

      #region properties

      #region IHasVariationPoint - VariationPoint
      /// <summary>
      /// Stays null until it is assigned through the property or through CreateVariationPoint.
      /// </summary>
      private IVariationPoint _variationPoint;

      /// <summary>
      /// This provides the IVariationPoint object that is identified by the <see cref="VariationPoint"/> property.
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get { return _variationPoint; }
         // Assigning a point makes this set its ParentElement, so the point can find its owner.
         // Assigning null only clears the field.
         set { _variationPoint = value; if (value != null) value.ParentElement = this; }
      }
      #endregion

      #region IAtpBlueprint - BlueprintPolicys
      /// <summary>
      /// Stays null until BlueprintPolicys is first read. Code in this class goes through the
      /// property, never the field, so it always gets a collection.
      /// </summary>
      private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

      /// <summary>
      /// This provides the read-only property BlueprintPolicys of type IAtpBlueprint_BlueprintPolicysCollection. 
      /// </summary>
      public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
      {
         get
         {
            // The new collection gets this set as its parent. Any read of the property, including
            // a count check, creates an empty collection as a side effect.
            if (_blueprintPolicys == null) _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
            return _blueprintPolicys;
         }
      }
      #endregion

      #region IAtpBlueprint - ShortNamePattern
      /// <summary>
      /// Plain string with no parent link. Only a null value keeps SHORT-NAME-PATTERN out of the
      /// XML, because the writer tests this field.
      /// </summary>
      private string _shortNamePattern;

      /// <summary>
      /// This provides the string property <see cref="ShortNamePattern"/>.
      /// </summary>
      public string ShortNamePattern
      {
         get { return _shortNamePattern; }
         set { _shortNamePattern = value; }
      }
      #endregion

      #region IDataTypeMappingSet - DataTypeMaps
      /// <summary>
      /// Created lazily with this set as parent. DataTypeMapCollection.Add and Insert then set each
      /// map's ParentElement to the collection itself, not to this set.
      /// </summary>
      private IDataTypeMapCollection _dataTypeMaps;

      /// <summary>
      /// This provides the read-only property DataTypeMaps of type IDataTypeMapCollection. 
      /// </summary>
      public IDataTypeMapCollection DataTypeMaps
      {
         get
         {
            // The first read creates the collection, so later reads and the Clear in
            // SetPropertyValue all work on this one instance.
            if (_dataTypeMaps == null) _dataTypeMaps = new DataTypeMapCollection(this);
            return _dataTypeMaps;
         }
      }
      #endregion

      #region IDataTypeMappingSet - ModeRequestTypeMaps
      /// <summary>
      /// Same lazy pattern as DataTypeMaps, for the mode request type maps.
      /// </summary>
      private IModeRequestTypeMapCollection _modeRequestTypeMaps;

      /// <summary>
      /// This provides the read-only property ModeRequestTypeMaps of type IModeRequestTypeMapCollection. 
      /// </summary>
      public IModeRequestTypeMapCollection ModeRequestTypeMaps
      {
         get
         {
            if (_modeRequestTypeMaps == null) _modeRequestTypeMaps = new ModeRequestTypeMapCollection(this);
            return _modeRequestTypeMaps;
         }
      }
      #endregion

      #endregion properties

      #region AUTOSAR reference access

      /// <summary>
      /// This provides an accessor for direct access to the referrable child object with the given ShortName.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         // Asks the child sources in a fixed order and returns the first non-null hit: Desc,
         // AdminData, Introduction, Annotations, VariationPoint, then BlueprintPolicys. The two
         // map collections are not asked.
         get
         {
            IAutosarReferrableObject iret;
            if (Desc != null)
            {
               iret = Desc[shortName];
               if (iret != null) return iret;
            }
            if (AdminData != null)
            {
               iret = AdminData[shortName];
               if (iret != null) return iret;
            }
            if (Introduction != null)
            {
               iret = Introduction[shortName];
               if (iret != null) return iret;
            }
            iret = Annotations[shortName];
            if (iret != null) return iret;
            if (VariationPoint != null)
            {
               iret = VariationPoint[shortName];
               if (iret != null) return iret;
            }
            // Reading BlueprintPolicys here creates the empty collection if it did not exist yet.
            iret = BlueprintPolicys[shortName];
            if (iret != null) return iret;
            // No source knew the name, so callers must check for null.
            return null;
         }
      }

      #endregion AUTOSAR reference access

      #region Factory methods

      /// <summary>
      /// This creates a new <see cref="IVariationPoint"/> object and assigns it to the 
      /// <see cref="VariationPoint"/> property.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         // Any existing variation point is replaced. The setter sets the new point's parent, and
         // the method returns the point it just stored.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      #endregion Factory methods

      #region Visitor pattern

      /// <inheritdoc />
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is skipped together with its whole subtree, and the visitor is not
         // called for it at all.
         if (this.IsDeleted == true)
            return;

         // The visitor sees this node before any of its children.
         visitor.Visit(this, role);

         // The depth is raised before the children are visited, and each child is visited only
         // while CurrentLevel <= MaxLevel. Example: starting at level 0 with MaxLevel 0, the level
         // becomes 1 and every check fails, so only this node is visited. With MaxLevel 1 the
         // children are visited at level 1, and each child raises the level again before its own
         // children.
         visitor.CurrentLevel++;


         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Empty collections and null members are skipped. The role string passes the property
            // name on to the visitor.
            if (this.ShortNameFragments.Count > 0) this.ShortNameFragments.AcceptVisitor(visitor, role:"ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.LongName != null) this.LongName.AcceptVisitor(visitor, role:"LongName");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.Desc != null) this.Desc.AcceptVisitor(visitor, role:"Desc");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.AdminData != null) this.AdminData.AcceptVisitor(visitor, role:"AdminData");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.Introduction != null) this.Introduction.AcceptVisitor(visitor, role:"Introduction");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.Annotations.Count > 0) this.Annotations.AcceptVisitor(visitor, role:"Annotations");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor, role:"VariationPoint");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // The count checks here read the lazy collection properties, so a traversal can create
            // empty collections.
            if (this.BlueprintPolicys.Count > 0) this.BlueprintPolicys.AcceptVisitor(visitor, role:"BlueprintPolicys");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.DataTypeMaps.Count > 0) this.DataTypeMaps.AcceptVisitor(visitor, role:"DataTypeMaps");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.ModeRequestTypeMaps.Count > 0) this.ModeRequestTypeMaps.AcceptVisitor(visitor, role:"ModeRequestTypeMaps");
         }
         // Restores the level raised before the children so that siblings are visited at the same
         // depth. This must stay paired with the increment above.
         visitor.CurrentLevel--;

      }

      #endregion Visitor pattern

      #region Type descriptor

      /// <summary>
      /// Static, so all instances share one descriptor. It is built on the first read of
      /// TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor = null;
      /// <summary>
      /// This provides access to a collecton of all type descriptor objects.
      /// </summary>
      /// <remarks>
      /// Using this static property avoids stack overflow exceptions resulting from
      /// the frequently used method <code>GetTypeDescriptor</code> or <code>TypeDescriptor</code> 
      /// which work on a per instance basis.
      /// </remarks>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built only once. Later reads return the same object.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DataTypeMappingSet));
               _typeDescriptor.XsdName = "DATA-TYPE-MAPPING-SET";
               _typeDescriptor.QualifiedName = "DataTypeMappingSet";
               _typeDescriptor.Description = "This class represents a list of mappings between ApplicationDataTypes and ImplementationDataTypes. In addition, it can contain mappings between ImplementationDataTypes and ModeDeclarationGroups.";
               _typeDescriptor.RecommendedPackage = "DataTypeMappingSets";
               // Inherited properties are described by the base descriptor. Only the five
               // properties declared in this class are added below.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataTypeMappingSetHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Reuses the property descriptors already defined by the interface helpers, looked
               // up by name. The keys must match the helpers' property names.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
               _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
               _typeDescriptor.PropertyDescriptors.Add(IDataTypeMappingSetHelper.TypeDescriptor.PropertyDescriptors["DataTypeMaps"]);
               _typeDescriptor.PropertyDescriptors.Add(IDataTypeMappingSetHelper.TypeDescriptor.PropertyDescriptors["ModeRequestTypeMaps"]);
            }
            return _typeDescriptor;
         }
      }
      /// <summary>
      /// This returns the type descriptor of an object.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         // Returns the shared static descriptor, not a per-instance one.
         return TypeDescriptor;
      }

      #endregion Type descriptor

      #region IAutosarObject members

      /// <summary>
      /// This provides access to a property with the given name. It returns the property value and indicates in
      /// <paramref name="found"/> if a property with the given name was found.
      /// </summary>
      /// <param name="propertyName">Name of the property to access.</param>
      /// <param name="found">Indicates if a property with the given name was found.</param>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so a base property with the same name wins over the
         // names below.
         object iret = base.GetPropertyValue(propertyName, ref found);
         if (found == true) return iret;
         // The names are compared case-sensitively, so "variationPoint" is not found.
         if (propertyName == "VariationPoint")
         {
            found = true;
            // Returns the live member. For the collections this is the collection object itself,
            // created on demand, so changes to it change this set.
            return VariationPoint;
         }
         if (propertyName == "BlueprintPolicys")
         {
            found = true;
            return BlueprintPolicys;
         }
         if (propertyName == "ShortNamePattern")
         {
            found = true;
            return ShortNamePattern;
         }
         if (propertyName == "DataTypeMaps")
         {
            found = true;
            return DataTypeMaps;
         }
         if (propertyName == "ModeRequestTypeMaps")
         {
            found = true;
            return ModeRequestTypeMaps;
         }
         // An unknown name gives found false. A null return with found true is also possible, for
         // example when VariationPoint is unset.
         found = false;
         return null;
      }

      /// <summary>
      /// This sets a property with the given name to the given value. It returns True on success and false on failure.
      /// </summary>
      /// <param name="propertyName">Name of the property to be set.</param>
      /// <param name="value">Value of the property.</param>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // Base properties are handled first. Only names the base rejects reach the checks below.
         if (base.SetPropertyValue(propertyName, value) == true)
            return true;
         if (propertyName == "VariationPoint")
         {
            // The as cast turns a value of the wrong type into null. That clears the variation
            // point, and the method still returns true.
            VariationPoint = value as IVariationPoint;
            return true;
         }
         if (propertyName == "BlueprintPolicys")
         {
            // Replaces the contents by clearing and then adding each element. With a null or
            // wrongly typed value, the as cast yields null, and GetEnumerator throws
            // NullReferenceException after Clear has already emptied the collection.
            BlueprintPolicys.Clear();
            IEnumerator<IAtpBlueprint_BlueprintPolicy> collectionEnumerator = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
            while (collectionEnumerator.MoveNext())
            {
               IAtpBlueprint_BlueprintPolicy item = collectionEnumerator.Current;
               BlueprintPolicys.Add(item);
            }
            return true;
         }
         if (propertyName == "ShortNamePattern")
         {
            // A non-string value becomes null, which also keeps SHORT-NAME-PATTERN out of the next
            // XML write.
            ShortNamePattern = value as string;
            return true;
         }
         if (propertyName == "DataTypeMaps")
         {
            DataTypeMaps.Clear();
            IEnumerator<IDataTypeMap> collectionEnumerator = (value as IEnumerable<IDataTypeMap>).GetEnumerator();
            while (collectionEnumerator.MoveNext())
            {
               IDataTypeMap item = collectionEnumerator.Current;
               // Add goes through DataTypeMapCollection.Add, so each item's ParentElement is set
               // to the collection.
               DataTypeMaps.Add(item);
            }
            return true;
         }
         if (propertyName == "ModeRequestTypeMaps")
         {
            ModeRequestTypeMaps.Clear();
            IEnumerator<IModeRequestTypeMap> collectionEnumerator = (value as IEnumerable<IModeRequestTypeMap>).GetEnumerator();
            while (collectionEnumerator.MoveNext())
            {
               IModeRequestTypeMap item = collectionEnumerator.Current;
               ModeRequestTypeMaps.Add(item);
            }
            return true;
         }
         // Returning false tells the caller that this level does not know the name.
         return false;
      }

      #endregion IAutosarObject members

      #region Delete methods

      /// <summary>
      /// This method removes the object with the given <paramref name="objectToBeDeleted"/> from the model. If <paramref name="objectToBeDeleted"/> is null the object
      /// itself is removed from the model.
      /// </summary>
      /// <remarks>The methods <see cref="IAutosarReferrableObject.DeleteChild"/> and <see cref="IAutosarReferrableObject.DeleteElement"/> are two Autosar level methods to delete a Autosar object.
      /// Whereas the Autosar level delete methods only delete Autosar children of Autosar objects (descendents that do not have a DCF counterpart), this method deletes 
      /// all defined object children, that are objects whithout an ShortName property.</remarks>
      /// <param name="objectToBeDeleted">Object to be removed.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // as the object passed as argument may have children first delete those children
         if (objectToBeDeleted != null)
         {
            // Deletes recursively. The child first deletes all of its own children (null argument)
            // and is then flagged IsDeleted, so visitors skip it afterwards.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { this.ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
         // For a specific object, each member is compared in this order, and the first match
         // clears that member and returns.
         if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted)) { LongName = null; if (objectToBeDeleted != null) return ; }
         if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted)) { Desc = null; if (objectToBeDeleted != null) return ; }
         if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted)) { AdminData = null; if (objectToBeDeleted != null) return ; }
         if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted)) { Introduction = null; if (objectToBeDeleted != null) return ; }
         // The as cast gives null for an object of another type, so Contains is asked about null
         // and the branch normally does not match.
         if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation)) { this.Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
         if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted)) { VariationPoint = null; if (objectToBeDeleted != null) return ; }
         if ((objectToBeDeleted == null) || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)) { this.BlueprintPolicys.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
         if ((objectToBeDeleted == null) || DataTypeMaps.Contains(objectToBeDeleted as IDataTypeMap)) { this.DataTypeMaps.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
         // This branch returns in both cases, so a null argument never reaches the throw.
         if ((objectToBeDeleted == null) || ModeRequestTypeMaps.Contains(objectToBeDeleted as IModeRequestTypeMap)) { this.ModeRequestTypeMaps.DeleteChild(objectToBeDeleted); return; }
         // Reached only by a non-null object that matched no member. By then that object has
         // already lost its children and been flagged IsDeleted.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      #endregion Delete methods

      #region Xml read write

      /// <summary>
      /// This writes the child elements of the object XML representation. It is used inside of <see cref="IXmlFormat.WriteAsXml(XmlWriter)"/> after the attributes
      /// of the XML representation have been written.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // handling of base type elements
         base.WriteElementsAsXml(xmlWriter);
         // Elements are written in this order: VARIATION-POINT, BLUEPRINT-POLICYS,
         // SHORT-NAME-PATTERN, DATA-TYPE-MAPS, MODE-REQUEST-TYPE-MAPS. ReadElementsFromXml expects
         // this same order.
         if (this.VariationPoint != null)
         {
            // This method writes the wrapper element, and the child's WriteAsXml writes the
            // content inside it.
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // An empty collection writes no wrapper element. The getter creates the collection, so
         // the null test never fails.
         if ((this.BlueprintPolicys != null) && (this.BlueprintPolicys.Count > 0))
         {
            xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
            // Each pass of the outer loop writes runs of list, not-modifiable and single policies
            // in that order, keeping the items in their stored order. Example [List, Single,
            // List]: the first pass writes List, skips the not-modifiable loop, writes Single and
            // moves on to List with the flag true. The second pass writes List, MoveNext returns
            // false and the loop ends. An item of none of the three kinds leaves the flag false,
            // so it and all later items are not written.
            IEnumerator<IAtpBlueprint_BlueprintPolicy> collectionEnumerator = this.BlueprintPolicys.GetEnumerator();
            bool collectionEnumeratorHasValue = collectionEnumerator.MoveNext();
            while (collectionEnumeratorHasValue == true)
            {
               collectionEnumeratorHasValue = false;
               while (collectionEnumerator.Current is IBlueprintPolicyList)
               {
                  IBlueprintPolicyList blueprintListPolicy = (IBlueprintPolicyList)collectionEnumerator.Current;
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)blueprintListPolicy).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  collectionEnumeratorHasValue = collectionEnumerator.MoveNext();
               }
               while (collectionEnumerator.Current is IBlueprintPolicyNotModifiable)
               {
                  IBlueprintPolicyNotModifiable blueprintNotModifiablePolicy = (IBlueprintPolicyNotModifiable)collectionEnumerator.Current;
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)blueprintNotModifiablePolicy).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  collectionEnumeratorHasValue = collectionEnumerator.MoveNext();
               }
               while (collectionEnumerator.Current is IBlueprintPolicySingle)
               {
                  IBlueprintPolicySingle blueprintSinglePolicy = (IBlueprintPolicySingle)collectionEnumerator.Current;
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)blueprintSinglePolicy).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  collectionEnumeratorHasValue = collectionEnumerator.MoveNext();
               }
            }
            xmlWriter.WriteEndElement();
         }
         // Tests the field: null writes nothing, while an empty string still writes the element.
         if (_shortNamePattern != null)
         {
            xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);

            // WriteString escapes markup characters in the pattern.
            xmlWriter.WriteString(ShortNamePattern);
            xmlWriter.WriteEndElement();
         }
         if ((this.DataTypeMaps != null) && (this.DataTypeMaps.Count > 0))
         {
            xmlWriter.WriteStartElement("DATA-TYPE-MAPS", XmlFormatHelpers.ArNamespaceUrl);
            IEnumerator<IDataTypeMap> collectionEnumerator = this.DataTypeMaps.GetEnumerator();
            while (collectionEnumerator.MoveNext())
            {
               // The cast requires each item to be the concrete DataTypeMap class. Any other
               // implementation of IDataTypeMap throws InvalidCastException here.
               DataTypeMap item = (DataTypeMap)collectionEnumerator.Current;
               xmlWriter.WriteStartElement("DATA-TYPE-MAP", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if ((this.ModeRequestTypeMaps != null) && (this.ModeRequestTypeMaps.Count > 0))
         {
            xmlWriter.WriteStartElement("MODE-REQUEST-TYPE-MAPS", XmlFormatHelpers.ArNamespaceUrl);
            IEnumerator<IModeRequestTypeMap> collectionEnumerator = this.ModeRequestTypeMaps.GetEnumerator();
            while (collectionEnumerator.MoveNext())
            {
               // Same concrete-class cast, here to ModeRequestTypeMap.
               ModeRequestTypeMap item = (ModeRequestTypeMap)collectionEnumerator.Current;
               xmlWriter.WriteStartElement("MODE-REQUEST-TYPE-MAP", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// This reads the child elements of the object's XML representation. It is called inside of <see cref="IXmlFormat.ReadFromXml(XmlReader)"/> after the attributes
      /// of the XML representation have been read.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // handling of base type elements
         base.ReadElementsFromXml(xmlReader);
         // Each optional element is read only if the reader is positioned on it now. An element
         // that comes out of the writer's order is not read by this method.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
         {
            // CreateVariationPoint already stores the new point, so this assignment sets the same
            // object again.
            VariationPoint = CreateVariationPoint();
            ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
            // Moves the reader past the position the child's ReadFromXml leaves it on, to the next
            // sibling element.
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
         {
            // A self-closing element has no children and no end tag, so the loop is skipped and
            // only the single Read below runs.
            if (xmlReader.IsEmptyElement == false)
            {
               xmlReader.Read();
               while (true)
               {
                  // Each known child tag creates a new policy of that kind in the collection and
                  // then fills it from the XML.
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))
                  {
                     ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
                  {
                     ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))
                  {
                     ((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
                     break;
                  else
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
               }
            }
            // After the break the reader sits on the closing tag, and this Read moves past it. For
            // an empty element it moves past the element itself.
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
         {
            if (xmlReader.IsEmptyElement == false)
            {
               // Steps from the start tag into the element's content.
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");

               // ReadContentAsString collects the text and leaves the reader on the end tag.
               ShortNamePattern = xmlReader.ReadContentAsString();               
            }
            // Moves past the end tag. If the element was empty, ShortNamePattern keeps its
            // previous value.
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-TYPE-MAPS"))
         {
            if (xmlReader.IsEmptyElement == false)
            {
               // Steps into the first child of the wrapper element.
               xmlReader.Read();
               while (true)
               {
                  // Each DATA-TYPE-MAP adds a new map through AddNew, which creates it with the
                  // factory and sets its parent, and then fills it from the XML.
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-TYPE-MAP"))
                  {
                     ((IXmlFormat)DataTypeMaps.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "DATA-TYPE-MAPS"))
                     break;
                  else
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-TYPE-MAPS");
               }
            }
            // Moves past the closing DATA-TYPE-MAPS tag, or past the empty element.
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-REQUEST-TYPE-MAPS"))
         {
            if (xmlReader.IsEmptyElement == false)
            {
               // Steps into the first child of MODE-REQUEST-TYPE-MAPS.
               xmlReader.Read();
               while (true)
               {
                  // Adds a new mode request type map for each child element and then fills it from
                  // the XML.
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-REQUEST-TYPE-MAP"))
                  {
                     ((IXmlFormat)ModeRequestTypeMaps.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "MODE-REQUEST-TYPE-MAPS"))
                     break;
                  else
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MODE-REQUEST-TYPE-MAPS");
               }
            }
            // Moves past MODE-REQUEST-TYPE-MAPS, leaving the reader on whatever follows for the
            // caller.
            xmlReader.Read();
         }
      }

      #endregion Xml read write
   }
}

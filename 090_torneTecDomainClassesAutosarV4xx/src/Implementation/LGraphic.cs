using System;
using System.Xml;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class represents the figure in one particular language.
   /// </summary>
   public class LGraphic : AutosarObject, ILGraphic
   {
      #region Fields
      /// <summary>
      /// Only one figure and one mapping file are held per language entry; assigning either
      /// property replaces the previous child without clearing that child's parent link.
      /// </summary>
      private IGraphic _graphic;
      private IMap _map;
      /// <summary>
      /// Built lazily by the static TypeDescriptor getter and shared by every LGraphic instance;
      /// the getter has no lock, so two threads racing on first access may each build one and the
      /// last assignment wins.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      #endregion

      #region Constructors
      public LGraphic()
         : base()
      {
      }

      public LGraphic(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      #endregion

      #region ILGraphic properties
      /// <summary>
      /// FOR_ALL is the value used when no L attribute is read from XML, and it is written back out
      /// as an attribute even when never set.
      /// </summary>
      private LEnum _l = LEnum.FOR_ALL;
      /// <summary>
      /// The language of this figure.
      /// </summary>
      public LEnum L
      {
         get { return _l; }
         set { _l = value; }
      }
      /// <summary>
      /// This represents the figure in the language given in the super class.
      /// </summary>
      public IGraphic Graphic
      {
         get { return _graphic; }
         set 
         { 
            // The child's parent link is set after the field is assigned; a null assignment only
            // clears the field and touches no parent link.
            _graphic = value;
            if (value != null)
               value.ParentElement = this;
         }
      }
      /// <summary>
      /// This represents the mapping file in the language given in the super class.
      /// </summary>
      public IMap Map
      {
         get { return _map; }
         set 
         { 
            _map = value;
            if (value != null)
               value.ParentElement = this;
         }
      }

      public IGraphic CreateGraphic()
      {
         // Goes through the Graphic setter, so the new object's parent is already this instance
         // when it is returned.
         Graphic = V4xxMain.Factory.CreateGraphic();
         return Graphic;
      }

      public IMap CreateMap()
      {
         Map = V4xxMain.Factory.CreateMap();
         return Map;
      }

      #endregion

      #region IVisitable methods
      /// <summary>
      /// Lets a visitor object iterate through all instances of this class.
      /// The visitor's <see cref="IVisitor.Visit{T}"/> method is called whenever
      /// an instance of this class is reached.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object and everything below it is skipped entirely, so visitors never see
         // objects pruned by DeleteChild.
         if (IsDeleted)
            return;

         visitor.Visit<LGraphic>(this, role);
         // The level is raised before descending and lowered at the end, so children are reached
         // only while CurrentLevel stays within MaxLevel; with MaxLevel 0 only this object itself
         // is visited.
         visitor.CurrentLevel++;

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Graphic != null)
            this.Graphic.AcceptVisitor(visitor, "Graphic");
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Map != null)
            this.Map.AcceptVisitor(visitor, "Map");

         // Must balance the increment above, otherwise sibling traversal in the caller would run
         // at the wrong depth.
         visitor.CurrentLevel--;
      }

      #endregion

      #region IAutosarObject Members

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor refers to AutosarObject.TypeDescriptor and the helper descriptors, so
            // those must be buildable before this one is first requested.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(LGraphic));
               _typeDescriptor.XsdName = "L-GRAPHIC";
               _typeDescriptor.QualifiedName = "LGraphic";
               _typeDescriptor.Description = "This meta-class represents the figure in one particular language.";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(ILGraphicHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ILanguageSpecificHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               // Property descriptor order is L, Graphic, Map, with L taken from the
               // language-specific interface rather than from ILGraphic.
               _typeDescriptor.PropertyDescriptors.Add(ILanguageSpecificHelper.TypeDescriptor.PropertyDescriptors["L"]);
               _typeDescriptor.PropertyDescriptors.Add(ILGraphicHelper.TypeDescriptor.PropertyDescriptors["Graphic"]);
               _typeDescriptor.PropertyDescriptors.Add(ILGraphicHelper.TypeDescriptor.PropertyDescriptors["Map"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #region Property access methods
      /// <summary>
      /// Gets the value of the property designated by the parameter <paramref name="propertyName"/>.
      /// If there is no property with the specified name then the parameter found is set to <value>false</value>
      /// on returning from the method.
      /// Supported property names are all property names of this meta-class and its superclasses.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="found">When the method returns, this parameter is set to <value>true</value> if the property exists,
      /// <value>false</value> otherwise.</param>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base class properties take precedence; a name defined both here and in a base class
         // resolves to the base value.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found == true)
            return value;

         // Is the given name a valid property name of this meta-class?
         if (propertyName == "L")
         {
            found = true;
            return L;
         }
         if (propertyName == "Graphic")
         {
            found = true;
            return Graphic;
         }
         if (propertyName == "Map")
         {
            found = true;
            return Map;
         }

         // No!
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of the property designated by the parameter <paramref name="propertyName"/>.
      /// Returns <value>true</value> if the property could be set; otherwise <value>false</value>.
      /// Supported property names are all property names of this meta-class and its superclasses.
      /// The proper type for <paramref name="value"/> depends on the property to be set.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="value">The new value of the property.</param>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
            return true;

         if (propertyName == "L")
         {
            // A direct cast, so a null or non-LEnum value throws instead of returning false.
            L = (LEnum)value;
            return true;
         }
         if (propertyName == "Graphic")
         {
            // The "as" cast turns a value of the wrong type into null, which clears the child and
            // still reports success.
            Graphic = value as IGraphic;
            return true;
         }
         if (propertyName == "Map")
         {
            Map = value as IMap;
            return true;
         }

         return false;
      }
      #endregion

      public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         { // Delete all children of 'objectToBeDeleted', if any.
            // Passing null asks the child to clear all its own children before it is flagged
            // deleted.
            objectToBeDeleted.DeleteChild(null);
            // Mark the object 'objectToBeDeleted' as deleted.
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if ((objectToBeDeleted == null) ||
            (Graphic == objectToBeDeleted))
         {
            Graphic = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) ||
            (Map == objectToBeDeleted))
         {
            Map = null;
            return;
         }
         // Reached only for a non-null object that is neither Graphic nor Map; that object has
         // already been marked deleted and stripped of its children by then.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
      { // Write attributes
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute("L");
         // Enum names use underscores while the XML form uses hyphens, so FOR_ALL is written as
         // FOR-ALL; ReadAttributesFromXml reverses this.
         xmlWriter.WriteString(L.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
      }

      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      { // Write elements
         base.WriteElementsAsXml(xmlWriter);
         // Serialize object Graphic to element GRAPHIC
         if (Graphic != null)
         {
            // Graphic is written before Map; ReadElementsFromXml checks GRAPHIC before MAP on the
            // same reader position, so this order is what lets both be read in one pass.
            xmlWriter.WriteStartElement("GRAPHIC", XmlFormatHelpers.ArNamespaceUrl);
            Graphic.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Serialize object Map to element MAP
         if (Map != null)
         {
            xmlWriter.WriteStartElement("MAP", XmlFormatHelpers.ArNamespaceUrl);
            Map.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         // Unserialize Attribute L
         if (xmlReader.LocalName == "L")
         {
            LEnum value;
            // When parsing fails, L keeps its previous value; the failure is handed to
            // TryParseEnum with this object and the attribute name.
            if (XmlFormatUtilities.TryParseEnum<LEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "L"))
            {
               L = value;
            }
            return;
         }
      }
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Unserialize child element GRAPHIC to object Graphic
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GRAPHIC")
         {{
            {
               // A fresh child replaces any existing Graphic, so a repeated GRAPHIC element
               // overwrites the earlier one.
               Graphic = CreateGraphic();
               Graphic.ReadFromXml(xmlReader);
               // Steps past the end of the child element so the next check sees the following
               // sibling.
               xmlReader.Read();
            }}
         }
         // Unserialize child element MAP to object Map
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAP")
         {{
            {
               Map = CreateMap();
               Map.ReadFromXml(xmlReader);
               xmlReader.Read();
            }}
         }
      }
      #endregion

   }

   public class LGraphicCollection : AutosarObjectCollection<ILGraphic>, ILGraphicCollection
   {
      public LGraphicCollection()
      {
      }

      public LGraphicCollection(IAutosarObjectBase parent)
       : base(parent)
      { 
      }

      /// <summary>
      /// Hides rather than overrides the base Add, so calls through a base-typed reference do not
      /// set the parent link.
      /// </summary>
      public new void Add(ILGraphic item)
      {
         base.Add(item);
         // Sets the parent to the collection itself, not to the object that owns the collection.
         item.ParentElement = this;
      }

      public ILGraphic AddNew()
      {
         ILGraphic newItem = V4xxMain.Factory.CreateLGraphic();
         Add(newItem);
         return newItem;
      }

      public new void Insert(int index, ILGraphic item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }
   }
}

using System;
using System.Linq;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class represents the ability to refer to a specific ModeDeclaration in 
   /// the scope of a BswModuleDescription.
   ///</summary>
   public class DiagnosticEnvBswModeElement: AutosarReferrableObject, IDiagnosticEnvBswModeElement
   {
      #region Constructor(s)

      /// <summary>
      /// Initializes a new instance of the <see cref="DiagnosticEnvBswModeElement"/> class by using default System.Xml.XmlReader instance.
      /// </summary>
      public DiagnosticEnvBswModeElement()
      {          
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="DiagnosticEnvBswModeElement"/> class by using default System.Xml.XmlReader instance and given parent object instance.
      /// </summary>
      public DiagnosticEnvBswModeElement(IAutosarObjectBase parent):base(parent)
      {          
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="DiagnosticEnvBswModeElement"/> class by using default System.Xml.XmlReader instance and given short name.
      /// </summary>
      public DiagnosticEnvBswModeElement(string shortName):base(shortName)
      {          
      }
      #endregion
      #region Aggregate Property - ModeIref

      private IModeInBswModuleDescriptionInstanceRef _modeIref;
      /// <summary>
      /// Gets or sets the single value for aggregated element of type ModeIref.
      /// </summary>
      public IModeInBswModuleDescriptionInstanceRef ModeIref
      {
         get { return _modeIref; }
         set
         {
            // A non-null value is re-parented to this element; assigning null only clears the
            // field.
            _modeIref = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      #endregion
      /// <summary>
      /// Performs the implicit instantiation of <see cref="IModeInBswModuleDescriptionInstanceRef"/> at first access.
      /// This method creates an instance, sets it to the Autosar property, resets defaults and triggers and returns it.
      /// </summary>
      /// <returns>The auto instantiated instance.</returns>
      public IModeInBswModuleDescriptionInstanceRef CreateModeIref()
      {
         // Replaces any existing ModeIref and uses the setter so the new instance gets this
         // element as its parent.
         ModeIref = V4xxMain.Factory.CreateModeInBswModuleDescriptionInstanceRef();
         return ModeIref;
      }

      #region AcceptVisitor

      /// <summary>
      /// Performs the acceptance of the <see cref="IVisitor"/> for the <see cref="DiagnosticEnvBswModeElement"/>.
      /// </summary>
      /// <param name="visitor">The IVisitor instance.</param>
      /// <param name="role">The attribute information of the element.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            // skip deleted object
            return;
         }

         visitor.Visit(this, role);

         // Depth is raised before the limit check and always lowered afterwards, so siblings share
         // one level.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // accept to all members of composite type in sequence
            // visit sub-type or list depending on recursion level

            if (ShortNameFragments.Count > 0)
            {
               ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
         
            if (ModeIref != null)
            {
               ((IAutosarObjectBase)ModeIref).AcceptVisitor(visitor, "ModeIref");
            }
         }
         visitor.CurrentLevel--;
      }
      #endregion

      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Gets the one and only static type descriptor instance.
      /// </summary>
      public new static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once on first access and shared by all instances; the lazy check has no
            // locking.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticEnvBswModeElement));
               _typeDescriptor.XsdName = "DIAGNOSTIC-ENV-BSW-MODE-ELEMENT";
               _typeDescriptor.QualifiedName = "DiagnosticEnvBswModeElement";
               _typeDescriptor.Description = "This meta-class represents the ability to refer to a specific ModeDeclaration in the scope of a BswModuleDescription.";
               _typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvBswModeElementHelper.TypeDescriptor);
               // Also registers the general mode-element interface, so type queries against it
               // find this class.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvModeElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnvBswModeElementHelper.TypeDescriptor.PropertyDescriptors["ModeIref"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns the type descriptor of this instance.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the property value of the given property name.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="found">Gets set to <c>true</c> if the property is available.</param>
      /// <returns>The value of the specified property.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties such as the short name are resolved first and take precedence over
         // ModeIref.
         object val = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return val;
         }

         switch (propertyName)
         {
            case "ModeIref": found = true; return ModeIref;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the specified property to the given value.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="value">The value of the property.</param>
      /// <returns>True, if the given property name is valid, otherwise false.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         switch (propertyName)
         {
            // A value of the wrong type becomes null through the as cast and clears ModeIref.
            case "ModeIref": ModeIref = value as IModeInBswModuleDescriptionInstanceRef; return true;
         }
         return false;
      }

      #region Implementation of IAutosarObjectBase

      /// <summary>
      /// Deletes the given AUTOSAR object.
      /// </summary>
      /// <param name="objectToBeDeleted">The object to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // call IsDeleted construct of child object to be deleted
            objectToBeDeleted.DeleteChild(null);

            // indicates to torneTec Automation Desk to delete all references if deleted object contained a referrable element 
            objectToBeDeleted.IsDeleted = true; 
         }

         #region switch

         // reset object to NULL if it is the given parameter object
         
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) 
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ModeIref == objectToBeDeleted) 
         {
            ModeIref = null;
            return;
         }

         #endregion
         // Reached only when the object is neither a fragment nor the current ModeIref.
         throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// Writes the internal elements of the object to the given <see cref="System.Xml.XmlWriter"/>.
      /// </summary>
      /// <param name="xmlWriter">The given <see cref="System.Xml.XmlWriter"/> instance for streaming the XML output.</param>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         
         if (ModeIref != null)
         {
         
                // Written after the base elements so MODE-IREF follows them in the order the
                // reader expects.
                xmlWriter.WriteStartElement("MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ModeIref).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the internal elements from the specified <see cref="System.Xml.XmlReader"/> instance.
      /// </summary>
      /// <param name="xmlReader">The specified <see cref="System.Xml.XmlReader"/> instance.</param>
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MODE-IREF" )
         {
            // Creates a fresh ModeIref for each read, discarding any earlier one, before filling
            // it from the element.
            ModeIref = CreateModeIref();
            ((IXmlFormat)ModeIref).ReadFromXml(xmlReader);
            // Moves past the element so the caller continues at the next sibling.
            xmlReader.Read();
         }
      }
      #endregion
   }
}

/*
 * Models one element of a C++ implementation data type. On top of its inherited identifiable data
 * it holds an optional flag string, software data definition properties and a type reference
 * qualifier. The two child setters link each assigned child back to this element, so children made
 * by the Create methods, the property-name accessors or XML reading all know their owner. The
 * short-name indexer, visitor traversal and DeleteChild all handle the inherited children before
 * the element's own. XML reading accepts IS-OPTIONAL, SW-DATA-DEF-PROPS and TYPE-REFERENCE only in
 * that order after the base elements, which is the order the writer emits them.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class CppImplementationDataTypeElement : AutosarIdentifiableObject, ICppImplementationDataTypeElement
   {
      #region Fields
      /// <summary>
      /// Kept as a string, not a bool. Null means the flag is absent, and it is then left out of
      /// the XML output.
      /// </summary>
      private string _isOptional;
      private ISwDataDefProps _swDataDefProps;
      private ICppImplementationDataTypeElementQualifier _typeReference;
      /// <summary>
      /// Shared by all instances and built on first access to TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      #endregion

      #region Constructors
      public CppImplementationDataTypeElement()
      {
      }

      public CppImplementationDataTypeElement(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      public CppImplementationDataTypeElement(string shortName)
         : base(shortName)
      {
      }
      #endregion

      #region Properties
		public string IsOptional
		{
			get { return _isOptional; }
			set
			{
				// The facet check only submits a validator message. The value is stored below
				// whether or not it passes.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "IsOptional", value));
				_isOptional = value;
			}
		}

		public ISwDataDefProps SwDataDefProps
		{
			get { return _swDataDefProps; }
			set
			{
				// Assigning null clears the slot but leaves the previous child's ParentElement as
				// it was.
				_swDataDefProps = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public ICppImplementationDataTypeElementQualifier TypeReference
		{
			get { return _typeReference; }
			set
			{
				_typeReference = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

      /// <summary>
      /// Searches Desc, AdminData, Introduction, Annotations and SwDataDefProps in that order and
      /// returns the first non-null hit. A short name found in two of them resolves to the earlier
      /// one. TypeReference is not searched.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject result;
            if (Desc != null)
            {
               result = Desc[shortName];
               if (result != null)
               {
                  return result;
               }
            }

            if (AdminData != null)
            {
               result = AdminData[shortName];
               if (result != null)
               {
                  return result;
               }
            }

            if (Introduction != null)
            {
               result = Introduction[shortName];
               if (result != null)
               {
                  return result;
               }
            }

            // Annotations is used without a null test, here and in AcceptVisitor and DeleteChild.
            result = Annotations[shortName];
            if (result != null)
            {
               return result;
            }

            if (SwDataDefProps != null)
            {
               result = SwDataDefProps[shortName];
               if (result != null)
               {
                  return result;
               }
            }

            return null;
         }
      }
      #endregion

      #region Methods
      /// <summary>
      /// Replaces any existing SwDataDefProps with a fresh factory object, and the setter links it
      /// to this element. ReadElementsFromXml relies on this to get a parented child before filling
      /// it.
      /// </summary>
      public ISwDataDefProps CreateSwDataDefProps()
      {
         SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();
         return SwDataDefProps;
      }

      public ICppImplementationDataTypeElementQualifier CreateTypeReference()
      {
         TypeReference = V4xxMain.Factory.CreateCppImplementationDataTypeElementQualifier();
         return TypeReference;
      }

      /// <summary>
      /// Visits this element, then each present child one level deeper, but only while CurrentLevel
      /// stays within MaxLevel. For example, if CurrentLevel is 0 on entry and MaxLevel is 0, the
      /// increment makes it 1 and no child is visited.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted element is skipped together with its whole subtree.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
         {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
         {
            LongName.AcceptVisitor(visitor, "LongName");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
         {
            Desc.AcceptVisitor(visitor, "Desc");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
         {
            AdminData.AcceptVisitor(visitor, "AdminData");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
         {
            Introduction.AcceptVisitor(visitor, "Introduction");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
         {
            Annotations.AcceptVisitor(visitor, "Annotations");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && SwDataDefProps != null)
         {
            SwDataDefProps.AcceptVisitor(visitor, "SwDataDefProps");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && TypeReference != null)
         {
            TypeReference.AcceptVisitor(visitor, "TypeReference");
         }
         // Restores the depth so that the caller's next siblings are checked against the same
         // level.
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// Built once and cached in the static field. The own property descriptors are taken from the
      /// interface helper's descriptor, and inherited ones come through BaseTypeDescriptor.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof (CppImplementationDataTypeElement))
               {
                  XsdName = "CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT",
                  QualifiedName = "CppImplementationDataTypeElement",
                  Description = "Declares a data object which is locally aggregated. Such an element can only be used within the scope where it is aggregated. A CppImplementationDataTypeElement is used to represent an element of a structure, defining its type.",
                  BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                  LifeCycleStatus = "valid",
	            RealizedInterfaceDescriptors = {ICppImplementationDataTypeElementHelper.TypeDescriptor, IAbstractImplementationDataTypeElementHelper.TypeDescriptor, IAtpStructureElementHelper.TypeDescriptor, IAtpFeatureHelper.TypeDescriptor, ICppImplementationDataTypeContextTargetHelper.TypeDescriptor, IAtpClassifierHelper.TypeDescriptor, IIdentifiableHelper.TypeDescriptor, IMultilanguageReferrableHelper.TypeDescriptor, IReferrableHelper.TypeDescriptor, IAutosarReferrableObjectHelper.TypeDescriptor, IAutosarObjectHelper.TypeDescriptor},
	            PropertyDescriptors =
                  {
                     ICppImplementationDataTypeElementHelper.TypeDescriptor.PropertyDescriptors["IsOptional"],
                     ICppImplementationDataTypeElementHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"],
                     ICppImplementationDataTypeElementHelper.TypeDescriptor.PropertyDescriptors["TypeReference"]
                  }
               };
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Base-class properties are resolved first. Only if the base reports not found are the three
      /// own names compared, using case-sensitive ordinal string equality. An unknown name yields
      /// found false and null.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }

         if (propertyName == "IsOptional")
         {
            found = true;
            return IsOptional;
         }
         if (propertyName == "SwDataDefProps")
         {
            found = true;
            return SwDataDefProps;
         }
         if (propertyName == "TypeReference")
         {
            found = true;
            return TypeReference;
         }

         found = false;
         return null;
      }

      /// <summary>
      /// The base gets the first chance. The 'as' casts turn a value of the wrong type into null
      /// instead of throwing, and the method still returns true for a matched name.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         if (propertyName == "IsOptional")
         {
            IsOptional = value as string;
            return true;
         }
         if (propertyName == "SwDataDefProps")
         {
            SwDataDefProps = value as ISwDataDefProps;
            return true;
         }
         if (propertyName == "TypeReference")
         {
            TypeReference = value as ICppImplementationDataTypeElementQualifier;
            return true;
         }

         return false;
      }

      /// <summary>
      /// A non-null argument first has its own children deleted recursively through
      /// DeleteChild(null) and is marked deleted. It is then detached from the first slot that
      /// holds it. A null argument runs every branch below and so clears all children of this
      /// element.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (SwDataDefProps == objectToBeDeleted))
         {
            SwDataDefProps = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (TypeReference == objectToBeDeleted))
         {
            TypeReference = null;
            return;
         }

         // Reached only for a non-null argument that fills no slot. By this point it has already
         // been marked deleted and emptied.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      #endregion

      #region Serialization
		/// <summary>
		/// Base elements come first, then the own ones in the order the reader expects. Null values
		/// produce no element.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			if(_isOptional != null)
			{
				xmlWriter.WriteStartElement("IS-OPTIONAL", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(IsOptional);
				xmlWriter.WriteEndElement();
			}

			if(SwDataDefProps != null)
			{
				xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
				SwDataDefProps.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if(TypeReference != null)
			{
				xmlWriter.WriteStartElement("TYPE-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
				TypeReference.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each own element is consumed only if it is the reader's current node, so a missing
		/// element is skipped and an out-of-order one is not read here.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-OPTIONAL")
			{
				// For an empty IS-OPTIONAL element, IsOptional keeps its current value and only
				// the Read below advances past the tag.
				if (!xmlReader.IsEmptyElement)
				{
					// Steps into the text node. After ReadContentAsString, the Read below moves
					// past the closing tag.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-OPTIONAL");
					IsOptional = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
			{
				// CreateSwDataDefProps already assigns the property, so this assignment stores the
				// same object again.
				SwDataDefProps = CreateSwDataDefProps();
				SwDataDefProps.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-REFERENCE")
			{
				// As with SwDataDefProps, the factory-created qualifier is parented to this
				// element before it reads its content.
				TypeReference = CreateTypeReference();
				TypeReference.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
      #endregion
   }
}

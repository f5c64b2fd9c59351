/*
 * Holds one flat instance node of an AUTOSAR model, with six optional child elements on top of the
 * inherited identifiable data, and exposes them to the framework's generic machinery. Each
 * property setter points the assigned child back to this object as its parent. The Create methods,
 * the XML reader and SetPropertyValue all assign through those setters. The shortName indexer, the
 * visitor, DeleteChild and the XML writer and reader each handle inherited children before the own
 * ones, in one fixed order, and the reader expects the XML to follow that order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

// ReSharper disable once CheckNamespace

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class FlatInstanceDescriptor : AutosarIdentifiableObject,IFlatInstanceDescriptor
	{
		/// <summary>
		/// Backing fields for the six optional children. Null means the child is absent, and an
		/// absent child is skipped by the indexer, the visitor and the XML writer.
		/// </summary>
		private IIdentifier _role;
		private IRtePluginProps _rtePluginProps;
		private ISwDataDefProps _swDataDefProps;
		private IAnyInstanceRef _upstreamReferenceIref;
		private IAnyInstanceRef _ecuExtractReferenceIref;
		private IVariationPoint _variationPoint;
		public FlatInstanceDescriptor() { }
	
		public FlatInstanceDescriptor(IAutosarObjectBase parent) : base(parent) { }

		public FlatInstanceDescriptor(String shortName) : base(shortName)	{ }
		
		/// <summary>
		/// Assigning a non-null value sets that value's ParentElement to this object. Assigning
		/// null only clears the field and leaves the previous child's ParentElement as it was. The
		/// five properties below follow the same pattern.
		/// </summary>
		public IIdentifier Role
		{
		   get { return _role; }
		   set
		   {
		      _role = value;
		      
		      if (value != null)
		          value.ParentElement = this;
		   }
		}
		public IRtePluginProps RtePluginProps
		{
		   get { return _rtePluginProps; }
		   set
		   {
		      _rtePluginProps = value;
		      
		      if (value != null)
		          value.ParentElement = this;
		   }
		}
		public ISwDataDefProps SwDataDefProps
		{
		   get { return _swDataDefProps; }
		   set
		   {
		      _swDataDefProps = value;
		      
		      if (value != null)
		          value.ParentElement = this;
		   }
		}
		public IAnyInstanceRef UpstreamReferenceIref
		{
		   get { return _upstreamReferenceIref; }
		   set
		   {
		      _upstreamReferenceIref = value;
		      
		      if (value != null)
		          value.ParentElement = this;
		   }
		}
		public IAnyInstanceRef EcuExtractReferenceIref
		{
		   get { return _ecuExtractReferenceIref; }
		   set
		   {
		      _ecuExtractReferenceIref = value;
		      
		      if (value != null)
		          value.ParentElement = this;
		   }
		}
		public IVariationPoint VariationPoint
		{
		   get { return _variationPoint; }
		   set
		   {
		      _variationPoint = value;
		      
		      if (value != null)
		          value.ParentElement = this;
		   }
		}
		/// <inheritdoc cref="IAutosarObjectBase.this"/>
		///
		/// <remarks>
		///  This class has a overloaded version of \see{IAutosarObjectBase::this[string shortName]}
		///  Besides the search in the AUTOSAR elements which are contained
		///  in this class, the indexer is also capable of returning instances
		///  of IAutosarReferrableObject which are contained in 
		///  this:
		///  - In ITraceable.Desc
		///  - In GALRODORObject.AdminData
		///  - In IIntroduction.Introduction
		///  - In IMultilanguageReferrable.Annotations
		///  - In this.SwDataDefProps
		///  - In this.UpstreamReferenceIref
		///  - In this.EcuExtractReferenceIref
		///  - In this.VariationPoint
		///</remarks>
		///
		
		override public IAutosarReferrableObject this[string shortName]
		{
			// Parts are searched in the order listed in the remarks, and the first non-null result
			// is returned. For example, a shortName found in both Desc and SwDataDefProps resolves
			// to the object in Desc. A null result means no part had a match.
			get
			{
				IAutosarReferrableObject result;
				
				if (Desc != null)
				{
					result = Desc[shortName];
	
					if (result != null) 
						return result;
				}
	
				if (AdminData != null)
				{
					result = AdminData[shortName];
	
					if (result != null) 
						return result;
				}
	
				if (Introduction != null)
				{
					result = Introduction[shortName];
	
					if (result != null) 
						return result;
				}
				// Annotations is read without a null check, unlike the parts around it, so this
				// lookup requires the collection to exist; AcceptVisitor and DeleteChild make the
				// same assumption.
				result = Annotations[shortName];

				if (result != null) 
					return result;

				if (SwDataDefProps != null)
				{
					result = SwDataDefProps[shortName];
	
					if (result != null) 
						return result;
				}
				if (UpstreamReferenceIref != null)
				{
					result = UpstreamReferenceIref[shortName];
	
					if (result != null) 
						return result;
				}
				if (EcuExtractReferenceIref != null)
				{
					result = EcuExtractReferenceIref[shortName];
	
					if (result != null) 
						return result;
				}
				if (VariationPoint != null)
				{
					result = VariationPoint[shortName];
	
					if (result != null) 
						return result;
				}
				return null;
		   }
		}

		/// <summary>
		/// Each Create method builds a fresh child through the factory and stores it through the
		/// property setter. Any earlier child is therefore replaced, the new one gets this object
		/// as its parent, and the stored child is returned.
		/// </summary>
		public IIdentifier CreateRole()
		{
		   Role = V4xxMain.Factory.CreateIdentifier();
		   return Role;
		}
		public IRtePluginProps CreateRtePluginProps()
		{
		   RtePluginProps = V4xxMain.Factory.CreateRtePluginProps();
		   return  RtePluginProps;
		}
		public ISwDataDefProps CreateSwDataDefProps()
		{
		   SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();
		   return  SwDataDefProps;
		}
		public IAnyInstanceRef CreateUpstreamReferenceIref()
		{
		   UpstreamReferenceIref = V4xxMain.Factory.CreateAnyInstanceRef();
		   return UpstreamReferenceIref;
		}
		public IAnyInstanceRef CreateEcuExtractReferenceIref()
		{
		   EcuExtractReferenceIref = V4xxMain.Factory.CreateAnyInstanceRef();
		   return EcuExtractReferenceIref;
		}
		public IVariationPoint CreateVariationPoint()
		{
		   VariationPoint = V4xxMain.Factory.CreateVariationPoint();
		   return  VariationPoint;
		}
		
		/// <summary>
		/// A node with IsDeleted set is skipped together with everything below it. The node itself
		/// is visited before its children. CurrentLevel is raised for the children and lowered
		/// again at the end, so the caller's depth is restored.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		 { 
		   if(IsDeleted) 
		      return; 
		   visitor.Visit(this, role); 
		   visitor.CurrentLevel++; 
		   // A child is visited only while CurrentLevel is within MaxLevel. For example, with
		   // CurrentLevel 2 and MaxLevel 2 on entry, the increment makes it 3, so this node is
		   // visited but none of its children are. Inherited children go first, then Role through
		   // VariationPoint, and each is passed its property name as the role.
		   if(visitor.CurrentLevel <= visitor.MaxLevel  && ShortNameFragments.Count > 0) 
		      ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments"); 
		   if(visitor.CurrentLevel <= visitor.MaxLevel  && LongName != null) 
		      ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName"); 
		   if(visitor.CurrentLevel <= visitor.MaxLevel  && Desc != null) 
		      ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc"); 
		   if(visitor.CurrentLevel <= visitor.MaxLevel  && AdminData != null) 
		      ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData"); 
		   if(visitor.CurrentLevel <= visitor.MaxLevel  && Introduction != null) 
		      ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction"); 
		   if(visitor.CurrentLevel <= visitor.MaxLevel  && Annotations.Count > 0) 
		      ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations"); 
		   if(visitor.CurrentLevel <= visitor.MaxLevel  && Role != null) 
		      ((IAutosarObjectBase)Role).AcceptVisitor(visitor, "Role"); 
		   if(visitor.CurrentLevel <= visitor.MaxLevel  && RtePluginProps != null) 
		      ((IAutosarObjectBase)RtePluginProps).AcceptVisitor(visitor, "RtePluginProps"); 
		   if(visitor.CurrentLevel <= visitor.MaxLevel  && SwDataDefProps != null) 
		      ((IAutosarObjectBase)SwDataDefProps).AcceptVisitor(visitor, "SwDataDefProps"); 
		   if(visitor.CurrentLevel <= visitor.MaxLevel  && UpstreamReferenceIref != null) 
		      ((IAutosarObjectBase)UpstreamReferenceIref).AcceptVisitor(visitor, "UpstreamReferenceIref"); 
		   if(visitor.CurrentLevel <= visitor.MaxLevel  && EcuExtractReferenceIref != null) 
		      ((IAutosarObjectBase)EcuExtractReferenceIref).AcceptVisitor(visitor, "EcuExtractReferenceIref"); 
		   if(visitor.CurrentLevel <= visitor.MaxLevel  && VariationPoint != null) 
		      ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint"); 
		   visitor.CurrentLevel--; 
		} 
		 
		 /// <summary>
		 /// Built on the first read of TypeDescriptor and then shared by every instance.
		 /// </summary>
		 private static ITypeDescriptor _typeDescriptor; 
		 
		public static ITypeDescriptor TypeDescriptor
		{ 
		   get
		   { 
		      if(_typeDescriptor == null) 
		      { 
		         _typeDescriptor = new TypeDescriptor(typeof(FlatInstanceDescriptor)); 
		         _typeDescriptor.XsdName = "FLAT-INSTANCE-DESCRIPTOR"; 
		         _typeDescriptor.QualifiedName = "FlatInstanceDescriptor"; 
		         _typeDescriptor.Description = "Represents exactly one node (e.g. a component instance or " +
"data element) of the instance tree of a software system. The " +
"purpose of this element is to map the various nested " +
"representations of this instance to a flat representation " +
"and assign a unique name (shortName) to it. " +
"Use cases: " +
"* Specify unique names of measurable data to be used by MCD tools " +
"* Specify unique names of calibration data to be used by MCD tool " +
"* Specify a unique name for an instance of a component prototype in " +
"the ECU extract of the system description " +
"Note that in addition it is possible to assign alias names via " +
"AliasNameAssignment.";
		         // Only the six own properties are added below; the inherited ones are left to the
		         // base descriptor linked here. The own descriptors are taken from the interface
		         // helpers, with VariationPoint's coming from the IHasVariationPoint helper.
		         _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor; 
            _typeDescriptor.LifeCycleStatus = "valid"; 
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlatInstanceDescriptorHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            _typeDescriptor.PropertyDescriptors.Add(IFlatInstanceDescriptorHelper.TypeDescriptor.PropertyDescriptors["Role"]);
            _typeDescriptor.PropertyDescriptors.Add(IFlatInstanceDescriptorHelper.TypeDescriptor.PropertyDescriptors["RtePluginProps"]);
            _typeDescriptor.PropertyDescriptors.Add(IFlatInstanceDescriptorHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"]);
            _typeDescriptor.PropertyDescriptors.Add(IFlatInstanceDescriptorHelper.TypeDescriptor.PropertyDescriptors["UpstreamReferenceIref"]);
            _typeDescriptor.PropertyDescriptors.Add(IFlatInstanceDescriptorHelper.TypeDescriptor.PropertyDescriptors["EcuExtractReferenceIref"]);
            _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
			} 
			return _typeDescriptor; 
		   } 
		}
		/// <summary>
		/// Returns the shared static descriptor, so no instance builds its own.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{ 
		   return TypeDescriptor; 
		} 
		
		/// <summary>
		/// The base class is asked first, so a name it knows is answered there and never reaches
		/// the switch. The found flag separates a known property that is currently null from an
		/// unknown name. For example, an unset Role gives null with found true, while "Foo" gives
		/// null with found false.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
		   object result = base.GetPropertyValue(propertyName, ref found);
		   if (found) 
		      return result;
		   switch (propertyName)
		   {
		      case "Role":
		      {
		         found = true;
		         return Role;
		      }
		      case "RtePluginProps":
		      {
		         found = true;
		         return RtePluginProps;
		      }
		      case "SwDataDefProps":
		      {
		         found = true;
		         return SwDataDefProps;
		      }
		      case "UpstreamReferenceIref":
		      {
		         found = true;
		         return UpstreamReferenceIref;
		      }
		      case "EcuExtractReferenceIref":
		      {
		         found = true;
		         return EcuExtractReferenceIref;
		      }
		      case "VariationPoint":
		      {
		         found = true;
		         return VariationPoint;
		      }
		   }
		   found = false;
		   return null;
		}
		
		/// <summary>
		/// As with GetPropertyValue, the base class handles inherited names first. Values are
		/// assigned through the property setters, so the parent link is set. A value of the wrong
		/// type becomes null through the as cast, which clears the property and still returns true.
		/// False means only that neither this class nor the base knows the name.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
		   if(base.SetPropertyValue(propertyName, value)) 
		      return true; 
		   switch (propertyName)
		   {
		      case "Role":
		      {
		         Role = value as IIdentifier;
		         return true;
		      }
		      case "RtePluginProps":
		      {
		         RtePluginProps = value as IRtePluginProps;
		         return true;
		      }
		      case "SwDataDefProps":
		      {
		         SwDataDefProps = value as ISwDataDefProps;
		         return true;
		      }
		      case "UpstreamReferenceIref":
		      {
		         UpstreamReferenceIref = value as IAnyInstanceRef;
		         return true;
		      }
		      case "EcuExtractReferenceIref":
		      {
		         EcuExtractReferenceIref = value as IAnyInstanceRef;
		         return true;
		      }
		      case "VariationPoint":
		      {
		         VariationPoint = value as IVariationPoint;
		         return true;
		      }
		   }
		   return false;
		}
		
		/// <summary>
		/// When a specific child is given, its own DeleteChild(null) runs first. It is then flagged
		/// IsDeleted, the flag that AcceptVisitor checks, before it is unlinked below.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
		   if(objectToBeDeleted != null) 
		      { 
		         objectToBeDeleted.DeleteChild(null); 
		         objectToBeDeleted.IsDeleted = true; 
		      } 
		   // A null argument deletes every child: each branch below runs for it, and only the last one returns.
		   if(objectToBeDeleted == null || ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment))) 
		   { 
		      ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted); 
		      if(objectToBeDeleted != null) return; 
		   } 
		   // Single children are matched by reference. The two collections are checked with
		   // Contains, and the removal is handed to the collection's own DeleteChild.
		   if(objectToBeDeleted == null || LongName == objectToBeDeleted)
		   {  
		      LongName = null;  
		      if(objectToBeDeleted != null) return; 
		   } 
		   if(objectToBeDeleted == null || Desc == objectToBeDeleted)
		   {  
		      Desc = null;  
		      if(objectToBeDeleted != null) return; 
		   } 
		   if(objectToBeDeleted == null || AdminData == objectToBeDeleted)
		   {  
		      AdminData = null;  
		      if(objectToBeDeleted != null) return; 
		   } 
		   if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
		   {  
		      Introduction = null;  
		      if(objectToBeDeleted != null) return; 
		   } 
		   if(objectToBeDeleted == null || Annotations.Contains((objectToBeDeleted as IAnnotation))) 
		   { 
		      ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted); 
		      if(objectToBeDeleted != null) return; 
		   } 
		   if(objectToBeDeleted == null || Role == objectToBeDeleted)
		   {  
		      Role = null;  
		      if(objectToBeDeleted != null) return; 
		   } 
		   if(objectToBeDeleted == null || RtePluginProps == objectToBeDeleted)
		   {  
		      RtePluginProps = null;  
		      if(objectToBeDeleted != null) return; 
		   } 
		   if(objectToBeDeleted == null || SwDataDefProps == objectToBeDeleted)
		   {  
		      SwDataDefProps = null;  
		      if(objectToBeDeleted != null) return; 
		   } 
		   if(objectToBeDeleted == null || UpstreamReferenceIref == objectToBeDeleted)
		   {  
		      UpstreamReferenceIref = null;  
		      if(objectToBeDeleted != null) return; 
		   } 
		   if(objectToBeDeleted == null || EcuExtractReferenceIref == objectToBeDeleted)
		   {  
		      EcuExtractReferenceIref = null;  
		      if(objectToBeDeleted != null) return; 
		   } 
		   if(objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
		   {  
		      VariationPoint = null;  
		      return; 
		   } 
		   // Reached only for a non-null object that matches no child. By this point its
		   // DeleteChild(null) call and the IsDeleted flag at the top have already taken effect.
		   throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent."); 
		} 
		   
		/// <summary>
		/// The base writes the inherited elements first. Each present child is then written as an
		/// element in the AUTOSAR namespace, in the fixed order below. An absent child writes
		/// nothing, and the reader treats it as omitted.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
		   base.WriteElementsAsXml(xmlWriter);

		   if (Role != null)
		   {
		      xmlWriter.WriteStartElement("ROLE", XmlFormatHelpers.ArNamespaceUrl);
		      ((IXmlFormat)Role).WriteAsXml(xmlWriter);
		      xmlWriter.WriteEndElement();
		   }
		   if (RtePluginProps != null)
		   {
		      xmlWriter.WriteStartElement("RTE-PLUGIN-PROPS", XmlFormatHelpers.ArNamespaceUrl);
		      ((IXmlFormat)RtePluginProps).WriteAsXml(xmlWriter);
		      xmlWriter.WriteEndElement();
		   }
		   if (SwDataDefProps != null)
		   {
		      xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
		      ((IXmlFormat)SwDataDefProps).WriteAsXml(xmlWriter);
		      xmlWriter.WriteEndElement();
		   }
		   if (UpstreamReferenceIref != null)
		   {
		      xmlWriter.WriteStartElement("UPSTREAM-REFERENCE-IREF", XmlFormatHelpers.ArNamespaceUrl);
		      ((IXmlFormat)UpstreamReferenceIref).WriteAsXml(xmlWriter);
		      xmlWriter.WriteEndElement();
		   }
		   if (EcuExtractReferenceIref != null)
		   {
		      xmlWriter.WriteStartElement("ECU-EXTRACT-REFERENCE-IREF", XmlFormatHelpers.ArNamespaceUrl);
		      ((IXmlFormat)EcuExtractReferenceIref).WriteAsXml(xmlWriter);
		      xmlWriter.WriteEndElement();
		   }
		   if (VariationPoint != null)
		   {
		      xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
		      ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
		      xmlWriter.WriteEndElement();
		   }
		}
		   
		/// <summary>
		/// Expects the reader to be on the first element after the inherited ones. Each optional
		/// element is tried once, in the same order the writer uses. A match creates a new child
		/// and lets it read itself, then Read() moves past the point where that child stopped.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
		   base.ReadElementsFromXml(xmlReader);

		   // Order matters here. For example, if SW-DATA-DEF-PROPS came before ROLE, the ROLE and
		   // RTE-PLUGIN-PROPS checks would fail, SW-DATA-DEF-PROPS would be read, and the later
		   // ROLE would not be picked up by any check in this method.
		   if (xmlReader.NodeType == XmlNodeType.Element && 
		       xmlReader.LocalName == "ROLE")
		   {
		      Role = CreateRole();
		      ((IXmlFormat)Role).ReadFromXml(xmlReader);
		      xmlReader.Read();
		   }
		   if (xmlReader.NodeType == XmlNodeType.Element && 
		       xmlReader.LocalName == "RTE-PLUGIN-PROPS")
		   {
		      RtePluginProps = CreateRtePluginProps();
		      ((IXmlFormat)RtePluginProps).ReadFromXml(xmlReader);
		      xmlReader.Read();
		   }
		   if (xmlReader.NodeType == XmlNodeType.Element && 
		       xmlReader.LocalName == "SW-DATA-DEF-PROPS")
		   {
		      SwDataDefProps = CreateSwDataDefProps();
		      ((IXmlFormat)SwDataDefProps).ReadFromXml(xmlReader);
		      xmlReader.Read();
		   }
		   if (xmlReader.NodeType == XmlNodeType.Element && 
		       xmlReader.LocalName == "UPSTREAM-REFERENCE-IREF")
		   {
		      UpstreamReferenceIref = CreateUpstreamReferenceIref();
		      ((IXmlFormat)UpstreamReferenceIref).ReadFromXml(xmlReader);
		      xmlReader.Read();
		   }
		   if (xmlReader.NodeType == XmlNodeType.Element && 
		       xmlReader.LocalName == "ECU-EXTRACT-REFERENCE-IREF")
		   {
		      EcuExtractReferenceIref = CreateEcuExtractReferenceIref();
		      ((IXmlFormat)EcuExtractReferenceIref).ReadFromXml(xmlReader);
		      xmlReader.Read();
		   }
		   if (xmlReader.NodeType == XmlNodeType.Element && 
		       xmlReader.LocalName == "VARIATION-POINT")
		   {
		      VariationPoint = CreateVariationPoint();
		      ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
		      xmlReader.Read();
		   }
		} 
		} 
		} 

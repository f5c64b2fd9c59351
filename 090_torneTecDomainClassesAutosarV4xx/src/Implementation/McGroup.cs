/*
 * Models a measurement-and-calibration group on top of the identifiable base: an optional
 * variation point, two optional data reference sets, and two reference collections that are
 * created on first access. The setters for single children set the child's ParentElement to this
 * group. Lookup by short name, visitor traversal, get and set by property name, deletion and XML
 * writing and reading all handle these members, each walking them in its own fixed sequence. XML
 * is written and read in one order after the base elements: VARIATION-POINT, SUB-GROUP-REFS,
 * REF-CALPRM-SET, REF-MEASUREMENT-SET, MC-FUNCTION-REFS. A static type descriptor is built once on
 * first access and lists the realized interfaces and property descriptors.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public partial class McGroup : AutosarIdentifiableObject, IMcGroup
	{
		#region Fields
		
		/// <summary>
		/// Set only through VariationPoint, CreateVariationPoint, SetPropertyValue or DeleteChild,
		/// so a non-null value has had its ParentElement pointed at this group.
		/// </summary>
		private IVariationPoint _variationPoint;
					
		/// <summary>
		/// Stays null until SubGroupRefs is first read. The getter then creates it with this group
		/// as owner.
		/// </summary>
		private IMcGroupObjectRefCollection _subGroupRefs;
					
		private IMcGroupDataRefSet _refCalprmSet;
					
		private IMcGroupDataRefSet _refMeasurementSet;
					
		private IMcFunctionObjectRefCollection _mcFunctionRefs;
					
		/// <summary>
		/// Shared by all instances. It is filled on the first read of TypeDescriptor and reused
		/// from then on.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		#endregion
	#region Constructors
		public McGroup() : base()
		{}
	
		public McGroup(IAutosarObjectBase parent) : base(parent)
		{}

		public McGroup(string shortName) : base(shortName)
		{}

		#endregion

	#region Object Properties

				
		/// <summary>
		///  VariationPoint is the variation point element to which this group element
		///  corresponds.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				_variationPoint = value; 
				// Links a non-null child to this group as its parent. A null value only clears the
				// field.
				if (value != null) { ((IAutosarObjectBase)value).ParentElement = this; }
			}
		}
	
				
		/// <summary>
		///  Zero or more references to subordinated calibration group elements. If N:1
		///  mapping is used for MEASUREMENT-GROUP and/or CALPRM-GROUP each instance is mapped
		///  to its own calibration group.
		/// </summary>
		public IMcGroupObjectRefCollection SubGroupRefs
		{
			get
			{
				// Creating the collection on demand means the getter never returns null.
				// AcceptVisitor, WriteElementsAsXml and DeleteChild therefore read Count or
				// Contains on it without a null check.
				if (_subGroupRefs == null) { _subGroupRefs = new McGroupObjectRefCollection(this); }
				return _subGroupRefs;
			}
		}
	
				
		/// <summary>
		///  Set of global calibration parameters to be referenced by this group element.
		/// </summary>
		public IMcGroupDataRefSet RefCalprmSet
		{
			get { return _refCalprmSet; }
			set
			{
				_refCalprmSet = value; 
				if (value != null) { ((IAutosarObjectBase)value).ParentElement = this; }
			}
		}
	
				
		/// <summary>
		///  Set of measurement variables (either typed or reference to variables in
		///  the code itself) to be referenced by this group element.
		/// </summary>
		public IMcGroupDataRefSet RefMeasurementSet
		{
			get { return _refMeasurementSet; }
			set
			{
				_refMeasurementSet = value; 
				if (value != null) { ((IAutosarObjectBase)value).ParentElement = this; }
			}
		}
	
				
		/// <summary>
		///  Zero or more references to the related software components specified in
		///  the Function Owner software architecture. This way the group element determines
		///  the data padule list that is mapped to Measurement and Calibration technology.
		/// </summary>
		public IMcFunctionObjectRefCollection McFunctionRefs
		{
			get
			{
				// Same on-demand creation as SubGroupRefs, with this group as the collection's
				// owner.
				if (_mcFunctionRefs == null) { _mcFunctionRefs = new McFunctionObjectRefCollection(this); }
				return _mcFunctionRefs;
			}
		}
	
		#endregion

		/// <summary>
		/// Looks for a referrable object with the given short name among the contained members. The
		/// search runs in order through Desc, AdminData, Introduction, Annotations, VariationPoint,
		/// RefCalprmSet and RefMeasurementSet. The first non-null hit is returned, and null means
		/// no member produced a match. The two reference collections are not searched here.
		/// </summary>
		public override IAutosarReferrableObject this [string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
							if (Desc != null)
							{
								result = Desc[shortName];
								if (result != null) { return (result); }
							}

		if (AdminData != null)
							{
								result = AdminData[shortName];
								if (result != null) { return (result); }
							}

		if (Introduction != null)
							{
								result = Introduction[shortName];
								if (result != null) { return (result); }
							}

		// Annotations is indexed without a null check. AcceptVisitor and DeleteChild also use it
		// directly.
		result = Annotations[shortName];
								if (result != null) { return (result); }

		if (VariationPoint != null)
							{
								result = VariationPoint[shortName];
								if (result != null) { return (result); }
							}

		if (RefCalprmSet != null)
							{
								result = RefCalprmSet[shortName];
								if (result != null) { return (result); }
							}

		if (RefMeasurementSet != null)
							{
								result = RefMeasurementSet[shortName];
								if (result != null) { return (result); }
							}

		return (null);
			}
		}
		
		/// <summary>
		/// Replaces any existing variation point with a new factory instance, and the setter links
		/// that instance to this group. The `as` cast yields null if the factory returns some other
		/// type.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint() as IVariationPoint;
			return this.VariationPoint;
		}
	
		/// <summary>
		/// Always replaces the current calibration parameter set with a fresh, empty one from the
		/// factory. The property setter then parents it to this group.
		/// </summary>
		public IMcGroupDataRefSet CreateRefCalprmSet() 
		{
			RefCalprmSet = V4xxMain.Factory.CreateMcGroupDataRefSet() as IMcGroupDataRefSet;
			return RefCalprmSet;
		}
	
		/// <summary>
		/// Works like CreateRefCalprmSet, but fills the measurement slot. Both slots share the same
		/// set type.
		/// </summary>
		public IMcGroupDataRefSet CreateRefMeasurementSet() 
		{
			RefMeasurementSet = V4xxMain.Factory.CreateMcGroupDataRefSet() as IMcGroupDataRefSet;
			return RefMeasurementSet;
		}

	
		/// <summary>
		/// Lets a visitor visit this instance and its referenced objects.
		/// </summary>
		/// <param name="visitor">The visitor that is visiting.</param>
		/// <param name="role"></param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted group is not reported to the visitor, and neither is anything beneath it.
			if (this.IsDeleted) { return; }

			visitor.Visit(this, role);

			// Children are one level deeper than this group, and each child is visited only while
			// CurrentLevel <= MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0, the group
			// itself is visited, the level becomes 1, and no child is entered.
			visitor.CurrentLevel++;
			
			// Each member is passed with its property name as the role, so the visitor can tell
			// the two data ref sets apart.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
			{
				((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
			{
				((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			{
				((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.SubGroupRefs.Count > 0)
			{
				((IAutosarObjectBase)this.SubGroupRefs).AcceptVisitor(visitor, "SubGroupRefs");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.RefCalprmSet != null)
			{
				((IAutosarObjectBase)this.RefCalprmSet).AcceptVisitor(visitor, "RefCalprmSet");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.RefMeasurementSet != null)
			{
				((IAutosarObjectBase)this.RefMeasurementSet).AcceptVisitor(visitor, "RefMeasurementSet");
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.McFunctionRefs.Count > 0)
			{
				((IAutosarObjectBase)this.McFunctionRefs).AcceptVisitor(visitor, "McFunctionRefs");
			}
			
			// Restores the depth so the caller's sibling traversal sees its own level again.
			visitor.CurrentLevel--;
		}
			
		/// <summary>
		/// Hides the base class's static descriptor. It is built on the first read and cached in
		/// _typeDescriptor, so later reads return the same instance.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (McGroup._typeDescriptor == null)
				{
					McGroup._typeDescriptor = new TypeDescriptor(typeof(McGroup));
	
					McGroup._typeDescriptor.XsdName = "MC-GROUP";
					McGroup._typeDescriptor.QualifiedName = "McGroup";
					McGroup._typeDescriptor.Description = "Represents a group element to be used as input to support " + "measurement and calibration. It is used to provide selection " + "lists (groups) of calibration parameters, measurement variables, " + "and functions in a hierarchical manner (subGroups).";
					McGroup._typeDescriptor.RecommendedPackage = "McFunctions";
	
					// Chaining to the base descriptor lets inherited properties be found through
					// the base type rather than being repeated in this list.
					McGroup._typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					McGroup._typeDescriptor.LifeCycleStatus = "valid";
					
					McGroup._typeDescriptor.RealizedInterfaceDescriptors.Add(IMcGroupHelper.TypeDescriptor);
					McGroup._typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					McGroup._typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					McGroup._typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					McGroup._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					McGroup._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					McGroup._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					McGroup._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					McGroup._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					McGroup._typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
											
					// Property descriptors are borrowed by name from the interface helper
					// descriptors, so each name must exist in that helper's PropertyDescriptors.
					McGroup._typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					McGroup._typeDescriptor.PropertyDescriptors.Add(IMcGroupHelper.TypeDescriptor.PropertyDescriptors["SubGroupRefs"]);
					McGroup._typeDescriptor.PropertyDescriptors.Add(IMcGroupHelper.TypeDescriptor.PropertyDescriptors["RefCalprmSet"]);
					McGroup._typeDescriptor.PropertyDescriptors.Add(IMcGroupHelper.TypeDescriptor.PropertyDescriptors["RefMeasurementSet"]);
					McGroup._typeDescriptor.PropertyDescriptors.Add(IMcGroupHelper.TypeDescriptor.PropertyDescriptors["McFunctionRefs"]);
				}
				
				return (McGroup._typeDescriptor);
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return (TypeDescriptor);
		}
		
		/// <summary>
		/// The base class gets the first chance at the name. found reports a match separately from
		/// the value, because a matched property can still be null. For example, "RefCalprmSet"
		/// with no set assigned returns null with found = true.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found) { return (result); }
			
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}

			if (propertyName == "SubGroupRefs")
			{
				found = true;
				return this.SubGroupRefs;
			}

			if (propertyName == "RefCalprmSet")
			{
				found = true;
				return this.RefCalprmSet;
			}

			if (propertyName == "RefMeasurementSet")
			{
				found = true;
				return this.RefMeasurementSet;
			}

			if (propertyName == "McFunctionRefs")
			{
				found = true;
				return this.McFunctionRefs;
			}
	
			// An unknown name reports found = false, so the caller can tell it apart from a
			// property that is null.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the named property; true when it was set.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Inherited properties are handled by the base class. Only names it rejects are
			// checked here.
			if (base.SetPropertyValue(propertyName, value)) { return true; }
			
			if (propertyName == "VariationPoint")
			{
				// The `as` cast turns a value of the wrong type into null, which clears the
				// variation point and still returns true.
				this.VariationPoint = value as IVariationPoint; return true;
			}

			if (propertyName == "SubGroupRefs")
			{
				// The existing references are cleared first, so the given sequence replaces the
				// collection rather than being appended to it.
				this.SubGroupRefs.Clear();
				var objects = value as System.Collections.Generic.IEnumerable<IMcGroupObjectRef>;
				foreach (var obj in objects)
				{
					this.SubGroupRefs.Add(obj);
				}
				return true;
			}

			if (propertyName == "RefCalprmSet")
			{
				this.RefCalprmSet = value as IMcGroupDataRefSet; return true;
			}

			if (propertyName == "RefMeasurementSet")
			{
				this.RefMeasurementSet = value as IMcGroupDataRefSet; return true;
			}

			if (propertyName == "McFunctionRefs")
			{
				// Replacement works as for SubGroupRefs: clear, then add each IMcFunctionObjectRef
				// from the sequence in order.
				this.McFunctionRefs.Clear();
				var objects = value as System.Collections.Generic.IEnumerable<IMcFunctionObjectRef>;
				foreach (var obj in objects)
				{
					this.McFunctionRefs.Add(obj);
				}
				return true;
			}

			return false;
		}
				        
	        
        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null child first has all of its own children removed, through
            // DeleteChild(null), and is then flagged IsDeleted. The flag makes AcceptVisitor skip
            // it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // With a null argument, no block returns early, so every member is cleared in turn.
            // With a child, the first member holding it is cleared and the method returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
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
            
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
            
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
                this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
            
            if (objectToBeDeleted == null || this.RefCalprmSet == objectToBeDeleted)
			{
                this.RefCalprmSet = null;
				if (objectToBeDeleted != null) return;
			}
            
            if (objectToBeDeleted == null || SubGroupRefs.Contains(objectToBeDeleted as IMcGroupObjectRef))
			{
				this.SubGroupRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
            if (objectToBeDeleted == null || McFunctionRefs.Contains(objectToBeDeleted as IMcFunctionObjectRef))
			{
				this.McFunctionRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
            // This check is last because it returns in both cases. The throw below is reached only
            // for a non-null object that no member holds, and that object has already been flagged
            // IsDeleted.
            if (objectToBeDeleted == null || this.RefMeasurementSet == objectToBeDeleted)
			{
                this.RefMeasurementSet = null;
				return;
			}
            
            

	    throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
	
		/// <summary>
		/// Base elements are written first to match the order ReadElementsFromXml expects. Null
		/// members and empty collections produce no element at all.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();			
			}
			
			if (this.SubGroupRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("SUB-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
				// Each reference gets its own SUB-GROUP-REF wrapper inside the SUB-GROUP-REFS
				// container.
				foreach (var obj in this.SubGroupRefs)
				{
					xmlWriter.WriteStartElement("SUB-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
					obj.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (this.RefCalprmSet != null)
			{
				xmlWriter.WriteStartElement("REF-CALPRM-SET", XmlFormatHelpers.ArNamespaceUrl);
				this.RefCalprmSet.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();			
			}
			
			if (this.RefMeasurementSet != null)
			{
				xmlWriter.WriteStartElement("REF-MEASUREMENT-SET", XmlFormatHelpers.ArNamespaceUrl);
				this.RefMeasurementSet.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();			
			}
			
			if (this.McFunctionRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("MC-FUNCTION-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var obj in this.McFunctionRefs)
				{
					xmlWriter.WriteStartElement("MC-FUNCTION-REF", XmlFormatHelpers.ArNamespaceUrl);
					obj.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// The base reader is expected to leave the reader on the first element it did not consume.
		/// Each optional element is checked once, in the written order, so an element out of that
		/// order is not read by this method.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, so this assignment stores the
				// same instance again. The following Read steps past the child's end.
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader); 
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUB-GROUP-REFS")
			{
				// An empty <SUB-GROUP-REFS/> has no end tag, so the loop is skipped. The Read
				// after the block steps past either the empty element or the closing tag.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUB-GROUP-REF")
						{
							this.SubGroupRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SUB-GROUP-REFS")
						{
							break;
						}
						else
						{
							// Any node that is neither a SUB-GROUP-REF nor the container's end is
							// passed to the shared handler with the container name. The loop keeps
							// going until the end tag is reached.
							Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SUB-GROUP-REFS");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REF-CALPRM-SET")
			{
				this.RefCalprmSet = CreateRefCalprmSet();
				this.RefCalprmSet.ReadFromXml(xmlReader); 
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REF-MEASUREMENT-SET")
			{
				this.RefMeasurementSet = CreateRefMeasurementSet();
				this.RefMeasurementSet.ReadFromXml(xmlReader); 
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MC-FUNCTION-REFS")
			{
				// The same empty-element rule as SUB-GROUP-REFS applies to the function reference
				// container.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MC-FUNCTION-REF")
						{
							this.McFunctionRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MC-FUNCTION-REFS")
						{
							break;
						}
						else
						{
							Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MC-FUNCTION-REFS");
						}
					}
				}
				xmlReader.Read();
			}
		}
	}
}

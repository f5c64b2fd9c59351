/*
 * Models a worst-case stack usage element as an identifiable object with two reference properties
 * that are created on first read, three aggregated children whose setters make this object their
 * parent, and a memory consumption string that is checked as a positive integer. A static type
 * descriptor, built once, lists its XSD name, realized interfaces and named property descriptors
 * for generic code. Serializers reach the properties by name through GetPropertyValue and
 * SetPropertyValue. XML writing and reading use one fixed element order that both methods must
 * share. The indexer, AcceptVisitor and DeleteChild walk the inherited children and then this
 * class's own children in a fixed order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.Xml;
	
	
	/// <summary>
	/// Provides a formal worst case stack usage.
	///</summary>
	public class WorstCaseStackUsage : AutosarIdentifiableObject, IWorstCaseStackUsage
	{
		#region Private variables
		/// <summary>
		/// Filled on the first read of ExecutableEntityRef, with this object as owner. The property
		/// has no setter, and SetPropertyValue rejects its name, so the object is never replaced.
		/// </summary>
		private IExecutableEntityObjectRef objectRefExecutableEntityRef;
		
		/// <summary>
		/// Backing store for the aggregated hardware configuration. It stays null until set or
		/// created, and a non-null value gets this object as its parent.
		/// </summary>
		private IHardwareConfiguration refHardwareConfiguration;
		
		/// <summary>
		/// Filled on the first read of HwElementRef, the same way as the executable entity
		/// reference.
		/// </summary>
		private IHwElementObjectRef objectRefHwElementRef;
		
		/// <summary>
		/// Backing store for the aggregated software context. It stays null until it is set,
		/// created or read from XML.
		/// </summary>
		private ISoftwareContext refSoftwareContext;
		
		/// <summary>
		/// Backing store for the variation point. It is null unless set, created or read from XML.
		/// </summary>
		private IVariationPoint refVariationPoint;
		
		/// <summary>
		/// Raw text of the memory consumption. It is stored even when the positive-integer check
		/// fails, and null means no MEMORY-CONSUMPTION element is written.
		/// </summary>
		private string attrMemoryConsumption;
		
		/// <summary>
		/// Shared by every instance of the class and filled by the first read of TypeDescriptor.
		/// </summary>
		static ITypeDescriptor typeDescriptor;
		#endregion
		
		#region Constructor
		/// <summary>
		/// Constructor of class WorstCaseStackUsage.
		///</summary>
		public WorstCaseStackUsage() : 
				base()
		{
		}
		
		/// <summary>
		/// Constructor of class WorstCaseStackUsage.
		///</summary>
		public WorstCaseStackUsage(IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		
		/// <summary>
		/// Constructor of class WorstCaseStackUsage.
		///</summary>
		public WorstCaseStackUsage(string shortName) : 
				base(shortName)
		{
		}
		
		#endregion
		
		#region Public methods

		/// <summary>
		/// Get the TypeDescriptor of the corresponding class.
		///</summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on the first read only; later reads return the same instance.
				if (typeDescriptor == null)
				{
					typeDescriptor = new TypeDescriptor(typeof(WorstCaseStackUsage));
					typeDescriptor.XsdName = "WORST-CASE-STACK-USAGE";
					typeDescriptor.QualifiedName = "WorstCaseStackUsage";
					typeDescriptor.Description = "Provides a formal worst case stack usage.";
					// Chains to the base class descriptor, so generic code can walk up the type
					// hierarchy.
					typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					typeDescriptor.LifeCycleStatus = "valid";
					typeDescriptor.RealizedInterfaceDescriptors.Add(IWorstCaseStackUsageHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IStackUsageHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Descriptors are looked up by property name in the interface helper
					// descriptors, so these strings must match the names registered there. The
					// four stack-usage properties come from IStackUsageHelper, and
					// MemoryConsumption comes from IWorstCaseStackUsageHelper.
					typeDescriptor.PropertyDescriptors.Add(IStackUsageHelper.TypeDescriptor.PropertyDescriptors["ExecutableEntityRef"]);
					typeDescriptor.PropertyDescriptors.Add(IStackUsageHelper.TypeDescriptor.PropertyDescriptors["HardwareConfiguration"]);
					typeDescriptor.PropertyDescriptors.Add(IStackUsageHelper.TypeDescriptor.PropertyDescriptors["HwElementRef"]);
					typeDescriptor.PropertyDescriptors.Add(IStackUsageHelper.TypeDescriptor.PropertyDescriptors["SoftwareContext"]);
					typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					typeDescriptor.PropertyDescriptors.Add(IWorstCaseStackUsageHelper.TypeDescriptor.PropertyDescriptors["MemoryConsumption"]);
				}
				return typeDescriptor;
			}
		}
		#endregion
		
		#region IAutosarReferrableObject interface
		
		/// <summary>
		/// Resolves a short name by asking the aggregated children in turn: Desc, AdminData,
		/// Introduction, Annotations and VariationPoint. The first non-null hit is returned.
		/// HardwareConfiguration, SoftwareContext and the two references are not searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Look in aggregated elements if available.
				IAutosarReferrableObject foundObject;
				if (this.Desc != null)
				{
					foundObject = ((IAutosarObject) this.Desc)[shortName];
					if (foundObject != null)
					{
						return foundObject;
					}
				}
				if (this.AdminData != null)
				{
					foundObject = ((IAutosarObject) this.AdminData)[shortName];
					if (foundObject != null)
					{
						return foundObject;
					}
				}
				if (this.Introduction != null)
				{
					foundObject = ((IAutosarObject) this.Introduction)[shortName];
					if (foundObject != null)
					{
						return foundObject;
					}
				}
				// Annotations is used without a null check, as it is in AcceptVisitor and
				// DeleteChild.
				foundObject = ((IAutosarObject) this.Annotations)[shortName];
				if (foundObject != null)
				{
					return foundObject;
				}
				if (this.VariationPoint != null)
				{
					foundObject = ((IAutosarObject) this.VariationPoint)[shortName];
					if (foundObject != null)
					{
						return foundObject;
					}
				}
				// No child knew the short name.
				return null;
			}
		}
		#endregion
		
		#region AcceptVisitor
		/// <summary>
		/// Default accept method for visitors implementing IVisitor.
		///</summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// AcceptVisitor shall not be called for deleted objects.
			if (this.IsDeleted)
			{
				// A deleted object and its whole subtree are skipped.
				return;
			}
			
			// The visitor sees this object before its children, under the role that the parent
			// passed in.
			visitor.Visit(this, role);
			// The level is raised before the children are visited, so each check compares the
			// child depth with MaxLevel. For example, starting at 0 with MaxLevel 1, the children
			// are visited at level 1, but inside them the level becomes 2 and their own children
			// are skipped.
			visitor.CurrentLevel++;
			// Empty collections are not handed to the visitor.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
			{
				((IAutosarObjectBase) this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
			{
				((IAutosarObjectBase) (this.LongName)).AcceptVisitor(visitor, "LongName");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
			{
				((IAutosarObjectBase) (this.Desc)).AcceptVisitor(visitor, "Desc");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
			{
				((IAutosarObjectBase) (this.AdminData)).AcceptVisitor(visitor, "AdminData");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
			{
				((IAutosarObjectBase) (this.Introduction)).AcceptVisitor(visitor, "Introduction");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
			{
				((IAutosarObjectBase) this.Annotations).AcceptVisitor(visitor, "Annotations");
			}
			// The getters create the reference objects on demand, so both references pass this
			// null check whenever the depth allows, even when they have no target.
			// MemoryConsumption is a string and is never visited.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ExecutableEntityRef != null))
			{
				((IAutosarObjectBase) (this.ExecutableEntityRef)).AcceptVisitor(visitor, "ExecutableEntityRef");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.HardwareConfiguration != null))
			{
				((IAutosarObjectBase) (this.HardwareConfiguration)).AcceptVisitor(visitor, "HardwareConfiguration");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.HwElementRef != null))
			{
				((IAutosarObjectBase) (this.HwElementRef)).AcceptVisitor(visitor, "HwElementRef");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.SoftwareContext != null))
			{
				((IAutosarObjectBase) (this.SoftwareContext)).AcceptVisitor(visitor, "SoftwareContext");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
			{
				((IAutosarObjectBase) (this.VariationPoint)).AcceptVisitor(visitor, "VariationPoint");
			}
			// Restores the depth so that siblings visited by the caller see the same level.
			visitor.CurrentLevel--;
		}
		#endregion
		
		#region GetTypeDescriptor
		/// <summary>
		/// Returns the type descriptor of this class. This is used by more generic code, especially in the serializer and the deserializer.
		///</summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Every instance returns the same static descriptor.
			return WorstCaseStackUsage.TypeDescriptor;
		}
		#endregion
		
		#region GetPropertyValue
		/// <summary>
		/// Returns the value of the given property. This is used by more generic code, especially in the serializer.
		///</summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base class properties are checked first, and their found flag is passed through
			// unchanged.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			if (propertyName == "ExecutableEntityRef")
			{
				found = true;
				// Reading through the property creates the reference if it is missing, so both
				// reference properties never come back as null.
				return this.ExecutableEntityRef;
			}
			if (propertyName == "HardwareConfiguration")
			{
				found = true;
				return this.HardwareConfiguration;
			}
			if (propertyName == "HwElementRef")
			{
				found = true;
				return this.HwElementRef;
			}
			if (propertyName == "SoftwareContext")
			{
				found = true;
				return this.SoftwareContext;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			if (propertyName == "MemoryConsumption")
			{
				found = true;
				return this.MemoryConsumption;
			}
			// An unknown name reports not found and returns null.
			found = false;
			return null;
		}
		#endregion
		
		#region SetPropertyValue
		/// <summary>
		/// Sets the value of the given property. This is used by more generic code, especially in the deserializer.
		///</summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// If the base class accepts the name, nothing below runs.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "ExecutableEntityRef")
			{
				// The two reference properties have no setter, so setting them by name throws.
				// Their targets are changed on the object that the getter returns.
				throw new AutosarArgumentOutOfRangeException("Object reference property \'WorstCaseStackUsage.ExecutableEntityRef\' is readonly.");
			}
			if (propertyName == "HardwareConfiguration")
			{
				// The as-cast turns a value of the wrong type into null, which clears the child
				// instead of throwing.
				this.HardwareConfiguration = value as IHardwareConfiguration;
				return true;
			}
			if (propertyName == "HwElementRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property \'WorstCaseStackUsage.HwElementRef\' is readonly.");
			}
			if (propertyName == "SoftwareContext")
			{
				this.SoftwareContext = value as ISoftwareContext;
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "MemoryConsumption")
			{
				// Goes through the property setter, so the positive-integer check and the
				// validator message still apply.
				this.MemoryConsumption = value as string;
				return true;
			}
			// False tells the caller that neither this class nor its base knows the name.
			return false;
		}
		#endregion
		
		#region DeleteChild
		/// <summary>
		/// Deletes child objects of the current element.
		///</summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child first clears all of its own children through the null case, and is
				// then flagged deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument matches every branch, so deleting all children clears every child in
			// turn.
			if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				((IAutosarObjectBase) this.ShortNameFragments).DeleteChild(objectToBeDeleted);
				// With a specific object, the first slot that holds it is cleared and the method
				// returns. Later slots are not examined.
				if (objectToBeDeleted != null) return;
			}
			{
				if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
				{
					this.LongName = null;
					if (objectToBeDeleted != null) return;
				}
				{
					if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
					{
						this.Desc = null;
						if (objectToBeDeleted != null) return;
					}
					{
						if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
						{
							this.AdminData = null;
							if (objectToBeDeleted != null) return;
						}
						{
							if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
							{
								this.Introduction = null;
								if (objectToBeDeleted != null) return;
							}
							{
								if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
								{
									((IAutosarObjectBase) this.Annotations).DeleteChild(objectToBeDeleted);
									if (objectToBeDeleted != null) return;
								}
								{
									// Only aggregated children are cleared here. The two reference
									// objects are not slots, so passing one of them falls through
									// to the exception.
									if ((objectToBeDeleted == null) || (this.HardwareConfiguration == objectToBeDeleted))
									{
										this.HardwareConfiguration = null;
										if (objectToBeDeleted != null) return;
									}
									{
										if ((objectToBeDeleted == null) || (this.SoftwareContext == objectToBeDeleted))
										{
											this.SoftwareContext = null;
											if (objectToBeDeleted != null) return;
										}
										{
											if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
											{
												this.VariationPoint = null;
												// With null, this is reached after every slot has
												// been cleared, and the method returns normally.
												return;
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Reached only when a non-null object matched none of the children.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion
		
		#region Serialization support for XML
		/// <summary>
		/// Writes the element data to XML.
		///</summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Write inherited data.
			base.WriteElementsAsXml(xmlWriter);
			// The getter always supplies an object, so the target path check is what leaves an
			// unset reference out of the XML.
			if ((this.ExecutableEntityRef != null) && !String.IsNullOrEmpty(((IAutosarObjectRef) this.ExecutableEntityRef).TargetPath))
			{
				// Elements are written in the order that ReadElementsFromXml checks them, so any
				// change here must be made there too.
				xmlWriter.WriteStartElement("EXECUTABLE-ENTITY-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat) this.ExecutableEntityRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.HardwareConfiguration != null)
			{
				xmlWriter.WriteStartElement("HARDWARE-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat) this.HardwareConfiguration).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((this.HwElementRef != null) && !String.IsNullOrEmpty(((IAutosarObjectRef) this.HwElementRef).TargetPath))
			{
				xmlWriter.WriteStartElement("HW-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat) this.HwElementRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.SoftwareContext != null)
			{
				xmlWriter.WriteStartElement("SOFTWARE-CONTEXT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat) this.SoftwareContext).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat) this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Only null leaves the element out. An empty string is written as an empty element.
			if (!(this.attrMemoryConsumption == null))
			{
				xmlWriter.WriteStartElement("MEMORY-CONSUMPTION", XmlFormatHelpers.ArNamespaceUrl);
				// Written exactly as stored, even if the value failed the positive-integer check.
				xmlWriter.WriteString(this.MemoryConsumption);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Reads the element data from XML.
		///</summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Read inherited data.
			base.ReadElementsFromXml(xmlReader);
			// Each optional element is tested once, in fixed order, at the current reader
			// position. An element that appears out of this order is not read by these checks.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXECUTABLE-ENTITY-REF"))
			{
				((IXmlFormat) this.ExecutableEntityRef).ReadFromXml(xmlReader);
				// Advances past the element that was just handled, so the next check sees the
				// following node.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HARDWARE-CONFIGURATION"))
			{
				// CreateHardwareConfiguration already assigns the property, so this assignment
				// stores the same new object again. Any earlier child is replaced.
				this.HardwareConfiguration = this.CreateHardwareConfiguration();
				((IXmlFormat) this.HardwareConfiguration).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-ELEMENT-REF"))
			{
				((IXmlFormat) this.HwElementRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOFTWARE-CONTEXT"))
			{
				this.SoftwareContext = this.CreateSoftwareContext();
				((IXmlFormat) this.SoftwareContext).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				this.VariationPoint = this.CreateVariationPoint();
				((IXmlFormat) this.VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MEMORY-CONSUMPTION"))
			{
				// An empty element leaves MemoryConsumption unchanged; it is not set to an empty
				// string.
				if (!xmlReader.IsEmptyElement)
				{
					// Moves onto the text content before it is checked and read.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MEMORY-CONSUMPTION");
					// Assigned through the setter, so invalid text is reported by the validator
					// but still kept.
					this.MemoryConsumption = xmlReader.ReadContentAsString();
				}
				// SimpleContentProperty
				xmlReader.Read();
			}
		}
		#endregion

		/// <summary>
		/// <para>This is the factory API for containees of WorstCaseStackUsage.</para>
		/// <para>Creates the HardwareConfiguration containee.</para>
		/// </summary>
		public IHardwareConfiguration CreateHardwareConfiguration()
		{
			// The factory result is assigned through the property setter, which makes this object
			// its parent, and is then returned. A previous child is replaced.
			return (IHardwareConfiguration) (this.HardwareConfiguration = (IHardwareConfiguration) V4xxMain.Factory.CreateHardwareConfiguration());
		}
		
		/// <summary>
		/// <para>This is the factory API for containees of WorstCaseStackUsage.</para>
		/// <para>Creates the SoftwareContext containee.</para>
		/// </summary>
		public ISoftwareContext CreateSoftwareContext()
		{
			// Same pattern as CreateHardwareConfiguration: the new context becomes this object's
			// child and replaces any earlier one.
			return (ISoftwareContext) (this.SoftwareContext = (ISoftwareContext) V4xxMain.Factory.CreateSoftwareContext());
		}
		
		/// <summary>
		/// <para>This is the factory API for containees of WorstCaseStackUsage.</para>
		/// <para>Creates the VariationPoint containee.</para>
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Same pattern: the new variation point is parented here and returned.
			return (IVariationPoint) (this.VariationPoint = (IVariationPoint) V4xxMain.Factory.CreateVariationPoint());
		}
		
		#region Interface properties
		/// <summary>
		/// Defines a reference to the Executable Entity object which the Worst Case Stack Usage belongs to.
		///</summary>
		public IExecutableEntityObjectRef ExecutableEntityRef
		{
			get
			{
				// Create ExecutableEntityRef, if not yet available.
				if (this.objectRefExecutableEntityRef == null)
				{
					// The reference object gets this element as its owner.
					this.objectRefExecutableEntityRef = new ExecutableEntityObjectRef(this);
				}
				return this.objectRefExecutableEntityRef;
			}
		}
		
		/// <summary>
		/// aggregated
		/// This element describes the Hardware Configuration in which the given Worst Case Stack Usage is valid.
		/// </summary>
		public IHardwareConfiguration HardwareConfiguration
		{
			get
			{
				return this.refHardwareConfiguration;
			}
			set
			{
				this.refHardwareConfiguration = value;
				// Only a non-null value is reparented. Assigning null just empties the slot.
				if (value != null)
				{
					((IAutosarObjectBase) this.refHardwareConfiguration).ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Reference to the hardware part (e.g. a certain register) which this object is related to.
		///</summary>
		public IHwElementObjectRef HwElementRef
		{
			get
			{
				// Create HwElementRef, if not yet available.
				if (this.objectRefHwElementRef == null)
				{
					this.objectRefHwElementRef = new HwElementObjectRef(this);
				}
				return this.objectRefHwElementRef;
			}
		}
		
		/// <summary>
		/// aggregated
		/// Rules to account for the applicability of the worst case stack usage that are only defined by the configuration of the software component
		///</summary>
		public ISoftwareContext SoftwareContext
		{
			get
			{
				return this.refSoftwareContext;
			}
			set
			{
				this.refSoftwareContext = value;
				// Same rule as HardwareConfiguration: a new child points back to this object, and
				// null only clears the field.
				if (value != null)
				{
					((IAutosarObjectBase) this.refSoftwareContext).ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Variation point that selects the most fitting worst case stack usage, considering system constants.
		///</summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return this.refVariationPoint;
			}
			set
			{
				this.refVariationPoint = value;
				// Reparents a non-null variation point, as the other aggregated setters do.
				if (value != null)
				{
					((IAutosarObjectBase) this.refVariationPoint).ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// The additional amount of memory in bytes consumed at worst by an executable entity calling subroutines.
		///</summary>
		public string MemoryConsumption
		{
			get
			{
				return this.attrMemoryConsumption;
			}
			set
			{
				// A failed check does not throw. It submits a pattern-constraint message and the
				// value is stored anyway.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// The message carries this element's path, the property name and the rejected
					// text.
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MemoryConsumption", value, null));
				}
				this.attrMemoryConsumption = value;
			}
		}
		#endregion
	}
}

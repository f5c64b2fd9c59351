/*
 * Models one heap-usage entry: optional hardware configuration, software context and variation
 * point children, an always-present hardware element reference, and a memory consumption string.
 * Child setters and the Create methods attach each new child to this object as its parent. The
 * same members are exposed by name through GetPropertyValue and SetPropertyValue and described by
 * a shared type descriptor. They are also walked by a depth-limited visitor, removed through
 * DeleteChild, and written to and read from XML as sibling elements in one fixed order.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Inherited members such as Desc, AdminData, Introduction, Annotations, LongName and
	/// ShortNameFragments come from the base class and are handled alongside this class's own
	/// members in the indexer, visitor, delete and XML methods.
	/// </summary>
	public class WorstCaseHeapUsage : AutosarIdentifiableObject, IWorstCaseHeapUsage
	{
      
		
		#region Constructors

		public WorstCaseHeapUsage()
		{
		}

		public WorstCaseHeapUsage(IAutosarObjectBase parent) : base (parent)
		{
		}

		public WorstCaseHeapUsage(string shortName) : base(shortName)
		{
		}

		#endregion
		#region Properties

		private IHardwareConfiguration _hardwareConfiguration;
		public IHardwareConfiguration HardwareConfiguration
		{
			get {
				return _hardwareConfiguration;
			}
			// The new child gets this object as its ParentElement; assigning null only clears the
			// field.
			set {
				_hardwareConfiguration = value;
				if (value != null) value.ParentElement = this;
			}
		}
		private IHwElementObjectRef _hwElementRef;
		public IHwElementObjectRef HwElementRef
		{
			// Created on first read, so this getter never returns null and the null checks on
			// HwElementRef elsewhere always pass; it has no setter, which is why SetPropertyValue
			// rejects it.
			get {
				if (_hwElementRef==null) _hwElementRef = new HwElementObjectRef(this);
				return _hwElementRef;
			}
		}
		private ISoftwareContext _softwareContext;
		public ISoftwareContext SoftwareContext
		{
			get {
				return _softwareContext;
			}
			set {
				_softwareContext = value;
				if (value != null) value.ParentElement = this;
			}
		}
		private IVariationPoint _variationPoint;
		public IVariationPoint VariationPoint
		{
			get {
				return _variationPoint;
			}
			set {
				_variationPoint = value;
				if (value != null) value.ParentElement = this;
			}
		}
		private string _memoryConsumption;
		public string MemoryConsumption
		{
			get {
				return _memoryConsumption;
			}
			// A failed facet check only submits a pattern-constraint message to the validator; the
			// value is stored either way, so invalid text stays on the object and is written back
			// out to XML.
			set {
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) FoundationMain.Validator.SubmitMessage(this,FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MemoryConsumption", value, null));

				_memoryConsumption = value;
			}
		}
		#endregion

		#region IAutosarObject
      
		#region Indexer
		/// <summary>
		/// Searches children in a fixed order (Desc, AdminData, Introduction, Annotations,
		/// VariationPoint) and returns the first non-null match. Annotations is read without a null
		/// check, and the hardware configuration, software context and element reference are not
		/// searched.
		/// </summary>
		public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
		{
	   		get {
				IAutosarReferrableObject child;
				if (Desc!=null) {
		 			child = Desc[shortName];
		 			if (child!=null) return child;
				}
				if (AdminData!=null) {
		 			child = AdminData[shortName];
		 			if (child!=null) return child;
				}
				if (Introduction!=null) {
		 			child = Introduction[shortName];
		 			if (child!=null) return child;
				}
				child = Annotations[shortName];
				if (child!=null) return child;
				if (VariationPoint!=null) {
		 			child = VariationPoint[shortName];
		 			if (child!=null) return child;
				}
				return null;
	   		}
		}
		#endregion
  		#region Create - methods
		/// <summary>
		/// Each Create method goes through the property setter, so the factory-made object gets its
		/// parent set and replaces any child already held; the same new object is returned.
		/// </summary>
		public IHardwareConfiguration CreateHardwareConfiguration()
		{
			HardwareConfiguration = V4xxMain.Factory.CreateHardwareConfiguration();
			return HardwareConfiguration;
		}
		public ISoftwareContext CreateSoftwareContext()
		{
			SoftwareContext = V4xxMain.Factory.CreateSoftwareContext();
			return SoftwareContext;
		}
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		#endregion
  
		#region IAutosarObjectBase

		/// <summary>
		/// A deleted object is skipped together with its whole subtree. The level is raised before
		/// the children are visited, so MaxLevel bounds the depth. For example, with CurrentLevel 0
		/// and MaxLevel 1, this object and its direct children are visited, but each child raises
		/// the level to 2 and stops there. The decrement restores the level for siblings.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) {return;}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count>0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName!=null) LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc!=null) Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData!=null) AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction!=null) Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count>0) Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && HardwareConfiguration!=null) HardwareConfiguration.AcceptVisitor(visitor, "HardwareConfiguration");
			if (visitor.CurrentLevel <= visitor.MaxLevel && HwElementRef!=null) HwElementRef.AcceptVisitor(visitor, "HwElementRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && SoftwareContext!=null) SoftwareContext.AcceptVisitor(visitor, "SoftwareContext");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint!=null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			visitor.CurrentLevel--;	
		}
		#endregion

		#region ITypeInfoProvider

		/// <summary>
		/// Built on first access and then cached in a static field shared by all instances.
		/// Property descriptors are looked up by name in the interface helpers' descriptors, so
		/// those names must match the property names used here.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get {
				if (_typeDescriptor == null) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(WorstCaseHeapUsage));
					_typeDescriptor.XsdName = "WORST-CASE-HEAP-USAGE";
					_typeDescriptor.QualifiedName = "WorstCaseHeapUsage";
					_typeDescriptor.Description = "Provides a formal worst case heap usage.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IWorstCaseHeapUsageHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHeapUsageHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
    
					_typeDescriptor.PropertyDescriptors.Add(IHeapUsageHelper.TypeDescriptor.PropertyDescriptors["HardwareConfiguration"]);
					_typeDescriptor.PropertyDescriptors.Add(IHeapUsageHelper.TypeDescriptor.PropertyDescriptors["HwElementRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHeapUsageHelper.TypeDescriptor.PropertyDescriptors["SoftwareContext"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IWorstCaseHeapUsageHelper.TypeDescriptor.PropertyDescriptors["MemoryConsumption"]);
				}
				return _typeDescriptor;
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region IMetaDataItem

		/// <summary>
		/// The base class is asked first, so an inherited property with the same name takes
		/// precedence. An unknown name ends with found set to false and a null result.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found) return propertyValue;
			if (propertyName == "HardwareConfiguration") {
				found = true;
				return HardwareConfiguration;
			}
			if (propertyName == "HwElementRef") {
				found = true;
				return HwElementRef;
			}
			if (propertyName == "SoftwareContext") {
				found = true;
				return SoftwareContext;
			}
			if (propertyName == "VariationPoint") {
				found = true;
				return VariationPoint;
			}
			if (propertyName == "MemoryConsumption") {
				found = true;
				return MemoryConsumption;
			}
			found = false;
			return null ;
		}
		
		/// <summary>
		/// The base class gets the first chance, and true means the name was handled. Because of
		/// the "as" casts, a value of the wrong type stores null instead of throwing. An unknown
		/// name returns false.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;
			if (propertyName == "HardwareConfiguration") {
				HardwareConfiguration = value as IHardwareConfiguration ;
				return true;
			}
			if (propertyName == "HwElementRef") {
				throw new AutosarArgumentOutOfRangeException("Object reference property 'WorstCaseHeapUsage.HwElementRef' is readonly.");
			}
			if (propertyName == "SoftwareContext") {
				SoftwareContext = value as ISoftwareContext ;
				return true;
			}
			if (propertyName == "VariationPoint") {
				VariationPoint = value as IVariationPoint ;
				return true;
			}
			if (propertyName == "MemoryConsumption") {
				MemoryConsumption = value as string ;
				return true;
			}
			return false;
		}
		#endregion

		#region IChildNode
		/// <summary>
		/// For a non-null argument, the object first clears its own children through a recursive
		/// DeleteChild(null) and is marked deleted. The first branch that matches it then removes
		/// it here and returns. HwElementRef has no branch, so passing it reaches the exception.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted!=null) {
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted==null || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))) {
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted!=null) return;
			}
			if (objectToBeDeleted==null || (LongName==objectToBeDeleted)) {
				LongName = null;
				if (objectToBeDeleted!=null) return;
			}
			if (objectToBeDeleted==null || (Desc==objectToBeDeleted)) {
				Desc = null;
				if (objectToBeDeleted!=null) return;
			}
			if (objectToBeDeleted==null || (AdminData==objectToBeDeleted)) {
				AdminData = null;
				if (objectToBeDeleted!=null) return;
			}
			if (objectToBeDeleted==null || (Introduction==objectToBeDeleted)) {
				Introduction = null;
				if (objectToBeDeleted!=null) return;
			}
			if (objectToBeDeleted==null || (Annotations.Contains(objectToBeDeleted as IAnnotation))) {
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted!=null) return;
			}
			if (objectToBeDeleted==null || (HardwareConfiguration==objectToBeDeleted)) {
				HardwareConfiguration = null;
				if (objectToBeDeleted!=null) return;
			}
			if (objectToBeDeleted==null || (SoftwareContext==objectToBeDeleted)) {
				SoftwareContext = null;
				if (objectToBeDeleted!=null) return;
			}
			if (objectToBeDeleted==null || (VariationPoint==objectToBeDeleted)) {
				VariationPoint = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region IXmlFormat
		/// <summary>
		/// Inherited elements are written first, then this class's elements in the order
		/// ReadElementsFromXml checks them; changing either order breaks round-tripping. Absent
		/// children are omitted.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (HardwareConfiguration!=null)
			{
				xmlWriter.WriteStartElement("HARDWARE-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
				HardwareConfiguration.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An element reference with no target path is left out, because the lazily created
			// reference always exists.
			if (HwElementRef!=null && !string.IsNullOrEmpty(HwElementRef.TargetPath))
			{
				xmlWriter.WriteStartElement("HW-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				HwElementRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (SoftwareContext!=null)
			{
				xmlWriter.WriteStartElement("SOFTWARE-CONTEXT", XmlFormatHelpers.ArNamespaceUrl);
				SoftwareContext.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint!=null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The field is tested rather than validity, so an empty or invalid string is still
			// written as an element.
			if (_memoryConsumption!=null)
			{
				xmlWriter.WriteStartElement("MEMORY-CONSUMPTION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(MemoryConsumption);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Reads sequentially. Each block looks at the current node once and, if it matches,
		/// consumes the element and moves past its end with Read. An element that appears out of
		/// this order is not picked up here and is left for the caller.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HARDWARE-CONFIGURATION")
			{
				// CreateHardwareConfiguration already assigns the property, so the object that
				// reads the XML is the attached child.
				HardwareConfiguration = CreateHardwareConfiguration();
				HardwareConfiguration.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ELEMENT-REF")
			{
				// No Create call is needed because the getter supplies the reference object.
				HwElementRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOFTWARE-CONTEXT")
			{
				SoftwareContext = CreateSoftwareContext();
				SoftwareContext.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName== "MEMORY-CONSUMPTION")
			{
				// An empty MEMORY-CONSUMPTION element leaves the property unchanged. Otherwise the
				// reader steps onto the text node, CheckTextNode inspects it, and
				// ReadContentAsString consumes the text up to the end tag, which the following
				// Read skips.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MEMORY-CONSUMPTION");
					MemoryConsumption = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
		#endregion

		#endregion
	}
}

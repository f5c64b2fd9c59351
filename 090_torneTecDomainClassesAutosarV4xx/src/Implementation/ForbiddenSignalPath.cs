/*
 * Models a forbidden signal path: an optional introduction and variation point, plus three child
 * collections of operation arguments, physical channel references and signals, each created lazily
 * with this object as parent. The model framework drives the object by string property names,
 * visitor traversal with a depth limit, deletion of children, and XML writing and reading. Writing
 * and reading use the same element order: INTRODUCTION, VARIATION-POINT, OPERATIONS,
 * PHYSICAL-CHANNEL-REFS, SIGNALS. The reader checks each element once, in that order. It therefore
 * depends on the input following the order the writer produces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class ForbiddenSignalPath : AutosarObject, IForbiddenSignalPath
	{
 private IDocumentationBlock _introduction;
 private IVariationPoint _variationPoint;
 private ISwcToSwcOperationArgumentsCollection _operations;
 private IPhysicalChannelObjectRefCollection _physicalChannelRefs;
 private ISwcToSwcSignalCollection _signals;
 /// <summary>
 /// Shared by all instances; built on the first TypeDescriptor access and reused afterwards.
 /// </summary>
 private static ITypeDescriptor _typeDescriptor;

 public ForbiddenSignalPath() : base() {}
 public ForbiddenSignalPath(IAutosarObjectBase parent) : base(parent) {}

 public IDocumentationBlock Introduction
 {
 get { return _introduction; }
 set 
 { 
 this._introduction = value; 
 // A null value is stored without touching any parent link; the object being replaced keeps
 // whatever ParentElement it had.
 if (value != null) value.ParentElement = this; 
 }
 }

 public IVariationPoint VariationPoint
 {
 get { return _variationPoint; }
 set 
 { 
 this._variationPoint = value; 
 if (value != null) value.ParentElement = this; 
 }
 }

 public ISwcToSwcOperationArgumentsCollection Operations
 {
 get
 {
 // Created on first read with this object as parent, so the getter never returns null. Even a
 // Count check in AcceptVisitor or WriteElementsAsXml allocates an empty collection.
 if (_operations == null) 
 {
 _operations = new SwcToSwcOperationArgumentsCollection(this);
 }
 return _operations;
 }
 }

 public IPhysicalChannelObjectRefCollection PhysicalChannelRefs
 {
 get
 {
 if (_physicalChannelRefs == null) 
 {
 _physicalChannelRefs = new PhysicalChannelObjectRefCollection(this);
 }
 return _physicalChannelRefs;
 }
 }

 public ISwcToSwcSignalCollection Signals
 {
 get
 {
 if (_signals == null) 
 {
 _signals = new SwcToSwcSignalCollection(this);
 }
 return _signals;
 }
 }

		/// <summary>
		/// Looks up a short name only in Introduction, then in VariationPoint, and returns the
		/// first non-null referrable result. The three collections are not searched, and the result
		/// is null when neither child matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				if (this.Introduction != null)
				{
					var element = this.Introduction[shortName] as IAutosarReferrableObject;
					if (element != null) return element;
				}
				if (this.VariationPoint != null)
				{
					var element = this.VariationPoint[shortName] as IAutosarReferrableObject;
					if (element != null) return element;
				}
				return null;
			}
		}

 /// <summary>
 /// Replaces any existing Introduction with a new factory instance; the property setter attaches it
 /// to this object.
 /// </summary>
 public IDocumentationBlock CreateIntroduction()
 {
 this.Introduction = V4xxMain.Factory.CreateDocumentationBlock();
 return this.Introduction;
 }

 public IVariationPoint CreateVariationPoint()
 {
 this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
 return this.VariationPoint;
 }

 public override void AcceptVisitor(IVisitor visitor, string role = null)
 {
 // Deleted elements return before visiting, so nothing below them is visited either.
 if (IsDeleted == true) return; // deleted elements are not "visited"

 visitor.Visit(this, role);
 // Children are visited one level deeper. Each is reached only while CurrentLevel <= MaxLevel. For
 // example, with MaxLevel 0 this object is visited at level 0, the level becomes 1, and no child
 // is visited.
 visitor.CurrentLevel++;
 if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction"); 
 if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint"); 
 if (visitor.CurrentLevel <= visitor.MaxLevel && Operations.Count > 0) Operations.AcceptVisitor(visitor, "Operations"); 
 if (visitor.CurrentLevel <= visitor.MaxLevel && PhysicalChannelRefs.Count > 0) PhysicalChannelRefs.AcceptVisitor(visitor, "PhysicalChannelRefs"); 
 if (visitor.CurrentLevel <= visitor.MaxLevel && Signals.Count > 0) Signals.AcceptVisitor(visitor, "Signals"); 
 // Restores the level so siblings visited after this object see the same depth this object started
 // at.
 visitor.CurrentLevel--;
 }

 /// <summary>
 /// Hides the base static descriptor. The property descriptors are borrowed from interface helpers:
 /// Introduction from ISignalPathConstraintHelper, VariationPoint from IHasVariationPointHelper,
 /// and the three collections from IForbiddenSignalPathHelper.
 /// </summary>
 public static new ITypeDescriptor TypeDescriptor
 {
 get
 {
 if (_typeDescriptor == null)
 {
 _typeDescriptor = new TypeDescriptor(typeof(ForbiddenSignalPath));
 _typeDescriptor.XsdName = "FORBIDDEN-SIGNAL-PATH";
 _typeDescriptor.QualifiedName = "ForbiddenSignalPath";
 _typeDescriptor.Description = "The ForbiddenSignalPath describes the physical channels which an element shall not take in the topology. Such a signal path can be a constraint for the communication matrix, because such a path has an effect on the frame generation and the frame path.";
 _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
 _typeDescriptor.LifeCycleStatus = "valid";
 // all realizes interface descriptors
 _typeDescriptor.RealizedInterfaceDescriptors.Add(IForbiddenSignalPathHelper.TypeDescriptor);
 _typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalPathConstraintHelper.TypeDescriptor);
 _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
 _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
 // add properties of this class
 _typeDescriptor.PropertyDescriptors.Add(ISignalPathConstraintHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
 _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
 _typeDescriptor.PropertyDescriptors.Add(IForbiddenSignalPathHelper.TypeDescriptor.PropertyDescriptors["Operations"]);
 _typeDescriptor.PropertyDescriptors.Add(IForbiddenSignalPathHelper.TypeDescriptor.PropertyDescriptors["PhysicalChannelRefs"]);
 _typeDescriptor.PropertyDescriptors.Add(IForbiddenSignalPathHelper.TypeDescriptor.PropertyDescriptors["Signals"]);
 }
 return _typeDescriptor;
 }
 }

 public override ITypeDescriptor GetTypeDescriptor()
 {
 return TypeDescriptor;
 }

 public override object GetPropertyValue(string propertyName, ref bool found)
 {
 // Names known to the base class take precedence; only unresolved names fall through to this
 // class's five properties.
 object baseValue = base.GetPropertyValue(propertyName, ref found);
 if (found == true) return baseValue;

 if (propertyName == "Introduction")
 {
 found = true;
 return Introduction;
 }
 if (propertyName == "VariationPoint")
 {
 found = true;
 return VariationPoint;
 }
 if (propertyName == "Operations")
 {
 found = true;
 // Returns the collection instance held by this object, creating it if needed, so changes to the
 // result change this object.
 return Operations;
 }
 if (propertyName == "PhysicalChannelRefs")
 {
 found = true;
 return PhysicalChannelRefs;
 }
 if (propertyName == "Signals")
 {
 found = true;
 return Signals;
 }
 // An unknown name reports found = false and returns null.
 found = false;
 return null;
 }

 /// <summary>
 /// Replaces the whole collection content for collection properties.
 /// </summary>
 public override bool SetPropertyValue(string propertyName, object value)
 {
 // As with reading, base properties are tried first; false is returned only when no name matches.
 if (base.SetPropertyValue(propertyName, value) == true) return true;

 if (propertyName == "Introduction")
 {
 // The 'as' cast turns a value of the wrong type into null, which clears the property while still
 // returning true.
 this.Introduction = value as IDocumentationBlock;
 return true;
 }
 if (propertyName == "VariationPoint")
 {
 this.VariationPoint = value as IVariationPoint;
 return true;
 }
 if (propertyName == "Operations")
 {
 // The collection is cleared before the new value is enumerated. If value is not an enumerable of
 // the element type, the cast gives null and GetEnumerator throws after the old content is already
 // gone.
 this.Operations.Clear();
 var enumerator = (value as IEnumerable<ISwcToSwcOperationArguments>).GetEnumerator();
 while (enumerator.MoveNext())
 {
 this.Operations.Add(enumerator.Current);
 }
 return true;
 }
 if (propertyName == "PhysicalChannelRefs")
 {
 this.PhysicalChannelRefs.Clear();
 var enumerator = (value as IEnumerable<IPhysicalChannelObjectRef>).GetEnumerator();
 while (enumerator.MoveNext())
 {
 this.PhysicalChannelRefs.Add(enumerator.Current);
 }
 return true;
 }
 if (propertyName == "Signals")
 {
 this.Signals.Clear();
 var enumerator = (value as IEnumerable<ISwcToSwcSignal>).GetEnumerator();
 while (enumerator.MoveNext())
 {
 this.Signals.Add(enumerator.Current);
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
 if (objectToBeDeleted != null)
 {
 // Before detaching, the object is emptied of its own children and marked deleted.
 objectToBeDeleted.DeleteChild(null);
 objectToBeDeleted.IsDeleted = true;
 }

 // With a null argument, every branch runs in turn and clears all five members. With a non-null
 // argument, the method returns after the first member found holding the object.
 if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
 {
 this.Introduction = null;
 if (objectToBeDeleted != null) return;
 }
 if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
 {
 this.VariationPoint = null;
 if (objectToBeDeleted != null) return;
 }
 if (objectToBeDeleted == null || this.Operations.Contains(objectToBeDeleted as ISwcToSwcOperationArguments) == true)
 {
 this.Operations.DeleteChild(objectToBeDeleted);
 if (objectToBeDeleted != null) return;
 }
 if (objectToBeDeleted == null || this.PhysicalChannelRefs.Contains(objectToBeDeleted as IPhysicalChannelObjectRef) == true)
 {
 this.PhysicalChannelRefs.DeleteChild(objectToBeDeleted);
 if (objectToBeDeleted != null) return;
 }
 if (objectToBeDeleted == null || this.Signals.Contains(objectToBeDeleted as ISwcToSwcSignal) == true)
 {
 this.Signals.DeleteChild(objectToBeDeleted);
 // Returns in both cases, so a null argument never reaches the throw below.
 return;
 }
 // Reached only for a non-null object that no member holds; by then that object has already been
 // emptied and marked deleted.
 throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
 }

 public override void WriteElementsAsXml(XmlWriter xmlWriter)
 {
 // Base elements are written first; each member below is omitted when null or empty, so an empty
 // collection writes no wrapper element.
 base.WriteElementsAsXml(xmlWriter);
 if (Introduction != null)
 {
 xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
 Introduction.WriteAsXml(xmlWriter);
 xmlWriter.WriteEndElement();
 }
 if (VariationPoint != null)
 {
 xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
 VariationPoint.WriteAsXml(xmlWriter);
 xmlWriter.WriteEndElement();
 }
 if (Operations.Count > 0)
 {
 xmlWriter.WriteStartElement("OPERATIONS", XmlFormatHelpers.ArNamespaceUrl);
 foreach (var element in Operations)
 {
 // Cast to the concrete class; an element implementing the interface through another class throws
 // InvalidCastException here.
 SwcToSwcOperationArguments item = (SwcToSwcOperationArguments) element;
 xmlWriter.WriteStartElement("SWC-TO-SWC-OPERATION-ARGUMENTS", XmlFormatHelpers.ArNamespaceUrl);
 item.WriteAsXml(xmlWriter);
 xmlWriter.WriteEndElement();
 }
 xmlWriter.WriteEndElement();
 }
 if (PhysicalChannelRefs.Count > 0)
 {
 xmlWriter.WriteStartElement("PHYSICAL-CHANNEL-REFS", XmlFormatHelpers.ArNamespaceUrl);
 foreach (var item in PhysicalChannelRefs)
 {
 xmlWriter.WriteStartElement("PHYSICAL-CHANNEL-REF", XmlFormatHelpers.ArNamespaceUrl);
 item.WriteAsXml(xmlWriter);
 xmlWriter.WriteEndElement();
 }
 xmlWriter.WriteEndElement();
 }
 if (Signals.Count > 0)
 {
 xmlWriter.WriteStartElement("SIGNALS", XmlFormatHelpers.ArNamespaceUrl);
 foreach (var element in Signals)
 {
 SwcToSwcSignal item = (SwcToSwcSignal) element;
 xmlWriter.WriteStartElement("SWC-TO-SWC-SIGNAL", XmlFormatHelpers.ArNamespaceUrl);
 item.WriteAsXml(xmlWriter);
 xmlWriter.WriteEndElement();
 }
 xmlWriter.WriteEndElement();
 }
 }

 public override void ReadElementsFromXml(XmlReader xmlReader)
 {
 // Each check below runs once, in sequence, so an element that appears before one already passed
 // in this order is not read by this method.
 base.ReadElementsFromXml(xmlReader);
 if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
 {
 // CreateIntroduction already assigns the property; the reader then fills the new instance from
 // the current element.
 this.Introduction = this.CreateIntroduction();
 this.Introduction.ReadFromXml(xmlReader);
 // Moves the reader one node on after the child's read, so the next check sees the following node.
 xmlReader.Read();
 }

 if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
 {
 this.VariationPoint = this.CreateVariationPoint();
 this.VariationPoint.ReadFromXml(xmlReader);
 xmlReader.Read();
 }

 if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPERATIONS")
 {
 // An empty <OPERATIONS/> element skips the loop; the Read after the block moves past it.
 if (xmlReader.IsEmptyElement == false)
 {
 xmlReader.Read();
 while (true)
 {
 if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-TO-SWC-OPERATION-ARGUMENTS")
 {
 // AddNew appends the element before it is read, so it is already in the collection while its
 // content is parsed.
 this.Operations.AddNew().ReadFromXml(xmlReader);
 xmlReader.Read();
 }
 else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "OPERATIONS")
 {
 // The loop ends only on the matching end tag. Any other node goes to HandleUnexpectedXmlNode, and
 // the loop moves on only if that call advances the reader.
 break;
 }
 else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "OPERATIONS");
 }
 }
 // Consumes either the OPERATIONS end tag or the empty element itself.
 xmlReader.Read();
 }

 if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-CHANNEL-REFS")
 {
 if (xmlReader.IsEmptyElement == false)
 {
 xmlReader.Read();
 while (true)
 {
 if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-CHANNEL-REF")
 {
 this.PhysicalChannelRefs.AddNew().ReadFromXml(xmlReader);
 xmlReader.Read();
 }
 else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PHYSICAL-CHANNEL-REFS")
 {
 break;
 }
 else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PHYSICAL-CHANNEL-REFS");
 }
 }
 xmlReader.Read();
 }

 if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIGNALS")
 {
 if (xmlReader.IsEmptyElement == false)
 {
 xmlReader.Read();
 while (true)
 {
 if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-TO-SWC-SIGNAL")
 {
 this.Signals.AddNew().ReadFromXml(xmlReader);
 xmlReader.Read();
 }
 else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SIGNALS")
 {
 break;
 }
 else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SIGNALS");
 }
 }
 xmlReader.Read();
 }

 }
	}
}

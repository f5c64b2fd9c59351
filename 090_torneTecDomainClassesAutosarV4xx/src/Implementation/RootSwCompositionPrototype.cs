/*
 * Holds the top-level composition prototype of a system: inherited identity and documentation
 * data, a list of calibration parameter value set references, a flat map reference, a software
 * composition reference and an optional variation point. The three reference members are created
 * lazily by their getters with this object as owner, so they are never null once read. The
 * variation point is assigned explicitly and takes this object as its parent. The same members are
 * reached by visitors, by name through GetPropertyValue and SetPropertyValue, by the short-name
 * indexer, by DeleteChild and by XML reading and writing. The XML methods handle these elements
 * after the base class's elements and in one fixed order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	
	using torneTec.DomainClasses;
	
	using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	using System.Xml;

	public class RootSwCompositionPrototype : AutosarIdentifiableObject, IRootSwCompositionPrototype
	{

//********************************************************************************
// Field: _calibrationParameterValueSetRefs
//********************************************************************************
		private ICalibrationParameterValueSetObjectRefCollection _calibrationParameterValueSetRefs;

//********************************************************************************
// Field: _flatMapRef
//********************************************************************************
		private IFlatMapObjectRef _flatMapRef;

//********************************************************************************
// Field: _softwareCompositionTref
//********************************************************************************
		private ICompositionSwComponentTypeObjectRef _softwareCompositionTref;

//********************************************************************************
// Field: _variationPoint
//********************************************************************************
		private IVariationPoint _variationPoint;
		//********************************************************************************

//********************************************************************************
// Field: _typeDescriptor
//********************************************************************************
		private static ITypeDescriptor _typeDescriptor;
		//********************************************************************************

//********************************************************************************
// Constructor: RootSwCompositionPrototype
//********************************************************************************
		public RootSwCompositionPrototype()
		{
		}
	
	
//********************************************************************************
// Constructor: RootSwCompositionPrototype
//********************************************************************************
		public RootSwCompositionPrototype(IAutosarObjectBase parent)
		: base(parent)
		{
		}

//********************************************************************************
// Constructor: RootSwCompositionPrototype
//********************************************************************************
		public RootSwCompositionPrototype(String shortName)
		: base(shortName)
		{
		}

//********************************************************************************
// Property: CalibrationParameterValueSetRefs
//********************************************************************************
		public ICalibrationParameterValueSetObjectRefCollection CalibrationParameterValueSetRefs
		{
			get
			{
				// The collection is created on first read with this object as owner, so callers
				// never see null, and an unused list simply has Count 0.
				if (_calibrationParameterValueSetRefs == null)
					_calibrationParameterValueSetRefs = new CalibrationParameterValueSetObjectRefCollection(this);
				return _calibrationParameterValueSetRefs;
			}
		}

//********************************************************************************
// Property: FlatMapRef
//********************************************************************************
		public IFlatMapObjectRef FlatMapRef
		{
			get
			{
				// The reference is created lazily like the collection, so the getter never returns
				// null. The object exists as soon as anything reads it, and XML writing uses
				// TargetPath to decide whether to emit it.
				if (_flatMapRef == null)
					_flatMapRef = new FlatMapObjectRef(this);
				return _flatMapRef;
			}
		}

//********************************************************************************
// Property: SoftwareCompositionTref
//********************************************************************************
		public ICompositionSwComponentTypeObjectRef SoftwareCompositionTref
		{
			get
			{
				// The reference is created lazily like FlatMapRef. SetPropertyValue refuses to
				// replace it, and the private field is assigned only here, so this is the only
				// instance the prototype holds.
				if (_softwareCompositionTref == null)
					_softwareCompositionTref = new CompositionSwComponentTypeObjectRef(this);
				return _softwareCompositionTref;
			}
		}

//********************************************************************************
// Property: VariationPoint
//********************************************************************************
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// Assigning a variation point makes this prototype its parent. Assigning null
				// clears the field and leaves the previous object untouched.
				_variationPoint = value;
				if (value != null)
					value.ParentElement = this;
		}
	}


#region Element Finder
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// The indexer looks for a referrable child by short name in a fixed order: Desc,
				// AdminData, Introduction, Annotations, then VariationPoint. It returns the first
				// hit, so an earlier child hides a later one with the same short name, and null
				// means nothing matched.
				IAutosarReferrableObject result;

				if (null != Desc)
				{
					result = Desc[shortName];
					if (null != result)
						return result;
				}

				if (null != AdminData)
				{
					result = AdminData[shortName];
					if (null != result)
						return result;
				}

				if (null != Introduction)
				{
					result = Introduction[shortName];
					if (null != result)
						return result;
				}

				result = Annotations[shortName];
				if (null != result)
					return result;
                      
				if (null != VariationPoint)
				{
					result = VariationPoint[shortName];
					if (null != result)
						return result;
				}
                      
				return null;
			}
	}
#endregion
	
//********************************************************************************
// CreateVariationPoint method
//********************************************************************************
		public IVariationPoint CreateVariationPoint()
		{
			// Any existing variation point is replaced by a new one from the factory. Going
			// through the property setter makes this prototype its parent before the new object is
			// returned.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
	
//********************************************************************************
// AcceptVisitor method
//********************************************************************************
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{

			// A deleted prototype is skipped together with its whole subtree.
			if (IsDeleted) return;
			
			visitor.Visit(this, role);
			// Children are visited one level deeper. For example, visiting at CurrentLevel 0 with
			// MaxLevel 0 raises the level to 1, every check below fails, and only this object is
			// visited. With MaxLevel 1, the children are visited at level 1.
			visitor.CurrentLevel++;

			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
			{
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
			{
				this.LongName.AcceptVisitor(visitor, "LongName");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
			{
				this.Desc.AcceptVisitor(visitor, "Desc");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
			{
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
			{
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
			{
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.CalibrationParameterValueSetRefs.Count > 0))
			{
				this.CalibrationParameterValueSetRefs.AcceptVisitor(visitor, "CalibrationParameterValueSetRefs");
			}
			// FlatMapRef and SoftwareCompositionTref come from lazy getters, so these null checks
			// always pass. A visit therefore creates both references if they did not exist yet.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.FlatMapRef != null))
			{
				this.FlatMapRef.AcceptVisitor(visitor, "FlatMapRef");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.SoftwareCompositionTref != null))
			{
				this.SoftwareCompositionTref.AcceptVisitor(visitor, "SoftwareCompositionTref");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// Restoring the level lets sibling visits continue at the depth where they started.
			visitor.CurrentLevel--;
		}

//********************************************************************************
// Property: TypeDescriptor
//********************************************************************************
		public static new ITypeDescriptor TypeDescriptor
		{
						get
			{
				// The descriptor is built once on first access and cached for every instance. The
				// new modifier hides the base class's static descriptor, which is linked below as
				// BaseTypeDescriptor. XsdName here holds the XML element name.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(RootSwCompositionPrototype));
					_typeDescriptor.XsdName = "ROOT-SW-COMPOSITION-PROTOTYPE";
					_typeDescriptor.QualifiedName = "RootSwCompositionPrototype";
					_typeDescriptor.Description = "The RootSwCompositionPrototype represents the top-level-composition of software components within a given System. begin restrict to CP AP According to the use case of the System, this may for example be a more or less complete VFB description, the software of a System Extract or the software of a flat ECU Extract with only atomic SWCs. begin restrict to FO This may for example be a more or less complete VFB++ description. end restrict to FO Therefore the RootSwComposition will only occasionally contain all atomic software components that are used in a complete VFB System. The OEM is primarily interested in the required functionality and the interfaces defining the integration of the Software Component into the System. The internal structure of such a component contains often substantial intellectual property of a supplier. Therefore a top-level software composition will often contain empty compositions which represent subsystems. begin restrict to CP AP The contained SwComponentPrototypes are fully specified by their SwComponentTypes (including PortPrototypes, PortInterfaces, VariableDataPrototypes, SwcInternalBehavior etc.), and their ports are interconnected using SwConnectorPrototypes. begin restrict to FO The contained SwComponentPrototypes are fully specified by their SwComponentTypes (including PortPrototypes, PortInterfaces, VariableDataPrototypes, etc.). end restrict to FO";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
//add realized interface
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRootSwCompositionPrototypeHelper.TypeDescriptor);
//add realized interface
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
//add realized interface
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
//add realized interface
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
//add realized interface
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
//add realized interface
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
//add realized interface
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
//add realized interface
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
//add realized interface
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
//add property descriptor
					_typeDescriptor.PropertyDescriptors.Add(IRootSwCompositionPrototypeHelper.TypeDescriptor.PropertyDescriptors["CalibrationParameterValueSetRefs"]);
//add property descriptor
					_typeDescriptor.PropertyDescriptors.Add(IRootSwCompositionPrototypeHelper.TypeDescriptor.PropertyDescriptors["FlatMapRef"]);
//add property descriptor
					_typeDescriptor.PropertyDescriptors.Add(IRootSwCompositionPrototypeHelper.TypeDescriptor.PropertyDescriptors["SoftwareCompositionTref"]);
//add property descriptor
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
//********************************************************************************

//********************************************************************************
// Type specific XML-serializer methods
//********************************************************************************

//********************************************************************************
// GetTypeDescriptor method
//********************************************************************************
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
//********************************************************************************
// GetPropertyValue method
//********************************************************************************
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result; 	
			
			// Base properties are resolved first. found separates an unknown name from a known
			// property whose value is null, such as an unset VariationPoint.
			result = base.GetPropertyValue(propertyName, ref found); 
			if (found) 
				return result;
			if (propertyName == "CalibrationParameterValueSetRefs")
			{
				found = true; 
				return CalibrationParameterValueSetRefs;
			}
			if (propertyName == "FlatMapRef")
			{
				found = true; 
				return FlatMapRef;
			}
			if (propertyName == "SoftwareCompositionTref")
			{
				found = true; 
				return SoftwareCompositionTref;
			}
			if (propertyName == "VariationPoint")
			{
				found = true; 
				return VariationPoint;
			}
			found = false; 
			return null;
		}
//********************************************************************************

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true; 

			if (propertyName == "CalibrationParameterValueSetRefs")
			{
				// The whole list is replaced: it is cleared first and then refilled item by item
				// from value. If value is not a sequence of these references, the as cast yields
				// null, and the foreach throws NullReferenceException after the list has already
				// been emptied.
				CalibrationParameterValueSetRefs.Clear();
				foreach (ICalibrationParameterValueSetObjectRef item in (value as System.Collections.Generic.IEnumerable<ICalibrationParameterValueSetObjectRef>))
				{
					CalibrationParameterValueSetRefs.Add(item);
				}
				return true;
			}
			if (propertyName == "FlatMapRef")
			{
					// The two single references cannot be replaced by name. Their contents can
					// only be changed through the objects the getters return.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'RootSwCompositionPrototype.FlatMapRef' is readonly.");	
			}
			if (propertyName == "SoftwareCompositionTref")
			{
					throw new AutosarArgumentOutOfRangeException("Object reference property 'RootSwCompositionPrototype.SoftwareCompositionTref' is readonly.");	
			}
			if (propertyName == "VariationPoint") 
			{
				// A value that is not a variation point becomes null through the as cast and so
				// clears the property, which leaves the old object without a new parent
				// assignment.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			return false;
		}

//********************************************************************************

//********************************************************************************
// DeleteChild method
//********************************************************************************
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The object's own children are deleted first by passing null to it. The object is
				// then flagged so that AcceptVisitor skips it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				// When a specific object is passed, the first branch whose member holds it removes
				// that object and returns. The collection branches test membership after casting
				// to the element interface.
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
			if ((objectToBeDeleted == null) || (CalibrationParameterValueSetRefs.Contains(objectToBeDeleted as ICalibrationParameterValueSetObjectRef)))
			{
				CalibrationParameterValueSetRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
			{
				// With a null argument this branch always matches, so clearing every child ends
				// here and never reaches the exception.
				VariationPoint = null;
				return;
			}
			// Single reference properties such as FlatMapRef and SoftwareCompositionTref are not
			// listed here. Passing one of them ends in this exception.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
				base.WriteElementsAsXml(xmlWriter);
				// Own elements follow the inherited ones in the order
				// CALIBRATION-PARAMETER-VALUE-SET-REFS, FLAT-MAP-REF, SOFTWARE-COMPOSITION-TREF,
				// VARIATION-POINT, which is the order ReadElementsFromXml expects. The list
				// wrapper is written only when it holds at least one reference, and each entry
				// gets its own CALIBRATION-PARAMETER-VALUE-SET-REF element.
				if (CalibrationParameterValueSetRefs.Count > 0)
				{
					xmlWriter.WriteStartElement("CALIBRATION-PARAMETER-VALUE-SET-REFS", XmlFormatHelpers.ArNamespaceUrl);
					foreach (ICalibrationParameterValueSetObjectRef element in CalibrationParameterValueSetRefs)
					{
						xmlWriter.WriteStartElement("CALIBRATION-PARAMETER-VALUE-SET-REF", XmlFormatHelpers.ArNamespaceUrl);
						element.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					xmlWriter.WriteEndElement();
				}
				// The getter always returns an object, so the TargetPath test is what decides
				// here. A reference with a null or empty path is left out, such as one that was
				// only created by a visit or a read.
				if ((FlatMapRef != null) && !string.IsNullOrEmpty(FlatMapRef.TargetPath))
				{
					xmlWriter.WriteStartElement("FLAT-MAP-REF", XmlFormatHelpers.ArNamespaceUrl);
					FlatMapRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if ((SoftwareCompositionTref != null) && !string.IsNullOrEmpty(SoftwareCompositionTref.TargetPath))
				{
					xmlWriter.WriteStartElement("SOFTWARE-COMPOSITION-TREF", XmlFormatHelpers.ArNamespaceUrl);
					SoftwareCompositionTref.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (VariationPoint != null)
				{
					xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
					VariationPoint.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
		}
		
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
				base.ReadElementsFromXml(xmlReader);
				// Each own element is checked once, in turn, after the base class has consumed its
				// elements. An element that appears out of this order is not read by this method.
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CALIBRATION-PARAMETER-VALUE-SET-REFS"))
				{
					// An empty wrapper has no separate end tag, so the loop is skipped and only
					// the Read after it moves past the element.
					if (!xmlReader.IsEmptyElement)
					{
						// This Read steps into the wrapper's content.
						xmlReader.Read();
						while (true)
						{
							if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CALIBRATION-PARAMETER-VALUE-SET-REF"))
							{
								// Each entry is appended as a new reference that reads its own
								// content, and the reader then moves on to the next node.
								CalibrationParameterValueSetRefs.AddNew().ReadFromXml(xmlReader);
								xmlReader.Read();
								continue;
							}
							if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CALIBRATION-PARAMETER-VALUE-SET-REFS"))
							{
								break;
							}
							// Any other node goes to HandleUnexpectedXmlNode. The loop depends on
							// that call moving the reader forward; otherwise it would meet the
							// same node again.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CALIBRATION-PARAMETER-VALUE-SET-REFS");
						}
					}
					// This Read moves past the wrapper's closing tag, or past the empty wrapper
					// element.
					xmlReader.Read();
				}
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FLAT-MAP-REF"))
				{
					// The content is read into the lazily created reference object rather than a
					// new one, which matches the read-only rule in SetPropertyValue.
					FlatMapRef.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOFTWARE-COMPOSITION-TREF"))
				{
					SoftwareCompositionTref.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
				{
					// A new variation point is created and parented to this prototype before it
					// reads its content, and it replaces any earlier one.
					VariationPoint = CreateVariationPoint();
					VariationPoint.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
		}
	}
}

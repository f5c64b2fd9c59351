using torneTec.DomainClasses.Autosar.V4xx;
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using IObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Rapid-prototyping hook with an optional code label, MCD identifier, hook instance reference,
	/// variation point and special data groups, each owned as a child.
	/// </summary>
	public class RptHook : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, IRptHook, IHasVariationPoint, IObject
	{
		private ICIdentifier _codeLabel;
		private string _mcdIdentifier;
		private IAnyInstanceRef _rptArHookIref;
		private ISdgCollection _sdgs;
		private IVariationPoint _variationPoint;
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Class RptHook constructor with no associations.
		/// </summary>
		public RptHook()
		{
		}
		/// <summary>
		/// Class RptHook constructor for parent association.
		/// </summary>
		/// <param name="parent">The parent of this object instance</param>
		public RptHook(IAutosarObjectBase parent) : 
			base(parent)
		{
		}
		/// <summary>This represents the AutosarClassBridge&apos;s CodeLabel Property.</summary>
		/// <remarks>This element specifies a valid C Identifier to be used to branch into the executable code.Note that the category is set to VAR_INIT for reasons of backward compatibility.</remarks>
		///<value>The owned element is owned through a valid list of association that allow for subtyping.</value>
		public ICIdentifier CodeLabel
		{
			get
			{
				return _codeLabel;
			}
			set
			{
				_codeLabel = value;
				// A non-null child is reparented to this hook. Clearing the property does not
				// detach the previous child from this parent.
				if (value != null)
					((IAutosarObjectBase) value).ParentElement = this;
			}
		}
		/// <summary>This represents the AutosarClassBridge&apos;s McdIdentifier Property.</summary>
		/// <remarks>Technical Comment: The Meta-attribute mcdIdentifier specifies a unique alphanumeric identifier which is used by the CalibrationLaboratory as well as the subsequent steps to synchronize those software description files which describe the same software (of the ECU).&lt;br&gt;&lt;br&gt;&lt;br&gt; The idea is that the identifier survives all processing steps like applying/removing variant coding. This allows the CalibrationLaboratory (or subsequent processing steps) to detect if the software of the ECU (on which it will be integrated for integration test) has been derived from the same data base.&lt;br&gt;&lt;br&gt;&lt;br&gt; The algorithm to calculate these identifiers will (and must) therefore respect those meta-classes which are used to describe variability in AUTOSAR, but ignore all others. The algorithm works like a hash function: a certain number of bits is distributed over the identifier string in a statistical fashion. Those meta-classes where the variability has to be respected are: Limit, RptArHook, BswModuleEntry, CompuMethod, CompuScale, ForwardingProfile, ForwardingTable, BswInternalBehavior, ModuleInstantiation, StaticMemory, DynamicMemory, FunctionPool, HookEntry, HeaderFileMgr, HeaderFileMgrActivation, FileMgr, FileMgrActivation, ProtectedFileMgr.</remarks>
		public string McdIdentifier
		{
			get
			{
				return _mcdIdentifier;
			}
			set
			{
				_mcdIdentifier = value;
			}
		}
		/// <summary>This represents the AutosarClassBridge&apos;s RptArHookIref Property.</summary>
		/// <remarks>References the AR hook.</remarks>
		///<value>The owned element is owned through a valid list of association that allow for subtyping.</value>
		public IAnyInstanceRef RptArHookIref
		{
			get
			{
				return _rptArHookIref;
			}
			set
			{
				_rptArHookIref = value;
				if (value != null)
					((IAutosarObjectBase) value).ParentElement = this;
			}
		}
		/// <summary>This represents the AutosarClassBridge&apos;s Sdgs Collection.</summary>
		/// <remarks>This represates the freely definable payload in from of Special Data Groups.</remarks>
		public ISdgCollection Sdgs
		{
			get
			{
				// Created on first read, so Sdgs never returns null; each read of an empty hook
				// can therefore allocate a collection.
				if (_sdgs == null)
					_sdgs = new SdgCollection(this);
				return _sdgs;
			}
		}
		/// <summary>This represents the AutosarClassBridge&apos;s VariationPoint Property.</summary>
		/// <remarks>Context sensitive variation of attribute values or existence.</remarks>
		///<value>The owned element is owned through a valid list of association that allow for subtyping.</value>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				if (value != null)
					((IAutosarObjectBase) value).ParentElement = this;
			}
		}
		/// <summary>This represents the AutosarClassBridge&apos;s PackageableElement Property.</summary>
		/// <remarks>Returns this object plus collection of objects</remarks>
		public override IAutosarReferrableObject this[string shortName]
		{
			// Lookup order is hook reference, then Sdgs, then variation point; the first non-null
			// match wins when short names repeat.
			get
			{
				if (RptArHookIref != null)
				{
					IAutosarReferrableObject returnObject = RptArHookIref[shortName];
					if (returnObject != null)
					{
						return returnObject;
					}
				}
				IAutosarReferrableObject returnObject1 = Sdgs[shortName];
				if (returnObject1 != null)
				{
					return returnObject1;
				}
				if (this.VariationPoint != null)
				{
					IAutosarReferrableObject returnObject2 = this.VariationPoint[shortName];
					if (returnObject2 != null)
					{
						return returnObject2;
					}
				}
				return null;

			}
		}
		/// <summary>
		/// Creates a new CIdentifier instance for use with the CodeLabel property.
		/// </summary>
		public ICIdentifier CreateCodeLabel()
		{
			// Each call replaces any existing code label with a fresh one from the factory.
			CodeLabel = V4xxMain.Factory.CreateCIdentifier();
			return CodeLabel;
		}

		/// <summary>
		/// Creates a new AnyInstanceRef instance for use with the RptArHookIref property.
		/// </summary>
		public IAnyInstanceRef CreateRptArHookIref()
		{
			RptArHookIref = V4xxMain.Factory.CreateAnyInstanceRef();
			return RptArHookIref;
		}

		/// <summary>
		/// Creates a new VariationPoint instance for use with the VariationPoint property.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		/// <summary>
		/// Accepts a visitor for traversing the object tree.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level rises by one around the children and drops back at the end. Children are
			// visited only while the level stays within MaxLevel, so a MaxLevel of 0 visits the
			// hook alone.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (CodeLabel != null)
					CodeLabel.AcceptVisitor(visitor, "CodeLabel");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (RptArHookIref != null)
					RptArHookIref.AcceptVisitor(visitor, "RptArHookIref");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (Sdgs.Count > 0)
					Sdgs.AcceptVisitor(visitor, "Sdgs");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.VariationPoint != null)
					this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			visitor.CurrentLevel--;
		}
		static public new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(RptHook));	
					_typeDescriptor.XsdName = "RPT-HOOK";
					_typeDescriptor.QualifiedName = "RptHook";
					_typeDescriptor.Description = "This meta-class provide the ability to describe a rapid prototyping hook. This can either be described by an other AUTOSAR system with the category RPT_SYSTEM or as a non AUTOSAR software.";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRptHookHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IRptHookHelper.TypeDescriptor.PropertyDescriptors["CodeLabel"]);
					_typeDescriptor.PropertyDescriptors.Add(IRptHookHelper.TypeDescriptor.PropertyDescriptors["McdIdentifier"]);
					_typeDescriptor.PropertyDescriptors.Add(IRptHookHelper.TypeDescriptor.PropertyDescriptors["RptArHookIref"]);
					_typeDescriptor.PropertyDescriptors.Add(IRptHookHelper.TypeDescriptor.PropertyDescriptors["Sdgs"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor for this object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of the specified property.
		/// </summary>
		/// <param name="propertyName">Specifies the name of the property.</param>
		/// <param name="found">Set to true of propertyName specifies a valid property of this object.</param>
		/// <returns>The value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// try base class
			object returnObject = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return returnObject;
			// this.CodeLabel
			if (propertyName == "CodeLabel")
			{
				found = true;
				return this.CodeLabel;
			}
			// this.McdIdentifier
			if (propertyName == "McdIdentifier")
			{
				found = true;
				return this.McdIdentifier;
			}
			// this.RptArHookIref
			if (propertyName == "RptArHookIref")
			{
				found = true;
				return this.RptArHookIref;
			}
			// this.Sdgs
			if (propertyName == "Sdgs")
			{
				found = true;
				return this.Sdgs;
			}
			// this.VariationPoint
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			found = false;
			return null;
		}
		
		/// <summary>
		/// Sets the value of the specified property.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			// this.CodeLabel
			if (propertyName == "CodeLabel")
			{
				this.CodeLabel = value as ICIdentifier;
				return true;
			}
			// this.McdIdentifier
			if (propertyName == "McdIdentifier")
			{
				this.McdIdentifier = value as string;
				return true;
			}
			// this.RptArHookIref
			if (propertyName == "RptArHookIref")
			{
				this.RptArHookIref = value as IAnyInstanceRef;
				return true;
			}
			// this.Sdgs
			if (propertyName == "Sdgs")
			{
				this.Sdgs.Clear();
				// A value that is not an ISdg sequence makes the foreach throw.
				foreach (ISdg item in value as IEnumerable<ISdg>)
				{
					this.Sdgs.Add(item);
				}
				return true;
			}
			// this.VariationPoint
			if (propertyName == "VariationPoint")
			{
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Deletes the child from it's parent
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted By default it deletes itself from its parent object</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// A null argument deletes the child's own children first, and the child is then
				// marked deleted before it is unlinked here.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.CodeLabel == objectToBeDeleted)
			{
				this.CodeLabel = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.RptArHookIref == objectToBeDeleted)
			{
				this.RptArHookIref = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Sdgs.Contains(objectToBeDeleted as ISdg))
			{
				this.Sdgs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				return;
			}
			// Thrown for an object that is not one of this hook's children, after that object has
			// already been marked deleted.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#region IXmlFormat implementation

		/// <summary>
		/// Writes elements of this element to the given XML writer.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Element order follows the schema sequence (code label, MCD identifier, hook
			// reference, SDGS, variation point), and the reader expects the same order.
			if (CodeLabel != null)
			{
				xmlWriter.WriteStartElement("CODE-LABEL", XmlFormatHelpers.ArNamespaceUrl);
				CodeLabel.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (McdIdentifier != null)
			{
				xmlWriter.WriteStartElement("MCD-IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(McdIdentifier);
				xmlWriter.WriteEndElement();
			}
			if (RptArHookIref != null)
			{
				xmlWriter.WriteStartElement("RPT-AR-HOOK-IREF", XmlFormatHelpers.ArNamespaceUrl);
				RptArHookIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The SDGS wrapper is left out when there are no groups, rather than written empty.
			if (Sdgs.Count > 0)
			{
				xmlWriter.WriteStartElement("SDGS", XmlFormatHelpers.ArNamespaceUrl);
				// Each item is cast to the concrete Sdg type, so an ISdg of another class in the
				// collection throws here.
				foreach (Sdg sdgsItem in Sdgs)
				{
					xmlWriter.WriteStartElement("SDG", XmlFormatHelpers.ArNamespaceUrl);
					sdgsItem.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads elements of this element from the given xmlReader.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// CODE-LABEL
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CODE-LABEL")
			{
				// CreateCodeLabel already assigns the property; the assignment here repeats it.
				CodeLabel = CreateCodeLabel();
				CodeLabel.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// MCD-IDENTIFIER
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MCD-IDENTIFIER")
			{
				// An empty element leaves McdIdentifier unchanged instead of setting it to an
				// empty string.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MCD-IDENTIFIER");
					McdIdentifier = xmlReader.ReadContentAsString();
				}
				// This single Read moves past the end tag, or past the element when it is empty.
				xmlReader.Read();
			}
			// RPT-AR-HOOK-IREF
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "RPT-AR-HOOK-IREF")
			{
				RptArHookIref = CreateRptArHookIref();
				RptArHookIref.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// SDGS
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SDGS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Loops until the closing SDGS tag. Any other node is passed to the
					// unexpected-node handler, which must move the reader forward or the loop
					// never ends.
					while (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "SDGS")
					{
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SDG")
						{
							ISdg newRecord = Sdgs.AddNew();
							((IXmlFormat) newRecord).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SDGS");
						}
					}
				}
				// Moves past the SDGS end tag, or past the SDGS element when it is empty.
				xmlReader.Read();
			}
			// VARIATION-POINT
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion

	}

}

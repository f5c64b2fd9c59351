/*
 * LinSlaveConfig is an AUTOSAR model element holding a LIN slave's attributes: string identifiers
 * and protocol version, two optional child objects, two frame collections and a reference to the
 * slave ECU. Most string setters run a facet check and report failures to the shared validator,
 * but they always store the value. Child objects assigned through their properties receive this
 * element as parent, and the collections and the reference are created on first read. Generic
 * tools reach the same data by name through GetPropertyValue and SetPropertyValue, which defer to
 * the base class first. XML is written in a fixed element order, and ReadElementsFromXml expects
 * that same order on input.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code. The cyclomatic complexity is 30.")]
	public class LinSlaveConfig : AutosarObject, ILinSlaveConfig
	{
		/// <summary>
		/// Like the other string fields, null means the attribute is unset: WriteElementsAsXml
		/// tests these fields rather than the properties and emits nothing for null.
		/// </summary>
		private string _configuredNad;
		private string _functionId;
		/// <summary>
		/// Assigned only through the Ident property, so the child gets this element as parent; the
		/// indexer, AcceptVisitor, DeleteChild and XML writing all read it.
		/// </summary>
		private ILinSlaveConfigIdent _ident;
		private string _initialNad;
		/// <summary>
		/// Created by the first read of LinConfigurableFrames; AcceptVisitor, WriteElementsAsXml
		/// and DeleteChild read the getter and so create it, leaving it non-null from then on.
		/// </summary>
		private ILinConfigurableFrameCollection _linConfigurableFrames;
		private ILinErrorResponse _linErrorResponse;
		private ILinOrderedConfigurableFrameCollection _linOrderedConfigurableFrames;
		/// <summary>
		/// Created lazily like the collections and has no setter; SetPropertyValue refuses writes,
		/// and XML reading fills the existing instance.
		/// </summary>
		private ILinSlaveObjectRef _linSlaveEcuRef;
		private string _protocolVersion;
		private string _supplierId;
		private string _variantId;

		#region Constructors
		/// <summary>
		/// Creates an element without a parent; the overload below hands its parent to the base
		/// class.
		/// </summary>
		public LinSlaveConfig()
			: base()
		{
		}

		public LinSlaveConfig(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion Constructors

		/// <summary>
		/// Represents the accessor property for the role name:<br />[<b>*</b>] CONFIGURED-NAD <c>(default)</c> : <c>String</c>.
		/// </summary>
		public string ConfiguredNad
		{
			get
			{
				return _configuredNad;
			}

			set
			{
				// A value failing the integer facet check is reported with the nearest referrable
				// ancestor's ElementPath plus "/.../", yet it is still stored below. With no such
				// ancestor, the null-conditional yields null and the path becomes just "/.../".
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
                            "ConfiguredNad", 
                            value));
				}

				_configuredNad = value;
			}
		}

		/// <summary>
		/// Represents the accessor property for the role name:<br />[<b>*</b>] FUNCTION-ID <c>(default)</c> : <c>String</c>.
		/// </summary>
		public string FunctionId
		{
			get
			{
				return _functionId;
			}

			set
			{
				// Uses the positive-integer check, not the plain integer check used by the two NAD
				// properties; a failure is only reported, never rejected.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
                            "FunctionId", 
                            value));
				}

				_functionId = value;
			}
		}

		/// <summary>
		/// Represents the accessor property for the role name:<br />[<b>0..1</b>] IDENT <c>(default)</c> : <see cref="ILinSlaveConfigIdent"/>.
		/// </summary>
		public ILinSlaveConfigIdent Ident
		{
			get
			{
				return _ident;
			}

			set
			{
				// The field is set before parenting, so a null value simply drops the reference;
				// the previous child's ParentElement is left as it was.
				_ident = value;

				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Represents the accessor property for the role name:<br />[<b>*</b>] INITIAL-NAD <c>(default)</c> : <c>String</c>.
		/// </summary>
		public string InitialNad
		{
			get
			{
				return _initialNad;
			}

			set
			{
				// Same integer check and report-but-store behaviour as ConfiguredNad.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
                            "InitialNad", 
                            value));
				}

				_initialNad = value;
			}
		}

		/// <summary>
		/// Represents the accessor property for the role name:<br />[<b>*</b>] LIN-CONFIGURABLE-FRAMES <c>(unsorted, noOrderColumn)</c> : <see cref="ILinConfigurableFrameCollection"/>.
		/// </summary>
		public ILinConfigurableFrameCollection LinConfigurableFrames
		{
			get
			{
				// Lazy creation with this element as owner means the getter never returns null.
				if (_linConfigurableFrames == null)
				{
					_linConfigurableFrames = new LinConfigurableFrameCollection(this);
				}

				return _linConfigurableFrames;
			}
		}

		/// <summary>
		/// Represents the accessor property for the role name:<br />[<b>0..1</b>] LIN-ERROR-RESPONSE <c>(default)</c> : <see cref="ILinErrorResponse"/>.
		/// </summary>
		public ILinErrorResponse LinErrorResponse
		{
			get
			{
				return _linErrorResponse;
			}

			set
			{
				// Same pattern as Ident: store first, then make this element the parent of a
				// non-null value.
				_linErrorResponse = value;

				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Represents the accessor property for the role name:<br />[<b>*</b>] LIN-ORDERED-CONFIGURABLE-FRAMES <c>(unsorted, noOrderColumn)</c> : <see cref="ILinOrderedConfigurableFrameCollection"/>.
		/// </summary>
		public ILinOrderedConfigurableFrameCollection LinOrderedConfigurableFrames
		{
			get
			{
				// Created on first read, exactly like LinConfigurableFrames.
				if (_linOrderedConfigurableFrames == null)
				{
					_linOrderedConfigurableFrames = new LinOrderedConfigurableFrameCollection(this);
				}

				return _linOrderedConfigurableFrames;
			}
		}

		/// <summary>
		/// Represents the accessor property for the role name:<br />[<b>0..1</b>] LIN-SLAVE-ECU-REF <c>(default)</c> : <see cref="ILinSlaveObjectRef"/>.
		/// </summary>
		public ILinSlaveObjectRef LinSlaveEcuRef
		{
			get
			{
				// Because the getter supplies an instance when none exists, reading this property
				// never yields null; WriteElementsAsXml therefore decides on TargetPath instead.
				if (_linSlaveEcuRef == null)
				{
					_linSlaveEcuRef = new LinSlaveObjectRef(this);
				}

				return _linSlaveEcuRef;
			}
		}

		/// <summary>
		/// Represents the accessor property for the role name:<br />[<b>*</b>] PROTOCOL-VERSION <c>(default)</c> : <c>String</c>.
		/// </summary>
		public string ProtocolVersion
		{
			get
			{
				return _protocolVersion;
			}

			set
			{
				// Unlike the other string properties, no facet check runs here; any string,
				// including null, is stored as given.
				_protocolVersion = value;
			}
		}

		/// <summary>
		/// Represents the accessor property for the role name:<br />[<b>*</b>] SUPPLIER-ID <c>(default)</c> : <c>String</c>.
		/// </summary>
		public string SupplierId
		{
			get
			{
				return _supplierId;
			}

			set
			{
				// Positive-integer check as for FunctionId; the value is kept even when reported.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
                            "SupplierId", 
                            value));
				}

				_supplierId = value;
			}
		}

		/// <summary>
		/// Represents the accessor property for the role name:<br />[<b>*</b>] VARIANT-ID <c>(default)</c> : <c>String</c>.
		/// </summary>
		public string VariantId
		{
			get
			{
				return _variantId;
			}

			set
			{
				// Positive-integer check as for FunctionId and SupplierId, with the same
				// report-but-store behaviour.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
                            "VariantId", 
                            value));
				}

				_variantId = value;
			}
		}

		/// <inheritdoc />
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Only Ident is searched: if its ShortName is "Slave1", this["Slave1"] returns it,
				// while any other name, or a missing Ident, gives null.
				if (Ident != null && Ident.ShortName == shortName)
				{
					return Ident;
				}

				return null;
			}
		}

		/// <summary>
		/// <para>Represents the role name:<br />[<b>0..1</b>] IDENT <c>(default)</c> : <see cref="ILinSlaveConfigIdent"/>.</para>
		/// <para>Creates and sets a new element.</para>
		/// </summary>
		public ILinSlaveConfigIdent CreateIdent()
		{
			// The factory gets no parent; assigning through the Ident property then makes this
			// element the parent. Any existing Ident is replaced.
			this.Ident = V4xxMain.Factory.CreateLinSlaveConfigIdent(null);
			return this.Ident;
		}

		/// <summary>
		/// <para>Represents the role name:<br />[<b>0..1</b>] LIN-ERROR-RESPONSE <c>(default)</c> : <see cref="ILinErrorResponse"/>.</para>
		/// <para>Creates and sets a new element.</para>
		/// </summary>
		public ILinErrorResponse CreateLinErrorResponse()
		{
			// Replaces any current LinErrorResponse; the property setter attaches the new object
			// to this element.
			this.LinErrorResponse = V4xxMain.Factory.CreateLinErrorResponse();
			return this.LinErrorResponse;
		}

		/// <inheritdoc />
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted element is skipped together with its whole subtree.
			if (IsDeleted)
			{
				return;
			}

			// The visitor sees this element at the current depth, then the depth is raised so
			// children are tested against MaxLevel one level deeper, and the decrement at the end
			// restores it. With CurrentLevel 0 and MaxLevel 0, only this element is visited.
			visitor.Visit(this, role);
			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Ident != null)
				{
					Ident.AcceptVisitor(visitor, "Ident");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Reading the collection creates it if needed; empty collections are not visited.
				if (LinConfigurableFrames.Count > 0)
				{
					LinConfigurableFrames.AcceptVisitor(visitor, "LinConfigurableFrames");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LinErrorResponse != null)
				{
					LinErrorResponse.AcceptVisitor(visitor, "LinErrorResponse");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LinOrderedConfigurableFrames.Count > 0)
				{
					LinOrderedConfigurableFrames.AcceptVisitor(visitor, "LinOrderedConfigurableFrames");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LinSlaveEcuRef != null)
				{
					LinSlaveEcuRef.AcceptVisitor(visitor, "LinSlaveEcuRef");
				}
			}

			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Built once on first access and shared by every instance of the class.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <inheritdoc />
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The property descriptors are borrowed from the interface helper's descriptor
					// by name and added in the same order in which the properties are written to
					// XML.
					_typeDescriptor = new TypeDescriptor(typeof(LinSlaveConfig));

					_typeDescriptor.XsdName = "LIN-SLAVE-CONFIG";
					_typeDescriptor.QualifiedName = "LinSlaveConfig";
					_typeDescriptor.Description = "Node attributes of LIN slaves that are handled by the LinMaster. In the System Description LIN slaves may be described in the context of the Lin Master. In an ECU Extract of the LinMaster the LinSlave Ecus shall not be available. The information that is described here is necessary in the ECU Extract for the configuration of the LinMaster. The values of attributes of LinSlaveConfig and the corresponding LinSlave shall be identical (if both are defined in a System Description).";

					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(ILinSlaveConfigHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(ILinSlaveConfigHelper.TypeDescriptor.PropertyDescriptors["ConfiguredNad"]);
					_typeDescriptor.PropertyDescriptors.Add(ILinSlaveConfigHelper.TypeDescriptor.PropertyDescriptors["FunctionId"]);
					_typeDescriptor.PropertyDescriptors.Add(ILinSlaveConfigHelper.TypeDescriptor.PropertyDescriptors["Ident"]);
					_typeDescriptor.PropertyDescriptors.Add(ILinSlaveConfigHelper.TypeDescriptor.PropertyDescriptors["InitialNad"]);
					_typeDescriptor.PropertyDescriptors.Add(ILinSlaveConfigHelper.TypeDescriptor.PropertyDescriptors["LinConfigurableFrames"]);
					_typeDescriptor.PropertyDescriptors.Add(ILinSlaveConfigHelper.TypeDescriptor.PropertyDescriptors["LinErrorResponse"]);
					_typeDescriptor.PropertyDescriptors.Add(ILinSlaveConfigHelper.TypeDescriptor.PropertyDescriptors["LinOrderedConfigurableFrames"]);
					_typeDescriptor.PropertyDescriptors.Add(ILinSlaveConfigHelper.TypeDescriptor.PropertyDescriptors["LinSlaveEcuRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ILinSlaveConfigHelper.TypeDescriptor.PropertyDescriptors["ProtocolVersion"]);
					_typeDescriptor.PropertyDescriptors.Add(ILinSlaveConfigHelper.TypeDescriptor.PropertyDescriptors["SupplierId"]);
					_typeDescriptor.PropertyDescriptors.Add(ILinSlaveConfigHelper.TypeDescriptor.PropertyDescriptors["VariantId"]);
				}

				return _typeDescriptor;
			}
		}

		/// <inheritdoc />
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Returns the shared static descriptor, so every instance reports the same one.
			return TypeDescriptor;
		}

		/// <inheritdoc />
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take precedence, so a name the base resolves is never looked up
			// here; found lets callers tell a null value of an unset property from an unknown
			// name.
			var returnValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return returnValue;
			}

			if (propertyName == "ConfiguredNad")
			{
				found = true;
				return this.ConfiguredNad;
			}

			if (propertyName == "FunctionId")
			{
				found = true;
				return this.FunctionId;
			}

			if (propertyName == "Ident")
			{
				found = true;
				return this.Ident;
			}

			if (propertyName == "InitialNad")
			{
				found = true;
				return this.InitialNad;
			}

			if (propertyName == "LinConfigurableFrames")
			{
				found = true;
				return this.LinConfigurableFrames;
			}

			if (propertyName == "LinErrorResponse")
			{
				found = true;
				return this.LinErrorResponse;
			}

			if (propertyName == "LinOrderedConfigurableFrames")
			{
				found = true;
				return this.LinOrderedConfigurableFrames;
			}

			if (propertyName == "LinSlaveEcuRef")
			{
				found = true;
				return this.LinSlaveEcuRef;
			}

			if (propertyName == "ProtocolVersion")
			{
				found = true;
				return this.ProtocolVersion;
			}

			if (propertyName == "SupplierId")
			{
				found = true;
				return this.SupplierId;
			}

			if (propertyName == "VariantId")
			{
				found = true;
				return this.VariantId;
			}

			// An unknown name yields null with found false.
			found = false;
			return null;
		}

		/// <inheritdoc />
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Values are converted with as, so a value of the wrong type stores null instead of
			// throwing.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "ConfiguredNad")
			{
				this.ConfiguredNad = value as string;
				return true;
			}

			if (propertyName == "FunctionId")
			{
				this.FunctionId = value as string;
				return true;
			}

			if (propertyName == "Ident")
			{
				this.Ident = value as ILinSlaveConfigIdent;
				return true;
			}

			if (propertyName == "InitialNad")
			{
				this.InitialNad = value as string;
				return true;
			}

			if (propertyName == "LinConfigurableFrames")
			{
				// The collection is emptied before refilling; if value is null or not an
				// enumerable of frames, the foreach throws after the clear.
				this.LinConfigurableFrames.Clear();
				foreach (var item in value as IEnumerable<ILinConfigurableFrame>)
				{
					this.LinConfigurableFrames.Add(item);
				}
				return true;
			}

			if (propertyName == "LinErrorResponse")
			{
				this.LinErrorResponse = value as ILinErrorResponse;
				return true;
			}

			if (propertyName == "LinOrderedConfigurableFrames")
			{
				this.LinOrderedConfigurableFrames.Clear();
				foreach (var item in value as IEnumerable<ILinOrderedConfigurableFrame>)
				{
					this.LinOrderedConfigurableFrames.Add(item);
				}
				return true;
			}

			if (propertyName == "LinSlaveEcuRef")
			{
				// Throws rather than returning false, so the name is treated as known but not
				// assignable.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'LinSlaveConfig.LinSlaveEcuRef' is readonly.");
			}

			if (propertyName == "ProtocolVersion")
			{
				this.ProtocolVersion = value as string;
				return true;
			}

			if (propertyName == "SupplierId")
			{
				this.SupplierId = value as string;
				return true;
			}

			if (propertyName == "VariantId")
			{
				this.VariantId = value as string;
				return true;
			}

			// False tells the caller the name belongs to neither this class nor its base.
			return false;
		}

		/// <inheritdoc />
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The target first deletes its own children through the null call, then is flagged
			// deleted, so AcceptVisitor skips it from then on.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.Ident == objectToBeDeleted)
			{
				this.Ident = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.LinConfigurableFrames.Contains(objectToBeDeleted as ILinConfigurableFrame))
			{
				// The collection removes the matching frame itself, or, for a null argument,
				// handles the null call on its own.
				this.LinConfigurableFrames.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.LinErrorResponse == objectToBeDeleted)
			{
				this.LinErrorResponse = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.LinOrderedConfigurableFrames.Contains(objectToBeDeleted as ILinOrderedConfigurableFrame))
			{
				this.LinOrderedConfigurableFrames.DeleteChild(objectToBeDeleted);
				return;
			}

			// Reached only for a non-null object found in none of the four child slots.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <inheritdoc />
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements come first, then this type's elements in the fixed order that
			// ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);

			// The field is tested, not the property: null omits the element, while an empty string
			// writes an empty element.
			if (this._configuredNad != null)
			{
				xmlWriter.WriteStartElement("CONFIGURED-NAD", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ConfiguredNad);
				xmlWriter.WriteEndElement();
			}

			if (this._functionId != null)
			{
				xmlWriter.WriteStartElement("FUNCTION-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.FunctionId);
				xmlWriter.WriteEndElement();
			}

			if (this.Ident != null)
			{
				xmlWriter.WriteStartElement("IDENT", XmlFormatHelpers.ArNamespaceUrl);
				this.Ident.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this._initialNad != null)
			{
				xmlWriter.WriteStartElement("INITIAL-NAD", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.InitialNad);
				xmlWriter.WriteEndElement();
			}

			// An empty collection writes no wrapper element; each item is cast to its concrete
			// class, so another implementation of the interface throws InvalidCastException.
			if (this.LinConfigurableFrames.Count > 0)
			{
				xmlWriter.WriteStartElement("LIN-CONFIGURABLE-FRAMES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var containee in this.LinConfigurableFrames)
				{
					var containeeImplementationObject = (LinConfigurableFrame)containee;
					xmlWriter.WriteStartElement("LIN-CONFIGURABLE-FRAME", XmlFormatHelpers.ArNamespaceUrl);
					containeeImplementationObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (this.LinErrorResponse != null)
			{
				xmlWriter.WriteStartElement("LIN-ERROR-RESPONSE", XmlFormatHelpers.ArNamespaceUrl);
				this.LinErrorResponse.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.LinOrderedConfigurableFrames.Count > 0)
			{
				xmlWriter.WriteStartElement("LIN-ORDERED-CONFIGURABLE-FRAMES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var containee in this.LinOrderedConfigurableFrames)
				{
					var containeeImplementationObject = (LinOrderedConfigurableFrame)containee;
					xmlWriter.WriteStartElement("LIN-ORDERED-CONFIGURABLE-FRAME", XmlFormatHelpers.ArNamespaceUrl);
					containeeImplementationObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// Since the getter always supplies a reference object, the element is written only
			// when a target path has been set.
			if (this.LinSlaveEcuRef != null && !string.IsNullOrEmpty(this.LinSlaveEcuRef.TargetPath))
			{
				xmlWriter.WriteStartElement("LIN-SLAVE-ECU-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.LinSlaveEcuRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this._protocolVersion != null)
			{
				xmlWriter.WriteStartElement("PROTOCOL-VERSION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ProtocolVersion);
				xmlWriter.WriteEndElement();
			}

			if (this._supplierId != null)
			{
				xmlWriter.WriteStartElement("SUPPLIER-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.SupplierId);
				xmlWriter.WriteEndElement();
			}

			if (this._variantId != null)
			{
				xmlWriter.WriteStartElement("VARIANT-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.VariantId);
				xmlWriter.WriteEndElement();
			}
		}

		/// <inheritdoc />
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base reads its elements, each block below consumes its element only when
			// it is the current node, so an element appearing out of the written order is not read
			// by this method.
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIGURED-NAD")
			{
				// An empty element is skipped by the single Read at the end; otherwise the reader
				// moves to the text, CheckTextNode inspects it, ReadContentAsString consumes it
				// and stops on the end tag, and the final Read steps past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONFIGURED-NAD");
					// Assigning through the property runs the facet check, so invalid file content
					// is reported but kept.
					this.ConfiguredNad = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FUNCTION-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "FUNCTION-ID");
					this.FunctionId = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDENT")
			{
				// CreateIdent already assigns Ident, so this assignment reparents the same object;
				// the child then reads its own subtree before Read advances the reader.
				this.Ident = CreateIdent();
				this.Ident.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INITIAL-NAD")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "INITIAL-NAD");
					this.InitialNad = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-CONFIGURABLE-FRAMES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Each frame element becomes a new collection item that reads itself; anything
					// else before the closing tag goes to HandleUnexpectedXmlNode, and the loop
					// relies on it moving the reader on.
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-CONFIGURABLE-FRAME")
						{
							var containee = this.LinConfigurableFrames.AddNew();
							containee.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}

						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "LIN-CONFIGURABLE-FRAMES")
						{
							break;
						}

						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LIN-CONFIGURABLE-FRAMES");
					}
				}

				// Steps past the wrapper's end tag, or past the whole element when it was empty.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-ERROR-RESPONSE")
			{
				// Replaces any earlier error response with a fresh object that reads its own
				// subtree.
				this.LinErrorResponse = CreateLinErrorResponse();
				this.LinErrorResponse.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-ORDERED-CONFIGURABLE-FRAMES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Same loop as for LIN-CONFIGURABLE-FRAMES, adding ordered frames until the
					// wrapper's end tag.
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-ORDERED-CONFIGURABLE-FRAME")
						{
							var containee = this.LinOrderedConfigurableFrames.AddNew();
							containee.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}

						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "LIN-ORDERED-CONFIGURABLE-FRAMES")
						{
							break;
						}

						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LIN-ORDERED-CONFIGURABLE-FRAMES");
					}
				}

				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-SLAVE-ECU-REF")
			{
				// The lazily created reference is filled in place instead of being replaced.
				this.LinSlaveEcuRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROTOCOL-VERSION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROTOCOL-VERSION");
					// No facet check applies here, so any text is stored as read.
					this.ProtocolVersion = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUPPLIER-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SUPPLIER-ID");
					// Passes through the positive-integer check, so an invalid value is reported
					// but kept.
					this.SupplierId = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIANT-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "VARIANT-ID");
					// Last element read by this class; whatever follows is left to the caller.
					this.VariantId = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}
		}
	}
}

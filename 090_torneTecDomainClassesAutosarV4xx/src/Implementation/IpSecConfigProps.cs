/*
 * Holds the IPsec configuration attributes of one identifiable AUTOSAR element: a variation point,
 * two lists of cipher suite names, a cipher suite name, several time values and a dead peer
 * detection action. Each optional double and enum value is kept in a field paired with a Has flag,
 * and the getter throws while the flag is false. The same attributes are exposed four ways: typed
 * properties, the name-based GetPropertyValue and SetPropertyValue pair, a depth-limited visitor
 * walk, and XML. WriteElementsAsXml and ReadElementsFromXml both run after the base class elements
 * and use one fixed element order, so a written object can be read back.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

	public class IpSecConfigProps: AutosarIdentifiableObject, IIpSecConfigProps
	{
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Created on the first read of AhCipherSuiteNames, like the ESP list, so an untouched
		/// object holds no list; every use inside the class goes through the property, never this
		/// field.
		/// </summary>
		private IList<string> _ahCipherSuiteNames;
		private IPsecDpdActionEnum _dpdAction;
		/// <summary>
		/// Each double or enum value has a paired flag like this one, and the flag alone decides
		/// whether the value counts as set, so a stored 0.0 with the flag false reads as absent.
		/// </summary>
		private bool _hasDpdAction;
		private double _dpdDelay;
		private bool _hasDpdDelay;
		private IList<string> _espCipherSuiteNames;
		private string _ikeCipherSuiteName;
		private double _ikeOverTime;
		private bool _hasIkeOverTime;
		/// <summary>
		/// Kept as text rather than a number, like _saOverTime; null means absent, and the XML
		/// writer then omits the element.
		/// </summary>
		private string _ikeRandTime;
		private double _ikeReauthTime;
		private bool _hasIkeReauthTime;
		private double _ikeRekeyTime;
		private bool _hasIkeRekeyTime;
		private string _saOverTime;
		private double _saRandTime;
		private bool _hasSaRandTime;
		private double _saRekeyTime;
		private bool _hasSaRekeyTime;

		/// <summary>
		/// Leaves every optional value unset and both lists unallocated until they are first used.
		/// </summary>
		public IpSecConfigProps()
		{
		}

		public IpSecConfigProps(IAutosarObjectBase parent): base(parent)
		{
		}

		public IpSecConfigProps(string shortName): base(shortName)
		{
		}

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			// Links the new variation point back to this object through ParentElement; assigning
			// null only drops the reference and leaves the previous point's ParentElement as it
			// was.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public IList<string> AhCipherSuiteNames
		{
			get
			{
				// Never returns null, and there is no setter, so callers and SetPropertyValue
				// change the contents of this one list in place.
				if (_ahCipherSuiteNames == null)
				{
					_ahCipherSuiteNames = new List<string>();
				}
				return _ahCipherSuiteNames;
			}
		}

		public IPsecDpdActionEnum DpdAction
		{
			get
			{
				// Reading an unset optional value throws instead of returning the enum's default
				// member; code that may meet an unset value tests HasDpdAction first, as
				// GetPropertyValue does.
				if (!this.HasDpdAction) {
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'IpSecConfigProps.DpdAction' failed. A value must be assigned first.");
				}
				return _dpdAction;
			}
			set
			{
				_dpdAction = value;
				// Any assignment marks the value present, including one equal to the enum's
				// default member.
				HasDpdAction = true;
			}
		}

		public bool HasDpdAction
		{
			get
			{
				return _hasDpdAction;
			}
			// Setting false hides the stored value without clearing it; setting true again exposes
			// the last assigned value, or the type default if none was ever assigned.
			set
			{
				_hasDpdAction = value;
			}
		}

		/// <summary>
		/// Same set-and-flag pattern as DpdAction; once assigned, 0.0 is a present value, distinct
		/// from unset.
		/// </summary>
		public double DpdDelay
		{
			get
			{
				if (!this.HasDpdDelay) {
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'IpSecConfigProps.DpdDelay' failed. A value must be assigned first.");
				}
				return _dpdDelay;
			}
			set
			{
				_dpdDelay = value;
				HasDpdDelay = true;
			}
		}

		public bool HasDpdDelay
		{
			get
			{
				return _hasDpdDelay;
			}
			set
			{
				_hasDpdDelay = value;
			}
		}

		public IList<string> EspCipherSuiteNames
		{
			get
			{
				if (_espCipherSuiteNames == null)
				{
					_espCipherSuiteNames = new List<string>();
				}
				return _espCipherSuiteNames;
			}
		}

		/// <summary>
		/// Plain reference with no check; null means absent, and WriteElementsAsXml then writes no
		/// element.
		/// </summary>
		public string IkeCipherSuiteName
		{
			get
			{
				return _ikeCipherSuiteName;
			}
			set
			{
				_ikeCipherSuiteName = value;
			}
		}

		public double IkeOverTime
		{
			get
			{
				if (!this.HasIkeOverTime) {
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'IpSecConfigProps.IkeOverTime' failed. A value must be assigned first.");
				}
				return _ikeOverTime;
			}
			set
			{
				_ikeOverTime = value;
				HasIkeOverTime = true;
			}
		}

		public bool HasIkeOverTime
		{
			get
			{
				return _hasIkeOverTime;
			}
			set
			{
				_hasIkeOverTime = value;
			}
		}

		public string IkeRandTime
		{
			get
			{
				return _ikeRandTime;
			}
			set
			{
				// A value the positive-integer facet helper rejects is reported to the validator
				// as a pattern constraint failure against this element's path and the name
				// IkeRandTime; the assignment still goes through, so a rejected value is kept.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "IkeRandTime", value, null));
				}
				_ikeRandTime = value;
			}
		}

		public double IkeReauthTime
		{
			get
			{
				if (!this.HasIkeReauthTime) {
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'IpSecConfigProps.IkeReauthTime' failed. A value must be assigned first.");
				}
				return _ikeReauthTime;
			}
			set
			{
				_ikeReauthTime = value;
				HasIkeReauthTime = true;
			}
		}

		public bool HasIkeReauthTime
		{
			get
			{
				return _hasIkeReauthTime;
			}
			set
			{
				_hasIkeReauthTime = value;
			}
		}

		public double IkeRekeyTime
		{
			get
			{
				if (!this.HasIkeRekeyTime) {
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'IpSecConfigProps.IkeRekeyTime' failed. A value must be assigned first.");
				}
				return _ikeRekeyTime;
			}
			set
			{
				_ikeRekeyTime = value;
				HasIkeRekeyTime = true;
			}
		}

		public bool HasIkeRekeyTime
		{
			get
			{
				return _hasIkeRekeyTime;
			}
			set
			{
				_hasIkeRekeyTime = value;
			}
		}

		public string SaOverTime
		{
			get
			{
				return _saOverTime;
			}
			set
			{
				// Same check and reporting as IkeRandTime, under the name SaOverTime; a failing
				// value is still stored.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SaOverTime", value, null));
				}
				_saOverTime = value;
			}
		}

		public double SaRandTime
		{
			get
			{
				if (!this.HasSaRandTime) {
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'IpSecConfigProps.SaRandTime' failed. A value must be assigned first.");
				}
				return _saRandTime;
			}
			set
			{
				_saRandTime = value;
				HasSaRandTime = true;
			}
		}

		public bool HasSaRandTime
		{
			get
			{
				return _hasSaRandTime;
			}
			set
			{
				_hasSaRandTime = value;
			}
		}

		public double SaRekeyTime
		{
			get
			{
				if (!this.HasSaRekeyTime) {
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'IpSecConfigProps.SaRekeyTime' failed. A value must be assigned first.");
				}
				return _saRekeyTime;
			}
			set
			{
				_saRekeyTime = value;
				HasSaRekeyTime = true;
			}
		}

		public bool HasSaRekeyTime
		{
			get
			{
				return _hasSaRekeyTime;
			}
			set
			{
				_hasSaRekeyTime = value;
			}
		}

		/// <summary>
		/// Searches the children that can hold referrable objects in a fixed order (Desc,
		/// AdminData, Introduction, Annotations, VariationPoint) and returns the first non-null
		/// match, so an earlier member wins when two carry the same short name.
		/// </summary>
		public override IAutosarReferrableObject this[ string shortName]
		{
			get
			{
				IAutosarReferrableObject referrableObject;
				if (Desc != null)
				{
					referrableObject = Desc[shortName];
					if (referrableObject != null)
					{
						return referrableObject;
					}
				}
				if (AdminData != null)
				{
					referrableObject = AdminData[shortName];
					if (referrableObject != null)
					{
						return referrableObject;
					}
				}
				if (Introduction != null)
				{
					referrableObject = Introduction[shortName];
					if (referrableObject != null)
					{
						return referrableObject;
					}
				}
				referrableObject = Annotations[shortName];
				if (referrableObject != null)
				{
					return referrableObject;
				}
				if (VariationPoint != null)
				{
					referrableObject = VariationPoint[shortName];
					if (referrableObject != null)
					{
						return referrableObject;
					}
				}
				// Null means none of the searched members returned a match.
				return null;
			}
		 }

		/// <summary>
		/// Goes through the VariationPoint setter, so the new point already has ParentElement set
		/// to this object when it is returned.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{

			// A deleted object is skipped together with all its children, and the visitor is not
			// called for it.
			if (IsDeleted) {
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before the children are visited and lowered at the end, so each
			// child sees a depth one greater than this object's. With CurrentLevel 0 on entry and
			// MaxLevel 0, the increment makes it 1 and no child is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) {
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) {
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) {
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) {
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) {
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) {
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) {
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// Restores the level so siblings visited after this object see the same depth it did.
			visitor.CurrentLevel--;
		}

		private static ITypeDescriptor _typeDescriptor;

		public new static  ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once, on first access, and then shared by all instances. Later reads
				// return the cached descriptor.
				if (_typeDescriptor == null) {
					_typeDescriptor = new TypeDescriptor(typeof(IpSecConfigProps));
					_typeDescriptor.XsdName = "IP-SEC-CONFIG-PROPS";
					_typeDescriptor.QualifiedName = "IPSecConfigProps";
					_typeDescriptor.Description = "This element holds all the attributes for configuration of IPsec that are independent of specific IPsec rules.";
					_typeDescriptor.RecommendedPackage = "IPSecConfigProps";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIpSecConfigPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors are not built here but fetched by name from the
					// interface helpers' descriptors, so each name must exist in the helper's
					// table.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpSecConfigPropsHelper.TypeDescriptor.PropertyDescriptors["AhCipherSuiteNames"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpSecConfigPropsHelper.TypeDescriptor.PropertyDescriptors["DpdAction"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpSecConfigPropsHelper.TypeDescriptor.PropertyDescriptors["DpdDelay"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpSecConfigPropsHelper.TypeDescriptor.PropertyDescriptors["EspCipherSuiteNames"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpSecConfigPropsHelper.TypeDescriptor.PropertyDescriptors["IkeCipherSuiteName"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpSecConfigPropsHelper.TypeDescriptor.PropertyDescriptors["IkeOverTime"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpSecConfigPropsHelper.TypeDescriptor.PropertyDescriptors["IkeRandTime"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpSecConfigPropsHelper.TypeDescriptor.PropertyDescriptors["IkeReauthTime"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpSecConfigPropsHelper.TypeDescriptor.PropertyDescriptors["IkeRekeyTime"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpSecConfigPropsHelper.TypeDescriptor.PropertyDescriptors["SaOverTime"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpSecConfigPropsHelper.TypeDescriptor.PropertyDescriptors["SaRandTime"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpSecConfigPropsHelper.TypeDescriptor.PropertyDescriptors["SaRekeyTime"]);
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
			// Base class properties are tried first; only a name the base does not know reaches
			// the switch.
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found) {
				return baseValue;
			}
			switch (propertyName)
			{
				case "VariationPoint":
					found = true;
					return VariationPoint;
				case "AhCipherSuiteNames":
					found = true;
					return AhCipherSuiteNames;
				case "DpdAction":
					found = true;
					// An unset optional value comes back as null instead of throwing, and a set
					// one is boxed, so callers get null or a boxed value, never an exception for
					// absence.
					if (HasDpdAction) {
						return DpdAction;
					}
					return null;
				case "DpdDelay":
					found = true;
					if (HasDpdDelay) {
						return DpdDelay;
					}
					return null;
				case "EspCipherSuiteNames":
					found = true;
					return EspCipherSuiteNames;
				case "IkeCipherSuiteName":
					found = true;
					return IkeCipherSuiteName;
				case "IkeOverTime":
					found = true;
					if (HasIkeOverTime) {
						return IkeOverTime;
					}
					return null;
				case "IkeRandTime":
					found = true;
					return IkeRandTime;
				case "IkeReauthTime":
					found = true;
					if (HasIkeReauthTime) {
						return IkeReauthTime;
					}
					return null;
				case "IkeRekeyTime":
					found = true;
					if (HasIkeRekeyTime) {
						return IkeRekeyTime;
					}
					return null;
				case "SaOverTime":
					found = true;
					return SaOverTime;
				case "SaRandTime":
					found = true;
					if (HasSaRandTime) {
						return SaRandTime;
					}
					return null;
				case "SaRekeyTime":
					found = true;
					if (HasSaRekeyTime) {
						return SaRekeyTime;
					}
					return null;
				// Unknown names report found as false, so callers can tell an unknown name from a
				// known property that is null.
				default: {
					found = false;
					return null; 
				}
			}
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance, so a name it handles never reaches this
			// switch.
			if (base.SetPropertyValue(propertyName, value)) {
				return true;
			}
			switch (propertyName)
			{
				case "VariationPoint":
					VariationPoint = value as IVariationPoint;
					return true;
				case "AhCipherSuiteNames":
					// Replaces the contents of the existing list rather than the list itself, so
					// references handed out earlier see the new items.
					AhCipherSuiteNames.Clear();
					foreach (var item in (value as IEnumerable<string>))
					{
						AhCipherSuiteNames.Add(item);
					}
					return true;
				case "DpdAction":
					// Null marks the optional value absent without changing the stored value,
					// mirroring what GetPropertyValue returns for an unset value.
					if (value == null) {
						this.HasDpdAction =false;
						return true;
					}
					DpdAction = ((IPsecDpdActionEnum)(value));
					return true;
				case "DpdDelay":
					if (value == null) {
						this.HasDpdDelay =false;
						return true;
					}
					// This is an unboxing cast, so the object must hold a double; a boxed int or
					// float throws InvalidCastException.
					DpdDelay = ((double)(value));
					return true;
				case "EspCipherSuiteNames":
					EspCipherSuiteNames.Clear();
					foreach (var item in (value as IEnumerable<string>))
					{
						EspCipherSuiteNames.Add(item);
					}
					return true;
				case "IkeCipherSuiteName":
					IkeCipherSuiteName = (value as string);
					return true;
				case "IkeOverTime":
					if (value == null) {
						this.HasIkeOverTime =false;
						return true;
					}
					IkeOverTime = ((double)(value));
					return true;
				case "IkeRandTime":
					// Assigns through the property, so the positive-integer facet check and
					// validator report run here too.
					IkeRandTime = (value as string);
					return true;
				case "IkeReauthTime":
					if (value == null) {
						this.HasIkeReauthTime =false;
						return true;
					}
					IkeReauthTime = ((double)(value));
					return true;
				case "IkeRekeyTime":
					if (value == null) {
						this.HasIkeRekeyTime =false;
						return true;
					}
					IkeRekeyTime = ((double)(value));
					return true;
				case "SaOverTime":
					SaOverTime = (value as string);
					return true;
				case "SaRandTime":
					if (value == null) {
						this.HasSaRandTime =false;
						return true;
					}
					SaRandTime = ((double)(value));
					return true;
				case "SaRekeyTime":
					if (value == null) {
						this.HasSaRekeyTime =false;
						return true;
					}
					SaRekeyTime = ((double)(value));
					return true;
			}
			// False tells the caller that neither the base nor this class knows the name.
			return false;
		}

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The object's own children are deleted first, by the recursive call with null, and
			// the object is marked deleted before its holder is found.
			if (objectToBeDeleted != null) {
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A child of another type turns into null under the as cast, so Contains fails for it
			// and the search moves on to the next member.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
			}
			else
			{
				// Reached only when a non-null object matched none of the members above.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		 }

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{

			// Base elements come first, and the order below must match the order
			// ReadElementsFromXml expects, since the reader accepts each element only at its own
			// position.
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null) {
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty list writes no wrapper element at all, so reading back gives an empty list,
			// not a missing one.
			if (AhCipherSuiteNames.Count > 0) {
				xmlWriter.WriteStartElement("AH-CIPHER-SUITE-NAMES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var item in AhCipherSuiteNames)
				{
					xmlWriter.WriteStartElement("AH-CIPHER-SUITE-NAME", XmlFormatHelpers.ArNamespaceUrl);
					xmlWriter.WriteString(item);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (HasDpdAction) {
				xmlWriter.WriteStartElement("DPD-ACTION", XmlFormatHelpers.ArNamespaceUrl);
				// The enum is written by its member name, ToString, and read back by parsing the
				// member name.
				xmlWriter.WriteString(DpdAction.ToString());
				xmlWriter.WriteEndElement();
			}
			if (HasDpdDelay) {
				xmlWriter.WriteStartElement("DPD-DELAY", XmlFormatHelpers.ArNamespaceUrl);
				// Doubles go through the shared Float64ToString helper rather than a plain
				// ToString, so this text format is the one the writer always produces.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(DpdDelay));
				xmlWriter.WriteEndElement();
			}
			if (EspCipherSuiteNames.Count > 0) {
				xmlWriter.WriteStartElement("ESP-CIPHER-SUITE-NAMES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var item in EspCipherSuiteNames)
				{
					xmlWriter.WriteStartElement("ESP-CIPHER-SUITE-NAME", XmlFormatHelpers.ArNamespaceUrl);
					xmlWriter.WriteString(item);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// String values are tested through their fields, and null means absent; an empty
			// string is still written as an element.
			if (_ikeCipherSuiteName != null) {
				xmlWriter.WriteStartElement("IKE-CIPHER-SUITE-NAME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(IkeCipherSuiteName);
				xmlWriter.WriteEndElement();
			}
			if (HasIkeOverTime) {
				xmlWriter.WriteStartElement("IKE-OVER-TIME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(IkeOverTime));
				xmlWriter.WriteEndElement();
			}
			if (_ikeRandTime != null) {
				xmlWriter.WriteStartElement("IKE-RAND-TIME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(IkeRandTime);
				xmlWriter.WriteEndElement();
			}
			if (HasIkeReauthTime) {
				xmlWriter.WriteStartElement("IKE-REAUTH-TIME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(IkeReauthTime));
				xmlWriter.WriteEndElement();
			}
			if (HasIkeRekeyTime) {
				xmlWriter.WriteStartElement("IKE-REKEY-TIME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(IkeRekeyTime));
				xmlWriter.WriteEndElement();
			}
			if (_saOverTime != null) {
				xmlWriter.WriteStartElement("SA-OVER-TIME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(SaOverTime);
				xmlWriter.WriteEndElement();
			}
			if (HasSaRandTime) {
				xmlWriter.WriteStartElement("SA-RAND-TIME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SaRandTime));
				xmlWriter.WriteEndElement();
			}
			if (HasSaRekeyTime) {
				xmlWriter.WriteStartElement("SA-REKEY-TIME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SaRekeyTime));
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base reads its elements, the reader sits on the next child. Each block
			// below consumes one optional element only if it is next, so elements must arrive in
			// this exact order, and one out of order is not read by its block.
			base.ReadElementsFromXml(xmlReader);

			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property; the point then reads its own
				// content, and the following Read moves past its end.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AH-CIPHER-SUITE-NAMES")
			{
				// An empty wrapper element adds nothing; the final Read after the block steps past
				// it in both cases.
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AH-CIPHER-SUITE-NAME")
						{
							// An empty item element still adds an entry with no text, so item
							// counts survive a write and read.
							string value = String.Empty;
							if (!xmlReader.IsEmptyElement)
							{
								xmlReader.Read();
								value = xmlReader.ReadContentAsString();
							}
							AhCipherSuiteNames.Add(value);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "AH-CIPHER-SUITE-NAMES")
						{
							break;
						}
						else
						{
							// The loop ends only at the closing wrapper element, so this handler
							// must advance the reader or throw for the loop to finish.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AH-CIPHER-SUITE-NAMES");
						}
					}
				}
				xmlReader.Read();
			}

			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DPD-ACTION")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DPD-ACTION");
					IPsecDpdActionEnum enumValue;
					// When the text is not a known member name, DpdAction is left unassigned and
					// HasDpdAction keeps its earlier value; the helper receives this object and
					// the property name.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out enumValue, this, "DpdAction"))
					{
						DpdAction = enumValue;
					}
				}
				xmlReader.Read();
			}

			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DPD-DELAY")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DPD-DELAY");
					// Parses the text as an XML double and leaves the reader on the end element,
					// which the Read below then skips. An empty element leaves the value unset.
					DpdDelay = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}

			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ESP-CIPHER-SUITE-NAMES")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ESP-CIPHER-SUITE-NAME")
						{
							string value = String.Empty;
							if (!xmlReader.IsEmptyElement)
							{
								xmlReader.Read();
								value = xmlReader.ReadContentAsString();
							}
							EspCipherSuiteNames.Add(value);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ESP-CIPHER-SUITE-NAMES")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ESP-CIPHER-SUITE-NAMES");
						}
					}
				}
				xmlReader.Read();
			}

			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IKE-CIPHER-SUITE-NAME")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IKE-CIPHER-SUITE-NAME");
					IkeCipherSuiteName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IKE-OVER-TIME")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IKE-OVER-TIME");
					IkeOverTime = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}

			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IKE-RAND-TIME")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IKE-RAND-TIME");
					// Assigns through the property, so a value read from XML gets the same
					// positive-integer facet check and validator report as one set in code.
					IkeRandTime = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IKE-REAUTH-TIME")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IKE-REAUTH-TIME");
					IkeReauthTime = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}

			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IKE-REKEY-TIME")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IKE-REKEY-TIME");
					IkeRekeyTime = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}

			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SA-OVER-TIME")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SA-OVER-TIME");
					SaOverTime = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SA-RAND-TIME")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SA-RAND-TIME");
					SaRandTime = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}

			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SA-REKEY-TIME")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SA-REKEY-TIME");
					SaRekeyTime = xmlReader.ReadContentAsDouble();
				}
				// After the last optional element the reader is left on whatever node follows, for
				// the caller to handle.
				xmlReader.Read();
			}
		 }
	}
}

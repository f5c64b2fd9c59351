/*
 * Models one TLS cipher suite entry of an AUTOSAR model as an identifiable object. Its children
 * are crypto references, collections of references, two owned sub-elements (props and a PSK
 * identity) and a few scalar values. Reference objects and collections are created lazily by their
 * getters and bound to this object, while owned sub-elements are attached through setters that
 * make this object their ParentElement. The visitor, the name-based property access and the XML
 * reader and writer all first let the base class handle inherited members, then handle this type's
 * members in one fixed order. The XML reader consumes optional elements strictly in the order the
 * writer emits them, so the two methods must be changed together.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Classes

	/// <summary>
	/// Inherits ShortName, LongName, Desc, AdminData, Introduction, Annotations and
	/// ShortNameFragments from AutosarIdentifiableObject. Each override below extends the base
	/// operation with this type's members after the base has handled its own.
	/// </summary>
	public class TlsCryptoCipherSuite : AutosarIdentifiableObject, ITlsCryptoCipherSuite
	{
		#region Fields

		/// <summary>
		/// Single references are created on first read of their property and are never reset to
		/// null by this class, so reading one always yields an object whose TargetPath may still be
		/// empty.
		/// </summary>
		private ICryptoServicePrimitiveObjectRef _authenticationRef;
		private ICryptoServiceCertificateObjectRef _certificateRef;
		/// <summary>
		/// Kept as text. The setter checks it against positive-integer facets but stores it even
		/// when the check fails.
		/// </summary>
		private string _cipherSuiteId;
		private string _cipherSuiteShortLabel;
		/// <summary>
		/// Collections of references are likewise created on first read, with this object passed to
		/// their constructor.
		/// </summary>
		private ICryptoEllipticCurvePropsObjectRefCollection _ellipticCurveRefs;
		private ICryptoServicePrimitiveObjectRef _encryptionRef;
		private ICryptoServicePrimitiveObjectRefCollection _keyExchangeAuthenticationRefs;
		private ICryptoServicePrimitiveObjectRefCollection _keyExchangeRefs;
		private ICryptoServiceKeyObjectRef _preSharedKeyRef;
		private string _priority;
		/// <summary>
		/// Owned sub-elements stay null until they are assigned or created, and DeleteChild sets
		/// them back to null.
		/// </summary>
		private ITlsCryptoCipherSuiteProps _props;
		private ITlsPskIdentity _pskIdentity;
		private ICryptoServiceCertificateObjectRef _remoteCertificateRef;
		private ICryptoSignatureSchemeObjectRefCollection _signatureSchemeRefs;
		/// <summary>
		/// Only meaningful while _hasVersion is true. Clearing the flag leaves the old value here
		/// but hides it from the getter, the serializer and GetPropertyValue.
		/// </summary>
		private TlsVersionEnum _version;
		private bool _hasVersion;
		/// <summary>
		/// Shared by all instances and built on the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		#endregion

		#region Constructors

		public TlsCryptoCipherSuite()
			: base()
		{
		}

		public TlsCryptoCipherSuite(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public TlsCryptoCipherSuite(string shortName)
			: base(shortName)
		{
		}

		#endregion

		#region ITlsCryptoCipherSuite implementation

		/// <summary>
		/// Returns the authentication reference, creating an empty one bound to this object on
		/// first access. Callers set its target on the returned object, because SetPropertyValue
		/// refuses to replace it.
		/// </summary>
		public ICryptoServicePrimitiveObjectRef AuthenticationRef
		{
			get
			{
				if (_authenticationRef == null)
				{
					_authenticationRef = new CryptoServicePrimitiveObjectRef(this);
				}

				return _authenticationRef;
			}
		}

		/// <summary>
		/// Same lazy pattern as AuthenticationRef. RemoteCertificateRef has the same type but is a
		/// separate object written under its own element name.
		/// </summary>
		public ICryptoServiceCertificateObjectRef CertificateRef
		{
			get
			{
				if (_certificateRef == null)
				{
					_certificateRef = new CryptoServiceCertificateObjectRef(this);
				}

				return _certificateRef;
			}
		}

		/// <summary>
		/// A failed positive-integer check is only reported to the validator, as a
		/// pattern-constraint message carrying this element's path and the property name. The value
		/// is still stored, so invalid text is kept and written back out unchanged.
		/// </summary>
		public string CipherSuiteId
		{
			get
			{
				return _cipherSuiteId;
			}
			set
			{
				if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "CipherSuiteId", value));
				}
				_cipherSuiteId = value;
			}
		}

		/// <summary>
		/// Free text with no validation; null means the element is omitted when writing XML.
		/// </summary>
		public string CipherSuiteShortLabel
		{
			get
			{
				return _cipherSuiteShortLabel;
			}
			set
			{
				_cipherSuiteShortLabel = value;
			}
		}

		/// <summary>
		/// Created empty on first read with this object as owner. The XML reader appends items to
		/// it through AddNew.
		/// </summary>
		public ICryptoEllipticCurvePropsObjectRefCollection EllipticCurveRefs
		{
			get
			{
				if (_ellipticCurveRefs == null)
				{
					_ellipticCurveRefs = new CryptoEllipticCurvePropsObjectRefCollection(this);
				}

				return _ellipticCurveRefs;
			}
		}

		public ICryptoServicePrimitiveObjectRef EncryptionRef
		{
			get
			{
				if (_encryptionRef == null)
				{
					_encryptionRef = new CryptoServicePrimitiveObjectRef(this);
				}

				return _encryptionRef;
			}
		}

		public ICryptoServicePrimitiveObjectRefCollection KeyExchangeAuthenticationRefs
		{
			get
			{
				if (_keyExchangeAuthenticationRefs == null)
				{
					_keyExchangeAuthenticationRefs = new CryptoServicePrimitiveObjectRefCollection(this);
				}

				return _keyExchangeAuthenticationRefs;
			}
		}

		public ICryptoServicePrimitiveObjectRefCollection KeyExchangeRefs
		{
			get
			{
				if (_keyExchangeRefs == null)
				{
					_keyExchangeRefs = new CryptoServicePrimitiveObjectRefCollection(this);
				}

				return _keyExchangeRefs;
			}
		}

		/// <summary>
		/// Key reference, created lazily like the other single references; SetPropertyValue refuses
		/// to replace it.
		/// </summary>
		public ICryptoServiceKeyObjectRef PreSharedKeyRef
		{
			get
			{
				if (_preSharedKeyRef == null)
				{
					_preSharedKeyRef = new CryptoServiceKeyObjectRef(this);
				}

				return _preSharedKeyRef;
			}
		}

		/// <summary>
		/// Same check and store-anyway behaviour as CipherSuiteId, reported under the name
		/// Priority.
		/// </summary>
		public string Priority
		{
			get
			{
				return _priority;
			}
			set
			{
				if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Priority", value));
				}
				_priority = value;
			}
		}

		/// <summary>
		/// Setting a non-null value makes this object its ParentElement. The props object held
		/// before is dropped without its ParentElement being changed, and setting null just
		/// detaches it from this field.
		/// </summary>
		public ITlsCryptoCipherSuiteProps Props
		{
			get
			{
				return _props;
			}
			set
			{
				_props = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Same attach rule as Props: a non-null identity gets this object as ParentElement.
		/// </summary>
		public ITlsPskIdentity PskIdentity
		{
			get
			{
				return _pskIdentity;
			}
			set
			{
				_pskIdentity = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public ICryptoServiceCertificateObjectRef RemoteCertificateRef
		{
			get
			{
				if (_remoteCertificateRef == null)
				{
					_remoteCertificateRef = new CryptoServiceCertificateObjectRef(this);
				}

				return _remoteCertificateRef;
			}
		}

		public ICryptoSignatureSchemeObjectRefCollection SignatureSchemeRefs
		{
			get
			{
				if (_signatureSchemeRefs == null)
				{
					_signatureSchemeRefs = new CryptoSignatureSchemeObjectRefCollection(this);
				}

				return _signatureSchemeRefs;
			}
		}

		/// <summary>
		/// Reading before any value is assigned throws AutosarPropertyValueNotSetException.
		/// GetPropertyValue and WriteElementsAsXml therefore test HasVersion before reading it.
		/// </summary>
		public TlsVersionEnum Version
		{
			get
			{
				if (!HasVersion)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property \'TlsCryptoCipherSuite.Version\' failed. A value must be assigned first.");
				}
				return _version;
			}
			set
			{
				// Assigning any value, including the enum's default, marks the property as set.
				_version = value;
				HasVersion = true;
			}
		}

		/// <summary>
		/// Setting this to false is how the optional value is cleared. Setting it to true without
		/// assigning Version exposes whatever _version holds, which on a new object is the enum's
		/// default.
		/// </summary>
		public bool HasVersion
		{
			get
			{
				return _hasVersion;
			}
			set
			{
				_hasVersion = value;
			}
		}
		#endregion

		#region IIdentifiableObject implementation

		/// <summary>
		/// Looks up a child by short name in a fixed order and returns the first non-null hit, or
		/// null if there is none. Props is checked by its own short name, then the lookups of Desc,
		/// AdminData, Introduction and Annotations run in turn. Props is only matched itself and
		/// not searched inside, and PskIdentity and the references are not consulted.
		/// </summary>
		public override IAutosarReferrableObject this[ string shortName]
		{
			get
			{
				if (Props != null && ((IAutosarReferrableObject)Props).ShortName == shortName)
				{
					return Props;
				}

				if (Desc != null)
				{
					IAutosarReferrableObject obj = ((IAutosarObject)Desc)[shortName];

					if (obj != null)
					{
						return obj;
					}
				}

				if (this.AdminData != null)
				{
					IAutosarReferrableObject obj = ((IAutosarObject)this.AdminData)[shortName];

					if (obj != null)
					{
						return obj;
					}
				}

				if (Introduction != null)
				{
					IAutosarReferrableObject obj = ((IAutosarObject)Introduction)[shortName];

					if (obj != null)
					{
						return obj;
					}
				}

				{
					IAutosarReferrableObject obj = Annotations[shortName];

					if (obj != null)
					{
						return obj;
					}
				}

				return null;
			}
		}
		#endregion

		/// <summary>
		/// Creates props through the V4xx factory and stores them through the Props setter, so the
		/// new object gets this as parent and replaces any previous props. The short name defaults
		/// to null.
		/// </summary>
		public ITlsCryptoCipherSuiteProps CreateProps(string shortName = null)
		{
			Props = V4xxMain.Factory.CreateTlsCryptoCipherSuiteProps(shortName);
			return Props;
		}

		/// <summary>
		/// Same pattern as CreateProps for the PSK identity, without a short name argument.
		/// </summary>
		public ITlsPskIdentity CreatePskIdentity()
		{
			PskIdentity = V4xxMain.Factory.CreateTlsPskIdentity();
			return PskIdentity;
		}

		/// <summary>
		/// Deleted objects and their subtrees are skipped entirely. Otherwise the object itself is
		/// visited first, then the depth rises by one and each child is visited only while the
		/// depth does not exceed MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0, the
		/// depth becomes 1 and no children are visited. The final decrement restores the caller's
		/// depth.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			}
			// The single-reference getters create empty references on demand, so these null checks
			// always pass. A visit can therefore add reference objects that did not exist before.
			if (visitor.CurrentLevel <= visitor.MaxLevel && AuthenticationRef != null)
			{
				((IAutosarObjectBase)AuthenticationRef).AcceptVisitor(visitor, "AuthenticationRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && CertificateRef != null)
			{
				((IAutosarObjectBase)CertificateRef).AcceptVisitor(visitor, "CertificateRef");
			}
			// Collections are visited only when they hold items, but reading the property still
			// creates the empty collection.
			if (visitor.CurrentLevel <= visitor.MaxLevel && EllipticCurveRefs.Count > 0)
			{
				((IAutosarObjectBase)EllipticCurveRefs).AcceptVisitor(visitor, "EllipticCurveRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && EncryptionRef != null)
			{
				((IAutosarObjectBase)EncryptionRef).AcceptVisitor(visitor, "EncryptionRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && KeyExchangeAuthenticationRefs.Count > 0)
			{
				((IAutosarObjectBase)KeyExchangeAuthenticationRefs).AcceptVisitor(visitor, "KeyExchangeAuthenticationRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && KeyExchangeRefs.Count > 0)
			{
				((IAutosarObjectBase)KeyExchangeRefs).AcceptVisitor(visitor, "KeyExchangeRefs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && PreSharedKeyRef != null)
			{
				((IAutosarObjectBase)PreSharedKeyRef).AcceptVisitor(visitor, "PreSharedKeyRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Props != null)
			{
				((IAutosarObjectBase)Props).AcceptVisitor(visitor, "Props");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && PskIdentity != null)
			{
				((IAutosarObjectBase)PskIdentity).AcceptVisitor(visitor, "PskIdentity");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && RemoteCertificateRef != null)
			{
				((IAutosarObjectBase)RemoteCertificateRef).AcceptVisitor(visitor, "RemoteCertificateRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && SignatureSchemeRefs.Count > 0)
			{
				((IAutosarObjectBase)SignatureSchemeRefs).AcceptVisitor(visitor, "SignatureSchemeRefs");
			}
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Builds the metadata once: the XSD element name, the base type descriptor, the realized
		/// interface descriptors and this type's property descriptors. The property descriptors are
		/// copied by name, in alphabetical order, from the interface helper's descriptor, so each
		/// name must match an entry there. The new modifier hides the base class's static property,
		/// which is why GetTypeDescriptor is needed to reach this descriptor through a base-typed
		/// reference.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(TlsCryptoCipherSuite));
					_typeDescriptor.XsdName = "TLS-CRYPTO-CIPHER-SUITE";
					_typeDescriptor.QualifiedName = "TlsCryptoCipherSuite";
					_typeDescriptor.Description = "This meta-class represents a cipher suite for describing cryptographic operations in the context of establishing a connection of ApplicationEndpoints that is protected by TLS.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITlsCryptoCipherSuiteHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ITlsCryptoCipherSuiteHelper.TypeDescriptor.PropertyDescriptors["AuthenticationRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ITlsCryptoCipherSuiteHelper.TypeDescriptor.PropertyDescriptors["CertificateRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ITlsCryptoCipherSuiteHelper.TypeDescriptor.PropertyDescriptors["CipherSuiteId"]);
					_typeDescriptor.PropertyDescriptors.Add(ITlsCryptoCipherSuiteHelper.TypeDescriptor.PropertyDescriptors["CipherSuiteShortLabel"]);
					_typeDescriptor.PropertyDescriptors.Add(ITlsCryptoCipherSuiteHelper.TypeDescriptor.PropertyDescriptors["EllipticCurveRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(ITlsCryptoCipherSuiteHelper.TypeDescriptor.PropertyDescriptors["EncryptionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ITlsCryptoCipherSuiteHelper.TypeDescriptor.PropertyDescriptors["KeyExchangeAuthenticationRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(ITlsCryptoCipherSuiteHelper.TypeDescriptor.PropertyDescriptors["KeyExchangeRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(ITlsCryptoCipherSuiteHelper.TypeDescriptor.PropertyDescriptors["PreSharedKeyRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ITlsCryptoCipherSuiteHelper.TypeDescriptor.PropertyDescriptors["Priority"]);
					_typeDescriptor.PropertyDescriptors.Add(ITlsCryptoCipherSuiteHelper.TypeDescriptor.PropertyDescriptors["Props"]);
					_typeDescriptor.PropertyDescriptors.Add(ITlsCryptoCipherSuiteHelper.TypeDescriptor.PropertyDescriptors["PskIdentity"]);
					_typeDescriptor.PropertyDescriptors.Add(ITlsCryptoCipherSuiteHelper.TypeDescriptor.PropertyDescriptors["RemoteCertificateRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ITlsCryptoCipherSuiteHelper.TypeDescriptor.PropertyDescriptors["SignatureSchemeRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(ITlsCryptoCipherSuiteHelper.TypeDescriptor.PropertyDescriptors["Version"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Overrides the instance method so that callers holding a base-typed reference get this
		/// type's descriptor rather than the base one.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Asks the base class first so inherited property names resolve there; only names the base
		/// does not know fall through to the switch. The found flag tells a null result for an
		/// unset property apart from an unknown name. Reference and collection names return the
		/// lazily created objects, so those results are never null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			switch (propertyName)
			{
				case "AuthenticationRef":
					found = true;
					return AuthenticationRef;
				case "CertificateRef":
					found = true;
					return CertificateRef;
				case "CipherSuiteId":
					found = true;
					return CipherSuiteId;
				case "CipherSuiteShortLabel":
					found = true;
					return CipherSuiteShortLabel;
				case "EllipticCurveRefs":
					found = true;
					return EllipticCurveRefs;
				case "EncryptionRef":
					found = true;
					return EncryptionRef;
				case "KeyExchangeAuthenticationRefs":
					found = true;
					return KeyExchangeAuthenticationRefs;
				case "KeyExchangeRefs":
					found = true;
					return KeyExchangeRefs;
				case "PreSharedKeyRef":
					found = true;
					return PreSharedKeyRef;
				case "Priority":
					found = true;
					return Priority;
				case "Props":
					found = true;
					return Props;
				case "PskIdentity":
					found = true;
					return PskIdentity;
				case "RemoteCertificateRef":
					found = true;
					return RemoteCertificateRef;
				case "SignatureSchemeRefs":
					found = true;
					return SignatureSchemeRefs;
				// Returns null instead of calling the throwing getter when no version is set. A
				// set value comes back boxed as TlsVersionEnum.
				case "Version":
					found = true;
					if (HasVersion)
					{
						return Version;
					}
					else
					{
						return null;
					}
			}

			found = false;
			return null;
		}

		/// <summary>
		/// The base handles inherited names first, and a true result means the name was recognised.
		/// Single references cannot be replaced and throw; their targets are changed on the objects
		/// returned by the getters instead. Strings and owned elements are assigned with as, so a
		/// value of another type stores null.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			switch (propertyName)
			{
				case "AuthenticationRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property \'TlsCryptoCipherSuite.AuthenticationRef\' is readonly.");
				case "CertificateRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property \'TlsCryptoCipherSuite.CertificateRef\' is readonly.");
				case "CipherSuiteId":
					CipherSuiteId = value as string;
					return true;
				case "CipherSuiteShortLabel":
					CipherSuiteShortLabel = value as string;
					return true;
				// Replaces the whole collection content: existing items are removed first, then
				// the items of the sequence are added in their order. The two other collection
				// cases below follow the same steps.
				case "EllipticCurveRefs":
					{
						EllipticCurveRefs.Clear();
						IEnumerable<ICryptoEllipticCurvePropsObjectRef> sequence = value as IEnumerable<ICryptoEllipticCurvePropsObjectRef>;
						IEnumerator<ICryptoEllipticCurvePropsObjectRef> enumerator = sequence.GetEnumerator();
						while (enumerator.MoveNext())
						{
							ICryptoEllipticCurvePropsObjectRef item = enumerator.Current;
							EllipticCurveRefs.Add(item);
						}
					}
					return true;
				case "EncryptionRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property \'TlsCryptoCipherSuite.EncryptionRef\' is readonly.");
				case "KeyExchangeAuthenticationRefs":
					{
						KeyExchangeAuthenticationRefs.Clear();
						IEnumerable<ICryptoServicePrimitiveObjectRef> sequence = value as IEnumerable<ICryptoServicePrimitiveObjectRef>;
						IEnumerator<ICryptoServicePrimitiveObjectRef> enumerator = sequence.GetEnumerator();
						while (enumerator.MoveNext())
						{
							ICryptoServicePrimitiveObjectRef item = enumerator.Current;
							KeyExchangeAuthenticationRefs.Add(item);
						}
					}
					return true;
				case "KeyExchangeRefs":
					{
						KeyExchangeRefs.Clear();
						IEnumerable<ICryptoServicePrimitiveObjectRef> sequence = value as IEnumerable<ICryptoServicePrimitiveObjectRef>;
						IEnumerator<ICryptoServicePrimitiveObjectRef> enumerator = sequence.GetEnumerator();
						while (enumerator.MoveNext())
						{
							ICryptoServicePrimitiveObjectRef item = enumerator.Current;
							KeyExchangeRefs.Add(item);
						}
					}
					return true;
				case "PreSharedKeyRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property \'TlsCryptoCipherSuite.PreSharedKeyRef\' is readonly.");
				case "Priority":
					Priority = value as string;
					return true;
				case "Props":
					Props = value as ITlsCryptoCipherSuiteProps;
					return true;
				case "PskIdentity":
					PskIdentity = value as ITlsPskIdentity;
					return true;
				case "RemoteCertificateRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property \'TlsCryptoCipherSuite.RemoteCertificateRef\' is readonly.");
				case "SignatureSchemeRefs":
					{
						SignatureSchemeRefs.Clear();
						IEnumerable<ICryptoSignatureSchemeObjectRef> sequence = value as IEnumerable<ICryptoSignatureSchemeObjectRef>;
						IEnumerator<ICryptoSignatureSchemeObjectRef> enumerator = sequence.GetEnumerator();
						while (enumerator.MoveNext())
						{
							ICryptoSignatureSchemeObjectRef item = enumerator.Current;
							SignatureSchemeRefs.Add(item);
						}
					}
					return true;
				case "Version":
					// Passing null clears the optional version without touching the stored enum
					// value. Any other value is unboxed, which throws InvalidCastException if it
					// is not a boxed TlsVersionEnum.
					if (value == null)
					{
						HasVersion = false;
						return true;
					}
					Version = (TlsVersionEnum)value;
					return true;
			}

			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null target first has its own children removed through DeleteChild(null) and
			// is marked deleted. It is then removed from whichever member holds it, with the
			// members checked in the order below, and the first match returns.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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

			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || Props == objectToBeDeleted)
			{
				Props = null;
				if (objectToBeDeleted != null) return;
			}

			// Collection members are removed through the collection's own DeleteChild, which
			// receives the same argument, including null when every child is being deleted.
			if (objectToBeDeleted == null || EllipticCurveRefs.Contains(objectToBeDeleted as ICryptoEllipticCurvePropsObjectRef))
			{
				((IAutosarObjectBase)EllipticCurveRefs).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || KeyExchangeAuthenticationRefs.Contains(objectToBeDeleted as ICryptoServicePrimitiveObjectRef))
			{
				((IAutosarObjectBase)KeyExchangeAuthenticationRefs).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || KeyExchangeRefs.Contains(objectToBeDeleted as ICryptoServicePrimitiveObjectRef))
			{
				((IAutosarObjectBase)KeyExchangeRefs).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || SignatureSchemeRefs.Contains(objectToBeDeleted as ICryptoSignatureSchemeObjectRef))
			{
				((IAutosarObjectBase)SignatureSchemeRefs).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || PskIdentity == objectToBeDeleted)
			{
				PskIdentity = null;
				return;
			}

			// Single reference properties are not handled here, so passing one of them ends in this
			// exception.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes this type's elements after the base class's, in the fixed order that
		/// ReadElementsFromXml expects. Single references are written only when their TargetPath is
		/// non-empty, so the empty ones created by the getters produce no output. Collections get a
		/// plural wrapper element with one singular child per item and are left out when empty.
		/// Strings are left out when null, but an empty string still produces an element.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			if (AuthenticationRef != null && !String.IsNullOrEmpty(AuthenticationRef.TargetPath))
			{
				xmlWriter.WriteStartElement("AUTHENTICATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)AuthenticationRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (CertificateRef != null && !String.IsNullOrEmpty(CertificateRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CERTIFICATE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)CertificateRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (_cipherSuiteId != null)
			{
				xmlWriter.WriteStartElement("CIPHER-SUITE-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(CipherSuiteId);
				xmlWriter.WriteEndElement();
			}

			if (_cipherSuiteShortLabel != null)
			{
				xmlWriter.WriteStartElement("CIPHER-SUITE-SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(CipherSuiteShortLabel);
				xmlWriter.WriteEndElement();
			}

			if (EllipticCurveRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("ELLIPTIC-CURVE-REFS", XmlFormatHelpers.ArNamespaceUrl);
				{
					IEnumerator<ICryptoEllipticCurvePropsObjectRef> enumerator = EllipticCurveRefs.GetEnumerator();
					while (enumerator.MoveNext())
					{
						ICryptoEllipticCurvePropsObjectRef item = enumerator.Current;
						xmlWriter.WriteStartElement("ELLIPTIC-CURVE-REF", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)item).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				xmlWriter.WriteEndElement();
			}

			if (EncryptionRef != null && !String.IsNullOrEmpty(EncryptionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("ENCRYPTION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)EncryptionRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (KeyExchangeAuthenticationRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("KEY-EXCHANGE-AUTHENTICATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
				{
					IEnumerator<ICryptoServicePrimitiveObjectRef> enumerator = KeyExchangeAuthenticationRefs.GetEnumerator();
					while (enumerator.MoveNext())
					{
						ICryptoServicePrimitiveObjectRef item = enumerator.Current;
						xmlWriter.WriteStartElement("KEY-EXCHANGE-AUTHENTICATION-REF", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)item).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				xmlWriter.WriteEndElement();
			}

			if (KeyExchangeRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("KEY-EXCHANGE-REFS", XmlFormatHelpers.ArNamespaceUrl);
				{
					IEnumerator<ICryptoServicePrimitiveObjectRef> enumerator = KeyExchangeRefs.GetEnumerator();
					while (enumerator.MoveNext())
					{
						ICryptoServicePrimitiveObjectRef item = enumerator.Current;
						xmlWriter.WriteStartElement("KEY-EXCHANGE-REF", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)item).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				xmlWriter.WriteEndElement();
			}

			if (PreSharedKeyRef != null && !String.IsNullOrEmpty(PreSharedKeyRef.TargetPath))
			{
				xmlWriter.WriteStartElement("PRE-SHARED-KEY-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)PreSharedKeyRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (_priority != null)
			{
				xmlWriter.WriteStartElement("PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Priority);
				xmlWriter.WriteEndElement();
			}

			if (Props != null)
			{
				xmlWriter.WriteStartElement("PROPS", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)Props).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (PskIdentity != null)
			{
				xmlWriter.WriteStartElement("PSK-IDENTITY", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)PskIdentity).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (RemoteCertificateRef != null && !String.IsNullOrEmpty(RemoteCertificateRef.TargetPath))
			{
				xmlWriter.WriteStartElement("REMOTE-CERTIFICATE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)RemoteCertificateRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (SignatureSchemeRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("SIGNATURE-SCHEME-REFS", XmlFormatHelpers.ArNamespaceUrl);
				{
					IEnumerator<ICryptoSignatureSchemeObjectRef> enumerator = SignatureSchemeRefs.GetEnumerator();
					while (enumerator.MoveNext())
					{
						ICryptoSignatureSchemeObjectRef item = enumerator.Current;
						xmlWriter.WriteStartElement("SIGNATURE-SCHEME-REF", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)item).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				xmlWriter.WriteEndElement();
			}

			if (HasVersion)
			{
				xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores where the XML text uses hyphens. For example,
				// a member named A_B is written as A-B, and the reader reverses this on input.
				xmlWriter.WriteString(Version.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads this type's child elements from wherever the base class leaves the reader after
		/// consuming the inherited ones. Each block reads its element only if it is the current
		/// node, so every element is optional but must appear in the order WriteElementsAsXml uses.
		/// An element found out of that order is not read by this method.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// The reference object parses the element itself, and the following Read moves on so
			// the next check sees the following node.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTHENTICATION-REF")
			{
				((IXmlFormat)AuthenticationRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CERTIFICATE-REF")
			{
				((IXmlFormat)CertificateRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CIPHER-SUITE-ID")
			{
				// An empty element such as <CIPHER-SUITE-ID/> leaves the value unchanged.
				// Otherwise the reader steps onto the content, which is passed to CheckTextNode,
				// and the text is assigned through the setter so the positive-integer check runs.
				// The final Read moves past the element.
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CIPHER-SUITE-ID");
					CipherSuiteId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CIPHER-SUITE-SHORT-LABEL")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CIPHER-SUITE-SHORT-LABEL");
					CipherSuiteShortLabel = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELLIPTIC-CURVE-REFS")
			{
				// Items are appended to what the collection already holds: each ELLIPTIC-CURVE-REF
				// gets a new entry from AddNew, which then parses itself. The loop ends only at
				// the matching end element, and any other node is handed to
				// HandleUnexpectedXmlNode. The Read after the loop moves past the end tag, or past
				// the element itself when it is empty.
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELLIPTIC-CURVE-REF")
						{
							((IXmlFormat)EllipticCurveRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ELLIPTIC-CURVE-REFS")
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ELLIPTIC-CURVE-REFS");
						}
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENCRYPTION-REF")
			{
				((IXmlFormat)EncryptionRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-EXCHANGE-AUTHENTICATION-REFS")
			{
				// Same loop as for ELLIPTIC-CURVE-REFS, appending to
				// KeyExchangeAuthenticationRefs.
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-EXCHANGE-AUTHENTICATION-REF")
						{
							((IXmlFormat)KeyExchangeAuthenticationRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "KEY-EXCHANGE-AUTHENTICATION-REFS")
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "KEY-EXCHANGE-AUTHENTICATION-REFS");
						}
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-EXCHANGE-REFS")
			{
				// Same loop again, appending to KeyExchangeRefs.
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-EXCHANGE-REF")
						{
							((IXmlFormat)KeyExchangeRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "KEY-EXCHANGE-REFS")
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "KEY-EXCHANGE-REFS");
						}
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRE-SHARED-KEY-REF")
			{
				((IXmlFormat)PreSharedKeyRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRIORITY")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PRIORITY");
					// Assigned through the setter, so a value that fails the positive-integer
					// check is reported to the validator but kept.
					Priority = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROPS")
			{
				// CreateProps stores a fresh props object, with this as parent, before the element
				// is parsed into it, so any props already present are replaced.
				Props = CreateProps();
				((IXmlFormat)Props).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PSK-IDENTITY")
			{
				// Same as for PROPS: a fresh identity replaces any existing one before parsing.
				PskIdentity = CreatePskIdentity();
				((IXmlFormat)PskIdentity).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-CERTIFICATE-REF")
			{
				((IXmlFormat)RemoteCertificateRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIGNATURE-SCHEME-REFS")
			{
				// Same loop as for the other reference collections, appending to
				// SignatureSchemeRefs.
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIGNATURE-SCHEME-REF")
						{
							((IXmlFormat)SignatureSchemeRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SIGNATURE-SCHEME-REFS")
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SIGNATURE-SCHEME-REFS");
						}
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERSION")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERSION");
					TlsVersionEnum version;
					// The text is converted from hyphens to underscores before parsing, to match
					// the enum names. If TryParseEnum fails, Version and HasVersion stay as they
					// were.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out version, this, "Version"))
					{
						Version = version;
					}
				}
				xmlReader.Read();
			}
		}
	}

	#endregion
}

/*
 * Adds a set of methods to the package element collection, each creating one kind of element and
 * appending it. Every method follows the same path: it asks the shared V4xx factory for a new
 * object (passing null), adds that object to this collection, assigns the short name only when the
 * caller supplied one, and returns the object as its specific interface. The collection itself is
 * the only state the methods touch, and they can be called in any order. These methods do no
 * duplicate or validity check of their own; any rule on names or membership comes from Add or the
 * ShortName setter.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public partial class ArPackage_ElementsCollection : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element>, global::torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_ElementsCollection, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element>, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::torneTec.DomainClasses.Autosar.V4xx.IReferrableCollection, global::torneTec.DomainClasses.Autosar.Foundation.ISortableCollection
	{
		/// <summary>
		/// Creates a diagnostic service validation mapping, appends it to this collection and
		/// optionally names it. Its steps are the ones every other method in this class repeats for
		/// a different element kind, so the notes below apply to all of them.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticServiceValidationMapping AddNewDiagnosticServiceValidationMapping(string shortName = null)
		{
			// The factory receives null here; the single reference it returns is both passed to
			// Add and handed back to the caller.
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticServiceValidationMapping newObj = V4xx.V4xxMain.Factory.CreateDiagnosticServiceValidationMapping(null);
			// Membership comes first: by the time ShortName is assigned the element is already in
			// the collection, so if that assignment throws, the element remains added without the
			// requested name.
			this.Add(newObj);
			// Only null skips the assignment; an empty string or any other non-null value is
			// assigned as given, and a call without a name leaves whatever short name the factory
			// produced.
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			// Returning the specific interface lets callers set kind-specific properties on the
			// new element without a cast.
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic session. Example: AddNewDiagnosticSession("Default") creates the
		/// session, appends it, sets ShortName to "Default" and returns that same session.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSession AddNewDiagnosticSession(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSession newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSession(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic session control element. Calling it twice with the same name yields
		/// two distinct elements, because nothing here looks up existing members first.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSessionControl AddNewDiagnosticSessionControl(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSessionControl newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSessionControl(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic session control class; the optional name defaults to null, so a bare
		/// call creates and appends an element whose name is left to the factory.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSessionControlClass AddNewDiagnosticSessionControlClass(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSessionControlClass newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSessionControlClass(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic SOVD authorization interface to this collection, then names it when a
		/// short name is passed.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdAuthorizationInterface AddNewDiagnosticSovdAuthorizationInterface(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdAuthorizationInterface newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSovdAuthorizationInterface(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic SOVD authorization port mapping; the element is appended before
		/// naming, in the same order as the other methods.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdAuthorizationPortMapping AddNewDiagnosticSovdAuthorizationPortMapping(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdAuthorizationPortMapping newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSovdAuthorizationPortMapping(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic SOVD bulk data element. Example: AddNewDiagnosticSovdBulkData(null)
		/// behaves exactly like a call with no argument, skipping the ShortName assignment.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdBulkData AddNewDiagnosticSovdBulkData(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdBulkData newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSovdBulkData(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic SOVD bulk data interface and returns it typed as that interface.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdBulkDataInterface AddNewDiagnosticSovdBulkDataInterface(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdBulkDataInterface newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSovdBulkDataInterface(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic SOVD bulk data port mapping; each call produces a new factory object,
		/// never a reuse of an existing member.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdBulkDataPortMapping AddNewDiagnosticSovdBulkDataPortMapping(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdBulkDataPortMapping newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSovdBulkDataPortMapping(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic SOVD configuration bulk data element to this collection, optionally
		/// naming it.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationBulkData AddNewDiagnosticSovdConfigurationBulkData(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationBulkData newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSovdConfigurationBulkData(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic SOVD configuration data identifier mapping; with a name, the returned
		/// object already carries that name when the caller receives it.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationDataIdentifierMapping AddNewDiagnosticSovdConfigurationDataIdentifierMapping(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationDataIdentifierMapping newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSovdConfigurationDataIdentifierMapping(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic SOVD configuration interface, appending first and naming second.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationInterface AddNewDiagnosticSovdConfigurationInterface(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationInterface newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSovdConfigurationInterface(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic SOVD configuration parameter. Example:
		/// AddNewDiagnosticSovdConfigurationParameter("P1") returns a parameter already in the
		/// collection whose ShortName is "P1".
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationParameter AddNewDiagnosticSovdConfigurationParameter(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationParameter newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSovdConfigurationParameter(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic SOVD configuration port mapping and returns the same object that was
		/// appended.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationPortMapping AddNewDiagnosticSovdConfigurationPortMapping(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationPortMapping newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSovdConfigurationPortMapping(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic SOVD fault memory access element, naming it only when a non-null name
		/// is supplied.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdFaultMemoryAccess AddNewDiagnosticSovdFaultMemoryAccess(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdFaultMemoryAccess newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSovdFaultMemoryAccess(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic SOVD lock element; like its siblings it performs no lookup, so
		/// repeated calls keep growing the collection.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdLock AddNewDiagnosticSovdLock(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdLock newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSovdLock(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic SOVD log element to this collection and returns it.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdLog AddNewDiagnosticSovdLog(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdLog newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSovdLog(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic SOVD method element; an empty string passed as the name is still
		/// assigned, because only null is filtered out.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdMethod AddNewDiagnosticSovdMethod(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdMethod newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSovdMethod(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic SOVD proximity challenge interface, appended before its short name is
		/// set.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdProximityChallengeInterface AddNewDiagnosticSovdProximityChallengeInterface(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdProximityChallengeInterface newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSovdProximityChallengeInterface(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic SOVD proximity challenge port mapping and returns it as its own
		/// interface type.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdProximityChallengePortMapping AddNewDiagnosticSovdProximityChallengePortMapping(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdProximityChallengePortMapping newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSovdProximityChallengePortMapping(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic SOVD service validation interface, optionally named.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdServiceValidationInterface AddNewDiagnosticSovdServiceValidationInterface(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdServiceValidationInterface newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSovdServiceValidationInterface(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic SOVD service validation port mapping; the factory call takes null here
		/// just as in every other method.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdServiceValidationPortMapping AddNewDiagnosticSovdServiceValidationPortMapping(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdServiceValidationPortMapping newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSovdServiceValidationPortMapping(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic SOVD update element. Example: two calls with "U" give two elements,
		/// both named "U", unless Add or the setter rejects the second.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdUpdate AddNewDiagnosticSovdUpdate(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdUpdate newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSovdUpdate(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic SOVD update interface to this collection, then applies the given short
		/// name.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdUpdateInterface AddNewDiagnosticSovdUpdateInterface(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdUpdateInterface newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSovdUpdateInterface(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic SOVD update port mapping and returns the appended object.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdUpdatePortMapping AddNewDiagnosticSovdUpdatePortMapping(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSovdUpdatePortMapping newObj = V4xx.V4xxMain.Factory.CreateDiagnosticSovdUpdatePortMapping(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic storage condition; when no name is given the ShortName setter is not
		/// called at all.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticStorageCondition AddNewDiagnosticStorageCondition(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticStorageCondition newObj = V4xx.V4xxMain.Factory.CreateDiagnosticStorageCondition(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic storage condition group, appended first and named afterwards.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticStorageConditionGroup AddNewDiagnosticStorageConditionGroup(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticStorageConditionGroup newObj = V4xx.V4xxMain.Factory.CreateDiagnosticStorageConditionGroup(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic storage condition port mapping and returns it typed as that mapping.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticStorageConditionPortMapping AddNewDiagnosticStorageConditionPortMapping(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticStorageConditionPortMapping newObj = V4xx.V4xxMain.Factory.CreateDiagnosticStorageConditionPortMapping(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic test result. Example: AddNewDiagnosticTestResult("TR") creates the
		/// result, adds it, names it "TR" and returns it.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTestResult AddNewDiagnosticTestResult(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTestResult newObj = V4xx.V4xxMain.Factory.CreateDiagnosticTestResult(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic test routine identifier to this collection, optionally naming it.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTestRoutineIdentifier AddNewDiagnosticTestRoutineIdentifier(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTestRoutineIdentifier newObj = V4xx.V4xxMain.Factory.CreateDiagnosticTestRoutineIdentifier(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic transfer exit element; the same reference is appended and returned.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTransferExit AddNewDiagnosticTransferExit(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTransferExit newObj = V4xx.V4xxMain.Factory.CreateDiagnosticTransferExit(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic transfer exit class, following the create, add, name, return sequence.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTransferExitClass AddNewDiagnosticTransferExitClass(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTransferExitClass newObj = V4xx.V4xxMain.Factory.CreateDiagnosticTransferExitClass(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic transmit certificate interface; a null name leaves the factory's
		/// default name untouched.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTransmitCertificateInterface AddNewDiagnosticTransmitCertificateInterface(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTransmitCertificateInterface newObj = V4xx.V4xxMain.Factory.CreateDiagnosticTransmitCertificateInterface(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic trouble code group and returns it as its specific interface.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodeGroup AddNewDiagnosticTroubleCodeGroup(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodeGroup newObj = V4xx.V4xxMain.Factory.CreateDiagnosticTroubleCodeGroup(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic trouble code J1939 element to this collection, naming it when asked.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodeJ1939 AddNewDiagnosticTroubleCodeJ1939(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodeJ1939 newObj = V4xx.V4xxMain.Factory.CreateDiagnosticTroubleCodeJ1939(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic trouble code Obd element; it is already a member of the collection
		/// when its short name is assigned.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodeObd AddNewDiagnosticTroubleCodeObd(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodeObd newObj = V4xx.V4xxMain.Factory.CreateDiagnosticTroubleCodeObd(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic trouble code props element. Example:
		/// AddNewDiagnosticTroubleCodeProps() appends an element without touching ShortName.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodeProps AddNewDiagnosticTroubleCodeProps(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodeProps newObj = V4xx.V4xxMain.Factory.CreateDiagnosticTroubleCodeProps(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic trouble code Uds element and returns the appended object.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodeUds AddNewDiagnosticTroubleCodeUds(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodeUds newObj = V4xx.V4xxMain.Factory.CreateDiagnosticTroubleCodeUds(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic trouble code Uds to clear condition group mapping, optionally named
		/// after it is appended.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodeUdsToClearConditionGroupMapping AddNewDiagnosticTroubleCodeUdsToClearConditionGroupMapping(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodeUdsToClearConditionGroupMapping newObj = V4xx.V4xxMain.Factory.CreateDiagnosticTroubleCodeUdsToClearConditionGroupMapping(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic trouble code Uds to trouble code Obd mapping, in the same create, add,
		/// name order as the other methods.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping AddNewDiagnosticTroubleCodeUdsToTroubleCodeObdMapping(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping newObj = V4xx.V4xxMain.Factory.CreateDiagnosticTroubleCodeUdsToTroubleCodeObdMapping(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic upload interface to this collection and returns it.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticUploadInterface AddNewDiagnosticUploadInterface(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticUploadInterface newObj = V4xx.V4xxMain.Factory.CreateDiagnosticUploadInterface(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic verify certificate bidirectional element; no check is made for an
		/// existing element with the same name.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticVerifyCertificateBidirectional AddNewDiagnosticVerifyCertificateBidirectional(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticVerifyCertificateBidirectional newObj = V4xx.V4xxMain.Factory.CreateDiagnosticVerifyCertificateBidirectional(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic verify certificate unidirectional element, naming it only for a
		/// non-null argument.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticVerifyCertificateUnidirectional AddNewDiagnosticVerifyCertificateUnidirectional(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticVerifyCertificateUnidirectional newObj = V4xx.V4xxMain.Factory.CreateDiagnosticVerifyCertificateUnidirectional(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic write data by identifier element. Example:
		/// AddNewDiagnosticWriteDataByIdentifier("W") returns an appended element named "W".
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticWriteDataByIdentifier AddNewDiagnosticWriteDataByIdentifier(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticWriteDataByIdentifier newObj = V4xx.V4xxMain.Factory.CreateDiagnosticWriteDataByIdentifier(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic write data by identifier class and returns it as its specific
		/// interface.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticWriteDataByIdentifierClass AddNewDiagnosticWriteDataByIdentifierClass(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticWriteDataByIdentifierClass newObj = V4xx.V4xxMain.Factory.CreateDiagnosticWriteDataByIdentifierClass(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic write memory by address element, appended before its name is set.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticWriteMemoryByAddress AddNewDiagnosticWriteMemoryByAddress(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticWriteMemoryByAddress newObj = V4xx.V4xxMain.Factory.CreateDiagnosticWriteMemoryByAddress(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a diagnostic write memory by address class to this collection, optionally naming
		/// it.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticWriteMemoryByAddressClass AddNewDiagnosticWriteMemoryByAddressClass(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDiagnosticWriteMemoryByAddressClass newObj = V4xx.V4xxMain.Factory.CreateDiagnosticWriteMemoryByAddressClass(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a Dlt application to process mapping; the factory is called with null as in every
		/// sibling method.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDltApplicationToProcessMapping AddNewDltApplicationToProcessMapping(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDltApplicationToProcessMapping newObj = V4xx.V4xxMain.Factory.CreateDltApplicationToProcessMapping(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a Dlt context. Example: AddNewDltContext() appends a context and skips the name
		/// step because shortName stays null.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDltContext AddNewDltContext(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDltContext newObj = V4xx.V4xxMain.Factory.CreateDltContext(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a Dlt Ecu element and returns the same object that was appended.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDltEcu AddNewDltEcu(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDltEcu newObj = V4xx.V4xxMain.Factory.CreateDltEcu(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a Dlt log sink, appending first and naming second.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDltLogSink AddNewDltLogSink(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDltLogSink newObj = V4xx.V4xxMain.Factory.CreateDltLogSink(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a Dlt log sink to port prototype mapping, optionally naming it.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDltLogSinkToPortPrototypeMapping AddNewDltLogSinkToPortPrototypeMapping(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDltLogSinkToPortPrototypeMapping newObj = V4xx.V4xxMain.Factory.CreateDltLogSinkToPortPrototypeMapping(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a Dlt message collection set; repeated calls each append a new set.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDltMessageCollectionSet AddNewDltMessageCollectionSet(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDltMessageCollectionSet newObj = V4xx.V4xxMain.Factory.CreateDltMessageCollectionSet(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a DoIp Tp config element to this collection and returns it typed as that config.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDoIpTpConfig AddNewDoIpTpConfig(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDoIpTpConfig newObj = V4xx.V4xxMain.Factory.CreateDoIpTpConfig(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds a documentation element. Example: AddNewDocumentation("Doc") creates, appends and
		/// names it "Doc" before returning it.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDocumentation AddNewDocumentation(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IDocumentation newObj = V4xx.V4xxMain.Factory.CreateDocumentation(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds an E2E profile compatibility props element, naming it only when a non-null name is
		/// given.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IE2EProfileCompatibilityProps AddNewE2EProfileCompatibilityProps(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IE2EProfileCompatibilityProps newObj = V4xx.V4xxMain.Factory.CreateE2EProfileCompatibilityProps(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds an E2E profile configuration set and returns the appended object.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IE2EProfileConfigurationSet AddNewE2EProfileConfigurationSet(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IE2EProfileConfigurationSet newObj = V4xx.V4xxMain.Factory.CreateE2EProfileConfigurationSet(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds an Ecu abstraction software component type, already in the collection when its name
		/// is assigned.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEcuAbstractionSwComponentType AddNewEcuAbstractionSwComponentType(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IEcuAbstractionSwComponentType newObj = V4xx.V4xxMain.Factory.CreateEcuAbstractionSwComponentType(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds an Ecu instance. Example: AddNewEcuInstance("Ecu1") returns an instance in this
		/// collection with ShortName "Ecu1".
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEcuInstance AddNewEcuInstance(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IEcuInstance newObj = V4xx.V4xxMain.Factory.CreateEcuInstance(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds an Ecu timing element to this collection, optionally named.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEcuTiming AddNewEcuTiming(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IEcuTiming newObj = V4xx.V4xxMain.Factory.CreateEcuTiming(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds an Ecuc definition collection; an empty string name is assigned as given, not
		/// skipped.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucDefinitionCollection AddNewEcucDefinitionCollection(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IEcucDefinitionCollection newObj = V4xx.V4xxMain.Factory.CreateEcucDefinitionCollection(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds an Ecuc destination Uri def set, following the same create, add, name, return
		/// order.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucDestinationUriDefSet AddNewEcucDestinationUriDefSet(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IEcucDestinationUriDefSet newObj = V4xx.V4xxMain.Factory.CreateEcucDestinationUriDefSet(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds Ecuc module configuration values and returns them as their specific interface.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucModuleConfigurationValues AddNewEcucModuleConfigurationValues(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IEcucModuleConfigurationValues newObj = V4xx.V4xxMain.Factory.CreateEcucModuleConfigurationValues(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds an Ecuc module def; two calls with one name give two module defs unless Add or the
		/// setter prevents it.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucModuleDef AddNewEcucModuleDef(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IEcucModuleDef newObj = V4xx.V4xxMain.Factory.CreateEcucModuleDef(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds an Ecuc value collection to this collection, naming it when a name is supplied.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEcucValueCollection AddNewEcucValueCollection(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IEcucValueCollection newObj = V4xx.V4xxMain.Factory.CreateEcucValueCollection(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds an end to end protection set, appended before naming.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEndToEndProtectionSet AddNewEndToEndProtectionSet(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IEndToEndProtectionSet newObj = V4xx.V4xxMain.Factory.CreateEndToEndProtectionSet(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds an enumeration mapping table. Example: AddNewEnumerationMappingTable() appends a
		/// table and leaves its name as the factory set it.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEnumerationMappingTable AddNewEnumerationMappingTable(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IEnumerationMappingTable newObj = V4xx.V4xxMain.Factory.CreateEnumerationMappingTable(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds an EthIp props element and returns the appended object.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEthIpProps AddNewEthIpProps(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IEthIpProps newObj = V4xx.V4xxMain.Factory.CreateEthIpProps(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds an EthTcpIp Icmp props element, optionally named.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEthTcpIpIcmpProps AddNewEthTcpIpIcmpProps(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IEthTcpIpIcmpProps newObj = V4xx.V4xxMain.Factory.CreateEthTcpIpIcmpProps(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds an EthTcpIp props element to this collection, naming it only for a non-null
		/// argument.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEthTcpIpProps AddNewEthTcpIpProps(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IEthTcpIpProps newObj = V4xx.V4xxMain.Factory.CreateEthTcpIpProps(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds an Eth Tp config element and returns it typed as that config.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEthTpConfig AddNewEthTpConfig(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IEthTpConfig newObj = V4xx.V4xxMain.Factory.CreateEthTpConfig(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds an Ethernet cluster. Example: AddNewEthernetCluster("Eth0") creates the cluster,
		/// appends it, names it "Eth0" and returns it.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEthernetCluster AddNewEthernetCluster(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IEthernetCluster newObj = V4xx.V4xxMain.Factory.CreateEthernetCluster(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds an Ethernet frame, appending first and then assigning the optional short name.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEthernetFrame AddNewEthernetFrame(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IEthernetFrame newObj = V4xx.V4xxMain.Factory.CreateEthernetFrame(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
		/// <summary>
		/// Adds an Ethernet raw data stream client mapping, the last kind in this set, created,
		/// appended, optionally named and returned like every other.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IEthernetRawDataStreamClientMapping AddNewEthernetRawDataStreamClientMapping(string shortName = null)
		{
			global::torneTec.DomainClasses.Autosar.V4xx.IEthernetRawDataStreamClientMapping newObj = V4xx.V4xxMain.Factory.CreateEthernetRawDataStreamClientMapping(null);
			this.Add(newObj);
			if (shortName != null)
			{
				newObj.ShortName = shortName;
			}
			return newObj;
			
		}
	}
}

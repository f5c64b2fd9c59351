using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using torneTec.SessionManager.Licensing.torneTecHardware;

namespace torneTec.InstallationManager.API.Internal
{
	/// <summary>
	/// Borrowing licenses from local or LAN containers to local or Online-Borrowing containers.
	/// </summary>
	/// 
	/// <exception cref="InstallationManagerException">
	/// An error occurred.
	/// </exception>
	public class LicenseBorrowing
	{
		#region fields

		private readonly List<License> innerBorrowableLicenses;
		private readonly ReadOnlyCollection<License> borrowableLicenses;

		private readonly List<License> innerBorrowedLicenses;
		private readonly ReadOnlyCollection<License> borrowedLicenses;

		private readonly List<License> innerReturnableBorrowedLicenses;
		private readonly ReadOnlyCollection<License> returnableBorrowedLicenses;

		#endregion fields

		#region constructors

		internal LicenseBorrowing()
		{
			// Each public collection wraps its inner list rather than a copy, so callers see later
			// updates without fetching the property again.
			this.innerBorrowableLicenses = new List<License>();
			this.borrowableLicenses = new ReadOnlyCollection<License>(this.innerBorrowableLicenses);

			this.innerBorrowedLicenses = new List<License>();
			this.borrowedLicenses = new ReadOnlyCollection<License>(this.innerBorrowedLicenses);

			this.innerReturnableBorrowedLicenses = new List<License>();
			this.returnableBorrowedLicenses = new ReadOnlyCollection<License>(this.innerReturnableBorrowedLicenses);

			// Filling the lists once here means the properties are usable before the first
			// container change event fires.
			UpdateInnerCollections();
			// The three collections are rebuilt in place whenever the container set changes. This
			// keeps the ReadOnlyCollection wrappers handed out to callers valid, because they view
			// the same inner lists.
			CmContainers.OnContainersChanged += (_, _) => UpdateInnerCollections();
		}

		#endregion constructors

		#region properties

		/// <summary>
		/// Gets a read-only collection of borrowable <see cref="License"/> objects.
		/// </summary>
		public ReadOnlyCollection<License> BorrowableLicenses => this.borrowableLicenses;

		/// <summary>
		/// Gets a read-only collection of borrowed <see cref="License"/> objects.
		/// </summary>
		public ReadOnlyCollection<License> BorrowedLicenses => this.borrowedLicenses;

		/// <summary>
		/// Gets a read-only collection of returnable borrowed <see cref="License"/> objects.
		/// </summary>
		public ReadOnlyCollection<License> ReturnableBorrowedLicenses => this.returnableBorrowedLicenses;
		#endregion properties

		#region methods

		#region inner stuff

		/// <summary>
		/// This collects licenses from local and LAN containers that report CanBeBorrowed.
		/// GetBorrowableLicenses applies the finer checks later.
		/// </summary>
		private List<License> CollectBorrowableLicenses()
		{
			List<License> collectedBorrowableLicenses = new();

			foreach (var container in CmContainers.AllLocalContainers)
			{
				collectedBorrowableLicenses.AddRange(container.Licenses.Where(license => license.CanBeBorrowed));
			}

			foreach (var container in CmContainers.AllLanContainers)
			{
				collectedBorrowableLicenses.AddRange(container.Licenses.Where(license => license.CanBeBorrowed));
			}

			return collectedBorrowableLicenses;
		}

		/// <summary>
		/// Only borrow target containers are scanned, and only entries flagged IsReturnableBorrowed
		/// are kept.
		/// </summary>
		private List<License> CollectBorrowedLicenses()
		{
			List<License> collectedBorrowedLicenses = new();

			foreach (var container in CmContainers.AllBorrowTargetContainers)
			{
				collectedBorrowedLicenses.AddRange(container.Licenses.Where(license => license.WrappedItem.IsReturnableBorrowed));
			}

			return collectedBorrowedLicenses;
		}

		/// <summary>
		/// A borrowed license is returnable only while its borrow source can be reached. Returning
		/// needs the source license, as GetServerLicense shows.
		/// </summary>
		private List<License> CollectReturnableBorrowedLicenses()
		{
			List<License> collectedReturnableBorrowedLicenses = new();

			foreach (var license in this.innerBorrowedLicenses)
			{
				if (license.IsBorrowSourceAvailable)
				{
					collectedReturnableBorrowedLicenses.Add(license);
				}
			}

			return collectedReturnableBorrowedLicenses;
		}

		/// <summary>
		/// The order matters. The returnable set is filtered from innerBorrowedLicenses, so that
		/// list must be rebuilt before CollectReturnableBorrowedLicenses runs.
		/// </summary>
		private void UpdateInnerCollections()
		{
			this.innerBorrowableLicenses.Clear();
			this.innerBorrowableLicenses.AddRange(CollectBorrowableLicenses());

			this.innerBorrowedLicenses.Clear();
			this.innerBorrowedLicenses.AddRange(CollectBorrowedLicenses());

			// This must come last, because it reads the borrowed list that was just refreshed.
			this.innerReturnableBorrowedLicenses.Clear();
			this.innerReturnableBorrowedLicenses.AddRange(CollectReturnableBorrowedLicenses());
		}

		/// <summary>
		/// This resolves each requested id against the cached borrowable list and checks it in
		/// order. The first failing id throws, so nothing is borrowed unless every id passes. An
		/// empty id list yields an empty result.
		/// </summary>
		private List<License> GetBorrowableLicenses(IEnumerable<string> licenseIds)
		{
			List<License> borrowableLicenses = new();

			foreach (var licenseId in licenseIds)
			{
				// The lookup runs against the cached list, so a license that appeared after the
				// last container change event is reported as not found.
				var license = this.innerBorrowableLicenses.FirstOrDefault(lic => lic.Id == licenseId);

				if (license == null)
				{
					throw new InstallationManagerException($"No borrowable license with Id '{licenseId}' found.");
				}

				// CanBeBorrowed alone is not enough here. The wrapped entry must also be a borrow
				// server entry, must not be expired, and must have items left to borrow.
				if (license.WrappedItem.IsBorrowServer == false)
				{
					throw new InstallationManagerException($"License with Id '{licenseId}' is no borrowable license.");
				}

				if (license.WrappedItem.IsUseLess == true)
				{
					throw new InstallationManagerException($"License with Id '{licenseId}' can not be borrowed because it has expired.");
				}

				if (license.WrappedItem.CanCurrentlyBeBorrowed == false)
				{
					throw new InstallationManagerException($"License with Id '{licenseId}' can currently not be borrowed. All available items are already borrowed.");
				}

				// Duplicate ids are not filtered here, so the same license can be added twice.
				borrowableLicenses.Add(license);
			}

			return borrowableLicenses;
		}

		/// <summary>
		/// Every license must support the target container type. The first one that does not aborts
		/// the borrow before any change is made.
		/// </summary>
		private void VerifySupportOfTargetContainerType(IEnumerable<License> licensesToBeBorrowed, string targetContainerType)
		{
			foreach (var license in licensesToBeBorrowed)
			{
				if (license.SupportedBorrowTargetCmContainerTypes.Contains(targetContainerType) == false)
				{
					throw new InstallationManagerException($"An error occurred at method {nameof(VerifySupportOfTargetContainerType)} in class {typeof(LicenseBorrowing).FullName}. " +
						$"License '{license.Name}' with Id '{license.Id}' does not support borrowing to a CmContainer of type '{targetContainerType}'.");
				}
			}
		}

		/// <summary>
		/// This overload unwraps the License objects into their CmLicenseEntry items, so the period
		/// rules live in a single overload.
		/// </summary>
		private uint GetRequestedBorrowPeriod(IEnumerable<License> licensesToBeBorrowed, int days, int hours, int minutes, bool allowReduceBorrowPeriod)
		{
			List<CmLicenseEntry> licenses = new List<CmLicenseEntry>();
			foreach (License license in licensesToBeBorrowed)
			{
				licenses.Add(license.WrappedItem);
			}
			return GetRequestedBorrowPeriod(licenses, days, hours, minutes, allowReduceBorrowPeriod);
		}

		/// <summary>
		/// This returns the borrow period in seconds that is passed to every BorrowLicense call. It
		/// throws if the period is not positive, or if it is too long and reducing it is not
		/// allowed.
		/// </summary>
		private uint GetRequestedBorrowPeriod(IEnumerable<CmLicenseEntry> licensesToBeBorrowed, int days, int hours, int minutes, bool allowReduceBorrowPeriod)
		{
			TimeSpan requestedBorrowPeriod = new TimeSpan(days, hours, minutes, 0);
			// A TimeSpan is built from all three parts, so negative values can cancel positive
			// ones. For example, 1 day and -24 hours totals 0 seconds and is rejected here, while
			// 1 day and -1 hour passes as 23 hours.
			if (requestedBorrowPeriod.TotalSeconds <= 0)
			{
				throw new InstallationManagerException($"Borrow period must be positive. Specified values '{days} days, {hours} hours, {minutes} minutes' are not valid.");
			}

			// The start value is uint.MaxValue, so the tightest per-license limit wins. If no
			// license is passed, the limit stays at uint.MaxValue and the request is never
			// reduced.
			uint maxBorrowPeriod = uint.MaxValue;

			foreach (var license in licensesToBeBorrowed)
			{
				// The shared period is bounded by the most restrictive license, because all
				// licenses in one call are borrowed with the same period.
				maxBorrowPeriod = Math.Min(maxBorrowPeriod, license.MaxBorrowPeriod);
			}

			// The period is compared in whole seconds. For example, 1 day, 2 hours and 30 minutes
			// gives 86400 + 7200 + 1800 = 95400 seconds. If the smallest license maximum is 86400,
			// the request is either rejected or cut to 86400, depending on
			// allowReduceBorrowPeriod.
			uint requestedBorrowPeriodInSec = (uint)requestedBorrowPeriod.TotalSeconds;

			if (requestedBorrowPeriodInSec > maxBorrowPeriod)
			{
				if (allowReduceBorrowPeriod == false)
				{
					throw new InstallationManagerException($"The specified borrow period ({days} days, {hours} hours = {requestedBorrowPeriodInSec} seconds) is too long. The specified licenses can be borrowed for a maximum of {maxBorrowPeriod} seconds.");
				}

				// The period is reduced only when the caller allows it. Otherwise the exception
				// above ends the whole borrow before any license is touched.
				requestedBorrowPeriodInSec = maxBorrowPeriod;
			}

			return requestedBorrowPeriodInSec;
		}

		/// <summary>
		/// Licenses are borrowed one by one, sorted by descending ProductItemRef. A failure throws
		/// at once, so licenses earlier in this order may already be borrowed while the rest are
		/// not.
		/// </summary>
		private void DoBorrow(CmContainer targetContainer, List<License> licensesToBeBorrowed, uint requestedBorrowPeriod)
		{
			// First borrow platform licenses (productClass == 1), afterwards normal software licenses
			foreach (var license in licensesToBeBorrowed.OrderByDescending(item => item.WrappedItem.ProductItemRef))
			{
				// The same period in seconds is used for every license. GetRequestedBorrowPeriod
				// already fitted it to the smallest maximum.
				var callResult = targetContainer.WrappedItem.BorrowLicense(license.WrappedItem, requestedBorrowPeriod);
				if (callResult.Type != CallResultType.Ok)
				{
					throw new InstallationManagerException(CallResult.GenerateMessageString(callResult, $"An error occurred at method {nameof(DoBorrow)} in class {typeof(LicenseBorrowing).FullName}.", false));
				}
			}
		}

		/// <summary>
		/// This finds a borrow target container by exact serial match. It throws if the container
		/// is missing or needs a firmware update, so callers can rely on a usable container being
		/// returned.
		/// </summary>
		private CmContainer GetBorrowContainer(string serial)
		{
			CmContainer targetContainer = CmContainers.AllBorrowTargetContainers.Find(container => container.SerialNumber == serial);

			if (targetContainer == null)
			{
				throw new InstallationManagerException($"An error occurred at method {nameof(GetBorrowContainer)} in class {typeof(LicenseBorrowing).FullName}. " +
					$"No CmContainer '{serial}' found to borrow licenses.");
			}
			// A container that needs a firmware update is refused before any borrow, return or
			// delete is tried on it.
			if (targetContainer.FirmwareUpdateRequired)
			{
				throw new InstallationManagerException($"An error occurred at method {nameof(GetBorrowContainer)} in class {typeof(LicenseBorrowing).FullName}. " +
					$"CmContainer '{serial}' needs a firmware update.");
			}
			return targetContainer;
		}

		/// <summary>
		/// The source license is looked up through the borrow source container of the borrowed
		/// license. A null result throws, because a return cannot proceed without it.
		/// </summary>
		private CmLicenseEntry GetServerLicense(License license)
		{
			CmLicenseEntry serverLicense = license.BorrowSourceCmContainer.GetBorrowSourceLicense(license.WrappedItem);
			if (serverLicense == null)
			{
				throw new InstallationManagerException($"An error occurred at method {nameof(GetServerLicense)} in class {typeof(LicenseBorrowing).FullName}. " +
					$"The source license (the license from which was borrowed) for license '{license.Name}' with id '{license.Id}' could not be found.");
			}
			return serverLicense;
		}

		/// <summary>
		/// The steps run in this order: find the container, check hardware restrictions, resolve
		/// the licenses, check type support, compute the period, borrow, clean up, refresh. All
		/// checks run before the first change, so a validation failure leaves the containers
		/// unchanged.
		/// </summary>
		private void DoBorrowLicenses(string targetContainerSerial, int days, int hours, int minutes, bool allowReduceBorrowPeriod, string[] licenseIds)
		{
			SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", nameof(DoBorrowLicenses));
			try
			{
				// A missing container or a required firmware update stops the borrow here.
				CmContainer targetContainer = GetBorrowContainer(targetContainerSerial);

				//Check if container is EmbeddedContainer and has blocked update restriction
				if (targetContainer.WrappedItem.ActId.IsEmbeddedContainer() && targetContainer.WrappedItem.TornetecHardwareSystemInfo.UpdateBlocked)
				{
					// The message carries only the system name, the URL and the reason text, so
					// that callers can show why updates on that hardware are blocked.
					throw new InstallationManagerException($"{string.Format("System: {0}, URL: {1}, Info: {2}", targetContainer.WrappedItem.TornetecHardwareSystemInfo.SystemName, targetContainer.WrappedItem.TornetecHardwareSystemInfo.URL, targetContainer.WrappedItem.TornetecHardwareSystemInfo.UpdateBlockedReasonText)}");
				}

				List<License> licensesToBeBorrowed = GetBorrowableLicenses(licenseIds);

				VerifySupportOfTargetContainerType(licensesToBeBorrowed, targetContainer.Type);
				// The cast selects the License overload rather than the CmLicenseEntry overload.
				uint requestedBorrowPeriod = GetRequestedBorrowPeriod((IEnumerable<License>)licensesToBeBorrowed, days, hours, minutes, allowReduceBorrowPeriod);

				DoBorrow(targetContainer, licensesToBeBorrowed, requestedBorrowPeriod);

				// After the borrow operation, in the CmAct nothing may have been changed, so the following calls should do nothing,
				// even if an error occurs. This ensures that no CallResultType.TransactionRunning error happens.
				targetContainer.WrappedItem.DeleteExpiredBorrowedLicenses(suppressException: true);

				// The target and the source containers are both refreshed, because a borrow
				// changes license counts on both sides. The refresh also raises container changes
				// that rebuild the cached lists.
				CmContainers.Refresh(targetContainer);
				CmContainers.RefreshAffectedContainers(licensesToBeBorrowed);
			}
			catch (Exception e)
			{
				// The exception is logged and then rethrown unchanged, so callers still receive
				// the original exception type and stack.
				SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, "The caught exception will be rethrown.", e, nameof(DoBorrowLicenses));
				throw;
			}
			SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", nameof(DoBorrowLicenses));
		}

		/// <summary>
		/// This returns the serial of the new container. The container is created and registered
		/// before the borrow, so if the borrow fails, the new container stays registered without
		/// the licenses.
		/// </summary>
		private string DoBorrowLicensesOnNewContainer(string url, string targetContainerType, int days, int hours, int minutes, bool allowReduceBorrowPeriod, string[] licenseIds)
		{
			SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", nameof(DoBorrowLicensesOnNewContainer));

			string targetContainerSerial;
			try
			{
				SystemInfo url_SystemInfo = null;

				// A null or empty url means a local container. In that case no system lookup is
				// done and url_SystemInfo stays null.
				if (!string.IsNullOrEmpty(url))
				{
					// ValidateUrl may rewrite url through ref. The normalized value is then used
					// for the system lookup, for KnownUrls and for container creation.
					if (!KnownUrls.ValidateUrl(ref url, out string message))
					{
						throw new InstallationManagerException($"An error occurred at method {nameof(BorrowLicensesOnNewContainer)} in class {typeof(LicenseBorrowing).FullName}. {message}.");
					}

					url_SystemInfo = new SystemInfo(url, true);

					if (!url_SystemInfo.Available)
					{
						throw new InstallationManagerException($"An error occurred at method {nameof(BorrowLicensesOnNewContainer)} in class {typeof(LicenseBorrowing).FullName}. No torneTec hardware system available for URL {url}.");
					}

					// The url is remembered only after the system has answered as available.
					KnownUrls.Instance.Add(url, true);
				}

				// The container type name is mapped to a CmAct id first, because creatability and
				// the embedded check both work on that id.
				string cmActId = torneTec.SessionManager.Licensing.CmContainer.GetCmActId(targetContainerType);
				if (!torneTec.SessionManager.Licensing.CmContainer.IsCreatableCmActContainer(cmActId))
				{
					throw new InstallationManagerException($"An error occurred at method {nameof(BorrowLicensesOnNewContainer)} in class {typeof(LicenseBorrowing).FullName}. " +
						$"Creating a new CmContainer is not supported for the specified container type name '{targetContainerType}'.");
				}

				//Check if container is EmbeddedContainer and has blocked update restriction
				if (cmActId.IsEmbeddedContainer() && url_SystemInfo !=null && url_SystemInfo.UpdateBlocked)
				{
					throw new InstallationManagerException($"{string.Format("System: {0}, URL: {1}, Info: {2}", url_SystemInfo.SystemName, url_SystemInfo.URL, url_SystemInfo.UpdateBlockedReasonText)}");
				}

				torneTec.SessionManager.Licensing.CmContainer targetContainer = torneTec.SessionManager.Licensing.CmContainer.CreateCmActContainer(cmActId, url, false);

				// The serial is captured before registration because DoBorrowLicenses looks the
				// container up again by serial.
				targetContainerSerial = targetContainer.SerialNumber;
				// The new container must be registered before borrowing, because
				// GetBorrowContainer searches only the registered borrow target containers.
				CmContainers.AddNewContainer(targetContainer);

				// The borrow reuses the same path as existing containers, with all of its checks.
				DoBorrowLicenses(targetContainerSerial, days, hours, minutes, allowReduceBorrowPeriod, licenseIds);
			}
			catch (Exception e)
			{
				SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, "The caught exception will be rethrown.", e, nameof(DoBorrowLicensesOnNewContainer));
				throw;
			}
			SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", nameof(DoBorrowLicensesOnNewContainer));

			return targetContainerSerial;
		}

		#endregion inner stuff

		/// <summary>
		/// Borrows the specified <paramref name="licenses"/> to a newly created container of type <paramref name="targetContainerType"/>.
		/// </summary>
		/// 
		/// <param name="targetContainerType">
		/// The target container type as it can be found at <see cref="CmContainer.Type"/>.
		/// </param>
		/// 
		/// <param name="days">
		/// Number of days to borrow.
		/// </param>
		/// 
		/// <param name="hours">
		/// Number of hours to borrow.
		/// </param>
		/// 
		/// <param name="minutes">
		/// Number of minutes to borrow.
		/// </param>
		/// 
		/// <param name="allowReduceBorrowPeriod">
		/// Indicates whether it is permitted to reduce the borrow period if > 0 days = 2^31s.
		/// </param>
		/// 
		/// <param name="licenses">
		/// The <see cref="License"/> objects to be borrowed.
		/// </param>
		/// 
		/// <returns>
		/// The serial of the new <see cref="CmContainer"/> to which the licenses where borrowed.
		/// </returns>
		/// 
		/// <remarks>
		/// Borrowing to torneTec hardware systems is currently not supported.
		/// </remarks>
		/// 
		/// <exception cref="InstallationManagerException">
		/// An error occurred, e.g. one of the following conditions is true:
		/// <list type="bullet">
		///		<item>
		///			An item is specified twice or more.
		///		</item>
		///		<item>
		///			Creating a new <see cref="CmContainer"/> is not supported for the specified <paramref name="targetContainerType"/>, or
		///		</item>
		///		<item>
		///			An item <see cref="License"/> could not be borrowed.
		///		</item>
		/// </list>
		/// </exception>
		public string BorrowLicensesOnNewContainer(string targetContainerType, int days, int hours, int minutes, bool allowReduceBorrowPeriod, IEnumerable<License> licenses)
		{
			// The License overloads reduce their arguments to ids, so every public variant goes
			// through the same id-based checks.
			string[] licenseIds = licenses.GetLicenseIds().ToArray();
			return BorrowLicensesOnNewContainer(targetContainerType, days, hours, minutes, allowReduceBorrowPeriod, licenseIds);
		}

		/// <summary>
		/// Borrows the specified licenses specified via <paramref name="licenseIds"/> to a newly created container of type <paramref name="targetContainerType"/>.
		/// </summary>
		/// 
		/// <param name="targetContainerType">
		/// The target container type as it can be found at <see cref="CmContainer.Type"/>.
		/// </param>
		/// 
		/// <param name="days">
		/// Number of days to borrow.
		/// </param>
		/// 
		/// <param name="hours">
		/// Number of hours to borrow.
		/// </param>
		/// 
		/// <param name="minutes">
		/// Number of minutes to borrow.
		/// </param>
		/// 
		/// <param name="allowReduceBorrowPeriod">
		/// Indicates whether it is permitted to reduce the borrow period if > 0 days = 2^31s.
		/// </param>
		/// 
		/// <param name="licenseIds">
		/// The IDs of the licenses to be borrowed.
		/// </param>
		/// 
		/// <returns>
		/// The serial of the new <see cref="CmContainer"/> to which the licenses where borrowed.
		/// </returns>
		/// 
		/// <remarks>
		/// Borrowing to torneTec hardware systems is currently not supported.
		/// </remarks>
		/// 
		/// <exception cref="InstallationManagerException">
		/// An error occurred, e.g. one of the following conditions is true:
		/// <list type="bullet">
		///		<item>
		///			An item is specified twice or more.
		///		</item>
		///		<item>
		///			Creating a new <see cref="CmContainer"/> is not supported for the specified <paramref name="targetContainerType"/>, or
		///		</item>
		///		<item>
		///			An item <see cref="License"/> could not be borrowed.
		///		</item>
		/// </list>
		/// </exception>
		public string BorrowLicensesOnNewContainer(string targetContainerType, int days, int hours, int minutes, bool allowReduceBorrowPeriod, IEnumerable<string> licenseIds)
		{
			return BorrowLicensesOnNewContainer(targetContainerType, days, hours, minutes, allowReduceBorrowPeriod, licenseIds.ToArray());
		}

		/// <summary>
		/// Borrows the specified licenses specified via <paramref name="licenseIds"/> to a newly created container of type <paramref name="targetContainerType"/>.
		/// </summary>
		/// 
		/// <param name="targetContainerType">
		/// The target container type as it can be found at <see cref="CmContainer.Type"/>.
		/// </param>
		/// 
		/// <param name="days">
		/// Number of days to borrow.
		/// </param>
		/// 
		/// <param name="hours">
		/// Number of hours to borrow.
		/// </param>
		/// 
		/// <param name="minutes">
		/// Number of minutes to borrow.
		/// </param>
		/// 
		/// <param name="allowReduceBorrowPeriod">
		/// Indicates whether it is permitted to reduce the borrow period if > 0 days = 2^31s.
		/// </param>
		/// 
		/// <param name="licenseIds">
		/// The IDs of the licenses to be borrowed.
		/// </param>
		/// 
		/// <returns>
		/// The serial of the new <see cref="CmContainer"/> to which the licenses where borrowed.
		/// </returns>
		/// 
		/// <remarks>
		/// Borrowing to torneTec hardware systems is currently not supported.
		/// </remarks>
		/// 
		/// <exception cref="InstallationManagerException">
		/// An error occurred, e.g. one of the following conditions is true:
		/// <list type="bullet">
		///		<item>
		///			An item is specified twice or more.
		///		</item>
		///		<item>
		///			Creating a new <see cref="CmContainer"/> is not supported for the specified <paramref name="targetContainerType"/>, or
		///		</item>
		///		<item>
		///			An item <see cref="License"/> could not be borrowed.
		///		</item>
		/// </list>
		/// </exception>
		public string BorrowLicensesOnNewContainer(string targetContainerType, int days, int hours, int minutes, bool allowReduceBorrowPeriod, string[] licenseIds)
		{
			// Passing a null url selects a local container and bypasses the hardware support
			// setting check.
			return DoBorrowLicensesOnNewContainer(null, targetContainerType, days, hours, minutes, allowReduceBorrowPeriod, licenseIds);
		}

        /// <summary>
        /// Borrows the specified <paramref name="licenses"/> to a newly created container,
        /// identified by the specified <paramref name="url"/> and of type <paramref name="targetContainerType"/>.
        /// </summary>
        /// 
        /// <param name="url">
        /// The url of the torneTec hardware system on which the newly created container is located.
        /// If specified as <see langword="null"/> or <see cref="string.Empty"/> the container is located on local PC.
        /// </param>
        /// 
        /// <param name="targetContainerType">
        /// The target container type as it can be found at <see cref="CmContainer.Type"/>.
        /// </param>
        /// 
        /// <param name="days">
        /// Number of days to borrow.
        /// </param>
        /// 
        /// <param name="hours">
        /// Number of hours to borrow.
        /// </param>
        /// 
        /// <param name="minutes">
        /// Number of minutes to borrow.
        /// </param>
        /// 
        /// <param name="allowReduceBorrowPeriod">
        /// Indicates whether it is permitted to reduce the borrow period if > 0 days = 2^31s.
        /// </param>
        /// 
        /// <param name="licenses">
        /// The <see cref="License"/> objects to be borrowed.
        /// </param>
        /// 
        /// <returns>
        /// The serial of the new <see cref="CmContainer"/> to which the licenses where borrowed.
        /// </returns>
        /// 
        /// <remarks>
        /// Borrowing to torneTec hardware systems is currently not supported.
        /// </remarks>
        /// 
        /// <exception cref="InstallationManagerException">
        /// An error occurred, e.g. one of the following conditions is true:
        /// <list type="bullet">
        ///		<item>
        ///			An item is specified twice or more.
        ///		</item>
        ///		<item>
        ///			Creating a new <see cref="CmContainer"/> is not supported for the specified <paramref name="targetContainerType"/>, or
        ///		</item>
        ///		<item>
        ///			An item <see cref="License"/> could not be borrowed.
        ///		</item>
        /// </list>
        /// </exception>
        public string BorrowLicensesOnNewContainer(string url, string targetContainerType, int days, int hours, int minutes, bool allowReduceBorrowPeriod, IEnumerable<License> licenses)
		{
			string[] licenseIds = licenses.GetLicenseIds().ToArray();
			return BorrowLicensesOnNewContainer(url, targetContainerType, days, hours, minutes, allowReduceBorrowPeriod, licenseIds);
		}

        /// <summary>
        /// Borrows the specified licenses specified via <paramref name="licenseIds"/> to a newly created container,
        /// identified by the specified <paramref name="url"/> and of type <paramref name="targetContainerType"/>.
        /// </summary>
        /// 
        /// <param name="url">
        /// The url of the torneTec hardware system on which the newly created container is located.
        /// If specified as <see langword="null"/> or <see cref="string.Empty"/> the container is located on local PC.
        /// </param>
        /// 
        /// <param name="targetContainerType">
        /// The target container type as it can be found at <see cref="CmContainer.Type"/>.
        /// </param>
        /// 
        /// <param name="days">
        /// Number of days to borrow.
        /// </param>
        /// 
        /// <param name="hours">
        /// Number of hours to borrow.
        /// </param>
        /// 
        /// <param name="minutes">
        /// Number of minutes to borrow.
        /// </param>
        /// 
        /// <param name="allowReduceBorrowPeriod">
        /// Indicates whether it is permitted to reduce the borrow period if > 0 days = 2^31s.
        /// </param>
        /// 
        /// <param name="licenseIds">
        /// The IDs of the licenses to be borrowed.
        /// </param>
        /// 
        /// <returns>
        /// The serial of the new <see cref="CmContainer"/> to which the licenses where borrowed.
        /// </returns>
        /// 
        /// <remarks>
        /// Borrowing to torneTec hardware systems is currently not supported.
        /// </remarks>
        /// 
        /// <exception cref="InstallationManagerException">
        /// An error occurred, e.g. one of the following conditions is true:
        /// <list type="bullet">
        ///		<item>
        ///			An item is specified twice or more.
        ///		</item>
        ///		<item>
        ///			Creating a new <see cref="CmContainer"/> is not supported for the specified <paramref name="targetContainerType"/>, or
        ///		</item>
        ///		<item>
        ///			An item <see cref="License"/> could not be borrowed.
        ///		</item>
        /// </list>
        /// </exception>
        public string BorrowLicensesOnNewContainer(string url, string targetContainerType, int days, int hours, int minutes, bool allowReduceBorrowPeriod, IEnumerable<string> licenseIds)
		{
			return BorrowLicensesOnNewContainer(url, targetContainerType, days, hours, minutes, allowReduceBorrowPeriod, licenseIds.ToArray());
		}

        /// <summary>
        /// Borrows the specified licenses specified via <paramref name="licenseIds"/> to a newly created container,
        /// identified by the specified <paramref name="url"/> and of type <paramref name="targetContainerType"/>.
        /// </summary>
        /// 
        /// <param name="url">
        /// The url of the torneTec hardware system on which the newly created container is located.
        /// If specified as <see langword="null"/> or <see cref="string.Empty"/> the container is located on local PC.
        /// </param>
        /// 
        /// <param name="targetContainerType">
        /// The target container type as it can be found at <see cref="CmContainer.Type"/>.
        /// </param>
        /// 
        /// <param name="days">
        /// Number of days to borrow.
        /// </param>
        /// 
        /// <param name="hours">
        /// Number of hours to borrow.
        /// </param>
        /// 
        /// <param name="minutes">
        /// Number of minutes to borrow.
        /// </param>
        /// 
        /// <param name="allowReduceBorrowPeriod">
        /// Indicates whether it is permitted to reduce the borrow period if > 0 days = 2^31s.
        /// </param>
        /// 
        /// <param name="licenseIds">
        /// The IDs of the licenses to be borrowed.
        /// </param>
        /// 
        /// <returns>
        /// The serial of the new <see cref="CmContainer"/> to which the licenses where borrowed.
        /// </returns>
        /// 
        /// <remarks>
        /// Borrowing to torneTec hardware systems is currently not supported.
        /// </remarks>
        /// 
        /// <exception cref="InstallationManagerException">
        /// An error occurred, e.g. one of the following conditions is true:
        /// <list type="bullet">
        ///		<item>
        ///			An item is specified twice or more.
        ///		</item>
        ///		<item>
        ///			Creating a new <see cref="CmContainer"/> is not supported for the specified <paramref name="targetContainerType"/>, or
        ///		</item>
        ///		<item>
        ///			An item <see cref="License"/> could not be borrowed.
        ///		</item>
        /// </list>
        /// </exception>
        public string BorrowLicensesOnNewContainer(string url, string targetContainerType, int days, int hours, int minutes, bool allowReduceBorrowPeriod, string[] licenseIds)
        {
            // Borrowing on hardware is allowed only when the application setting enables it. A
            // local target, with an empty url, is always allowed past this check.
            if (!string.IsNullOrEmpty(url) && !ApplicationSettings.SupportBorrowingOnTornetecHardware)
            {
                throw new InstallationManagerException($"An error occurred at method {nameof(BorrowLicensesOnNewContainer)} in class {typeof(LicenseBorrowing).FullName}. " +
                    "Borrow licenses on torneTec hardware systems is not yet supported.");
            }

            return DoBorrowLicensesOnNewContainer(url, targetContainerType, days, hours, minutes, allowReduceBorrowPeriod, licenseIds);
        }

        /// <summary>
        /// Borrows the specified <paramref name="licenses"/> to an already existing container of type <paramref name="targetContainerSerial"/>.
        /// </summary>
        /// 
        /// <param name="targetContainerSerial">
        /// The target container serial. Must be a serial supported for borrowing licenses, e.g. it must be a serial displayed in <see cref="BorrowedLicenses"/>.
        /// </param>
        /// 
        /// <param name="days">
        /// Number of days to borrow.
        /// </param>
        /// 
        /// <param name="hours">
        /// Number of hours to borrow.
        /// </param>
        /// 
        /// <param name="minutes">
        /// Number of minutes to borrow.
        /// </param>
        /// 
        /// <param name="allowReduceBorrowPeriod">
        /// Indicates whether it is permitted to reduce the borrow period if > 0 days = 2^31s.
        /// </param>
        /// 
        /// <param name="licenses">
        /// The <see cref="License"/> objects to be borrowed.
        /// </param>
        /// 
        /// <exception cref="InstallationManagerException">
        /// An error occurred, e.g. one of the following conditions is true:
        /// <list type="bullet">
        ///		<item>
        ///			An item is specified twice or more.
        ///		</item>
        ///		<item>
        ///			The specified <paramref name="targetContainerSerial"/> is no serial supported for borrowing licenses, i.e. it
        ///			is neither marked as borrowing capable nor an Online Borrowing Container, or
        ///		</item>
        ///		<item>
        ///			An item <see cref="License"/> could not be borrowed.
        ///		</item>
        /// </list>
        /// </exception>
        public void BorrowLicenses(string targetContainerSerial, int days, int hours, int minutes, bool allowReduceBorrowPeriod, IEnumerable<License> licenses)
		{
			string[] licenseIds = licenses.GetLicenseIds().ToArray();
			BorrowLicenses(targetContainerSerial, days, hours, minutes, allowReduceBorrowPeriod, licenseIds);
		}

		/// <summary>
		/// Borrows the specified licenses specified via <paramref name="licenseIds"/> to an already existing container of type <paramref name="targetContainerSerial"/>.
		/// </summary>
		/// 
		/// <param name="targetContainerSerial">
		/// The target container serial. Must be a serial supported for borrowing licenses, e.g. it must be a serial displayed in <see cref="BorrowedLicenses"/>.
		/// </param>
		/// 
		/// <param name="days">
		/// Number of days to borrow.
		/// </param>
		/// 
		/// <param name="hours">
		/// Number of hours to borrow.
		/// </param>
		/// 
		/// <param name="minutes">
		/// Number of minutes to borrow.
		/// </param>
		/// 
		/// <param name="allowReduceBorrowPeriod">
		/// Indicates whether it is permitted to reduce the borrow period if > 0 days = 2^31s.
		/// </param>
		/// 
		/// <param name="licenseIds">
		/// The IDs of the licenses to be borrowed.
		/// </param>
		/// 
		/// <exception cref="InstallationManagerException">
		/// An error occurred, e.g. one of the following conditions is true:
		/// <list type="bullet">
		///		<item>
		///			An item is specified twice or more.
		///		</item>
		///		<item>
		///			The specified <paramref name="targetContainerSerial"/> is no serial supported for borrowing licenses, i.e. it
		///			is neither marked as borrowing capable nor an Online Borrowing Container, or
		///		</item>
		///		<item>
		///			An item <see cref="License"/> could not be borrowed.
		///		</item>
		/// </list>
		/// </exception>
		public void BorrowLicenses(string targetContainerSerial, int days, int hours, int minutes, bool allowReduceBorrowPeriod, IEnumerable<string> licenseIds)
		{
			BorrowLicenses(targetContainerSerial, days, hours, minutes, allowReduceBorrowPeriod, licenseIds.ToArray());
		}

		/// <summary>
		/// Borrows the specified licenses specified via <paramref name="licenseIds"/> to an already existing container of type <paramref name="targetContainerSerial"/>.
		/// </summary>
		/// 
		/// <param name="targetContainerSerial">
		/// The target container serial. Must be a serial supported for borrowing licenses, e.g. it must be a serial displayed in <see cref="BorrowedLicenses"/>.
		/// </param>
		/// 
		/// <param name="days">
		/// Number of days to borrow.
		/// </param>
		/// 
		/// <param name="hours">
		/// Number of hours to borrow.
		/// </param>
		/// 
		/// <param name="minutes">
		/// Number of minutes to borrow.
		/// </param>
		/// 
		/// <param name="allowReduceBorrowPeriod">
		/// Indicates whether it is permitted to reduce the borrow period if > 0 days = 2^31s.
		/// </param>
		/// 
		/// <param name="licenseIds">
		/// The IDs of the licenses to be borrowed.
		/// </param>
		/// 
		/// <exception cref="InstallationManagerException">
		/// An error occurred, e.g. one of the following conditions is true:
		/// <list type="bullet">
		///		<item>
		///			An item is specified twice or more.
		///		</item>
		///		<item>
		///			The specified <paramref name="targetContainerSerial"/> is no serial supported for borrowing licenses, i.e. it
		///			is neither marked as borrowing capable nor an Online Borrowing Container, or
		///		</item>
		///		<item>
		///			An item <see cref="License"/> could not be borrowed.
		///		</item>
		/// </list>
		/// </exception>
		public void BorrowLicenses(string targetContainerSerial, int days, int hours, int minutes, bool allowReduceBorrowPeriod, string[] licenseIds)
		{
			DoBorrowLicenses(targetContainerSerial, days, hours, minutes, allowReduceBorrowPeriod, licenseIds);
		}

		/// <summary>
		/// Returns the <see cref="License"/> items specified via <paramref name="licenses"/> corresponding to the passed borrowed items.
		/// </summary>
		/// 
		/// <param name="licenses">
		/// Borrowed <see cref="License"/> object to be returned.
		/// </param>
		/// 
		/// <exception cref="InstallationManagerException">
		/// An error occurred, e.g. one of the following conditions is true:
		/// <list type="bullet">
		///		<item>
		///			An item is specified twice or more.
		///		</item>
		///		<item>
		///			An item specified via <paramref name="licenses"/> is no element of <see cref="ReturnableBorrowedLicenses"/>, or
		///		</item>
		///		<item>
		///			A license could not be returned.
		///		</item>
		/// </list>
		/// </exception>
		public void ReturnBorrowedLicenses(IEnumerable<License> licenses)
		{
			// Returns are keyed by BorrowId, not by license Id, because one source license can
			// have several borrowings.
			string[] borrowIds = licenses.GetBorrowIds().ToArray();
			ReturnBorrowedLicenses(borrowIds);
		}

		/// <summary>
		/// Returns the <see cref="License"/> items corresponding to the given <paramref name="borrowIds"/>.
		/// </summary>
		/// 
		/// <param name="borrowIds">
		/// IDs of borrowed <see cref="License"/> item objects to be returned.
		/// </param>
		/// 
		/// <exception cref="InstallationManagerException">
		/// An error occurred, e.g. one of the following conditions is true:
		/// <list type="bullet">
		///		<item>
		///			An item is specified twice or more.
		///		</item>
		///		<item>
		///			An item with the ID specified via <paramref name="borrowIds"/> is no element of <see cref="ReturnableBorrowedLicenses"/>, or
		///		</item>
		///		<item>
		///			A license could not be returned.
		///		</item>
		/// </list>
		/// </exception>
		public void ReturnBorrowedLicenses(IEnumerable<string> borrowIds)
		{
			ReturnBorrowedLicenses(borrowIds.ToArray());
		}

		/// <summary>
		/// Returns the <see cref="License"/> items corresponding to the given <paramref name="borrowIds"/>.
		/// </summary>
		/// 
		/// <param name="borrowIds">
		/// IDs of borrowed <see cref="License"/> item objects to be returned.
		/// </param>
		/// 
		/// <exception cref="InstallationManagerException">
		/// An error occurred, e.g. one of the following conditions is true:
		/// <list type="bullet">
		///		<item>
		///			An item is specified twice or more.
		///		</item>
		///		<item>
		///			An item with the ID specified via <paramref name="borrowIds"/> is no element of <see cref="ReturnableBorrowedLicenses"/>, or
		///		</item>
		///		<item>
		///			A license could not be returned.
		///		</item>
		/// </list>
		/// </exception>
		public void ReturnBorrowedLicenses(string[] borrowIds)
		{
			// This works in three phases: resolve all ids, check hardware blocks, then return.
			// Resolution and the block checks happen before the first return, so a bad id or a
			// blocked system changes nothing.
			SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", nameof(ReturnBorrowedLicenses));
			try
			{
				List<License> licensesToBeReturned = new();

				foreach (var borrowId in borrowIds)
				{
					// The lookup is done against the cached returnable list, so a borrowing whose
					// source is not reachable is reported as not found.
					License license = ReturnableBorrowedLicenses.FirstOrDefault(lic => lic.BorrowId == borrowId);

					if (license == null)
					{
						throw new InstallationManagerException(
							$"An error occurred at method {nameof(ReturnBorrowedLicenses)} in class {typeof(LicenseBorrowing).FullName}. " +
							$"No returnable borrowed license with BorrowId '{borrowId}' found.");
					}
					
					// Duplicate borrow ids are added again, so the same borrowing would be
					// returned twice.
					licensesToBeReturned.Add(license);
				}

				foreach (var license in licensesToBeReturned)
				{
					CmContainer licenseToBeReturnedContainer= license.WrappedContainer;
					// The null-conditional handles containers without hardware system info, which
					// are treated as not blocked.
					if (licenseToBeReturnedContainer.WrappedItem.TornetecHardwareSystemInfo?.UpdateBlocked ?? false)
                    {
                        throw new InstallationManagerException($"{string.Format("System: {0}, URL: {1}, Info: {2}", licenseToBeReturnedContainer.WrappedItem.TornetecHardwareSystemInfo.SystemName, licenseToBeReturnedContainer.WrappedItem.TornetecHardwareSystemInfo.URL, licenseToBeReturnedContainer.WrappedItem.TornetecHardwareSystemInfo.UpdateBlockedReasonText)}");
                    }
				}

				// First return platform licenses (productClass == 1), afterwards normal software licenses
				var licensesToBeReturnedInTheirOrder = licensesToBeReturned.OrderByDescending(item => item.WrappedItem.ProductItemRef);

				// Collect containers of borrowed licenses
				List<CmContainer> targetContainers = new();

				// Returns happen one at a time in the sorted order. A failure throws at once,
				// leaving the earlier returns done.
				foreach (var license in licensesToBeReturnedInTheirOrder)
				{
					// Each container is collected once, so cleanup and refresh run only once per
					// container.
					if (!targetContainers.Contains(license.WrappedContainer))
					{
						targetContainers.Add(license.WrappedContainer);
					}

					// the source license must be searched on the containers at which the license is borrowed
					var serverLicense = GetServerLicense(license);
					// The return is made through the container instance of the borrowed license,
					// and the source entry found above is passed along.
					var callResult = license.CmContainerInstance.ReturnBorrowedLicense(license.WrappedItem, serverLicense);

					if (callResult.Type != CallResultType.Ok)
					{
						throw new InstallationManagerException(CallResult.GenerateMessageString(callResult, $"An error occurred at method {nameof(ReturnBorrowedLicenses)} in class {typeof(LicenseBorrowing).FullName}.", false));
					}
				}

				// Cleanup runs only after all returns have succeeded, because an exception skips
				// this loop.
				foreach (var container in targetContainers)
				{
					// After the delete operation, in the CmAct nothing may have been changed, so the following calls should do nothing,
					// even if an error occurs. This ensures that no CallResultType.TransactionRunning error happens.
					container.WrappedItem.DeleteExpiredBorrowedLicenses(suppressException: true);
				}

				// The containers must be refreshed because we did not call UpdateAndProvideSharedLock()
				// and need the changes in the next step.
				CmContainers.Refresh(targetContainers);
			}
			catch (Exception e)
			{
				SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, "The caught exception will be rethrown.", e, nameof(ReturnBorrowedLicenses));
				throw;
			}
			SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", nameof(ReturnBorrowedLicenses));
		}

		/// <summary>
		/// Returns all <see cref="License"/> items on the container with the specified <paramref name="targetContainerSerial"/>.
		/// </summary>
		/// 
		/// <param name="targetContainerSerial">
		/// Serial of the <see cref="CmContainer"/> containing the licenses to be returned.
		/// </param>
		/// 
		/// <exception cref="InstallationManagerException">
		/// An error occurred, e.g. one of the following conditions is true:
		/// <list type="bullet">
		///		<item>
		///			No container with the specified serial available, or
		///		</item>
		///		<item>
		///			A license could not be returned.
		///		</item>
		/// </list>
		/// </exception>
		public void ReturnBorrowedLicenses(string targetContainerSerial)
		{
			// This call is made only for its checks: it throws for an unknown serial or a
			// container that needs a firmware update. Its result is not needed.
			GetBorrowContainer(targetContainerSerial);
			// If the container has no returnable licenses, an empty array is passed and nothing is
			// returned.
			ReturnBorrowedLicenses(this.GetReturnableBorrowedLicenses(targetContainerSerial));
		}

		/// <summary>
		/// Gets a list of returnable (borrowed) <see cref="License"/> items for the <see cref="CmContainer"/> with the specified <paramref name="targetContainerSerial"/>.
		/// </summary>
		/// 
		/// <param name="targetContainerSerial">
		/// Serial of the <see cref="CmContainer"/> to determine the borrowed licenses.
		/// </param>
		/// 
		/// <returns>
		/// The borrowed licenses.
		/// </returns>
		/// 
		/// <exception cref="InstallationManagerException">
		/// An error occurred.
		/// </exception>
		public IList<License> GetReturnableBorrowedLicenses(string targetContainerSerial)
		{
			// The list is filtered from the cached returnable collection. It is a new list, so
			// callers may modify it freely.
			List<License> returnableLicenses = new();

			SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", nameof(GetReturnableBorrowedLicenses));
			try
			{
				foreach (var license in this.ReturnableBorrowedLicenses)
				{
					// The match is on the serial string held in License.CmContainer, so serials
					// must compare exactly.
					if (license.CmContainer == targetContainerSerial)
					{
						returnableLicenses.Add(license);
					}
				}
			}
			catch (Exception e)
			{
				SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, "The caught exception will be rethrown.", e, nameof(GetReturnableBorrowedLicenses));
				throw;
			}
			SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", nameof(GetReturnableBorrowedLicenses));

			return returnableLicenses;
		}

		/// <summary>
		/// Deletes expired borrowed license items on the container with the specified <paramref name="targetContainerSerial"/>.
		/// </summary>
		/// 
		/// <param name="targetContainerSerial">
		/// Serial of the container to delete expired borrowed licenses.
		/// </param>
		public void DeleteExpiredBorrowedLicenses(string targetContainerSerial)
		{
			SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", nameof(DeleteExpiredBorrowedLicenses));
			try
			{
				// Unlike the cleanups after a borrow or a return, this one reports failures. A
				// non-success result throws below.
				CmContainer container = GetBorrowContainer(targetContainerSerial);
				// call DeleteExpiredBorrowedLicenses() directly at the CmContainer instance
				// so exclusive CmAct calls can be guaranteed.
				//
				// set parameter suppressException to false so the method can throw an exception.
				var callResult = container.WrappedItem.DeleteExpiredBorrowedLicenses(suppressException: false);

				if (callResult.Type != CallResultType.Ok)
				{
					throw new InstallationManagerException(CallResult.GenerateMessageString(callResult, $"An error occurred at method {nameof(DeleteExpiredBorrowedLicenses)} in class {typeof(LicenseBorrowing).FullName}.", false));
				}

				// The refresh makes the removed expired licenses drop out of the cached
				// collections.
				CmContainers.Refresh(container);
			}
			catch (Exception e)
			{
				SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, "The caught exception will be rethrown.", e, nameof(DeleteExpiredBorrowedLicenses));
				throw;
			}
			SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", nameof(DeleteExpiredBorrowedLicenses));
		}

		#endregion methods
	}
}

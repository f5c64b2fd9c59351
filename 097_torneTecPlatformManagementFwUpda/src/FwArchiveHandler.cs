/*
 * Extracts firmware update archives into per-process temporary folders, parses their XML
 * description files into parameter dictionaries, checks the archive against the connected
 * platform, and loads the matching update DLL wrapper. Init must run first: it removes old
 * numbered temp folders under the root, creates the next one, and stores its path in static state
 * that ArchiveExtract builds on; Cleanup empties that folder and clears the initialized flag.
 * ArchiveExtract calls ZipExtract one or more times, with a tar.gz fallback for non-zip input,
 * reads the description through archive_parameters_get, runs CRC, bitness, platform and version
 * checks, then moves updater DLLs into a fresh DLL folder. Loaded wrappers are cached by DLL name
 * in static dictionaries that outlive each call, and the XML parser keeps its key/value pairing
 * state in static fields, which Reset returns to their start values.
 */
#region using
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.FwUpdateManager.Messages;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text.RegularExpressions;
using System.Xml.XPath;
#endregion
//-----------------------------------------------------------------------
namespace torneTec.PlatformManagement.FwUpdateManager
{
	/// <summary>
	/// All state lives in static fields, so every caller in the process shares one temp folder, one
	/// initialization flag, the parser's pairing state and the DLL wrapper cache.
	/// </summary>
	static class FwArchiveHandler
	{
		#region internal
        /// <summary>
        /// Used as a 0/1 flag. Init does its work only while the flag is 0 and then sets it to 1.
        /// Cleanup does its work only while it is 1 and then sets it back to 0. A second Init
        /// without a Cleanup in between therefore keeps the existing temp folder and its path.
        /// </summary>
        internal static uint FwArchiveHandlerInitialized
        {
            get
            {
                return fwArchiveHandlerInitialized;
            }

            set
            {
                fwArchiveHandlerInitialized = value;
            }
        }
		//.......................................................................
		internal static void Reset()
		{
			// Puts the state used by FWParamD_generate back to its start. After this, the next
			// string passed in is taken as a key, and no pending indexed-key count is carried into
			// the next dictionary.
			ValueFlag = 0;
			KeyString = "";
			EnumKeyStringOld = "";
			EnumKeyFoundCount = 0;
		}
		//.......................................................................
		internal static uint Init(string rootDirectory)
		{
			String tmpFixedDirName = "fwtemp";
			String tmpDirName = String.Empty;
			// On the first call only, every folder under the root whose path ends in "fwtemp_"
			// plus digits is emptied and removed, and DirCheckCreate then makes the next free
			// number. If all of them were removed, it creates "fwtemp_1"; if "fwtemp_3" could not
			// be removed, it creates "fwtemp_4". The method returns 0 in every case, and
			// exceptions from DirCheckCreate reach the caller.
			if (FwArchiveHandlerInitialized == 0)
			{
				DirsWithNameDelete(rootDirectory, tmpFixedDirName);
				DirCheckCreate(rootDirectory, tmpFixedDirName, out tmpDirName);
				// currentTempDir is the absolute parent of the per-process "fwdata_" folders and
				// the "fwdll_" folders that ArchiveExtract creates.
				currentTempDir = Path.Combine(rootDirectory, tmpDirName);
				currentRootDir = rootDirectory;
				FwArchiveHandlerInitialized = 1;
			}
			return 0;
		}
		//.......................................................................
		internal static uint Cleanup()
		{
			// Empties the temp folder made by Init but keeps the folder itself and leaves
			// currentTempDir set; a failed clean is only logged. The flag drops to 0, so the next
			// Init deletes and recreates the temp folders. The DLL wrapper cache is not touched
			// here.
			if (FwArchiveHandlerInitialized == 1)
			{
				try
				{
					if (currentTempDir != null && !currentTempDir.Equals(String.Empty))
					{
						try
						{
							DirClean(currentTempDir);
						}
						catch
						{
							LogFileHelper.LogFileWrite(new InfoOutputToLog("Could not clear temp directory."));
						}
					}
				}
				catch { }
				FwArchiveHandlerInitialized = 0;
			}
			return 0;
		}
		//.......................................................................
		internal static void ArchiveExtract(uint ProcessId, Dictionary<string, string> PlatformConnectionInfo, string archivePath, string defaultArchivePath, out List<Dictionary<string, object>> FWParamDArray, out IBaseFwUpdaterWrapper updaterWrapper, out string fwDataDirectoryRelative, out string fwDataDirectoryAbsolute, out bool linuxSupport, PfmPlatformType platformType = PfmPlatformType.PFUnknown)
		{
			string EmbeddedReleaseMappingInfo;
			// Same as the full overload, except that the release-mapping text read from the
			// archive description is discarded.
			FwArchiveHandler.ArchiveExtract(ProcessId, PlatformConnectionInfo, archivePath, defaultArchivePath, out FWParamDArray, out updaterWrapper, out fwDataDirectoryRelative, out fwDataDirectoryAbsolute, out linuxSupport, out EmbeddedReleaseMappingInfo, platformType);
		}

		/// <summary>
		/// Extracts archivePath into a fresh per-process folder and fills FWParamDArray from the
		/// description file. With a known platformType it only verifies the checksum, and it
		/// returns neither a wrapper nor folder names. Otherwise it works from the connection data
		/// stored for ProcessId: it extracts, checks CRC, bitness, platform and version, and moves
		/// the updater DLLs into a new folder. It then sets the current directory and returns a
		/// wrapper, reused from the cache when that DLL name was loaded before. Any failure resets
		/// the outputs and rethrows.
		/// </summary>
		internal static void ArchiveExtract(uint ProcessId, Dictionary<string, string> PlatformConnectionInfo, string archivePath, string defaultArchivePath, out List<Dictionary<string, object>> FWParamDArray, out IBaseFwUpdaterWrapper updaterWrapper, out string fwDataDirectoryRelative, out string fwDataDirectoryAbsolute, out bool linuxSupport, out string EmbeddedReleaseMappingInfo, PfmPlatformType platformType = PfmPlatformType.PFUnknown)
		{
			FWParamDArray = new List<Dictionary<string, object>>();

			//	fwDataDirectoryAbsolute: The directory path to extracted firmware update archive.
			//	e.g.: C:\ProgramData\torneTec\FwManager\WinSys\fwtemp_1\fwdata_123
			//	fwDataDirectoryRelative: last directory name of fwDataDirectoryAbsolute.
			//	e.g.: fwdata_123
			fwDataDirectoryAbsolute = String.Empty;
			fwDataDirectoryRelative = String.Empty;
			String fwDllDirectory = String.Empty;
			String tempDLLPath = String.Empty;
			String ArcFileNameLast = String.Empty;
			String ArcFileNameInZipFile = String.Empty;
			String ArcFilePasswordInZipFile = String.Empty;
			String ArcFileChecksumInZipFile = String.Empty;
			String FwDescriptionFileName = String.Empty;
			String ArcPlatformTypeInDescriptionFile = String.Empty;
			String ArcFileNameInDescriptionFile = String.Empty;
			uint ArcHandlingErrorCode;
			String ArcFileChecksum = String.Empty;
			IBaseFwUpdaterWrapper fwUpdaterWrapper = null;
			uint archiveCRCFromArchiveDescription = 0; /* from archive description */
			String archiveVersionFromArchiveDescription = "0.0.0";
			EmbeddedReleaseMappingInfo = String.Empty;

			// The process-wide 32-bit archive mode starts off on every call; only the
			// internal-updater path below turns it on again.
			FwUpdateManager.CurrentInstance.SCALEXIO32BitArchiveMode = false;
			
			linuxSupport = false;

			try
			{
				#region check for archive file existence and extract archive
				try
				{
					// A missing file raises a plain exception only so that this catch can turn it,
					// or any error from File.Exists, into ArcHandlingArcNotFoundException after
					// logging.
					if (!File.Exists(archivePath))
					{
						throw new Exception();
					}
				}
				catch
				{
					LogFileHelper.LogFileWrite(new InfoOutputToLog("Could not find archive file."));
					throw new ArcHandlingArcNotFoundException();
				}

				//	create directory with next DirSuccessor, if there are none
				//	create directories in C:\ProgramData\torneTec\FwManager\WinSys\fwtemp_1
				try
				{
					// For ProcessId 123 the base name is "fwdata_123". Leftover "fwdata_123_<n>"
					// folders from earlier calls are removed. DirCheckCreate then makes
					// "fwdata_123_1", or the next number if an old folder could not be removed,
					// and returns that relative name.
					ArcFileNameLast = NameIdCombine(ProcessId,"fwdata");
					DirsWithNameDelete(currentTempDir, ArcFileNameLast);
					try
					{
						DirCheckCreate(currentTempDir, ArcFileNameLast, out fwDataDirectoryRelative);
					}
					catch
					{
						// DirCheckCreate throws when the temp folder itself is missing, so the
						// folder is created and the call is repeated once. A second failure ends
						// in ArcHandlingTempDirException.
						Directory.CreateDirectory(currentTempDir);
						DirCheckCreate(currentTempDir, ArcFileNameLast, out fwDataDirectoryRelative);
					}
					fwDataDirectoryAbsolute = Path.Combine(currentTempDir, fwDataDirectoryRelative);
				}
				catch
				{
					LogFileHelper.LogFileWrite(new InfoOutputToLog("Could not create archive temp directory."));
					throw new ArcHandlingTempDirException();
				}
				
				{
					// Externally driven path: the archive is extracted only to read its
					// description and verify the checksum. No connection data is read or changed.
					// After the check the wrapper and both folder outputs are cleared, so the
					// caller gets just the parameters and the release-mapping text.
					if (platformType != PfmPlatformType.PFUnknown)
						// Use given external BaseFwUpdater instead of internal one
					{
						uint extractCmdRetCode_dummy; bool extractContainsDLL, extractContainsX64DLL;

						// With CRC on and the 64-bit flag set, DLL entries are counted into the
						// CRC but not written. FIRMWARE.zip is excluded, so only its first 2048
						// bytes and a 4-byte length are written and hashed. The return value is
						// ignored; the CRC arrives in extractCmdRetCode_dummy.
						ZipExtract(ProcessId, false, true, true, false, archivePath, fwDataDirectoryAbsolute, "FIRMWARE.zip", null, out extractCmdRetCode_dummy, out extractContainsDLL, out extractContainsX64DLL);

						// Determine the platform specific XML file (DS1008 / MABX3)
						if (platformType == PfmPlatformType.DS1008)
						{
							// Each of the three branches names the same FWArchive.xml file inside
							// the extraction folder.
							FwDescriptionFileName = Path.Combine(fwDataDirectoryAbsolute, "FWArchive.xml");  // Ausnahmebehandlung: fuer DS1008 heisst die Datei nicht FWArchiveDS1203.xml
						}
						else if (platformType == PfmPlatformType.MABX3)
						{
							FwDescriptionFileName = Path.Combine(fwDataDirectoryAbsolute, "FWArchive.xml");  // Ausnahmebehandlung: fuer MABX3 heisst die Datei nicht FWArchiveDS1403.xml
						}
						else
						{
							FwDescriptionFileName = Path.Combine(fwDataDirectoryAbsolute, "FWArchive.xml");
						}

						// The first out value filled here is the embedded common-section text, not
						// a checksum.
						archive_parameters_get(FwDescriptionFileName, FWParamDArray, out ArcFileChecksumInZipFile, out EmbeddedReleaseMappingInfo);
						uint archiveCRCFromArchiveDescription_temp = 0; String ArcChecksumValueString = String.Empty;
						// Reads ARCHIVE_CHECKSUM from the first parameter set. An empty list or a
						// missing key is swallowed and leaves the string empty, so the expected
						// CRC stays 0 and the comparison fails unless the extracted CRC is also 0.
						try
						{ CommonUtils.GetDictVal(FWParamDArray[0], "ARCHIVE_CHECKSUM", out ArcChecksumValueString); }
						catch { }
						// The first two characters are skipped as a prefix and the rest is parsed
						// as hexadecimal, so "0x00A1B2C3" gives 0x00A1B2C3. A parse failure leaves
						// 0.
						if (ArcChecksumValueString != null && ArcChecksumValueString.Length >= 2)
						{
							UInt32.TryParse(ArcChecksumValueString.Substring(2), NumberStyles.HexNumber, null, out archiveCRCFromArchiveDescription_temp);
						}
						// This one description value switches the comparison off and is only
						// logged. Any other value must equal the CRC returned by ZipExtract;
						// otherwise a plain exception reaches the outer handler, which resets the
						// outputs and rethrows.
						if (archiveCRCFromArchiveDescription_temp == 0x14011005)
						{
							LogFileHelper.LogFileWrite(new InfoOutputToLog("Consistency check disabled."));
						}
						// If CRC does not match
						else if (archiveCRCFromArchiveDescription_temp != extractCmdRetCode_dummy)
						{
							throw new Exception();
						}

						updaterWrapper = null;
						fwDataDirectoryRelative = String.Empty;
						fwDataDirectoryAbsolute = String.Empty;
					}
					else
					{
						// Connection data for this process. The flags set on it in this method are
						// read later in the same method and by later calls: internal updater mode,
						// default archive, bitness support, reboot and user-info support, the DLL
						// folder and the update server name.
						PlatformConnectionData myPfcd = FwUpdateManager.CurrentInstance.Pfcds[ProcessId];
						uint extractCmdRetCode; bool extractContainsDLL, extractContainsX64DLL;
						//	if the platform is SCALEXIO, every default archive also has to contain an x64.zip, because BaseFwUpdater64 is always used for these type of archives
						if (CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "SCALEXIO") || CommonUtils.FwManagerPlatformTypeCheck(myPfcd, PfmPlatformType.MABX3.ToString()) || CommonUtils.FwManagerPlatformTypeCheck(myPfcd, PfmPlatformType.DS1008.ToString()))
						{
							if (1 == ZipExtract(ProcessId, false, true, myPfcd.fwManagerIs64BitProcess, false, archivePath, fwDataDirectoryAbsolute, "FIRMWARE.zip", null, out extractCmdRetCode, out extractContainsDLL, out extractContainsX64DLL))
							{
								myPfcd.internalBaseFwUpdaterMode = true;
								if (!myPfcd.defaultArchiveFlag)
								{
									// In this case a non-default archive also sets the
									// manager-wide 32-bit archive mode.
									FwUpdateManager.CurrentInstance.SCALEXIO32BitArchiveMode = true;
								}
								// Using internal update dll for SCALEXIO system.
								LogFileHelper.LogFileWrite(new InfoOutputToLog("Using internal update dll for SCALEXIO system."));
								// clean the fwdata directory
								DirClean(fwDataDirectoryAbsolute);
								// extract the archive again with GetBaseDllFromDefaultArc = false, so archive specific dll will be extracted
								ZipExtract(ProcessId, false, true, false, false, archivePath, fwDataDirectoryAbsolute, "FIRMWARE.zip", null, out extractCmdRetCode, out extractContainsDLL, out extractContainsX64DLL);
								// delete BaseFwUpdater*.dll files
								WildCardFilesDelete(fwDataDirectoryAbsolute, "*BaseFwUpdater*.dll");
								// extract default BaseFwUpdater.DLL from defaultArchivePath
								uint extractCmdRetCode_dummy = 0; bool after_copy_Contains_dll; bool after_copy_Contains_x64_dll;
								// The include name becomes the regular expression
								// ".+BaseFwUpdater.+.dll", so only entries with text on both sides
								// of "BaseFwUpdater" are written. Nothing is excluded and no CRC
								// is counted.
								ZipExtract(ProcessId, false, false, false, false, defaultArchivePath, fwDataDirectoryAbsolute, null, "*BaseFwUpdater*.dll", out extractCmdRetCode_dummy, out after_copy_Contains_dll, out after_copy_Contains_x64_dll);
								// small fix for default arcs from 0.16.1 and before. They only support 32bit and have to be extracted with the old updateserverpath
								if(Path.GetFileName(archivePath).StartsWith("DS1007FwArchiveDefault"))
								{
									FwUpdateManager.CurrentInstance.Pfcds[ProcessId].updateServerName = "FwManager64Ctrl1.exe";
								}
								else
								{
									FwUpdateManager.CurrentInstance.Pfcds[ProcessId].updateServerName = "FwManagerCtrl1.exe";
								}
								myPfcd.fwManagerIs64BitProcess = false;
							}
							// On these platform types a default archive always uses the internal
							// updater, whatever ZipExtract returned.
							if (myPfcd.defaultArchiveFlag)
							{
								myPfcd.internalBaseFwUpdaterMode = true;
							}
						}
						else
						{
							// Other platform types: every entry is written and no CRC is counted.
							// On a 64-bit process, DLL entries are saved with a .tmp extension, so
							// "A.dll" becomes "A.tmp". extractCmdRetCode then holds only the start
							// value XOR-ed with ZipExtract's fixed mask.
							extractCmdRetCode = 0;
							if (1 == ZipExtract(ProcessId, true, false, myPfcd.fwManagerIs64BitProcess, false, archivePath, fwDataDirectoryAbsolute, null, null, out extractCmdRetCode, out extractContainsDLL, out extractContainsX64DLL))
							{
								uint extractCmdRetCode_dummy; bool after_copy_Contains_dll, after_copy_Contains_x64_dll;
								// check again for DS1202 and DS1007, in this case archive has extracted dlls from before without making an internal complete extraction. So we have to extract it first and then discard the extra dlls afterwards
								if (CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "DS1007") || CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "DS1202"))
								{
									myPfcd.internalBaseFwUpdaterMode = true;
									// Using internal update dll for DS1202 / DS1007 system.
									LogFileHelper.LogFileWrite(new InfoOutputToLog("Using internal update dll for DS1202 / DS1007 system."));
									// clean the fwdata directory
									DirClean(fwDataDirectoryAbsolute);
									// extract the whole archive again
									ZipExtract(ProcessId, false, false, false, false, archivePath, fwDataDirectoryAbsolute, null, null, out extractCmdRetCode, out extractContainsDLL, out after_copy_Contains_x64_dll);
									// now calculate the CRC
									extractCmdRetCode = CRCCalculation.CRC32Utils.dirCRC32Calc(fwDataDirectoryAbsolute);
									// delete BaseFwUpdater*.dll files
									WildCardFilesDelete(fwDataDirectoryAbsolute, "*BaseFwUpdater*.dll");
									// extract default BaseFwUpdater.DLL from defaultArchivePath
									String tempDefaultArchivePath = Path.GetDirectoryName(defaultArchivePath);
									// The fixed default archive is looked up in the folder that
									// holds defaultArchivePath, not at that path itself.
									tempDefaultArchivePath = Path.Combine(tempDefaultArchivePath, "DS1007FwArchiveDefault1.0.0.arc");
									// ZipExtract uses basedllname as an include pattern, where "."
									// matches any character and each "*" becomes ".+".
									String basedllname = String.Empty;
									if (CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "DS1007"))
                                    {
										basedllname = "BaseFwUpdater.dll";
									}
									else if (CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "DS1202"))
									{
										basedllname = "BaseFwUpdater.dll";
									}
									else
									{
										basedllname = "SCALEXIOBaseFwUpdater*.dll";
									}
									ZipExtract(ProcessId, false, false, false, false, tempDefaultArchivePath, fwDataDirectoryAbsolute, null, basedllname, out extractCmdRetCode_dummy, out after_copy_Contains_dll, out after_copy_Contains_x64_dll);
									// The archive name passed above starts with the
									// default-archive prefix, so ZipExtract renames the generic
									// updater DLL to the X64 name for the connected platform type
									// as it writes it.
									myPfcd.updateServerName = "FwManager64Ctrl1.exe";
									myPfcd.fwManagerIs64BitProcess = false;
								}
							}
							// ContainsX64Dll mirrors ZipExtract's x64.arc flag, which the tar.gz
							// fallback forces to true. Tar.gz archives are therefore never marked
							// as default here; only a zip with neither DLL entries nor x64.arc is.
							if ((extractContainsDLL == false) && (extractContainsX64DLL == false))
							{
								myPfcd.defaultArchiveFlag = true;
							}
						}
						// Stored for the CRC step below. That step reuses it instead of hashing
						// again for the streaming group and for the two RPC platform types in
						// internal mode.
						myPfcd.CurrentArchiveCRC = extractCmdRetCode;
						// The description file name depends on the platform type only for default
						// archives; every other case reads FWArchive.xml. Any parsing failure
						// becomes ArcHandlingTempDirException.
						if (
							(myPfcd.defaultArchiveFlag == true) &&
							(CommonUtils.FwManagerPlatformTypeCheck(myPfcd, PfmPlatformType.MABX3.ToString()))
						   )
						{
							try
							{
								// FwDescriptionFileName: the absolute path to DS1403 firmware description file. e.g.: C:\ProgramData\torneTec\FwManager\WinSys\fwtemp_1\fwdata_123\FWArchiveDS1403.xml
								FwDescriptionFileName = Path.Combine(fwDataDirectoryAbsolute, "FWArchiveDS1403.xml");  // Ausnahmebehandlung: fuer DS1403 heisst die Datei FWArchiveDS1403.xml
																													   // Parse xml file and fill parameter dictionary.
																													   // FWParamDArray: a dictionry container to hold parameters for each platform
								archive_parameters_get(FwDescriptionFileName, FWParamDArray, out ArcFileChecksumInZipFile, out EmbeddedReleaseMappingInfo);
							}
							catch
							{
								LogFileHelper.LogFileWrite(new InfoOutputToLog("Could not access DS1403 description file in archive temp directory."));
								throw new ArcHandlingTempDirException();
							}
						}
						else if (
							(myPfcd.defaultArchiveFlag == true) &&
							(CommonUtils.FwManagerPlatformTypeCheck(myPfcd, PfmPlatformType.DS1008.ToString()))
						   )
						{
							try
							{
								FwDescriptionFileName = Path.Combine(fwDataDirectoryAbsolute, "FWArchiveDS1203.xml");  // Ausnahmebehandlung: fuer DS1203 heisst die Datei FWArchiveDS1203.xml
																													   // Parse xml file and fill parameter dictionary.
																													   // FWParamDArray: a dictionry array to hold parameters for each platform
								archive_parameters_get(FwDescriptionFileName, FWParamDArray, out ArcFileChecksumInZipFile, out EmbeddedReleaseMappingInfo);
							}
							catch
							{
								LogFileHelper.LogFileWrite(new InfoOutputToLog("Could not access DS1203 description file in archive temp directory."));
								throw new ArcHandlingTempDirException();
							}
						}
						else
						{
							try
							{
								// FwDescriptionFileName: the absolute path to firmware description file. e.g.: C:\ProgramData\torneTec\FwManager\WinSys\fwtemp_1\fwdata_123\FWArchive.xml
								FwDescriptionFileName = Path.Combine(fwDataDirectoryAbsolute, "FWArchive.xml");
								// Parse xml file and fill parameter dictionary.
								// FWParamDArray: a dictionry container to hold parameters for each platform
								archive_parameters_get(FwDescriptionFileName, FWParamDArray, out ArcFileChecksumInZipFile, out EmbeddedReleaseMappingInfo);
							}
							catch
							{
								LogFileHelper.LogFileWrite(new InfoOutputToLog("Could not access description file in archive temp directory."));
								throw new ArcHandlingTempDirException();
							}
						}

						//	Compatibility check if the archive is for a MABX platform 
						ArcPlatformTypeInDescriptionFile = String.Empty;
						// UPDATE_DLL_FILENAME serves as the archive's platform tag here. When it
						// is present, it must start with the connection's PlatformType value, so
						// "AB" matches "ABBaseFwUpdater.dll" but not "CDBaseFwUpdater.dll". One
						// platform type also accepts two further prefixes, the second only for
						// default archives. A missing PlatformType entry counts as a mismatch, and
						// an empty or missing DLL name skips the check.
						try
						{ CommonUtils.GetDictVal(FWParamDArray[0], "UPDATE_DLL_FILENAME", out ArcPlatformTypeInDescriptionFile); }
						catch { }
						if (ArcPlatformTypeInDescriptionFile != String.Empty)
						{
							//	so it has to be a MABX archive -> check if platformType is MABX
							String tempString = String.Empty;
							Boolean matching = false;

							if (myPfcd.PlatformConnectionInfo.TryGetValue("PlatformType", out tempString))
                            {
								if (ArcPlatformTypeInDescriptionFile.StartsWith(tempString))
								{
									matching = true;
								}
								else if (tempString.Equals(PfmPlatformType.MABX3.ToString()))
                                {
									if (ArcPlatformTypeInDescriptionFile.StartsWith("MABX3"))
									{
										matching = true;
									}
									else if (myPfcd.defaultArchiveFlag == true && (ArcPlatformTypeInDescriptionFile.StartsWith("SCALEXIO")))
									{
										matching = true;
									}
								}
							}
							if (!matching)
							{
								// Platform type and archive type do not match.
								LogFileHelper.LogFileWrite(new InfoOutputToLog("Platform type and archive type do not match."));
								throw new ArcHandlingPlatformMismatchException();
							}
						}

						// Check
						//	1. Archive file format version
						//	2. Archive CRC check
						//	3. Check the archive platform type vs HIL PC
						uint parameterVersionCompareRetCode;  // FwUpdateCmdList.VersionStringCompare function returns -1 if 1st param is grater than 2nd one. returns 0 if param1 = param2, returns 1 if param1 < param2.
						// Stays false unless the version comparison below turns it on. Any
						// exception while reading the version forces it on with an expected CRC of
						// 0.
						bool ArcChecksumCheckEnabled = false;
						try
						{
							// Version check
							CommonUtils.GetDictVal(FWParamDArray[0], "VERSION", out archiveVersionFromArchiveDescription);
							String currentPlatformChecking = String.Empty;
							// if the platform is MABX3, DS1008 or SCALEXIO
							if (myPfcd.PlatformConnectionInfo.TryGetValue("PlatformType", out currentPlatformChecking))
                            {
								if (currentPlatformChecking.Equals(PfmPlatformType.MABX3.ToString()) || currentPlatformChecking.Equals(PfmPlatformType.DS1008.ToString()) || currentPlatformChecking.Equals(PfmPlatformType.SCALEXIO.ToString()))
								{
									// This method only tests VersionStringCompare results against
									// -1, 0 and 1; what each result stands for comes from that
									// method.
									if (-1 == FwUpdateCmdList.VersionStringCompare(archiveVersionFromArchiveDescription, "17.0.0", false))
									{
										LogFileHelper.LogFileWrite(new InfoOutputToLog("Archive format version 17.0.0 or later."));
										myPfcd.ArchiveHasOldRedistDependencies = true;
									}
								}

								else if (currentPlatformChecking.Equals(PfmPlatformType.SCALEXIO.ToString()))
								{
									// archives 24.2.1 always have the old redist dependencies included so we extract it the old way
									String tempArcFileName = String.Empty;
									CommonUtils.GetDictVal(FWParamDArray[0], "ARCHIVE_FILENAME", out tempArcFileName);
									if(tempArcFileName.Equals("SCALEXIOFwArchive24.2.1.arc"))
                                    {
										LogFileHelper.LogFileWrite(new InfoOutputToLog("SCALEXIO archive 24.2.1 detected."));
										myPfcd.ArchiveHasOldRedistDependencies = true;
									}
								}

							}

							// Trigger automatic reboot after successful update depending on the archive version
							if (-1 != FwUpdateCmdList.VersionStringCompare(archiveVersionFromArchiveDescription, "15.0.0", false))
							{
								myPfcd.ArchiveSupportsAutomaticReboot = true;
							}

							// CRC check enable/disable
							if (-1 != FwUpdateCmdList.VersionStringCompare(archiveVersionFromArchiveDescription, "2.0.0", false))
							{
								ArcChecksumCheckEnabled = true;
								LogFileHelper.LogFileWrite(new InfoOutputToLog("CRC consistency check enabled."));
								try
								{
									String ArcChecksumValueString = String.Empty;
									CommonUtils.GetDictVal(FWParamDArray[0], "ARCHIVE_CHECKSUM", out ArcChecksumValueString);
									// A value shorter than two characters makes Substring throw.
									// The catch then keeps the check on with an expected CRC of 0.
									UInt32.TryParse(ArcChecksumValueString.Substring(2), NumberStyles.HexNumber, null, out archiveCRCFromArchiveDescription);
									if (archiveCRCFromArchiveDescription == 0x14011005)
									{
										LogFileHelper.LogFileWrite(new InfoOutputToLog("Consistency check disabled."));
										ArcChecksumCheckEnabled = false;
									}
								}
								catch
								{
									ArcChecksumCheckEnabled = true;
									archiveCRCFromArchiveDescription = 0;
								}
							}
							else
							{
								LogFileHelper.LogFileWrite(new InfoOutputToLog("Consistency check enabled."));
							}
						}
						catch
						{
							ArcChecksumCheckEnabled = true;
							archiveCRCFromArchiveDescription = 0;
						}

						// The result is compared with the description value further down. The
						// streaming group, and the two RPC platform types in internal mode, reuse
						// the CRC stored during extraction; all others hash the extracted folder
						// now. A result of 0 counts as a failure and is logged, leaving 0 for the
						// comparison.
						uint archiveCRCCalculated = 0;
						// Calculate archive CRC
						if (ArcChecksumCheckEnabled)
						{
							try
							{
								// If the platform is Scalexio, using the CRC from extracted files.
								if (
									(!CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "SCALEXIO")) &&
										(!CommonUtils.FwManagerPlatformTypeCheck(myPfcd, PfmPlatformType.MABX3.ToString()))
										&& (!CommonUtils.FwManagerPlatformTypeCheck(myPfcd,PfmPlatformType.DS1008.ToString()))
								   )
								{
									if (
										(
										(CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "DS1202")) ||
										(CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "DS1007"))
										) &&
										(myPfcd.internalBaseFwUpdaterMode == true)
									)
									{
										/// for the DS1202 and DS1007 the CRC is already calculated in ZipExtract(),
										/// because with the internal Update dll there is no need for extracting them again.
										archiveCRCCalculated = myPfcd.CurrentArchiveCRC;
									}
									else
									{
										try
										{
											archiveCRCCalculated = CRCCalculation.CRC32Utils.dirCRC32Calc(fwDataDirectoryAbsolute);
										}
										catch
										{
											archiveCRCCalculated = 0;
										}
									}
								}
								else
								{
									archiveCRCCalculated = myPfcd.CurrentArchiveCRC;
								}
								if (archiveCRCCalculated == 0)
								{
									throw new Exception();
								}
							}
							catch
							{
								// CRC calculation failed.
								LogFileHelper.LogFileWrite(new InfoOutputToLog("CRC calculation failed."));
								archiveCRCCalculated = 0;
							}
						}

						object tempobj = String.Empty;
						// Dictionaries built by archive_parameters_get_from_file always hold both
						// keys, because the parser defaults x86 support to "TRUE" and x64 support
						// to "FALSE". Only the exact string "TRUE" counts here. An empty
						// FWParamDArray makes the index throw, and the outer handler rethrows.
						if (FWParamDArray[0].TryGetValue("x86_PLATFORM_SUPPORT", out tempobj) && tempobj.Equals("TRUE"))
						{
							myPfcd.archiveSupports32Bit = true;
							// Archive supports 32bit
							LogFileHelper.LogFileWrite(new InfoOutputToLog("Archive supports 32bit."));
						}

						tempobj = String.Empty;
						if (FWParamDArray[0].TryGetValue("x64_PLATFORM_SUPPORT", out tempobj) && tempobj.Equals("TRUE"))
						{
							myPfcd.archiveSupports64Bit = true;
                            // Archive supports 64bit
                            LogFileHelper.LogFileWrite(new InfoOutputToLog("Archive supports 64bit."));
						}

						// Check 64bit support for platforms without internal update dll.
						if (
							(!CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "DS1202")) &&
							(!CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "DS1007")) &&
							(!CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "SCALEXIO")) &&
							(!CommonUtils.FwManagerPlatformTypeCheck(myPfcd, PfmPlatformType.MABX3.ToString())) &&
							(!CommonUtils.FwManagerPlatformTypeCheck(myPfcd, PfmPlatformType.DS1008.ToString())) &&
							myPfcd.fwManagerIs64BitProcess
							&& (!myPfcd.defaultArchiveFlag)
							&& (!myPfcd.archiveSupports64Bit)
						)
						{
							if (FwUpdateManager.CurrentInstance.MsgWrp != null)
							{
								torneTec.Common.MessageHandler.MessageWrapper.IContext context = FwUpdateManager.CurrentInstance.MsgWrp.CreateContext(new ArchiveDoesNotSupport64Bit());
								torneTec.Common.MessageHandler.DialogResultCode res = ((torneTec.Common.MessageHandler.DialogResultCode?)context.Show() ?? torneTec.Common.MessageHandler.DialogResultCode.None);
								context.Dispose();
								throw new ArcHandlingArcFormatException();
							}
							else
							{
								throw new ArcHandlingArchiveDoesNotSupport64BitException();
							}
						}

						// At least one archive has to support 32bit
						if (!myPfcd.fwManagerIs64BitProcess && !myPfcd.archiveSupports32Bit)
						{
							if (FwUpdateManager.CurrentInstance.MsgWrp != null)
							{
								torneTec.Common.MessageHandler.MessageWrapper.IContext context = FwUpdateManager.CurrentInstance.MsgWrp.CreateContext(new ArchiveDoesNotSupport32Bit());
								torneTec.Common.MessageHandler.DialogResultCode res = ((torneTec.Common.MessageHandler.DialogResultCode?)context.Show() ?? torneTec.Common.MessageHandler.DialogResultCode.None);
								context.Dispose();
								throw new ArcHandlingArcFormatException();
							}
							else
							{
								throw new ArcHandlingArchiveDoesNotSupport32BitException();
							}
						}
						// Triggers when checking is on and the calculated CRC differs from the
						// description value. A failed calculation (0) compared with a parsed
						// non-zero value also ends here.
						if (ArcChecksumCheckEnabled && (archiveCRCCalculated != archiveCRCFromArchiveDescription))
						{
							// Checksum mismatch detected.
							LogFileHelper.LogFileWrite(new InfoOutputToLog("Checksum mismatch detected."));
							if (FwUpdateManager.CurrentInstance.MsgWrp != null)
							{
								torneTec.Common.MessageHandler.MessageWrapper.IContext context = FwUpdateManager.CurrentInstance.MsgWrp.CreateContext(new ArchiveConsistencyError());
								torneTec.Common.MessageHandler.DialogResultCode res = ((torneTec.Common.MessageHandler.DialogResultCode?)context.Show() ?? torneTec.Common.MessageHandler.DialogResultCode.None);
								context.Dispose();
								throw new ArcHandlingArcFormatException();
							}
							else
							{
								throw new ArcHandlingInconsistentArchiveException();
							}
						}

						// Check archive version for DS1202.
						if (
							(CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "DS1202"))
							&& (-1 == FwUpdateCmdList.VersionStringCompare(archiveVersionFromArchiveDescription, "4.0.0", false))
						)
						{
							if (FwUpdateManager.CurrentInstance.MsgWrp != null)
							{
								torneTec.Common.MessageHandler.MessageWrapper.IContext context = FwUpdateManager.CurrentInstance.MsgWrp.CreateContext(new ArchiveFormatOutdated());
								torneTec.Common.MessageHandler.DialogResultCode res = ((torneTec.Common.MessageHandler.DialogResultCode?)context.Show() ?? torneTec.Common.MessageHandler.DialogResultCode.None);
								context.Dispose();
								throw new ArcHandlingArcFormatException();
							}
							else
							{
								throw new ArcHandlingArchiveFormatOutdatedException();
							}
						}

						// Check common archive version for DS1104.
						if (
							(CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "DS1104"))
							&& (-1 == FwUpdateCmdList.VersionStringCompare(archiveVersionFromArchiveDescription, "3.0.0", false))
						)
						{
							if (FwUpdateManager.CurrentInstance.MsgWrp != null)
							{
								torneTec.Common.MessageHandler.MessageWrapper.IContext context = FwUpdateManager.CurrentInstance.MsgWrp.CreateContext(new ArchiveFormatOutdated());
								torneTec.Common.MessageHandler.DialogResultCode res = ((torneTec.Common.MessageHandler.DialogResultCode?)context.Show() ?? torneTec.Common.MessageHandler.DialogResultCode.None);
								context.Dispose();
								throw new ArcHandlingArcFormatException();
							}
							else
							{
								throw new ArcHandlingArchiveFormatOutdatedException();
							}
						}

						// Check common archive version for MABX.
						if (
							(CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "MABX"))
							&& 
							(-1 == FwUpdateCmdList.VersionStringCompare(archiveVersionFromArchiveDescription, "3.0.0", false))
						)
						{
							if (FwUpdateManager.CurrentInstance.MsgWrp != null)
							{
								torneTec.Common.MessageHandler.MessageWrapper.IContext context = FwUpdateManager.CurrentInstance.MsgWrp.CreateContext(new ArchiveFormatOutdated());
								torneTec.Common.MessageHandler.DialogResultCode res = ((torneTec.Common.MessageHandler.DialogResultCode?)context.Show() ?? torneTec.Common.MessageHandler.DialogResultCode.None);
								context.Dispose();
								throw new ArcHandlingArcFormatException();
							}
							else
							{
								throw new ArcHandlingArchiveFormatOutdatedException();
							}
						}

						// Check common archive version for DS6001.
						if (
                            CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "SCALEXIO") ||
                            CommonUtils.FwManagerPlatformTypeCheck(myPfcd, PfmPlatformType.MABX3.ToString()) ||
                            CommonUtils.FwManagerPlatformTypeCheck(myPfcd, PfmPlatformType.DS1008.ToString())
						)
						{
							// Within the streaming group, this gate applies only when
							// FwManagerDS6001Check reports true for the connection.
							if (
								(CommonUtils.FwManagerDS6001Check(myPfcd))
								&& (-1 == FwUpdateCmdList.VersionStringCompare(archiveVersionFromArchiveDescription, "6.0.0", false))
							)
							{
								if (FwUpdateManager.CurrentInstance.MsgWrp != null)
								{
									torneTec.Common.MessageHandler.MessageWrapper.IContext context = FwUpdateManager.CurrentInstance.MsgWrp.CreateContext(new ArchiveFormatOutdated());
									torneTec.Common.MessageHandler.DialogResultCode res = ((torneTec.Common.MessageHandler.DialogResultCode?)context.Show() ?? torneTec.Common.MessageHandler.DialogResultCode.None);
									context.Dispose();
									throw new ArcHandlingArcFormatException();
								}
								else
								{
									throw new ArcHandlingArchiveFormatOutdatedException();
								}
							}
						}

						// Has to be >= 3.0.0 for DS1202
						if (
							(CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "DS1202") || CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "DS1007"))
						)
						{
							if (-1 == FwUpdateCmdList.VersionStringCompare(archiveVersionFromArchiveDescription, "3.0.0", false))
							{
								if (FwUpdateManager.CurrentInstance.MsgWrp != null)
								{
									torneTec.Common.MessageHandler.MessageWrapper.IContext context = FwUpdateManager.CurrentInstance.MsgWrp.CreateContext(new ArchiveFormatOutdated());
									torneTec.Common.MessageHandler.DialogResultCode res = ((torneTec.Common.MessageHandler.DialogResultCode?)context.Show() ?? torneTec.Common.MessageHandler.DialogResultCode.None);
									context.Dispose();
									throw new ArcHandlingArcFormatException();
								}
								else
								{
									throw new ArcHandlingArchiveFormatOutdatedException();
								}
							}
						}

						// Trigger user information for output in GUI after successful update depending on the archive version
						if (-1 != FwUpdateCmdList.VersionStringCompare(archiveVersionFromArchiveDescription, "4.0.0", false))
						{
							// User information after a successful update is enabled whenever the
							// comparison with 4.0.0 does not return -1.
							myPfcd.archiveSupportsUserInfo = true;
						}

						// For 64bit usage.
						if (myPfcd.fwManagerIs64BitProcess)
						{
							try
							{
								// Call x64 archive extract for all 64-bit usage.
								// Dll is loaded by updaterWrapper.
								uint x64ExtractCmdRetCode; bool x64ExtractContainsDLL, x64ExtractContainsX64DLL;
								x64ExtractContainsDLL = false;
								x64ExtractCmdRetCode = 0;
								// On a 64-bit process, the x64.zip produced from x64.arc during
								// extraction is unpacked into the same folder. Because the path
								// ends in "x64.zip", ZipExtract inserts "X64" into each
								// BaseFwUpdater file name, except the access helper, so
								// "FooBaseFwUpdater2.dll" becomes "FooX64BaseFwUpdater2.dll". Any
								// error, such as a missing x64.zip, is ignored.
								ZipExtract(ProcessId, false, false, false, false, Path.Combine(fwDataDirectoryAbsolute, "x64.zip"), fwDataDirectoryAbsolute, null, null, out x64ExtractCmdRetCode, out x64ExtractContainsDLL, out x64ExtractContainsX64DLL);
							}
							catch { }
						}

						//	Every platform type needs an DLL, so move the *BaseFwUpdater*.dll files, only.
						// Need to change the dll execution path to absolute, because update dll directory is different from archive extracted folder.
						try
						{
							// DirCheckCreate takes the next number after the highest existing
							// "fwdll_<n>": first "fwdll_1", then "fwdll_2", and so on. Each call
							// therefore moves its DLLs into an empty folder. DLLDirectoryAbsolute
							// records that folder for the connection.
							DirCheckCreate(currentTempDir, "fwdll", out fwDllDirectory);
							tempDLLPath = Path.Combine(currentTempDir, fwDllDirectory);
							MoveFiles(fwDataDirectoryAbsolute, tempDLLPath, "*BaseFwUpdater*.dll");
							FwUpdateManager.CurrentInstance.Pfcds[ProcessId].DLLDirectoryAbsolute = Path.GetFullPath(tempDLLPath);
						}
						catch
						{
							LogFileHelper.LogFileWrite(new InfoOutputToLog("Could not create archive temp directory."));
							throw new ArcHandlingTempDirException();
						}

						// For the streaming group, a fresh TESTFILE_Update.xml is written into the
						// extraction folder, and a write failure is rethrown by the outer handler.
						// The body is the embedded common-section text wrapped in a root ITEM
						// element. When no such section exists the variable is null and the body
						// becomes "<ITEM ID="ROOT">  </ITEM>".
						if (
							(CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "SCALEXIO")) ||
							(CommonUtils.FwManagerPlatformTypeCheck(myPfcd, PfmPlatformType.MABX3.ToString())) ||
							(CommonUtils.FwManagerPlatformTypeCheck(myPfcd, PfmPlatformType.DS1008.ToString()))
						   )
						{
							// Delete old testfile
							String TestFilePath = System.IO.Path.Combine(fwDataDirectoryAbsolute, "TESTFILE_Update.xml");
							if (File.Exists(TestFilePath))
							{
								File.Delete(TestFilePath);
							}

							// Creat testfile for checking read and write permissions
							String tempStr = "<ITEM ID=\"ROOT\"> " + ArcFileChecksumInZipFile + " </ITEM>";
							File.WriteAllText(TestFilePath, tempStr);
						}

						//	Init update dll
						updaterWrapper = null;

						// Name of update dll in fwManagerCtrl
						String fwUpdateDllCmdCurrentName = null;
						uint fwUpdateDllCmdCurrentVersion = 0;

						// For the two RPC platform types, the DLL name and interface version come
						// from the RPC keys when both are present. Otherwise they come from
						// UPDATE_DLL_FILENAME and UPDATE_DLL_VERSION, and the RPC-archive flag
						// records which source was used. Internal updater mode then overrides both
						// with fixed values per platform group. Any exception other than the
						// unsupported-format one becomes ArcHandlingArcFormatException.
						try
						{
							if (
								(CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "DS1007"))
								|| (CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "DS1202"))
							   )
							{
								try
								{
									// 1.) Try to get RPC Dll names
									CommonUtils.GetDictVal(FWParamDArray[0], "RPC_UPDATE_DLL_FILENAME", out fwUpdateDllCmdCurrentName);
									CommonUtils.GetDictVal(FWParamDArray[0], "RPC_UPDATE_DLL_VERSION", out fwUpdateDllCmdCurrentVersion);
								}
								catch { }
							}
							// 2.) If the RPC Dll filename cannot be found, take the normal version
							if ((fwUpdateDllCmdCurrentName == null) || (fwUpdateDllCmdCurrentVersion == 0))
							{
								CommonUtils.GetDictVal(FWParamDArray[0], "UPDATE_DLL_FILENAME", out fwUpdateDllCmdCurrentName);
								CommonUtils.GetDictVal(FWParamDArray[0], "UPDATE_DLL_VERSION", out fwUpdateDllCmdCurrentVersion);

								FwUpdateManager.CurrentInstance.Pfcds[ProcessId].DS1007DS1202RPCArchiveAvailable = false;
							}
							else
							{
								FwUpdateManager.CurrentInstance.Pfcds[ProcessId].DS1007DS1202RPCArchiveAvailable = true;
							}
							// overwrite bsfwupdater-DLL-names in case of internalBaseFwUpdaterMode
							if (myPfcd.internalBaseFwUpdaterMode == true)
							{
								if (
									(CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "SCALEXIO"))
                                    || (CommonUtils.FwManagerPlatformTypeCheck(myPfcd, PfmPlatformType.MABX3.ToString()))
                                    || (CommonUtils.FwManagerPlatformTypeCheck(myPfcd, PfmPlatformType.DS1008.ToString()))
							       )
								{
                                    fwUpdateDllCmdCurrentName = "SCALEXIOBaseFwUpdater4.dll";
								    fwUpdateDllCmdCurrentVersion = 4;
                                }
								else if (CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "DS1007"))
								{
									fwUpdateDllCmdCurrentName = "DS1007BaseFwUpdater6.dll";
									fwUpdateDllCmdCurrentVersion = 6;
								}
								else
								{
									fwUpdateDllCmdCurrentName = "DS1202BaseFwUpdater6.dll";
									fwUpdateDllCmdCurrentVersion = 6;
								}
							}

							// Overwrite dll external name if process (FwManagerCtrl) is 64bit or internalBaseFwUpdaterMode = true
							// example: DS1202BaseFWUpdater => DS1202X64BaseFWUpdater
							if ((myPfcd.fwManagerIs64BitProcess) || (myPfcd.internalBaseFwUpdaterMode == true))
							{
								// Inserts "X64" before "BaseFwUpdater", so "FooBaseFwUpdater2.dll"
								// becomes "FooX64BaseFwUpdater2.dll". This applies on a 64-bit
								// process and in internal mode.
								fwUpdateDllCmdCurrentName = fwUpdateDllCmdCurrentName.Replace("BaseFwUpdater", "X64BaseFwUpdater");
							}

							String fwUpdateDllRetrievedName = null;

							CommonUtils.GetDictVal(FWParamDArray[0], "PLATFORM_TYPE", out fwUpdateDllRetrievedName);

							// Kept for the file-name check after this block. Any exception while
							// reading it ends as ArcHandlingArcFormatException through the catch
							// below.
							CommonUtils.GetDictVal(FWParamDArray[0], "ARCHIVE_FILENAME", out ArcFileNameInZipFile);

							//	check explicitely for GOLDEN_CODE_FIRMWARE archive
							//	because there are RCP specific entries in older sim4life golden_code archives
							try
							{
								String tempArcType = String.Empty;
								CommonUtils.GetDictVal(FWParamDArray[0], "ARCHIVE_TYPE", out tempArcType);
								// Sets the golden-code flag on the connection; a missing
								// ARCHIVE_TYPE is ignored.
								if (tempArcType.Equals("GOLDEN_CODE_FIRMWARE"))
								{
									FwUpdateManager.CurrentInstance.Pfcds[ProcessId].goldenCodeArchiveFlag = true;
								}
							}
							catch { }

							// check for dll for SCALEXIO linux extended rcp
							try
							{
								String scalexioLinuxSupport = String.Empty;
								CommonUtils.GetDictVal(FWParamDArray[0], "SCALEXIO_LINUX_SUPPORT", out scalexioLinuxSupport);
								// linuxSupport is set only for the exact value "TRUE"; a missing
								// key leaves it false.
								if (scalexioLinuxSupport.Equals("TRUE"))
								{
									linuxSupport = true;
								}
							}
							catch { }

							//	check minimum version requirements for fw manager

							try
							{
								String tempArcRequiredFWManagerVersionString = String.Empty;
								try
								{
									CommonUtils.GetDictVal(FWParamDArray[0], "REQ_MIN_FWMANAGER_VERSION", out tempArcRequiredFWManagerVersionString);
								}
								catch { }
								// The archive may name a minimum manager version. When
								// VersionStringCompare returns 1 against the built-in "6.0", the
								// archive is rejected with the dialog-or-exception pattern. Only
								// the four listed exception types leave the inner block. The outer
								// catch passes the unsupported-format one on and turns the others
								// into ArcHandlingArcFormatException.
								if (!tempArcRequiredFWManagerVersionString.Equals(String.Empty))
								{
									if (1 == FwUpdateCmdList.VersionStringCompare(tempArcRequiredFWManagerVersionString, currentFwManagerVersion, false))
									{
										if (FwUpdateManager.CurrentInstance.MsgWrp != null)
										{
											torneTec.Common.MessageHandler.MessageWrapper.IContext context = FwUpdateManager.CurrentInstance.MsgWrp.CreateContext(new UnsupportedArchiveFormat());
											torneTec.Common.MessageHandler.DialogResultCode res = ((torneTec.Common.MessageHandler.DialogResultCode?)context.Show() ?? torneTec.Common.MessageHandler.DialogResultCode.None);
											context.Dispose();
											throw new ArcHandlingArcFormatException();
										}
										else
										{
											throw new ArcHandlingUnsupportedArchiveFormatException();
										}
									}
								}
							}
							catch (ArcHandlingArcFormatException)
							{
								throw new ArcHandlingArcFormatException();
							}
							catch (ArcHandlingUpdateServerCommunicationException)
							{
								throw new ArcHandlingUpdateServerCommunicationException();
							}
							catch (ArcHandlingPlatformStateUndefinedException)
							{
								throw new ArcHandlingPlatformStateUndefinedException();
							}
							catch (ArcHandlingUnsupportedArchiveFormatException)
							{
								throw new ArcHandlingUnsupportedArchiveFormatException();
							}
							catch { }
						}
						catch (ArcHandlingUnsupportedArchiveFormatException)
						{
							throw new ArcHandlingUnsupportedArchiveFormatException();
						}
						catch
						{
							throw new ArcHandlingArcFormatException();
						}

						try
						{
							// Check that the archive file name matches the name in the archive description.
							if (!ArcFileNameInZipFile.Equals(Path.GetFileName(archivePath)))
							{
								throw new Exception();
							}
						}
						catch
						{
							LogFileHelper.LogFileWrite(new InfoOutputToLog("Archive filename differs from archive description."));
							throw new ArcHandlingArcFormatException();
						}

						//	Check feasibility of initial dll name and store it to class element
						//	or generate the new one, take care of the update info and 
						//	take care of the update messages.
						if (assemblyCacheWrapperHandle.TryGetValue(fwUpdateDllCmdCurrentName, out fwUpdaterWrapper))
						{
							updaterWrapper = fwUpdaterWrapper;
							if(assemblyCacheDirectory.TryGetValue(fwUpdateDllCmdCurrentName, out tempDLLPath))
							{
								Directory.SetCurrentDirectory(tempDLLPath);
							}
						}
						else
						{
							//	Check feasibility of applicable dll,
							//	if not generate the applicable one, take care of the 
							//	update info and take care of the update messages.
							try
							{
								// Current directory hack.
								Directory.SetCurrentDirectory(tempDLLPath);
								String temppath = Path.Combine(tempDLLPath, fwUpdateDllCmdCurrentName);
							}
							catch
							{
								LogFileHelper.LogFileWrite(new InfoOutputToLog("Archive directory error."));
								throw new ArcHandlingTempDirException();
							}
							try
							{
								// Load BaseFwUpdaterWrapper.dll from this exe path.
								if (
									(myPfcd.defaultArchiveFlag) &&
									(!CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "SCALEXIO")) &&
									(!CommonUtils.FwManagerPlatformTypeCheck(myPfcd, PfmPlatformType.MABX3.ToString())) &&
									(!CommonUtils.FwManagerPlatformTypeCheck(myPfcd, PfmPlatformType.DS1008.ToString()))
								   )
								{
									fwUpdaterWrapper = new BaseFwUpdaterWrapper(String.Empty);
								}
								else
								{
									// Load BaseFwUpdaterWrapper.dll from archive dll directory.
									// DS1202 - it is very important to call the BaseFwUpdaterWrapper.dll from the archive folder.
									fwUpdaterWrapper = new BaseFwUpdaterWrapper(Path.Combine(tempDLLPath, fwUpdateDllCmdCurrentName));
								}
							}
							catch
							{
								LogFileHelper.LogFileWrite(new InfoOutputToLog("Error loading BaseFwUpdater."));
								throw new BaseFwUpdaterLoadErrorException();
							}

							//	check interface of update dll via command interface version number
							//	raise BaseFwUpdaterVersionMismatchException exception if not successfull
							if (!myPfcd.defaultArchiveFlag)
							{
								bool interfaceSuccess = fwUpdaterWrapper.fw_updater_cmd_version_check_ok(fwUpdateDllCmdCurrentVersion);
								if (!interfaceSuccess)
								{
									// Archive version mismatch.
									LogFileHelper.LogFileWrite(new InfoOutputToLog("Archive version mismatch."));
									throw new BaseFwUpdaterVersionMismatchException();
								}
								fwUpdaterWrapper.fw_updater_cmd_host_version_set(currentFwManagerVersionMajor, currentFwManagerVersionMinor);

								// Update the assembly cache - important for the next call which reuses the same assembly (=dll)
								assemblyCacheWrapperHandle.Add(fwUpdateDllCmdCurrentName, fwUpdaterWrapper);
								assemblyCacheDirectory.Add(fwUpdateDllCmdCurrentName, tempDLLPath);
							}
							updaterWrapper = fwUpdaterWrapper;
						}
						// For non-default archives, the DLL checks the board type unless internal
						// updater mode is on. The DLL then adjusts the parameter sets to local
						// values such as the archive path.
						if (!myPfcd.defaultArchiveFlag)
						{

							//	check the board type of the connected hardware platform
							if
							(
								(!myPfcd.internalBaseFwUpdaterMode) &&
								(!updaterWrapper.fw_updater_cmd_board_type_check_ok(PlatformConnectionInfo))
							)
							{
								LogFileHelper.LogFileWrite(new InfoOutputToLog("Platform type and archive type do not match."));
								throw new ArcHandlingPlatformMismatchException();
							}

							//	update/modify the parameters with the current local parameters, such as
							//	the archive path
							updaterWrapper.fw_updater_cmd_archive_parameters_default_init(PlatformConnectionInfo, FWParamDArray);

						}
					}
				}
				#endregion
			}
			// Any exception regarding errors of extracted archive files.
			catch (Exception)
			{
				// fwDataDirectoryAbsolute keeps its value while the other outputs are reset, and
				// throw passes the original exception on unchanged.
				LogFileHelper.LogFileWrite(new InfoOutputToLog("Could not extract archive."));
				FWParamDArray = new List<Dictionary<string, object>>();
				updaterWrapper = null;
				fwDataDirectoryRelative = null;
				throw;
			}
		}
		//.......................................................................
		// Extracts a zip archive (or a tar.gz archive as fallback) to the destination folder
		// and calculates the CRC of the extracted content if requested.
		internal static uint ZipExtract(uint ProcessId, bool AlsoCopyDLLWhenNot64Bit, bool CRC32Calculation, bool hostPfType64Bit, bool getBaseDllFromDefaultArc, string ArchiveZipFile, string DestinationFolder, string ExcludeFileName, string IncludeFileName, out uint CRCValue, out bool ContainsDll, out bool ContainsX64Dll, string DestinationFileName = null)
		{
			// The CRC starts at UInt32.MaxValue and each counted block updates it. The fixed mask
			// is XOR-ed in at the end, even when no block was counted.
			CRCValue = UInt32.MaxValue;
			ContainsDll = false;
			ContainsX64Dll = false;
			PlatformConnectionData myPfcd;
			uint returnValue = 0;
			bool archiveContainsX64Arc = false;
			bool isX64Zip = false;
			bool isDS1007DefaultArchive = false;
			bool isDS1202Platform = false;
			bool isDS1007Platform = false;
			myPfcd = FwUpdateManager.CurrentInstance.Pfcds[ProcessId];
			// Classification uses the lower-cased path. A path ending in "x64.zip" enables the X64
			// renaming below. Otherwise, a file name starting with the default-archive prefix
			// enables renaming of the generic updater DLL, according to which of the two RPC
			// platform types is connected.
			String archiveName = ArchiveZipFile.ToLower();
			if (archiveName.EndsWith("x64.zip"))
			{
				isX64Zip = true;
			}
			else
			{
				archiveName = Path.GetFileName(archiveName);
				if (archiveName.StartsWith("ds1007fwarchivedefault"))
				{
					isDS1007DefaultArchive = true;
					if (CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "DS1202"))
					{
						isDS1202Platform = true;
					}
					else if (CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "DS1007"))
					{
						isDS1007Platform = true;
					}
				}
			}
			try
			{
				using (ZipArchive archive = ZipFile.OpenRead(ArchiveZipFile))
				{
					foreach (ZipArchiveEntry entry in archive.Entries)
					{
						bool writeFile = true;
						// With the 64-bit flag, every DLL entry is marked as not to be written;
						// without it, only the top-level "x64.arc" entry is. ToString of a
						// ZipArchiveEntry gives its full path in the archive, so a nested x64.arc
						// does not count. Marked entries are still written when CRC mode is off.
						if (hostPfType64Bit)
						{
							if (entry.ToString().EndsWith(".dll"))
							{
								writeFile = false;
							}
						}
						else if (entry.ToString().Equals("x64.arc"))
						{
							writeFile = false;
						}
						if (entry.ToString().Equals("x64.arc"))
						{
							archiveContainsX64Arc = true;
						}
						// Only the file name is kept, so the archive's folder structure is
						// flattened into DestinationFolder, and folder entries get an empty name.
						// Names ending in x64.arc or X64.arc are written as .zip, so "x64.arc"
						// becomes "x64.zip", which ArchiveExtract opens later.
						String entryFileName = Path.GetFileName(entry.Name);
						if (entryFileName.EndsWith("x64.arc") || entryFileName.EndsWith("X64.arc"))
						{
							entryFileName = entryFileName.Replace(".arc", ".zip");
						}
						if (entryFileName.EndsWith(".dll"))
						{
							ContainsDll = true;
						}
						// The checksum value inside the description file is skipped for the CRC calculation.
						bool isDescriptionFile = false;
						// The description file is found by substring, and its checksum field is
						// left out of the CRC. For default archives on platforms other than the
						// one tested here it is the platform-specific name; otherwise it is any
						// name containing FWArchive.xml.
						if (myPfcd.defaultArchiveFlag && !CommonUtils.FwManagerPlatformTypeCheck(myPfcd, PfmPlatformType.SCALEXIO.ToString()))
						{
							if (-1 != entryFileName.IndexOf("FWArchiveDS1403.xml"))
							{
								isDescriptionFile = true;
							}
							else
							{
								isDescriptionFile = false;
							}
						}
						else
						{
							if (-1 != entryFileName.IndexOf("FWArchive.xml"))
							{
								isDescriptionFile = true;
							}
							else
							{
								isDescriptionFile = false;
							}
						}
						// Null filters become empty strings. The reassignment persists across loop
						// iterations but gives the same value each time.
						if (ExcludeFileName == null)
						{
							ExcludeFileName = String.Empty;
						}
						// The default pattern matches only names that contain its literal text. A
						// given include name becomes a regular expression with each "*" turned
						// into ".+", so "*BaseFwUpdater*.dll" becomes ".+BaseFwUpdater.+.dll". The
						// match is unanchored, and "." matches any character.
						Regex includePattern = new Regex("donotmatch");
						if (IncludeFileName == null)
						{
							IncludeFileName = String.Empty;
						}
						else if (!IncludeFileName.Equals(String.Empty))
						{
							includePattern = new Regex(IncludeFileName.Replace("*", ".+"));
						}
						bool isIncluded = false;
						if (includePattern.Matches(entryFileName).Count != 0)
						{
							isIncluded = true;
						}
						// An entry is extracted when it has a name and either an exclude name is
						// set, which lets every other named entry through, or it matches the
						// include pattern. With both filters empty, every entry passes. The
						// excluded entry itself goes to the branch further down.
						if (
							(entryFileName != String.Empty && ((entryFileName != ExcludeFileName && ExcludeFileName != String.Empty) || isIncluded)) ||
							(IncludeFileName == String.Empty && ExcludeFileName == String.Empty)
						   )
						{
							String destinationPath;
							if (DestinationFileName == null)
							{
								destinationPath = Path.Combine(DestinationFolder, entryFileName);
							}
							else
							{
								destinationPath = Path.Combine(DestinationFolder, DestinationFileName);
							}
							FileStream outputStream = null;
							int bytesRead;
							// A file is opened only when the entry is to be written or CRC mode is
							// off; otherwise the entry is read just for the CRC.
							if (writeFile || !CRC32Calculation)
							{
								// In non-CRC mode, with the 64-bit flag and
								// AlsoCopyDLLWhenNot64Bit both set, DLLs are kept under a .tmp
								// extension. Replace changes every ".dll" in the full path.
								if (!CRC32Calculation && destinationPath.EndsWith(".dll"))
								{
									if (hostPfType64Bit)
									{
										if (AlsoCopyDLLWhenNot64Bit)
										{
											destinationPath = destinationPath.Replace(".dll", ".tmp");
										}
									}
								}
								String destinationName = Path.GetFileName(destinationPath);
								// From the default archive, the generic updater DLL is renamed to
								// the X64 name of the connected RPC platform type. When neither
								// type is connected, one other updater DLL gets its X64 name
								// instead. From x64.zip, every BaseFwUpdater file except the
								// access helper gets "X64" inserted.
								if (isDS1007DefaultArchive)
								{
									if (isDS1202Platform)
									{
										if (destinationName.ToLower().Equals("basefwupdater.dll"))
										{
											destinationPath = Path.Combine(Path.GetDirectoryName(destinationPath), "DS1202X64BaseFwUpdater6.dll");
										}
									}
									else if (isDS1007Platform)
									{
										if (destinationName.ToLower().Equals("basefwupdater.dll"))
										{
											destinationPath = Path.Combine(Path.GetDirectoryName(destinationPath), "DS1007X64BaseFwUpdater6.dll");
										}
									}
									else if (destinationName.ToLower().Equals("scalexiobasefwupdater4.dll"))
									{
										destinationPath = Path.Combine(Path.GetDirectoryName(destinationPath), "SCALEXIOX64BaseFwUpdater4.dll");
									}
								}
								else if (isX64Zip && destinationName.Contains("BaseFwUpdater") && !destinationName.Contains("BaseFwUpdaterAccessHelper"))
								{
									destinationName = destinationName.Replace("BaseFwUpdater", "X64BaseFwUpdater");
									destinationPath = Path.Combine(Path.GetDirectoryName(destinationPath), destinationName);
								}
								// File.Create replaces any file of the same name left in the
								// folder.
								outputStream = File.Create(destinationPath);
							}
							bytesRead = 2048;
							using (Stream entryStream = entry.Open())
							{
								// Copies in 2048-byte blocks and updates the CRC per block. For
								// the description file, each block is searched for
								// "ARCHIVE_CHECKSUM". When it is found, the CRC covers the bytes
								// before it and the bytes from the next "/VALUE" to the block's
								// end, so the stored checksum does not feed its own CRC. The
								// search is done per block, so both markers must lie in the same
								// block.
								while (true)
								{
									byte[] buffer = new byte[2048];
									bytesRead = entryStream.Read(buffer, 0, buffer.Length);
									if (bytesRead <= 0)
									{
										break;
									}
									if (outputStream != null)
									{
										outputStream.Write(buffer, 0, bytesRead);
									}
									if (CRC32Calculation)
									{
										if (!isDescriptionFile)
										{
											CRCValue = CRCCalculation.CRC32Utils.CountCrc(buffer, 0, bytesRead, CRCValue);
										}
										else
										{
											int checksumPosition = CRCCalculation.CRC32Utils.patternMatch(buffer, 0, "ARCHIVE_CHECKSUM");
											if (-1 != checksumPosition)
											{
												CRCValue = CRCCalculation.CRC32Utils.CountCrc(buffer, 0, checksumPosition, CRCValue);
												checksumPosition = CRCCalculation.CRC32Utils.patternMatch(buffer, checksumPosition, "/VALUE");
												CRCValue = CRCCalculation.CRC32Utils.CountCrc(buffer, checksumPosition, bytesRead - checksumPosition, CRCValue);
											}
											else
											{
												CRCValue = CRCCalculation.CRC32Utils.CountCrc(buffer, 0, bytesRead, CRCValue);
											}
										}
									}
								}
							}
							if (outputStream != null)
							{
								// Each output file is closed before the next entry, so no handle
								// stays open into the later move and delete steps.
								outputStream.Close();
								outputStream.Dispose();
								outputStream = null;
							}
						}
						else if (entryFileName == ExcludeFileName && ExcludeFileName != String.Empty)
						{
							// Excluded file: write only the first block followed by the length of the entry.
							using (FileStream outputStream = File.Create(Path.Combine(DestinationFolder, entryFileName)))
							{
								int bytesRead = 2048;
								byte[] buffer = new byte[2048];
								using (Stream entryStream = entry.Open())
								{
									bytesRead = entryStream.Read(buffer, 0, buffer.Length);
									if (bytesRead > 0)
									{
										outputStream.Write(buffer, 0, bytesRead);
									}
									else
									{
										// An empty excluded entry leaves an empty file, and break
										// ends the loop over the archive's remaining entries.
										break;
									}
									if (CRC32Calculation)
									{
										CRCValue = CRCCalculation.CRC32Utils.CountCrc(buffer, 0, bytesRead, CRCValue);
									}
									byte[] lengthBytes = new byte[4];
									long entryLength = entry.Length;
									lengthBytes[0] = (byte)(entryLength & 0xFF);
									lengthBytes[1] = (byte)((entryLength >> 8) & 0xFF);
									lengthBytes[2] = (byte)((entryLength >> 16) & 0xFF);
									lengthBytes[3] = (byte)((entryLength >> 24) & 0xFF);
									outputStream.Write(lengthBytes, 0, 4);
									if (CRC32Calculation)
									{
										CRCValue = CRCCalculation.CRC32Utils.CountCrc(lengthBytes, 0, 4, CRCValue);
									}
								}
							}
						}
					}
				}
			}
			catch (Exception)
			{
				// Not a zip archive: extract it as tar.gz archive.
				myPfcd = FwUpdateManager.CurrentInstance.Pfcds[ProcessId];
				// Any exception in the zip path leads here, including a write failure after some
				// files were created, and the archive is extracted as tar.gz instead. Files
				// already written stay in place. The third argument is true when the platform
				// check on the named type is false, and false when the check throws. Only
				// DestinationFileName "FW.zip" sets the fourth argument.
				bool isNotScalexio = false;
				try
				{
					isNotScalexio = !CommonUtils.FwManagerPlatformTypeCheck(myPfcd, "SCALEXIO");
				}
				catch
				{
					isNotScalexio = false;
				}
				if (DestinationFileName != null)
				{
					if (DestinationFileName.Equals("FW.zip"))
					{
						Tar.ExtractTarGz(ArchiveZipFile, DestinationFolder, isNotScalexio, true);
					}
					else
					{
						Tar.ExtractTarGz(ArchiveZipFile, DestinationFolder, isNotScalexio, false);
					}
				}
				else
				{
					Tar.ExtractTarGz(ArchiveZipFile, DestinationFolder, isNotScalexio, false);
				}
				// For tar.gz input this forces the return value to 0 and ContainsX64Dll to true,
				// while DLL presence is reported as false.
				hostPfType64Bit = true;
				archiveContainsX64Arc = true;
				ContainsDll = false;
				ContainsX64Dll = false;
			}
			// The mask is applied in every case, so when no block was counted the result is the
			// start value XOR the mask.
			CRCValue = CRCValue ^ 0x12345678;
			// Returns 1 only for a 64-bit request on a zip without a top-level x64.arc.
			// ArchiveExtract takes that result as the signal to switch to internal updater mode.
			if (hostPfType64Bit && !archiveContainsX64Arc)
			{
				returnValue = 1;
			}
			ContainsX64Dll = archiveContainsX64Arc;
			return returnValue;
		}
		#endregion

		//.......................................................................
		//-----------------------------------------------------------------------
		#region private
		//.......................................................................
		// variables for use of default archive
		private static uint currentFwManagerVersionMajor = 6;
		/// <summary>
		/// With major 6 and minor 0, the version string is "6.0". It is compared with
		/// REQ_MIN_FWMANAGER_VERSION and, as two numbers, handed to each loaded updater DLL. Static
		/// fields initialize in declaration order, so both numbers are set before the string is
		/// built.
		/// </summary>
		private static uint currentFwManagerVersionMinor = 0;
		private static string currentFwManagerVersion = currentFwManagerVersionMajor.ToString() + "." +  currentFwManagerVersionMinor.ToString();

		// Description of the private assembly Cache:
		// The KEY is the dll's filename (e.g. MabxBaseFwUpdater.dll) and the value is a IBaseFwUpdaterWrapper-object, which is needed to access the dll.
		private static Dictionary<String, IBaseFwUpdaterWrapper> assemblyCacheWrapperHandle = new Dictionary<String, IBaseFwUpdaterWrapper>();
		// The KEY is the dll's filename (e.g. MabxBaseFwUpdater.dll) and the value is directoy the dll is stored in.
		private static Dictionary<String, String> assemblyCacheDirectory = new Dictionary<String, String>();

		private static uint fwArchiveHandlerInitialized = 0;
		//.......................................................................
		//	ArchiveExtract preprocessing
		private static UInt16 ValueFlag = 0;
		/// <summary>
		/// Together with ValueFlag above and the two Enum fields below, this is the pairing state
		/// of FWParamD_generate. ValueFlag 0 means the next string is a key and 1 means it is a
		/// value. KeyString holds the pending key, and the Enum fields count a run of indexed keys
		/// that share one prefix. Only Reset clears them, so they persist across dictionaries and
		/// files.
		/// </summary>
		private static String KeyString = "";
		private static String EnumKeyStringOld = "";
		private static UInt32 EnumKeyFoundCount = 0;
		//	Extracted temp directory for new creation.
		private static String currentTempDir = String.Empty;
		//	Root directory for clearing up.
		private static String currentRootDir = String.Empty;
		//.......................................................................
		private static bool DirExists(String rootDirectory, String directory)
		{
			return Directory.Exists(Path.Combine(rootDirectory, directory));
		}
		private static bool DirExists(String directory)
		{
			return Directory.Exists((directory));
		}
		//.......................................................................
		private static uint DirCreate(String rootDirectory, String directory)
		{
			return DirCreate(Path.Combine(rootDirectory, directory));
		}
		//.......................................................................
		private static uint DirCreate(String directory)
		{
			// Returns 1 instead of throwing when the folder cannot be created.
			uint returnValue = 0;
			try
			{
				Directory.CreateDirectory((directory));
			}
			catch
			{
				returnValue = 1;
			}
			return returnValue;
		}
		//.......................................................................
		private static uint DirClean(String rootDirectory, String directory)
		{
			return DirClean(Path.Combine(rootDirectory, directory));
		}
        //.......................................................................
		internal static uint WildCardFilesDelete(String Directory, String FileName)
        {
			// Deletes top-level files whose names match the wildcard. A missing folder or a locked
			// file throws to the caller.
			DirectoryInfo TargetDir = new DirectoryInfo(Directory);
			foreach (FileInfo myFile in TargetDir.EnumerateFiles(FileName))
			{
				myFile.Delete();
			}
			return 0;
		}
        //.......................................................................
		internal static uint DirClean(String directory)
		{
			// Empties a folder without removing it: first its files, with read-only cleared, then
			// its subfolders, recursively, after ClearReadOnly. A failure on one item sets the
			// result to 1 and the loop continues with the rest. A missing folder also returns 1
			// rather than throwing.
			uint returnValue = 0;
			try
			{
				DirectoryInfo Middle_directory_target = new DirectoryInfo(directory);
				try
				{
					//	Remove directory contents(files/directories)
					//	First,	remove files from the folder.
					foreach (FileInfo file in Middle_directory_target.GetFiles())
					{
						try
						{
							file.IsReadOnly = false;
							file.Delete();
						}
						catch
						{
							returnValue = 1;
						}
					}
					//	Sencond, remove folders in the folder.
					foreach (DirectoryInfo subMiddle_dir in Middle_directory_target.GetDirectories())
					{
						try
						{
							ClearReadOnly(subMiddle_dir);
							subMiddle_dir.Delete(true);
						}
						catch
						{
							returnValue = 1;
						}
					}
				}
				catch
				{
					returnValue = 1;
				}
			}
			catch
			{
				returnValue = 1;
			}
			return returnValue;
		}
		private static void ClearReadOnly(System.IO.DirectoryInfo parentDirectory)
		{
			// Resets attributes on the folder, its files and all nested folders, so Delete(true)
			// is not blocked by read-only flags.
			if (parentDirectory != null)
			{
				parentDirectory.Attributes = System.IO.FileAttributes.Normal;
				foreach (FileInfo fi in parentDirectory.GetFiles())
				{
					fi.Attributes = System.IO.FileAttributes.Normal;
				}
				foreach (DirectoryInfo di in parentDirectory.GetDirectories())
				{
					ClearReadOnly(di);
				}
			}
		}
		//.......................................................................
		private static uint DirListGet(String rootDirectory, String directory, out List<String> dirList)
		{
			return DirListGet(Path.Combine(rootDirectory, directory), out dirList);
		}
		//.......................................................................
		private static uint DirListGet(String directory, out List<String> dirList)
		{
			dirList = new List<String>();
			int tmpI;
			String[] tmpStr;

			// Returns the full paths from Directory.GetDirectories; a missing folder throws to the
			// caller.
			tmpStr = Directory.GetDirectories(directory);
			for (tmpI = 0; tmpI < tmpStr.Length; tmpI++)
			{
				dirList.Add(tmpStr[tmpI]);
			}
			return 0;
		}
		//.......................................................................
		private static uint DirCheckCreate(String rootDirectory, String directoryName, out String realizedDirectory)
		{
			realizedDirectory = String.Empty;
			String dirCurrent = String.Empty;
			String dirSuccessor;

			// With "fwdata_123_4" as the highest existing folder, DirSuccessornameGet yields
			// "fwdata_123_5"; with none, the suffix "_1" is used. The folder is created under the
			// root, and the relative name is returned.
			LatestDirGet(rootDirectory, directoryName, out dirCurrent);

			if (dirCurrent.Equals(String.Empty))
			{
				realizedDirectory = directoryName + "_1";
			}
			else
			{
				DirSuccessornameGet(dirCurrent, out dirSuccessor);
				realizedDirectory = dirSuccessor;
			}
			Directory.CreateDirectory(Path.Combine( rootDirectory, realizedDirectory));
			return 0;
		}
		//.......................................................................
		private static uint DirsWithNameDelete(String rootDirectory, String directoryName)
		{
			int tmpI;
			uint returnValue = 0;
			// The pattern is tested against full paths and anchored only at the end. For "fwtemp"
			// it removes "...\fwtemp_1" and "...\fwtemp_12", and also a bare "fwtemp_". The first
			// exception stops the loop and returns 1.
			String stringRegex = directoryName + "_(?<test>[0-9]*)+$";

			Regex pattern = new Regex(stringRegex);
			try
			{
				String[] dirToDelete = Directory.GetDirectories(rootDirectory);
				for (tmpI = 0; tmpI < dirToDelete.Length; tmpI++)
				{
					if (pattern.Match(dirToDelete[tmpI]).Success)
					{
						//	firslty, remove the contents inside the directory to delete
						//	secondly, remove the directory
						DirClean(dirToDelete[tmpI]);
						Directory.Delete(dirToDelete[tmpI]);
					}
				}
			}
			catch
			{
				returnValue = 1;
			}
			return returnValue;
		}
		//.......................................................................
		private static uint LatestDirGet(String rootDirectory, String directoryName, out String latestDirectoryName)
		{
			int tmpI;
			List<String> dirList;
			List<UInt32> dirIndexList = new List<uint>();

			latestDirectoryName = String.Empty;

			DirListGet(rootDirectory, out dirList);
			// Suffixes are sorted as numbers, so of "fwdll_9" and "fwdll_10" the latest is
			// "fwdll_10". The result is rebuilt from the base name and the suffix, without the
			// parent path. Convert.ToUInt32 throws for a suffix beyond the uint range.
			String stringRegex = directoryName + "_(?<test>[0-9]+)$";

			Regex pattern = new Regex(stringRegex);
			for (tmpI = 0; tmpI < dirList.Count; tmpI++)
			{
				Match tmpMatch = pattern.Match(dirList[tmpI]);
				if (tmpMatch.Success)
				{
					dirIndexList.Add(Convert.ToUInt32(tmpMatch.Groups["test"].Value));
				}
				else
				{
					//	do not consider this directory since this does not match.
				}
			}
			dirIndexList.Sort();
			if (dirIndexList.Count != 0)
			{
				latestDirectoryName = directoryName + "_" + dirIndexList[dirIndexList.Count - 1].ToString();
			}

			return 0;
		}
		//.......................................................................
		private static uint DirSuccessornameGet(String directoryName, out String successorDirectoryName)
		{
			successorDirectoryName = String.Empty;

			// The greedy first group takes everything up to the last underscore that is followed
			// only by digits. "fwdata_123_7" splits into "fwdata_123" and "7" and yields
			// "fwdata_123_8". A name without such a suffix yields an empty string.
			Regex pattern = new Regex(@"(?<match1>^.+)_(?<match2>[0-9]+)$");
			Match tmpMatch = pattern.Match(directoryName);
			if (tmpMatch.Success)
			{
				String tmpStr = tmpMatch.Groups["match2"].Value;
				String matchingStr = tmpMatch.Groups["match1"].Value;
				uint tmpInt = Convert.ToUInt32(tmpStr) + 1;
				successorDirectoryName = matchingStr + "_" + tmpInt.ToString();
			}
			return 0;
		}
		//.......................................................................
		private static String NameIdCombine(uint ProcessId,String directoryName)
        {
			// ProcessId 123 and "fwdata" give "fwdata_123".
			return directoryName + "_" + ProcessId.ToString();
		}
		//.......................................................................
		//.......................................................................
		private static void MoveFiles(String src, String dest, String searchPattern)
		{
			DirectoryInfo source = new System.IO.DirectoryInfo(src);
			DirectoryInfo destination = new System.IO.DirectoryInfo(dest);
			// Moves matching top-level files into dest. MoveTo throws if dest is missing or
			// already holds a file of the same name.
			foreach (FileInfo myFile in source.GetFiles(searchPattern))
			{
				myFile.MoveTo(destination.FullName + @"\" + myFile.Name);
			}
		}
		//.......................................................................
		//Parsing function, parse the archive xml file and construct parameter dictionary for each platform.
		static private void archive_parameters_get(String ArchiveFileName, List<Dictionary<string, object>> FWParamDArray, out String EmbeddedFirmwareDescription)
		{
			String tempEmbeddedReleaseMappingInfo;
			archive_parameters_get(ArchiveFileName, FWParamDArray, out EmbeddedFirmwareDescription, out tempEmbeddedReleaseMappingInfo);
		}

		/// <summary>
		/// Parses the description into FWParamDArray; the release-mapping text of this first file
		/// is discarded. If the first parameter set names a RELEASE_MAPPING_FILE, that file is read
		/// from the same folder by replacing "FWArchive.xml" in the path. It is parsed into a
		/// throwaway list, and only its release-mapping text is kept. Errors in the first parse
		/// propagate; errors in the second leave the text null.
		/// </summary>
		static private void archive_parameters_get(String ArchiveFileName, List<Dictionary<string, object>> FWParamDArray, out String EmbeddedFirmwareDescription, out String EmbeddedReleaseMappingInfo)
		{
			// list to hold unwanted files (e.g. releaseMapping.xml)
			List<Dictionary<string, object>> ReceiverArray = new List<Dictionary<string, object>>();
			EmbeddedReleaseMappingInfo = null;

			String UnimportedReturnValue;
			String tempUnimportanEmbeddedReleaseMappingInfo;
			archive_parameters_get_from_file(ArchiveFileName, FWParamDArray, out EmbeddedFirmwareDescription, out UnimportedReturnValue);
			try
			{
				// check if the current archive has a rcp-archive version mapping file
				// if it does get its name from the last archive description file and get the contents of a seperate mapping file for checking later compatibility.
				// "RELEASE_MAPPING_FILE" is included in the second archive xml file.
				String tempString = string.Empty;

				try
				{
					CommonUtils.GetDictVal(FWParamDArray[0], "RELEASE_MAPPING_FILE", out tempString);
				}
				catch
				{
					tempString = string.Empty;
				}

				if (tempString != string.Empty)
				{
					//	import the mapping file related info
					// fwDescriptionFileName is the absolute path for FWArchive.xml file. Replace the FWArchiveXXXX.xml name to FWArchiveReleaseMapping.xml name.
					archive_parameters_get_from_file(ArchiveFileName.Replace("FWArchive.xml", tempString), ReceiverArray, out tempUnimportanEmbeddedReleaseMappingInfo, out EmbeddedReleaseMappingInfo);                        
				}
			}
			catch
			{
				EmbeddedReleaseMappingInfo = null;
			}
		}

		// it is very important that the order of the attributes in the XML file keep the same.
		// This function parse XML files to twi parameteres
		// 1. FWParamDArray : Dictionary for parameter for a specific platform.
		// 2. EmbeddedFirmwareDescription : Dictionary for the platform independent parameters. It will be commonly used for all platforms.
		static private void archive_parameters_get_from_file(String DescriptionFileName, List<Dictionary<string, object>> FWParamDArray, out String EmbeddedFirmwareDescription, out String EmbeddedReleaseMappingInfo)
		{
			// The navigator goes from the document root to the root element, then to that
			// element's first child. Each sibling from there is one parameter set and produces one
			// dictionary. Inside a set, each child element's rendered string goes to
			// FWParamD_generate, followed by the strings of that child's grandchildren, so keys
			// and text values alternate.
			UInt32 i = 0;
			EmbeddedFirmwareDescription = null;
			EmbeddedReleaseMappingInfo = null;

			try
			{
				XPathDocument tempDoc = new XPathDocument(DescriptionFileName);
				XPathNavigator navigat = tempDoc.CreateNavigator();
				// Root folder: <ITEM ...>
				navigat.MoveToRoot();
				// Parameter set folder: <PARAMETER_SET_LIST> or <MABX_UPDATE_SERVER_SUPPORT> ....
				navigat.MoveToFirstChild();
				// <PARAMETER_SET_LIST>
				navigat.MoveToFirstChild();
				do
				{
					// Initialize XML decoding parameter dictionary.
					// This will be the only platform specific parameter dictionarry. Other two are platform independent.
					Dictionary<String, object> ParamD = new Dictionary<string, object>();

					navigat.MoveToFirstChild();
					do
					{
						//--------------------------------
						// one step guard for RELEASE_MAPPING_ID
						// if the navigat goes to this point, set EmbeddedReleaseMappingInfo with the contents of the whole navigat
						String st = XMLFileString_get(navigat);
						// A child whose rendered start tag contains RELEASE_MAPPING_SECTION only
						// has its inner XML stored. The common-section marker stores its inner XML
						// and ends both loops, so that set is not added to the list.
						if (st.Contains(("RELEASE_MAPPING_SECTION")))
						{
							EmbeddedReleaseMappingInfo = navigat.InnerXml.ToString();
						}
						else
						{
							// Special case if it is a common description section
							// stop reading and return the content as a element in EmbeddedFirmwareDescription.
							if (st.Contains("SCALEXIO_ARCHIVE_SECTION"))
							{
								EmbeddedFirmwareDescription = navigat.InnerXml.ToString();
								break;
							}
							else
							{
								// An element <PARAM ID="VERSION"> renders as "VERSION" and becomes
								// the pending key. Its own children are not passed in, only their
								// children. A child element holding the text 3.1.0 therefore
								// supplies that text node, stored as VERSION with value "3.1.0".
								// Each level returns to its parent, so the outer MoveToNext steps
								// to the next sibling.
								FWParamD_generate(st, ParamD);

								if (navigat.MoveToFirstChild())
								{
									do
									{
										if (navigat.MoveToFirstChild())
										{
											do
											{
												FWParamD_generate(XMLFileString_get(navigat), ParamD);
											} while (navigat.MoveToNext());
											navigat.MoveToParent();
										}
									} while (navigat.MoveToNext());
									navigat.MoveToParent();
								}
							}
						}
					} while (navigat.MoveToNext());

					// It will skip to save Array parameter into platform dictionary if it find Embedded Description.
					if (EmbeddedFirmwareDescription != null)
					{
						break;
					}

					// Missing bitness keys default to 32-bit support only.
					if (!(ParamD.TryGetValue("x86_PLATFORM_SUPPORT", out object a)))
					{
						ParamD.Add("x86_PLATFORM_SUPPORT", "TRUE");
					}
					if (!(ParamD.TryGetValue("x64_PLATFORM_SUPPORT", out a)))
					{
						ParamD.Add("x64_PLATFORM_SUPPORT", "FALSE");
					}

					// Finally save ParamD into FWParamDArray.
					FWParamDArray.Add(ParamD);
					i++;
					navigat.MoveToParent();
				} while (navigat.MoveToNext());
			}
			catch (Exception excep)
			{
				// The message is logged together with the general error text, and the exception is
				// rethrown unchanged.
				string exMessage = string.Empty;
				try
				{
					exMessage = excep.Message;
				}
				catch { }
				if (exMessage != string.Empty)
				{
					exMessage = "Exception message: " + exMessage;
				}
				LogFileHelper.LogFileWrite(new InfoOutputToLog("Error evaluating archive description file." + exMessage));

				throw;
			}
		}

		static private void FWParamD_generate(String XMLFileString, Dictionary<String, object> FWParamD)
		{
			// Strings alternate: the first becomes KeyString and the next is stored as its value.
			// A key with brackets still gets its own value and is also counted per prefix.
			// "FILE[0]" and "FILE[1]" give "FILE_COUNT" = 2 as a uint, written when the next
			// unbracketed key or a different prefix arrives, which may fall into a later
			// dictionary.
			if (ValueFlag == 0)
			{
				// KeyString setting
				ValueFlag = 1;
				KeyString = XMLFileString;
				if (XMLFileString.Contains("[") && XMLFileString.Contains("]"))
				{
					// Store enumerable element to the future.
					String tmpString = XMLFileString.Split('[')[0] + "_COUNT";
					if (tmpString != EnumKeyStringOld)
					{
						// Put element of the "top-old"
						if (EnumKeyFoundCount != 0)
						{
							FWParamD.Add(EnumKeyStringOld, EnumKeyFoundCount);
						}
						EnumKeyFoundCount = 0;
					}
					EnumKeyStringOld = tmpString;
					EnumKeyFoundCount++;

					return;
				}
				else
				{
					// Put element of the "top-old"
					if (EnumKeyFoundCount != 0)
					{
						FWParamD.Add(EnumKeyStringOld, EnumKeyFoundCount);
					}
					EnumKeyFoundCount = 0;
					EnumKeyStringOld = "";
				}
			}
			else
			{
				// Dictionary setting
				FWParamD.Add(KeyString, XMLFileString);
				ValueFlag = 0;
			}
		}
		static private String XMLFileString_get(XPathNavigator navi)
		{
			String resultString = "";
			// An element with attributes renders as "<Name a=v b=w >", one without as "<Name>",
			// and a text node as its value; any other node type gives "". After the attributes are
			// read, the navigator moves back to the element so traversal continues from there.
			switch (navi.NodeType)
			{
				case XPathNodeType.Element: // Element
					{
						if (navi.HasAttributes)
						{
							resultString = "<" + navi.Name + " ";
							navi.MoveToFirstAttribute();
							do
							{
								resultString = resultString + navi.Name + "=" + navi.Value + " ";
							} while (navi.MoveToNextAttribute());
							resultString += ">";
							navi.MoveToParent();
						}
						else
						{
							resultString = resultString + "<" + navi.Name + ">";
						}
					}
					break;
				case XPathNodeType.Text: // Text
					{
						resultString += navi.Value;
					}
					break;
			}
			if (resultString.Contains("<PARAM ID="))
			{
				// "<PARAM ID=VERSION >" is cut to "VERSION". An ID value containing spaces keeps
				// only its part before the first space.
				resultString = resultString.Replace("<PARAM ID=", "").Split(' ')[0];
			}
			return resultString;
		}

		#endregion
	}
}

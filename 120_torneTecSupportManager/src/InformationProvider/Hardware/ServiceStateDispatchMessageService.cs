using System.IO;
using System.Text;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Services;
using torneTec.SessionManager.LegacyHelper.NetStandard;
using torneTec.SupportManager.Properties;
using torneTec.SupportManager.Services.Dependencies;
using Microsoft.Win32;

namespace torneTec.SupportManager.InformationProvider.Hardware
{
	/// <summary>
	/// This class implements the information provider for the state of the torneTec Dispatch Message Service.
	/// </summary>
	internal class ServiceStateDispatchMessageService  :  BaseSupportInformation, ICollectSupportInformation
	{
		#region Member variables

		/// <summary>
		/// Null means not yet collected. It is created and filled once by CollectNow.
		/// </summary>
		private DependencyInfoService dependencyService;

		#endregion

		#region Private helpers

		/// <summary>
		/// Registry server paths may be wrapped in double quotes. The quotes must be removed before
		/// the path can be used with FileInfo or Path.
		/// </summary>
		private static string TrimQuotes(string path)
		{
			return path.Trim(new[] { '\"' });
		}

		#endregion

		#region Base class overrides

		public override SupportCategory Category
		{
			get
			{
				return SupportCategory.Hardware;
			}
		}

		public override string DisplayName
		{
			get
			{
				return Resources.ServiceStateDispatchMessageServiceCaption;
			}
		}

		public override string Documentation
		{
			get
			{
				return Resources.ServiceStateDispatchMessageServiceDoc;
			}
		}

		/// <summary>
		/// The registry part is read fresh on every call. Only the dependency information is
		/// cached.
		/// </summary>
		public override string DisplayRepresentation
		{
			get
			{
				CollectNow();

				StringBuilder result  =  new StringBuilder();
				result.Append(GetRegistryInfo());
				result.Append("\n");
				result.Append(dependencyService.DisplayRepresentation);

				return result.ToString();
			}
		}

		/// <summary>
		/// The XML output also starts with the plain registry text, followed by the dependency XML.
		/// </summary>
		public override string XMLRepresentation
		{
			get
			{
				CollectNow();

				StringBuilder result  =  new StringBuilder();
				result.Append(GetRegistryInfo());
				result.Append("\n");
				result.Append(dependencyService.XMLRepresentation);

				return result.ToString();
			}
		}

		#endregion

		/// <summary>
		/// Calls only one collect method of this class.
		/// </summary>
		/// <remarks>
		/// Once this method has been successfully called, it has no effects until Clear() is called.
		/// </remarks>
		public void CollectNow()
		{
			// The server path is resolved only once, and the dependency scan is limited to that
			// one executable in its own folder, without subfolders.
			if (dependencyService == null)
			{
				string serverExe  =  GetServerPath();

				string[] folderPaths   =  new string[] { Path.GetDirectoryName(serverExe) };
				string[] searchFilter  =  new string[] { Path.GetFileName(serverExe) };

				dependencyService  =  new DependencyInfoService(folderPaths, searchFilter, false);
				dependencyService.CollectNow();
			}
		}

		/// <summary>
		/// Returns true if the information has already been collected or false otherwise.
		/// </summary>
		public bool IsCollected
		{
			get
			{
				return (dependencyService != null);
			}
		}

		/// <summary>
		/// Prefers the registered local server path, but only when that file exists. Otherwise it
		/// falls back to the fixed default install path, which may itself be absent.
		/// </summary>
		private string GetServerPath()
		{
			string serverExePath  =  null;

			string subKeyPath  =  @"CLSID\{3556DE1F-2562-4f8c-B151-B8457FE3D300}\LocalServer32";
			using (RegistryKey subKey  =  Registry.ClassesRoot.OpenSubKey(subKeyPath, false))
			{
				if (subKey != null)
				{
					// The default value of the key holds the server command path.
					string serverPath  =  TrimQuotes(subKey.GetValue(string.Empty).ToString());
					if (string.IsNullOrEmpty(serverPath) == false)
					{
						FileInfo serverFileInfo  =  new FileInfo(serverPath);
						if (serverFileInfo.Exists)
						{
							serverExePath  =  serverPath;
						}
					}
				}
			}

			if (string.IsNullOrEmpty(serverExePath))
			{
				serverExePath  =
					EnvironmentAccess32.CommonProgramFiles +
					@"\torneTec\ScalexioHWAcc\bin\DSMessageDispatchServer20.exe";
			}

			return serverExePath;
		}

		/// <summary>
		/// Reports three registrations in order: the class id with its local server, the type
		/// library version 1.0 for win32, and the interface's type library link. Each one reports
		/// "not registered" independently, so one missing key does not hide the others.
		/// </summary>
		private string GetRegistryInfo()
		{
			StringBuilder result  =  new StringBuilder();

			result.AppendFormat(Resources.ClassIdOutput, "{3556DE1F-2562-4f8c-B151-B8457FE3D300}");
			result.Append('\n');
			// detect class id registration
			{
				string subKeyPath  =  @"CLSID\{3556DE1F-2562-4f8c-B151-B8457FE3D300}";
				using (RegistryKey subKey  =  Registry.ClassesRoot.OpenSubKey(subKeyPath, false))
				{
					// if the class id is not registered...
					if (subKey == null)
					{
						result.Append(Resources.IdNotRegisteredOutput);
						result.Append('\n');
					}
					else // the class id exists in the registry
					{
						// detect local server registration
						{
							string subKeyPath2  =  @"LocalServer32";
							using (RegistryKey subKey2  =  subKey.OpenSubKey(subKeyPath2, false))
							{
								// if the local server is not registered...
								if (subKey2 == null)
								{
									result.Append(Resources.ServerNotRegisteredOutput);
									result.Append('\n');
								}
								else // the local server exists in the registry
								{
									// The raw value is reported as stored, with any quotes, while
									// the existence check uses the trimmed path.
									string fileValue  = subKey2.GetValue(string.Empty).ToString();

									string infoValue;
									FileInfo serverFileInfo  =  new FileInfo(TrimQuotes(fileValue));
									if (serverFileInfo.Exists)
									{
										infoValue  =  Resources.FileExistsInfo;
									}
									else
									{
										infoValue  =  Resources.FileNotFoundInfo;
									}

									result.AppendFormat(Resources.ServerFileOutput, fileValue, infoValue);
									result.Append('\n');
								}
							}
						}
					}
				}
			}

			result.AppendFormat(Resources.TypelibIdOutput, "{46B4263E-B4D7-4e98-A2CA-AC1A2BF476FA}", "1.0");
			result.Append('\n');
			// detect type library registration
			{
				// Only the win32 entry of version 1.0 with locale 0 is checked. A registration
				// under another version or platform shows as not registered.
				string subKeyPath  =  @"TypeLib\{46B4263E-B4D7-4e98-A2CA-AC1A2BF476FA}\1.0\0\win32";
				using (RegistryKey subKey  =  Registry.ClassesRoot.OpenSubKey(subKeyPath, false))
				{
					// if the type library is not registered...
					if (subKey == null)
					{
						result.Append(Resources.IdNotRegisteredOutput);
						result.Append('\n');
					}
					else // the type library exists in the registry
					{
						{
							{
								string fileValue  = subKey.GetValue(string.Empty).ToString();

								string infoValue;
								FileInfo serverFileInfo  =  new FileInfo(TrimQuotes(fileValue));
								if (serverFileInfo.Exists)
								{
									infoValue  =  Resources.FileExistsInfo;
								}
								else
								{
									infoValue  =  Resources.FileNotFoundInfo;
								}

								result.AppendFormat(Resources.TypelibFileOutput, fileValue, infoValue);
								result.Append('\n');
							}
						}
					}
				}
			}

			result.AppendFormat(Resources.InterfaceIdOutput, "{F650B42A-A054-4B77-A744-73E6DAE278B0}");
			result.Append('\n');
			// detect interface registration
			{
				string subKeyPath  =  @"Interface\{F650B42A-A054-4B77-A744-73E6DAE278B0}\TypeLib";
				using (RegistryKey subKey  =  Registry.ClassesRoot.OpenSubKey(subKeyPath, false))
				{
					// if the interface is not registered...
					if (subKey == null)
					{
						result.Append(Resources.IdNotRegisteredOutput);
						result.Append('\n');
					}
					else // the interface exists in the registry
					{
						// Only the referenced type library id is reported. It is not checked
						// against the id above.
						string typelibValue  =  subKey.GetValue(string.Empty).ToString();

						result.AppendFormat(Resources.TypelibReferenceOutput, typelibValue);
						result.Append('\n');
					}
				}
			}

			return result.ToString();
		}
	}
}

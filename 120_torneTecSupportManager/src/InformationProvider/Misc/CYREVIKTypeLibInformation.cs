/*
 * Reports, for a fixed table of type library versions, whether each is registered under
 * HKEY_CLASSES_ROOT\TypeLib and where its file lives. CYREVIKTypeLibInformation concatenates the
 * text of every TypeLib in the table. Each TypeLib reads the registry once on first display,
 * caching the registered flag, the library path, an optional trailing resource number and whether
 * the file exists. It then fills either a registered or an unregistered template with these
 * values.
 */
using System;
using System.IO;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;
using Microsoft.Win32;

namespace torneTec.SupportManager.InformationProvider.Misc
{
	class CYREVIKTypeLibInformation : BaseSupportInformation
	{
		public override SupportCategory Category
		{
			get
			{
				return SupportCategory.CYREVIK;
			}
		}

		public override string DisplayName
		{
			get
			{
				return Resources.CYREVIKTypeLibInformationCaption;
			}
		}

		public override string Documentation
		{
			get
			{
				return Resources.CYREVIKTypeLibInformationDoc;
			}
		}

		public override string DisplayRepresentation
		{
			get
			{
				string displayRepresentation = string.Empty;

				foreach(TypeLib typeLib in typeLibs)
					displayRepresentation += typeLib.DisplayRepresentation;
				return displayRepresentation;
			}
		}

		/// <summary>
		/// Each entry gives a display name, display version, library identifier, and the major and
		/// minor registry version; two entries can share an identifier and differ only in version
		/// numbers.
		/// </summary>
		private TypeLib[] typeLibs =
			new TypeLib[]
			{
				new TypeLib("MC3", "1.0", "{FCA88A9F-92E1-4BF8-84AF-D866C5BBDD0B}", 1, 0),
				new TypeLib("MC3", "2.0", "{D1E26C37-ACA0-4C66-AD3F-9CD2683E8CD2}", 2, 0),
				new TypeLib("MC3", "2.0.2", "{D1E26C37-ACA0-4C66-AD3F-9CD2683E8CD2}", 200, 4),
				new TypeLib("MC3", "2.1", "{2B64B960-0047-4783-8BB7-8CF7BACA1AD6}", 201, 1),
				new TypeLib("MC3", "2.2", "{EFA7E9DC-9E11-41D9-8187-034DA5499D52}", 202, 0),
				new TypeLib("D3", "1.0", "{AFF7CE6E-130F-4217-8CE3-F545381186D3}", 1, 0),
				new TypeLib("D3", "2.0", "{C2E08557-85A1-4990-92F1-130D51EA6EF6}", 2, 0),
				new TypeLib("D3", "2.0.2", "{C2E08557-85A1-4990-92F1-130D51EA6EF6}", 200, 4),
				new TypeLib("D3", "2.1", "{EB640FB0-510A-4256-AB6C-BC2C64B7BD7C}", 201, 1),
				new TypeLib("D3", "2.2", "{18E92469-CAD4-48CA-8908-5E2E76392877}", 202, 0)
			};
	}

	class TypeLib
	{
		string description;
		string version;
		string tlbid;
		int versionMajor;
		int versionMinor;

		/// <summary>
		/// isAnalyzed makes Analyze run once per instance; the other fields keep these defaults
		/// when the library is not registered.
		/// </summary>
		bool isAnalyzed = false;
		bool isRegistered = false;
		string tlbFullPath = string.Empty;
		int resourcePosition = -1;
		bool tlbFileExists = false;

		internal TypeLib(string description, string version, string tlbid, int versionMajor, int versionMinor)
		{
			this.description = description;
			this.version = version;
			this.tlbid = tlbid;
			this.versionMajor = versionMajor;
			this.versionMinor = versionMinor;
		}
		
		internal string DisplayRepresentation
		{
			get
			{
				Analyze();
				string displayRepresentation = string.Empty;
				if(isRegistered)
				{
					// A resource number is re-appended after a backslash, as in x.dll\2; a
					// position of -1 adds nothing.
					string resourceIdString = (0<=resourcePosition)? "\\" + resourcePosition.ToString() : string.Empty;
					string fileStateString = (tlbFileExists)? Properties.Resources.FileExistsInfo : Properties.Resources.FileNotFoundInfo;

					Template t = new Template(Properties.Resources.SystemTypelibTemplate);
					t.Expand("System", description);
					t.Expand("Version", version);
					t.Expand("TlbVersion", string.Format("{0}.{1}", versionMajor, versionMinor));
					t.Expand("FileName", tlbFullPath + resourceIdString);
					t.Expand("FileState", fileStateString);
					displayRepresentation = t.ToString();
				}
				else
				{
					Template t = new Template(Properties.Resources.SystemTypelibNoregTemplate);
					t.Expand("System", description);
					t.Expand("Version", version);
					displayRepresentation = t.ToString();
				}
				return displayRepresentation;
			}
		}
	
		void Analyze()
		{
			if(isAnalyzed == false)
			{
				string typeLibKeyName = string.Format(@"TypeLib\{0}", tlbid);
				using(Microsoft.Win32.RegistryKey typeLibKey = Registry.ClassesRoot.OpenSubKey(typeLibKeyName, false))
				{
					if(typeLibKey != null)
					{
						// Registry version keys are hexadecimal, so major 200 and minor 4 open
						// "c8.4", while 2 and 0 open "2.0".
						string specificKeyName = string.Format(@"{0:x}.{1:x}", versionMajor, versionMinor);
						using(RegistryKey specificKey = typeLibKey.OpenSubKey(specificKeyName, false))
						{
							if(specificKey != null)
							{
								isRegistered = true;
								// Subkeys are treated as language identifiers; the first one that
								// yields a non-empty win32 path wins and ends the loop.
								foreach(string langid in specificKey.GetSubKeyNames())
								{
									string win32Key = string.Format(@"{0}\win32", langid);
									using(RegistryKey key = specificKey.OpenSubKey(win32Key, false))
									{
										if(key != null)
										{
											tlbFullPath = key.GetValue(string.Empty) as string;
											if(string.IsNullOrEmpty(tlbFullPath) == false)
											{
												// For C:\lib\x.dll\2 the text after the last
												// backslash parses to resource 2 and the path
												// becomes C:\lib\x.dll; a non-numeric tail keeps the
												// full path, and the position stays -1.
												int pos = tlbFullPath.LastIndexOf(@"\", StringComparison.InvariantCultureIgnoreCase);
												if(0 <= pos)
												{
													string resId = tlbFullPath.Substring(pos+1);
													try
													{
														resourcePosition = System.Convert.ToInt32(resId);
														tlbFullPath = tlbFullPath.Substring(0, pos);
													}
													catch(FormatException)
													{
														resourcePosition = -1;
													}
												}
											}
										}
									}

									if(string.IsNullOrEmpty(tlbFullPath) == false)
									{
										FileInfo fileInfo = new FileInfo(tlbFullPath);
										tlbFileExists = fileInfo.Exists;
										break;
									}
								}
							}
						}
					}
				}

				// The as-cast leaves null when the value is missing or not a string, so the path
				// is normalized to empty before it is concatenated for display.
				if(tlbFullPath == null)
					tlbFullPath = string.Empty;
				isAnalyzed = true;
			}
		}
	}
}

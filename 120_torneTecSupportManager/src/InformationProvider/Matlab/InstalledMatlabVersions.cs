/*
 * Reports every known Matlab installation and the installation sets each one is integrated with,
 * both as text and as an XML fragment. CollectNow creates the integration info and the Matlab
 * query once, and both representations call it before using them. Paths come from the local
 * installation query merged with the paths the integration info lists, and each path gets an
 * install service. A service that fails verification is kept as null, so later index lookups still
 * line up with the path list. Integrations come from the integration info's installation sets and,
 * separately, from the support manager's classic series sets, which are resolved through the
 * Matlab query.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using torneTec.Common.Matlab;
using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Interfaces.Enums;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;

namespace torneTec.SupportManager.InformationProvider.Matlab
{
	class InstalledMatlabVersions: MatlabSupportInformation, ICollectSupportInformation
	{
		internal InstalledMatlabVersions(SupportManager supportManager, InstallServiceProvider serviceProvider)
			: base(serviceProvider)
		{
			this.supportManager = supportManager;
		}

		#region on demand data provider

		#region ISupportInformationProvider Members

		public override string DisplayName
		{
			get
			{
				return Resources.InstalledMatlabVersionsCaption;
			}
		}

		public override string Documentation
		{
			get
			{
				return Resources.InstalledMatlabVersionsDoc;
			}
		}
		#endregion
		#endregion

		#region private

		/// <summary>
		/// Keeps the query's order and appends only integration paths not already present, so query
		/// [A, B] and integration [B, C] give [A, B, C]. CollectNow must run first, because both
		/// fields are null until then.
		/// </summary>
		IList<string> GetMatlabPaths()
		{
			IList<string> matlabPaths = matlabQuery.GetLocalMatlabInstallations(MatlabPlatformFilter.All);
			if(matlabPaths == null)
				matlabPaths = new List<string>();
			IList<string> matlabInstallations = integrationInfo.MatlabInstallations;
			if(matlabInstallations != null)
			{
                foreach (string matlab in matlabInstallations)
                {
                    if(matlabPaths.Contains(matlab) == false)
                        matlabPaths.Add(matlab);
                }
			}
			return matlabPaths;
		}

		#endregion

		#region ISupportInformationProvider Members

		public override string DisplayRepresentation
		{
			get
			{
				CollectNow();
				StringBuilder output = new StringBuilder();
				IList<string> matlabPaths = GetMatlabPaths();

				// With no paths at all, only the no-installation note is produced and no
				// integration sections follow, not even for classic series sets.
				if(matlabPaths == null || matlabPaths.Count == 0)
				{
					output.Append(Resources.NoMatlabInstallation);
				}
				else
				{
					// matlabs is filled in step with matlabPaths, so index nIndex in the
					// integration loop refers to the same installation in both lists.
					List<IInstallService> matlabs = new List<IInstallService>();

					output.Append(Resources.MatlabInstallationsOutput);
					output.Append("\n\n");
					foreach(string matlabPath in matlabPaths)
					{
						IInstallService matlab = ServiceProvider.CreateInstallService(matlabPath);
						output.Append(FormatMatlabDisplayRepresentation(matlab, matlabPath));
						output.Append('\n');
						// A service that fails verification is stored as null, so the integration
						// listing prints the path as invalid instead of reading its version.
						if(matlab != null && matlab.VerifyMatlabInstallation() == false)
							matlab = null;
						matlabs.Add(matlab);
					}

					//The integration information always represents an installation 
					//set. 
					bool integrationWritten = false;
					IList<string> installationSets = integrationInfo.InstallationSets;
					if(installationSets != null && 0<installationSets.Count)
					{
						// Records that the integrations heading exists, so the classic series loop
						// does not write it again and the closing no-integration note is skipped.
						integrationWritten = true;
						output.Append('\n');
						output.Append(Resources.MatlabIntegrationsOutput);
						output.Append("\n\n");
						foreach(string installationSet in installationSets)
						{
							output.AppendFormat(Resources.MatlabInstallationSetOutput, installationSet);
							output.Append('\n');
							bool integrated = false;
							// Each installation set is checked against every Matlab path; a set
							// integrated with none of them gets the no-integration line.
							for(int nIndex=0; nIndex<matlabPaths.Count; nIndex++)
							{
								if(integrationInfo.IsIntegrated(installationSet, matlabPaths[nIndex]))
								{
									integrated = true;
									IInstallService matlab = matlabs[nIndex];
									if(matlab == null)
									{
										output.AppendFormat(Resources.InvalidMatlabOutput, matlabPaths[nIndex]);
										output.Append('\n');
									}
									else
									{
										output.AppendFormat(Resources.MatlabInstallationShortOutput, matlab.MatlabVersionLong, matlab.MatlabRootFullPath);
										output.Append('\n');
									}
								}
							}
							if(integrated == false)
							{
								output.Append(Resources.NoMatlabIntegartionOutput);
								output.Append('\n');
							}
							output.Append('\n');
						}
					}

					// Classic series sets are looked up by root directory through the Matlab
					// query. Their install service is not verified here, so only a null service is
					// reported as invalid.
					foreach(IInstallationSet installationSet in supportManager.InstallationSets)
					{
						if(installationSet.Type == InstallationSetKind.ClassicTornetecSeries)
						{
							if(integrationWritten == false)
							{
								integrationWritten = true;
								output.Append('\n');
								output.Append(Resources.MatlabIntegrationsOutput);
								output.Append("\n\n");
							}
							output.AppendFormat(Resources.MatlabInstallationSetOutput, installationSet.RootDirectory);
							output.Append('\n');
							string matlabPath;
							if(matlabQuery.GetMatlabInstallationForClassicTornetecInstallation(installationSet.RootDirectory, out matlabPath))
							{
								IInstallService matlab = ServiceProvider.CreateInstallService(matlabPath);
								if(matlab == null)
								{
									output.AppendFormat(Resources.InvalidMatlabOutput, matlabPath);
									output.Append('\n');
								}
								else
								{
									output.AppendFormat(Resources.MatlabInstallationShortOutput, matlab.MatlabVersionLong, matlab.MatlabRootFullPath);
									output.Append('\n');
								}
							}
							else
							{
								output.Append(Resources.NoMatlabIntegartionOutput);
								output.Append('\n');
							}
						}
					}

					// Reached only when neither the integration info nor the classic series sets
					// produced any installation set.
					if(integrationWritten == false)
					{
						output.Append('\n');
						output.Append(Resources.NoMatlabIntegration);
					}
				}
				return output.ToString();
			}
		}

		public override string XMLRepresentation
		{
			get
			{
				CollectNow();
				StringBuilder fragment = new StringBuilder();
				IList<string> matlabPaths = GetMatlabPaths();
				// With no Matlab paths the whole fragment is empty, installation sets included.
				if(matlabPaths != null && 0 < matlabPaths.Count)
				{
					using(XmlWriter writer=XmlUtils.CreateFragmentWriter(fragment))
					{
						List<IInstallService> matlabs = new List<IInstallService>();

						writer.WriteStartElement("MatlabInstallations");
						foreach(string matlabPath in matlabPaths)
						{
							IInstallService matlab = ServiceProvider.CreateInstallService(matlabPath);
							FormatMatlabXmlRepresentation(matlab, matlabPath, writer);
							if(matlab != null && matlab.VerifyMatlabInstallation() == false)
								matlab = null;
							matlabs.Add(matlab);
						}
						// InstallationSets is written as a sibling after MatlabInstallations, so
						// the fragment can hold two top-level elements.
						writer.WriteEndElement();

						//See DisplayRepresentation for a comment on integration 
						//info/installation set.
						//The integration information always represents an installation set.
						bool integrationWritten = false;
						IList<string> installationSets = integrationInfo.InstallationSets;
						if(installationSets != null && 0<installationSets.Count)
						{
							integrationWritten = true;
							writer.WriteStartElement("InstallationSets");
							foreach(string installationSet in installationSets)
							{
								writer.WriteStartElement("MatlabIntegrations");
								writer.WriteAttributeString("InstallationSetPath", installationSet);
								for(int nIndex=0; nIndex<matlabPaths.Count; nIndex++)
								{
									if(integrationInfo.IsIntegrated(installationSet, matlabPaths[nIndex]))
									{
										IInstallService matlab = matlabs[nIndex];
										if(matlab == null)
										{
											writer.WriteElementString("InvalidMatlab", matlabPaths[nIndex]);
										}
										else
										{
											writer.WriteStartElement("Matlab");
											writer.WriteAttributeString("MatlabVersion", matlab.MatlabVersionLong);
											writer.WriteAttributeString("MatlabRootFullPath", matlab.MatlabRootFullPath);
											writer.WriteEndElement();
										}
									}
								}
								writer.WriteEndElement();
							}
						}
						foreach(IInstallationSet installationSet in supportManager.InstallationSets)
						{
							if(installationSet.Type == InstallationSetKind.ClassicTornetecSeries)
							{
								// Opens InstallationSets here when only classic series sets exist;
								// integrationWritten then decides below whether it must be closed.
								if(integrationWritten == false)
								{
									integrationWritten = true;
									writer.WriteStartElement("InstallationSets");
								}
								writer.WriteStartElement("MatlabIntegrations");
								writer.WriteAttributeString("InstallationSetPath", installationSet.RootDirectory);
								string matlabPath;
								// Unlike the text output, a classic set with no Matlab found gets
								// an empty MatlabIntegrations element rather than a no-integration
								// marker.
								if(matlabQuery.GetMatlabInstallationForClassicTornetecInstallation(installationSet.RootDirectory, out matlabPath))
								{
									IInstallService matlab = ServiceProvider.CreateInstallService(matlabPath);
									if(matlab == null)
									{
										writer.WriteElementString("InvalidMatlab", matlabPath);
									}
									else
									{
										writer.WriteStartElement("Matlab");
										writer.WriteAttributeString("MatlabVersion", matlab.MatlabVersionLong);
										writer.WriteAttributeString("MatlabRootFullPath", matlab.MatlabRootFullPath);
										writer.WriteEndElement();
									}
								}
								writer.WriteEndElement();
							}
						}
						if(integrationWritten)
							writer.WriteEndElement();
					}
				}
				return fragment.ToString();
			}
		}
		#endregion

		#region ICollectSupportInformation Members

		public void CollectNow()
		{
			// integrationInfo doubles as the collected flag, and it is initialized for read access
			// before any representation queries it; the query is created in the same step, so both
			// are set together.
			if(integrationInfo == null)
			{
				integrationInfo = ServiceProvider.CreateMatlabIntegrationInfo(supportManager.SessionManager);
				integrationInfo.InitializeForReadAccess();
				matlabQuery = ServiceProvider.CreateMatlabQuery();
			}
		}

		public bool IsCollected
		{
			get
			{
				return integrationInfo != null;
			}
		}
		#endregion
		
		#region members

		IMatlabIntegrationInfo integrationInfo;
		IMatlabQuery matlabQuery;
		SupportManager supportManager;

		#endregion

	}
}

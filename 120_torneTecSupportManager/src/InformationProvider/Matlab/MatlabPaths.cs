/*
 * Lists the search paths of each locally installed Matlab, as text and as an XML fragment.
 * CollectNow queries the local installations once and caches the list, replacing a null result
 * with an empty list so IsCollected becomes true. Both representations create an install service
 * per cached path and verify it before reading its version, root and search paths. A path that
 * yields no service is skipped silently, while one that fails verification is reported as invalid.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using torneTec.Common.Matlab;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;

namespace torneTec.SupportManager.InformationProvider.Matlab
{
	class MatlabPaths : MatlabSupportInformation, ICollectSupportInformation
	{
		internal MatlabPaths(InstallServiceProvider serviceProvider)
			: base(serviceProvider)
		{
		}

		#region ISupportInformationProvider Members

		public override string DisplayName
		{
			get
			{
				return Resources.MatlabPathsCaption;
			}
		}

		public override string Documentation
		{
			get
			{
				return Resources.MatlabPathsDoc;
			}
		}

		public override string DisplayRepresentation
		{
			get
			{
				CollectNow();
				StringBuilder output = new StringBuilder();

				foreach(string matlabPath in matlabPaths)
				{
					IInstallService matlab = ServiceProvider.CreateInstallService(matlabPath);
					if (matlab != null)
					{
						if (matlab.VerifyMatlabInstallation())
						{
							output.AppendFormat("{0} ({1}):\n", matlab.MatlabVersionLong, matlab.MatlabRootFullPath);
							IList<string> searchPaths = matlab.GetMatlabSearchPaths();
							// An installation with no search paths prints a dashes placeholder, so
							// its heading is not left bare.
							if (searchPaths == null || searchPaths.Count == 0)
								output.Append("   ---\n\n");
							else
							{
								foreach (string searchPath in searchPaths)
									output.AppendFormat("   {0}\n", searchPath);
								output.Append('\n');
							}
						}
						else
						{
							output.AppendFormat(Resources.InvalidMatlabInstall, matlabPath);
							output.Append('\n');
						}
					}
				}
				// The note appears only when the query found nothing; paths that were all skipped
				// or invalid do not trigger it.
				if(matlabPaths.Count == 0)
					output.Append(Resources.NoMatlabInstallation);
				return output.ToString();
			}
		}

		public override string XMLRepresentation
		{
			get
			{
				CollectNow();
				StringBuilder fragment = new StringBuilder();
				if(0<matlabPaths.Count)
				{
					using(XmlWriter writer=XmlUtils.CreateFragmentWriter(fragment))
					{
						writer.WriteStartElement("LocalMatlabSearchPaths");
						foreach(string matlabPath in matlabPaths)
						{
							IInstallService matlab = ServiceProvider.CreateInstallService(matlabPath);
							if (matlab != null)
							{
								if (matlab.VerifyMatlabInstallation())
								{
									writer.WriteStartElement("MatlabSearchPaths");
									writer.WriteAttributeString("MatlabVersion", matlab.MatlabVersionLong);
									writer.WriteAttributeString("MatlabRootFullPath", matlab.MatlabRootFullPath);
									IList<string> searchPaths = matlab.GetMatlabSearchPaths();
									// An empty search path list still leaves a MatlabSearchPaths
									// element that carries only its attributes.
									if (searchPaths != null && searchPaths.Count != 0)
									{
										foreach (string searchPath in searchPaths)
											writer.WriteElementString("Path", searchPath);
									}
									writer.WriteEndElement();
								}
								else
									writer.WriteElementString("InvalidMatlab", matlabPath);
							}
						}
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
			if(matlabPaths == null)
			{
				matlabPaths = ServiceProvider.CreateMatlabQuery().GetLocalMatlabInstallations(MatlabPlatformFilter.All);
				if(matlabPaths == null)
					matlabPaths = new List<string>();
			}
		}

		public bool IsCollected
		{
			get
			{
				return matlabPaths != null;
			}
		}
		#endregion

		#region members
		IList<string> matlabPaths;
		#endregion
	}
}

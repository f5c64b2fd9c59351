/*
 * Supplies the Crashes category with dump files. ProductDumpFiles takes *.dmp files that sit
 * directly in the temp folder, without descending into subfolders. RecentProductDumpFiles inherits
 * those roots and patterns and adds a file filter that keeps only dumps written within seven days
 * of the provider's creation. Any change to the base class's folders or patterns therefore applies
 * to both providers.
 */
using System.Collections.Generic;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;

namespace torneTec.SupportManager.InformationProvider.Crashes
{
	/// <summary>
	/// This class implements the information provider for product dump files.
	/// </summary>
	internal class ProductDumpFiles  :  LazyFilesSupportInformation
	{
		#region Constructors needed by the framework

		internal ProductDumpFiles()
		{
			HasAdditionalFiles  =  true;
		}

		#endregion

		#region Base class overrides

		public override SupportCategory Category
		{
			get
			{
				return SupportCategory.Crashes;
			}
		}

		public override string DisplayName
		{
			get
			{
				return Resources.ProductDumpFilesCaption;
			}
		}

		public override string Documentation
		{
			get
			{
				return Resources.ProductDumpFilesDoc;
			}
		}

		protected override string[] RootFolders
		{
			get
			{
				List<string> rootFolders  =
					new List<string>(
						new string[]
						{
							System.IO.Path.GetTempPath()
						});
				return rootFolders.ToArray();
			}
		}

		protected override string[] SearchPatterns
		{
			get
			{
				List<string> searchPatterns  =
					new List<string>(
						new string[]
						{
							"*.dmp"
						});
				return searchPatterns.ToArray();
			}
		}

		protected override bool SearchRecursively
		{
			get
			{
				return false;
			}
		}

		#endregion
	}


	internal class RecentProductDumpFiles  :  ProductDumpFiles
	{
		#region Member variables

		private System.DateTime oneWeekAgo;

		#endregion

		#region Constructors needed by the framework

		internal RecentProductDumpFiles()
		{
			// The cutoff is fixed once here, in UTC, so the seven-day window counts back from
			// construction time rather than from when the files are later filtered.
			oneWeekAgo  =  System.DateTime.UtcNow.AddDays(-7);
		}

		#endregion

		public override string Documentation
		{
			get
			{
				return Resources.RecentProductDumpFilesDoc;
			}
		}

		#region Helpers

		private bool FilterRecentFiles(System.IO.FileInfo fileInfo)
		{
			bool gotIt = true;
			// Only files strictly older than the cutoff are rejected. With the cutoff seven days
			// back, a dump written eight days ago returns false and one written six days ago
			// returns true.
			if (fileInfo.LastWriteTimeUtc < oneWeekAgo)
			{
				gotIt = false;
			}

			return gotIt;
		}

		#endregion

		#region Base class overrides

		protected override System.Func<System.IO.FileInfo, bool> FileFilter
		{
			get
			{
				return FilterRecentFiles;
			}
		}

		#endregion
	}
}

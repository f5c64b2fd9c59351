/*
 * Groups changes to a tree control and its neighbor into one DevExpress batch update, counting
 * nested monitors per control in a static dictionary. The first monitor for a control hides
 * scrollbar annotations and begins updating both grids, while later ones only raise the count.
 * Disposal lowers the count, and the last disposal saves node state, ends both updates and
 * restores custom annotations.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Controls;

public class BeginEndDataUpdateMonitor : IDisposable
{
	public BeginEndDataUpdateMonitor(DiffMergeTreeControl diffMergeTreeControl)
	{
		DiffMergeTreeControlInstance = diffMergeTreeControl;

		int level;

		// A nested monitor on the same control raises the stored level, for example from 0 to 1,
		// and skips the grid calls below.
		if (LevelPerInstance.ContainsKey(diffMergeTreeControl))
		{
			// Increment level if already in dictionary:
			level = ++LevelPerInstance[diffMergeTreeControl];
		}
		else
		{
			// Add instance with level 0:
			level = 0;
			LevelPerInstance.Add(diffMergeTreeControl, level);
		}

		if (level == 0)  // only do something if level is 0
		{
			diffMergeTreeControl.TreeListView.ScrollBarAnnotationMode = DevExpress.Xpf.Grid.ScrollBarAnnotationMode.None;
			diffMergeTreeControl.Neighbor.TreeListView.ScrollBarAnnotationMode = DevExpress.Xpf.Grid.ScrollBarAnnotationMode.None;

			((DevExpress.Xpf.Grid.DataViewBase)diffMergeTreeControl.TreeListView).DataControl.BeginDataUpdate();
			((DevExpress.Xpf.Grid.DataViewBase)diffMergeTreeControl.Neighbor.TreeListView).DataControl.BeginDataUpdate();
		}
	}

	/// <summary>
	/// True while any control still has an open monitor, because an entry is removed only when its
	/// last monitor is disposed.
	/// </summary>
	public static bool IsInDataUpdate => LevelPerInstance.Any();

	protected virtual void Dispose(bool disposing)
	{
		if (!disposed)
		{
			if (disposing)
			{
				// Level 0 means no other monitor for this control is open; with two nested
				// monitors, the first disposal drops 1 to 0 and the second ends the update.
				if (LevelPerInstance[DiffMergeTreeControlInstance] == 0)
				{
					DiffMergeTreeControlInstance.TreeListView.SaveNodesState();
					DiffMergeTreeControlInstance.Neighbor.TreeListView.SaveNodesState();

					((DevExpress.Xpf.Grid.DataViewBase)DiffMergeTreeControlInstance.TreeListView).DataControl.EndDataUpdate();
					((DevExpress.Xpf.Grid.DataViewBase)DiffMergeTreeControlInstance.Neighbor.TreeListView).DataControl.EndDataUpdate();

					DiffMergeTreeControlInstance.TreeListView.ScrollBarAnnotationMode = DevExpress.Xpf.Grid.ScrollBarAnnotationMode.Custom;
					DiffMergeTreeControlInstance.Neighbor.TreeListView.ScrollBarAnnotationMode = DevExpress.Xpf.Grid.ScrollBarAnnotationMode.Custom;

					LevelPerInstance.Remove(DiffMergeTreeControlInstance);
				}
				else
				{
					LevelPerInstance[DiffMergeTreeControlInstance]--;
				}

			}
			disposed = true;
		}
	}

	public void Dispose()
	{
		// Do not change this code. Put cleanup code in Dispose(bool disposing) above.
		Dispose(true);
		GC.SuppressFinalize(this);
	}
	/// <summary>
	/// Passes false, so a monitor that is never disposed leaves its count and its open update in
	/// place.
	/// </summary>
	~BeginEndDataUpdateMonitor() =>
		// Do not change this code. Put cleanup code in Dispose(bool disposing) above.
		Dispose(false);

	private bool disposed;
	private DiffMergeTreeControl DiffMergeTreeControlInstance { get; }
	private static Dictionary<DiffMergeTreeControl, int> LevelPerInstance { get; } = [];
}

/*
 * Declares the contracts for bootstrapper actions and features. Actions are split into a PreMsi
 * group and a PostMsi group, each held in a SortedList ordered by a uint key and run through
 * Execute for the chosen point. IFeature exposes a feature's package, package GUID, initial
 * selection state and size.
 */
using System;
using System.Collections.Generic;
using torneTec.SetupGen.PackageDB;
using torneTec.SetupGen.SetupGenDB;
using torneTec.SetupGen.SetupGenDB.Interfaces;


namespace torneTec.SetupGen.Bootstrapper.DataStores.Interfaces
{
    public enum ActionExecutePoint
    {
        PreMsi,
        PostMsi
    }
 
   
    // --------------- IAction ------------
    public interface IAction : IBSAction
    {
        bool Execute(out string validActionResultString);
    }


    // --------------- IActionStore ------------
    public interface IActionStore
    {
        SortedList<uint, Action> PreMsiActions { get; }
        SortedList<uint, Action> PostMsiActions { get; }

        bool Execute(ActionExecutePoint installPoint);
    }


    // --------------- IFeature ------------
    public interface IFeature
    {
        Package Package { get; }
        Guid PackageGuid { get; }
        bool InitialSelectedOrTwinSelectedState{get;}
        long Size { get; }

    }
}

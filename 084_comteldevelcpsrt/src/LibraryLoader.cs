/*
 * Finds native libraries on disk and opens them through NativeLibrary.Open. A PlatformNaming
 * subclass, picked from PlatformDetector checks, turns a base name into a file name with prefix,
 * architecture suffix and extension. GetPaths builds an ordered list of base directories, and the
 * cpsrt search also tries per-OS, per-architecture subfolders under each of them. Every search
 * stops at the first handle that opens. cpsrt handles are detached before they are returned;
 * handles from LoadNativeLibrary are returned as they are.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;

namespace com.teldevel.cps.rt
{
    public class LibraryLoader
    {
        /// <summary>
        /// get file name of versioned binary
        /// </summary>
        /// <param name="p_sBasicFileName">basic name of the library</param>
        /// <param name="p_oSystemDependentInformation">platform specific naming</param>
        /// <returns></returns>
        private static string GetVersionedFileName(string p_sBasicFileName, PlatformNaming p_oSystemDependentInformation) 
        {
            // Example: base name "cpsrt" becomes "cpsrt64.dll" under WindowsPlatform when
            // ao8PE0IR2JzKW() is true and "cpsrt32.dll" otherwise, "libcpsrt.so" under
            // LinuxPlatform, and "libcpsrt.dylib" under MacPlatform.
            return p_oSystemDependentInformation.GetLibraryPrefix() + p_sBasicFileName + p_oSystemDependentInformation.GetArchitectureAndExtension();
        }

        /// <summary>
        /// cY4PyUfSTqf_ksn() is tested before xx(), and MacPlatform is the default when neither is
        /// true, so bGF1WiJ4PXYRK() is never consulted here.
        /// </summary>
        private static PlatformNaming GetSystemDependentInformation()
        {

            if (PlatformDetector.cY4PyUfSTqf_ksn())
            {
                return new WindowsPlatform();
            }

            if ((PlatformDetector.xx()))
            {
                return new LinuxPlatform();
            }

            return new MacPlatform();
        }

        private static NativeLibrary.NativeLibraryHandle GetWithAbsolutPath(string p_sLibraryPath)
        {
            // Only paths that start with "/" get a File.Exists check. Other paths, including bare
            // names built from the empty search entry, go straight to NativeLibrary.Open, which
            // yields null when the backend returns IntPtr.Zero.
            if (p_sLibraryPath.StartsWith("/"))
            {
                if (!File.Exists(p_sLibraryPath)) { return null; }            
            }

            return NativeLibrary.Open(p_sLibraryPath);
        }

        private static string GetCustomLibraryPath() {
            // Null when the variable is unset. Both the public entry point below and
            // RegisterEnvironmentVariableForSearch depend on that null check.
            return Environment.GetEnvironmentVariable("TELDEVEL_LIBRARY_PATH");
        }

        public static NativeLibrary.NativeLibraryHandle LoadTeldevelScriptProtection() {
            // When TELDEVEL_LIBRARY_PATH is set, the stub and cpsrt are loaded first and their handles
            // discarded. The cpsrt handle is detached, so it stays loaded, while the stub handle
            // is not detached and its finalizer may later release it.
            if (GetCustomLibraryPath() != null) {
                LoadNativeLibrary("cps_wupi_stub");
                LoadFromSearchPaths();
            }
            // This handle comes from LoadNativeLibrary and is not detached, so once it is
            // collected its finalizer will call the backend's e0_Jdayhe76I on it.
            return LoadNativeLibrary("wibuscriptprotection");
        }

        /// <summary>
        /// get paths were a library could be found
        /// </summary>
        /// <returns></returns>
        private static List<string> GetPaths() 
        {
            
            // Search order is: the executing assembly's directory, the custom path variable, an
            // empty entry, the SDK directories, then /usr/local/lib/ when bGF1WiJ4PXYRK() is true.
            // Every caller stops at the first match.
            List<string> oPathList = new List<string>();
            
            // currently executing directory
            RegisterCurrentlyExecutingDirectoryForSearch(oPathList);
            RegisterEnvironmentVariableForSearch(oPathList);
            
            // Path.Combine with this empty entry yields the bare file name. Because that name does
            // not start with "/", it reaches NativeLibrary.Open without an existence check.
            oPathList.Add("");

            TryRegisterAxProtectorDevkit(oPathList);
            
            if (PlatformDetector.bGF1WiJ4PXYRK())
            {
                oPathList.Add("/usr/local/lib/");
            }

            return oPathList;
        }

        private static void RegisterEnvironmentVariableForSearch(List<string> oPathList) {
            var sCustomLibraryPath = GetCustomLibraryPath();
            if (sCustomLibraryPath != null) {
                oPathList.Add(sCustomLibraryPath);
            }
        }

        /// <summary>
        /// For each base directory and then each architecture subpath, tries the unversioned name
        /// before the versioned one, each first in the subfolder and then directly in the base
        /// directory. Returns null if nothing opens.
        /// </summary>
        public static NativeLibrary.NativeLibraryHandle LoadFromSearchPaths() {
            PlatformNaming oSystemDependentInformation = GetSystemDependentInformation();

            string sBasicFileName = "cpsrt";

            // GetExtension alone drops both the "lib" prefix and the architecture suffix. On Linux
            // this gives "cpsrt.so", while the versioned name is "libcpsrt.so".
            string sFileNameBit = sBasicFileName + oSystemDependentInformation.GetExtension();
            string sFileNameBitVersioned = GetVersionedFileName(sBasicFileName, oSystemDependentInformation);
            
            List<string> vsArchSpecPath = GetArchitectureSpecificPaths();
            List<string> oPathList = GetPaths();
            
            for (int nIdx0 = 0; nIdx0 < oPathList.Count; nIdx0++)
            {
                string oPath = oPathList[nIdx0];
                for (int nIdx1 = 0; nIdx1 < vsArchSpecPath.Count; nIdx1++)
                {
                    string sArchSpecPath = vsArchSpecPath[nIdx1];
                    NativeLibrary.NativeLibraryHandle oLibraries = GetFromArchitectureSpecificPath(oPath, sFileNameBit, sArchSpecPath);
                    if (oLibraries != null) 
                    { 
                        // Detach sets the flag that makes the finalizer skip its backend call, so
                        // the library is not handed back to the backend even after the handle is
                        // collected.
                        oLibraries.Detach();
                        return oLibraries; 
                    }
                    
                    oLibraries = GetFromArchitectureSpecificPath(oPath, sFileNameBitVersioned, sArchSpecPath);
                    if (oLibraries != null) 
                    { 
                        oLibraries.Detach();
                        return oLibraries; 
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// get path were a library is found 
        /// </summary>
        /// <param name="p_sLibraryName">library or binary that has to be found</param>
        /// <returns></returns>
        public static NativeLibrary.NativeLibraryHandle LoadFromDirectories(string p_sLibraryName)
        {

            // Unlike the cpsrt search, this tries only the base directories, with no architecture
            // subfolders, and returns the handle without detaching it.
            List<string> oPathList = GetPaths();

            for (int nIdx = 0; nIdx < oPathList.Count; nIdx++) 
            {
                var oResult = GetWithAbsolutPath(Path.Combine(oPathList[nIdx], p_sLibraryName));
                if (oResult != null) {
                    return oResult;
                }                
            }
                      
            return null;
        }

        /// <summary>
        /// Adds entries only when cY4PyUfSTqf_ksn() is true, and only for environment variables
        /// that are set. The SDK variable's bin folder comes before the folder under ProgramFiles.
        /// </summary>
        private static void TryRegisterAxProtectorDevkit(List<string> p_oPathList) {
            if (!PlatformDetector.cY4PyUfSTqf_ksn()) {
                return;
            }
            string oAxProtectorSdkPath = Environment.GetEnvironmentVariable("AXPROTECTOR_SDK");
            if (oAxProtectorSdkPath != null) {
                p_oPathList.Add(Path.Combine(oAxProtectorSdkPath, "bin"));
            }
            
            string oProgramFilesPath = Environment.GetEnvironmentVariable("ProgramFiles");
            if (oProgramFilesPath != null) {
                p_oPathList.Add(Path.Combine(oProgramFilesPath, "TELDEVEL-SYSTEMS/AxProtector/Devkit/bin"));
            }
        }

        private static void RegisterCurrentlyExecutingDirectoryForSearch(List<string> p_oPathList) 
        {
            // GetDirectoryName can return null. The check keeps null out of the list, because
            // Path.Combine would throw on it later.
            string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            if (dir != null) {
                p_oPathList.Add(dir);
            }
        }

        /// <summary>
        /// set architecture specific path
        /// </summary>
        /// <returns></returns>
        private static List<string> GetArchitectureSpecificPaths()
        {
            // Later checks override earlier ones: if both WsuoFg5zn_k() and xw() are true,
            // "aarch64" wins. Example: xx() and ao8PE0IR2JzKW() both true yield "cpsrt/lin/x64",
            // then "cpsrt/lin/x64-musl".
            List<string> oArchSpecPath = new List<string>();
            string sArch = "x86";
            
            if (PlatformDetector.ao8PE0IR2JzKW())
            {
                sArch = "x64";
            }

            if (PlatformDetector.WsuoFg5zn_k())
            {
                sArch = "armhf";
            }
            if (PlatformDetector.xw())
            {
                sArch = "aarch64";
            }
            string sOpSystem = "win";

            if (PlatformDetector.xx())
            {
                sOpSystem = "lin";
            }

            if (PlatformDetector.bGF1WiJ4PXYRK())
            {
                sOpSystem = "mac";
            }

            
            oArchSpecPath.Add(Path.Combine("cpsrt",sOpSystem, sArch));

                   
            // Only the "lin" tag gets a second candidate with "-musl" appended, and it is tried
            // after the plain one.
            if (sOpSystem == "lin")
            {
                oArchSpecPath.Add(Path.Combine("cpsrt", sOpSystem, sArch + "-musl"));
            }   
            return oArchSpecPath;
        }

        public static NativeLibrary.NativeLibraryHandle LoadNativeLibrary(string p_sName)
        {
            // Uses only the versioned name (for example base "x" becomes "libx.so" under
            // LinuxPlatform) and searches base directories without architecture subfolders.
            return LoadFromDirectories(GetVersionedFileName(p_sName, GetSystemDependentInformation()));
        }

        /// <summary>
        /// load a library from the architecture specific sub directory or else from the directory itself
        /// </summary>
        private static NativeLibrary.NativeLibraryHandle GetFromArchitectureSpecificPath(string p_sPath, string p_sFileName, string p_sArchSpecPath)
        {
            // The subfolder copy wins. The base-directory fallback is repeated for every subpath,
            // so on Linux it is tried once per candidate subfolder.
            NativeLibrary.NativeLibraryHandle oLibrary = GetWithAbsolutPath(Path.Combine(p_sPath, p_sArchSpecPath, p_sFileName));
            if (oLibrary != null)
            {
                return oLibrary;
            }
            return GetWithAbsolutPath(Path.Combine(p_sPath, p_sFileName));
        }

        /// <summary>
        /// special 64 bit, 32 bit, linux handling 
        /// </summary>
        private abstract class PlatformNaming 
        {
            public abstract string GetLibraryPrefix();

            public string GetArchitectureAndExtension()
            {
                // Suffix and extension are joined with no separator, so "64" plus ".dll" gives
                // "64.dll".
                return GetArchitectureSuffix() + GetExtension();
            }

            public abstract string GetArchitectureSuffix();

            public abstract string GetExtension();

            public abstract string GetPlatformName();
        }

        private class WindowsPlatform : PlatformNaming
        {
            public override string GetPlatformName()
            {
                return "win";
            }
            public override string GetExtension()
            {
                return ".dll";
            }

            public override string GetArchitectureSuffix()
            {
                // Only ao8PE0IR2JzKW() is consulted: true gives "64", and anything else gives
                // "32".
                return (PlatformDetector.ao8PE0IR2JzKW() ? "64" : "32");
            }

            public override string GetLibraryPrefix()
            {
                return "";
            }
        }
        private class MacPlatform : PlatformNaming
        {
            public override string GetPlatformName()
            {
                return "macOS";
            }
            public override string GetArchitectureSuffix()
            {
                // No architecture suffix here; the cpsrt search expresses architecture only
                // through its subfolders.
                return "";
            }

            public override string GetLibraryPrefix()
            {
                return "lib";
            }
            public override string GetExtension()
            {
                return ".dylib";
            }
        }
        private class LinuxPlatform : PlatformNaming 
        {
            public override string GetPlatformName()
            {
                return "lin";
            }

            public override string GetArchitectureSuffix()
            {
                return "";
            }

            public override string GetExtension()
            {
                return ".so";
            }

            public override string GetLibraryPrefix()
            {
                return "lib";
            }
        }
    }
}

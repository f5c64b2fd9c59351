/*
 * Maps an executable file read-only into memory and checks its DOS and NT headers; if both match,
 * it walks the import table to gather the modules the file depends on. Each import that is not yet
 * known is resolved first in the application directory and then through the Windows search path.
 * Each resolved import becomes a new PEFile, is stored under its lowercase file name in a
 * dictionary that all instances share, and then has its own imports read. Names that resolve
 * nowhere go to a shared not-found list. The constructor sets up the mapping; ReadImports must be
 * called afterwards, and Dispose releases the view, the mapping and the file handle.
 */
using torneTec.SessionManager;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using static torneTec.SupportManager.Services.Dependencies.NativeMethods;

namespace torneTec.SupportManager.Services.Dependencies
{
    /// <summary>
    /// Type representing an application as PortableExecutable file.
    /// </summary>
    internal class PEFile : IDisposable
    {
        /// <summary>
        /// Set only when every header check in Initialize passes; ReadImports does nothing while it
        /// is false.
        /// </summary>
        private bool isValid;
        /// <summary>
        /// File length in bytes from GetFileSizeEx; every bounds check against the mapped view is
        /// measured against it.
        /// </summary>
        private long fileSize;
        private string fullName;
        /// <summary>
        /// Lowercase file name without its directory, for example "foo.dll" for "C:\App\Foo.DLL";
        /// it is the key under which a resolved module is stored.
        /// </summary>
        private string canonicalFileName;
        private Microsoft.Win32.SafeHandles.SafeFileHandle fileHandle;
        private IntPtr fileMapping;
        private IntPtr memoryMappedFileBase;
        /// <summary>
        /// Address of the NT headers inside the mapped view, found by adding e_lfanew to the view's
        /// base.
        /// </summary>
        private IntPtr ntHeaderAddress;
        /// <summary>
        /// Dictionary shared by the whole tree of PEFile instances that one root creates, so each
        /// module name is resolved and parsed once.
        /// </summary>
        private DependentModulesList allDependentModulesList;
        private NotFoundModulesList notFoundModules;
        private DirectoryInfo applicationDirectory;
       
        /// <summary>
        /// The parent's dependency dictionary and not-found list are handed to every child, so the
        /// whole import tree fills the same two collections.
        /// </summary>
        internal PEFile(string fileName, DirectoryInfo applicationDirectory, ref DependentModulesList dependentModules, ref NotFoundModulesList notFoundModules)
        {
            FileInfo fi = new FileInfo(fileName);
            this.canonicalFileName = fi.Name.ToLowerInvariant();
            this.fullName = fi.FullName;
            this.applicationDirectory = applicationDirectory;
            this.allDependentModulesList = dependentModules;
            this.notFoundModules = notFoundModules;

            this.Initialize(fileName);
        }
     
        ~PEFile()
        {
            this.Dispose();
        }

        private string CanonicalFileName
        {
            get
            {
                return canonicalFileName;
            }
        }

        internal string FullName
        {
            get
            {
                return fullName;
            }
        }
       
        /// <summary>
        /// Initializes the members of the <see cref="PEFile"/> type.
        /// </summary>
        /// <param name="fileName">File to be examined if it is a valid PE file.</param>
        private void Initialize(string fileName)
        {
            // The file is opened for reading and shared only with other readers; on failure the
            // method returns and isValid stays false.
            fileHandle = CreateFile(fileName,
                                    AccessRights.GENERIC_READ,
                                    FileShareAccess.FILE_SHARE_READ,
                                    IntPtr.Zero,
                                    FileCreation.OPEN_EXISTING,
                                    FileAttributes.FILE_ATTRIBUTE_NORMAL,
                                    IntPtr.Zero);
            if (fileHandle.IsInvalid)
            {
                return;
            }

            // Passing 0 for both size arguments maps the whole file at its current length.
            fileMapping = CreateFileMapping(fileHandle,
                                            IntPtr.Zero,
                                            FileMapProtection.PageReadonly,
                                            0,
                                            0,
                                            null);
            if (fileMapping == IntPtr.Zero)
            {
                return;
            }

            memoryMappedFileBase = MapViewOfFile(fileMapping,
                                                 FileMapAccess.FILE_MAP_READ,
                                                 0,
                                                 0,
                                                 UIntPtr.Zero);
            if (memoryMappedFileBase == IntPtr.Zero)
            {
                return;
            }

            // The size is read after mapping and bounds every later read, because the mapped view
            // carries no length of its own.
            if (!GetFileSizeEx(fileHandle, out fileSize))
            {
                return;
            }

            IMAGE_DOS_HEADER dosHeader = new IMAGE_DOS_HEADER();
            // A file shorter than the DOS header cannot be parsed, so it is rejected before any
            // structure is read from the view.
            if (fileSize < Marshal.SizeOf(dosHeader))
            {
                return;
            }

            dosHeader = this.GetStructure<IMAGE_DOS_HEADER>(memoryMappedFileBase);
            if (dosHeader.e_magic != IMAGE_DOS_SIGNATURE)
            {
                return;
            }

            if (dosHeader.e_lfarlc < 0x40)
            {
                return;
            }

            long ntHeaderOffset = dosHeader.e_lfanew;
            // The offset must leave room for a full IMAGE_NT_HEADERS before the end of the file,
            // so the next read stays inside the view.
            if (ntHeaderOffset < 0 || ntHeaderOffset > fileSize - Marshal.SizeOf(typeof(IMAGE_NT_HEADERS)))
            {
                return;
            }

            // Get the NT header address
            ntHeaderAddress = IntPtr.Add(memoryMappedFileBase, (int)dosHeader.e_lfanew);

            IMAGE_NT_HEADERS ntHeaders = this.GetStructure<IMAGE_NT_HEADERS>(ntHeaderAddress);
            if (ntHeaders.Signature != IMAGE_NT_SIGNATURE)
            {
                return;
            }

            // Reached only when the DOS signature, the e_lfarlc check, the header offset and the
            // NT signature have all passed.
            isValid = true;
        }

        /// <summary>
        /// Reads the import descriptors and resolves each imported name that the shared dictionary
        /// does not yet hold; resolving a name can recurse into further PEFile instances.
        /// </summary>
        internal void ReadImports()
        {
            if (!isValid || (memoryMappedFileBase == IntPtr.Zero))
            {
                return;
            }

            uint importDirectoryVA = 0;

            IMAGE_NT_HEADERS ntHeaders = GetStructure<IMAGE_NT_HEADERS>(ntHeaderAddress);
            // The optional header's magic tells the 32-bit layout from the 64-bit one; each layout
            // has a different size, so each has its own bounds check and its own structure read.
            if (ntHeaders.OptionalHeader.Magic == IMAGE_NT_OPTIONAL_HDR32_MAGIC)
            {
                if (!IsWithinFile(ntHeaderAddress, Marshal.SizeOf(typeof(IMAGE_NT_HEADERS32))))
                {
                    return;
                }

                IMAGE_NT_HEADERS32 nth = GetStructure<IMAGE_NT_HEADERS32>(ntHeaderAddress);
                // A zero-sized import directory means the image imports nothing, so there is
                // nothing to walk.
                if (nth.OptionalHeader.DataDirectory[(int)DataDirectoryType.ImportTable].Size == 0)
                {
                    return;
                }

                importDirectoryVA = nth.OptionalHeader.DataDirectory[(int)DataDirectoryType.ImportTable].VirtualAddress;

                if (importDirectoryVA == 0)
                {
                    return;
                }
            }
            else if (ntHeaders.OptionalHeader.Magic == IMAGE_NT_OPTIONAL_HDR64_MAGIC)
            {
                if (!IsWithinFile(ntHeaderAddress, Marshal.SizeOf(typeof(IMAGE_NT_HEADERS64))))
                {
                    return;
                }

                IMAGE_NT_HEADERS64 nth = GetStructure<IMAGE_NT_HEADERS64>(ntHeaderAddress);
                if (nth.OptionalHeader.DataDirectory[(int)DataDirectoryType.ImportTable].Size == 0)
                {
                    return;
                }

                importDirectoryVA = nth.OptionalHeader.DataDirectory[(int)DataDirectoryType.ImportTable].VirtualAddress;

                if (importDirectoryVA == 0)
                {
                    return;
                }
            }

            // The import directory is given as an RVA and must be turned into an address in the
            // file view before it can be read.
            IntPtr impDescPtr = GetAddressFromRva(importDirectoryVA);
            int impDescSize = Marshal.SizeOf(typeof(IMAGE_IMPORT_DESCRIPTOR));
            if (!IsWithinFile(impDescPtr, impDescSize))
            {
                return;
            }

            IMAGE_IMPORT_DESCRIPTOR impDesc = GetStructure<IMAGE_IMPORT_DESCRIPTOR>(impDescPtr);

            // The lookups run inside an ActivationContext built from this file's path and released
            // when the loop ends.
            using (new ActivationContext(fullName))
            {
                // The descriptors form an array that ends at an entry whose Name is 0; the loop
                // also stops if a name cannot be read or the next entry would fall outside the
                // file.
                do
                {
                    string importModuleName;

                    IntPtr importModuleNameVA = GetAddressFromRva(impDesc.Name);
                    importModuleName = ReadAnsiString(importModuleNameVA);
                    if (importModuleName == null)
                    {
                        break;
                    }

                    // Names already in the shared dictionary are skipped, so a module imported by
                    // many files is parsed once.
                    if (!this.FoundModuleInDependenciesList(importModuleName))
                    {
                        this.AddModuleToList(importModuleName);
                    }

                    impDescPtr = IntPtr.Add(impDescPtr, Marshal.SizeOf(impDesc));
                    if (!IsWithinFile(impDescPtr, impDescSize))
                    {
                        break;
                    }

                    impDesc = GetStructure<IMAGE_IMPORT_DESCRIPTOR>(impDescPtr);
                }
                while (impDesc.Name != 0);
            }
        }

        /// <summary>
        /// Resolves one import name to a file, parses it and records it; a name that resolves
        /// nowhere goes to the not-found list instead.
        /// </summary>
        private void AddModuleToList(string importModuleName)
        {
            try
            {
                // The import name is used as a search pattern in the application directory, and
                // only the first match is used.
                FileInfo[] fi = this.applicationDirectory.GetFiles(importModuleName);

                if (fi.Length != 0)
                {
                    PEFile PEFileInformation = new PEFile(fi[0].FullName, this.applicationDirectory, ref allDependentModulesList, ref notFoundModules);
                    // The module is stored before its imports are read, so a cycle that leads back
                    // to it finds it in the dictionary and stops.
                    allDependentModulesList[PEFileInformation.CanonicalFileName] = PEFileInformation;
                    PEFileInformation.ReadImports();
                }
                else
                {
                    StringBuilder absolutePath = new StringBuilder(NativeMethods.MAX_PATH);
                    IntPtr filePart;
                    // A null search path makes SearchPath use the system's default search order;
                    // it returns 0 when nothing is found.
                    uint result = SearchPath(null, importModuleName, null, NativeMethods.MAX_PATH, absolutePath, out filePart);
                    if (result != 0)
                    {
                        PEFile PEFileInformation = new PEFile(absolutePath.ToString(), this.applicationDirectory, ref allDependentModulesList, ref notFoundModules);
                        allDependentModulesList[PEFileInformation.CanonicalFileName] = PEFileInformation;
                        PEFileInformation.ReadImports();
                    }
                    else
                    {
                        this.notFoundModules.Add(importModuleName);
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SupportManager.Services.Dependencies.PEFile.AddModuleToList.", ex);
            }
        }
       
        private bool FoundModuleInDependenciesList(string importModuleName)
        {
            // Reduces the name to its lowercase file-name part so it matches the keys built from
            // CanonicalFileName.
            string canonicalImportModuleName = new FileInfo(importModuleName).Name.ToLowerInvariant();
            return allDependentModulesList.ContainsKey(canonicalImportModuleName);
        }

        private T GetStructure<T>(IntPtr memory)
        {
            return (T)Marshal.PtrToStructure(memory, typeof(T));
        }

        /// <summary>
        /// Checks that length bytes starting at address lie inside the file. For example, with
        /// fileSize 1000, offset 990 and length 20, the test 990 &lt;= 980 fails.
        /// </summary>
        private bool IsWithinFile(IntPtr address, long length)
        {
            long offset = address.ToInt64() - memoryMappedFileBase.ToInt64();
            return offset >= 0 && length >= 0 && offset <= fileSize - length;
        }

        /// <summary>
        /// Returns null when the start is outside the file or no terminating zero byte is found
        /// before the end of the file, so a name can never be read past the view.
        /// </summary>
        private string ReadAnsiString(IntPtr address)
        {
            if (!IsWithinFile(address, 1))
            {
                return null;
            }

            // The scan is capped at int.MaxValue because Marshal.ReadByte takes an int offset.
            long remaining = Math.Min(fileSize - (address.ToInt64() - memoryMappedFileBase.ToInt64()), int.MaxValue);
            int length = 0;
            while (length < remaining && Marshal.ReadByte(address, length) != 0)
            {
                length++;
            }

            if (length >= remaining)
            {
                return null;
            }

            return Marshal.PtrToStringAnsi(address, length);
        }

        /// <summary>
        /// Turns an RVA into an address in the mapped view by adding its file offset to the view's
        /// base.
        /// </summary>
        private IntPtr GetAddressFromRva(uint rva)
        {
            return new IntPtr(RvaToFileOffset(rva) + memoryMappedFileBase.ToInt64());
        }

        /// <summary>
        /// Takes a relative virtual address (RVA) and returns a file offset.
        /// </summary>
        /// <param name="rva">Relative virtual address to be converted.</param>
        /// <returns>File offset of the specified RVA.</returns>
        private uint RvaToFileOffset(uint rva)
        {
            // Walks the section headers, which sit right after the optional header, and maps the
            // RVA through the first section whose range contains it.
            IMAGE_SECTION_HEADER image_section_header = new IMAGE_SECTION_HEADER();
            int sectionOffset = 0;
            int sectionHeaderSize = Marshal.SizeOf(image_section_header);

            int ntOptHeaderOffset =
                Marshal.OffsetOf(typeof(IMAGE_NT_HEADERS), "OptionalHeader").ToInt32();

            IMAGE_NT_HEADERS intPtrNTHeaders = this.GetStructure<IMAGE_NT_HEADERS>(ntHeaderAddress);

            // The section table starts at the optional header's offset plus SizeOfOptionalHeader,
            // so this works for both the 32-bit and 64-bit header sizes.
            IntPtr sectionHeadersPtr = IntPtr.Add(IntPtr.Add(ntHeaderAddress, ntOptHeaderOffset),
                (int)intPtrNTHeaders.FileHeader.SizeOfOptionalHeader);

            for (int i = 0; i < intPtrNTHeaders.FileHeader.NumberOfSections; i++)
            {
                IntPtr sectionPtr = IntPtr.Add(sectionHeadersPtr, sectionOffset);
                if (!IsWithinFile(sectionPtr, sectionHeaderSize))
                {
                    break;
                }

                IMAGE_SECTION_HEADER theSection = this.GetStructure<IMAGE_SECTION_HEADER>(sectionPtr);

                //SizeOfRawData is not always correct, only if section not compressed, so use VirtualSize
                //where appropriate
                uint size = theSection.VirtualSize;
                // When VirtualSize is 0, the section's raw size is used as its extent instead.
                if (size == 0)
                {
                    size = theSection.SizeOfRawData;
                }

                uint startOfSectionVA = theSection.VirtualAddress;
                uint endOfSectionVA = startOfSectionVA + size;

                // The range includes its end address. For example, with VirtualAddress 0x1000,
                // size 0x500 and PointerToRawData 0x400, RVA 0x1234 maps to 0x400 + 0x234 = 0x634.
                if (rva >= startOfSectionVA && rva <= endOfSectionVA)
                {
                    return theSection.PointerToRawData + (rva - theSection.VirtualAddress);
                }

                sectionOffset += sectionHeaderSize;
            }

            // Returns 0 when no section contains the RVA or the section table runs past the end of
            // the file.
            return 0;
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The file handle, the mapping handle and the view are each released and then reset to
        /// null or zero.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            DisposeHandle(fileHandle);
            fileHandle = null;

            DisposeHandle(fileMapping);
            fileMapping = IntPtr.Zero;

            if (this.memoryMappedFileBase != IntPtr.Zero)
            {
                UnmapViewOfFile(memoryMappedFileBase);
                memoryMappedFileBase = IntPtr.Zero;
            }
        }

        private void DisposeHandle(IntPtr handle)
        {
            if (handle != IntPtr.Zero)
            {
                CloseHandle(handle);
            }
        }

        /// <summary>
        /// A null or invalid handle is skipped, so disposing an instance whose CreateFile failed
        /// does not touch the handle.
        /// </summary>
        private void DisposeHandle(SafeHandle handle)
        {
            if (handle != null && !handle.IsInvalid)
            {
                handle.Dispose();
            }
        }
    }
}

/*
 * Tests PWHelpers and PWWrappers against dmscli.dll, which keeps one datasource per process. Each
 * test gets a fresh instance, whose constructor logs in and builds a small tree of two top-level
 * folders, one sub-folder and two documents. The constructor records every new id with its name,
 * so listing rows, which carry ids as strings, can be compared by name. The tests cover folder and
 * document addresses, listings filtered by depth and kind, and access lists written through
 * unmanaged structs and read back through a data buffer. They also cover copying out and exporting
 * files, and the marshalled struct layouts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;

// The stand-in for dmscli.dll holds one datasource per process: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BeltaNo.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so the constructor runs, and the maps fill again,
    /// before every test.
    /// </summary>
    public class PWHelpersTests
    {
        // The names of the folders and documents made here, by id, to read getPWdocs' rows by name
        private readonly Dictionary<string, string> folderNames = new Dictionary<string, string>();
        /// <summary>
        /// Keyed by the id's string form because getPWdocs rows give ids as strings.
        /// </summary>
        private readonly Dictionary<string, string> documentNames = new Dictionary<string, string>();
        /// <summary>
        /// Ids of the tree built in the constructor, fixed for the rest of the test.
        /// </summary>
        private readonly int plans, sheets, bridges, aDgn, s1Dgn;

        // PWWrappers names dmscli.dll by its Windows install path for aaApi_CopyOutDocument: here that is the stand-in too
        static PWHelpersTests()
        {
            // The resolver covers every DllImport in PWWrappers' assembly. For a library name not
            // ending in "\dmscli.dll" it returns IntPtr.Zero, which falls back to the runtime's
            // default probing.
            NativeLibrary.SetDllImportResolver(typeof(PWWrappers).Assembly, (name, assembly, searchPath) =>
                name.EndsWith("\\dmscli.dll") ? NativeLibrary.Load("dmscli.dll", assembly, searchPath) : IntPtr.Zero);
        }

        // Datasource pwsrv:Roads: Plans (a.dgn) with Sheets (s1.dgn) beneath it, and Bridges, empty
        public PWHelpersTests()
        {
            // Login comes first because every create call below works against that datasource;
            // parent id 0 in CreateFolder makes a top-level folder.
            Assert.True(PWWrappers.aaApi_Login(0, "pwsrv:Roads", "user", "password", null));
            plans = CreateFolder(0, "Plans");
            sheets = CreateFolder(plans, "Sheets");
            bridges = CreateFolder(0, "Bridges");
            aDgn = CreateDocument(plans, "a.dgn");
            s1Dgn = CreateDocument(sheets, "s1.dgn");
        }

        private int CreateFolder(int parentId, string name)
        {
            int id = 0;
            // The new folder's id comes back through the ref argument.
            Assert.True(PWWrappers.aaApi_CreateProject(ref id, parentId, 0, 0, 0, 0, 0, -1, name, ""));
            folderNames[id.ToString()] = name;
            return id;
        }

        private int CreateDocument(int folderId, string name)
        {
            int id = 0, attributeId = 0;
            // No source file is passed, so the document has no file content; the 1024-character
            // builder receives the working-file path, which is unused here.
            Assert.True(PWWrappers.aaApi_CreateDocument(ref id, folderId, 0, 0, 0, 0, 0, 0, null, name, name, "", null, false, 0, new StringBuilder(1024), 1024, ref attributeId));
            documentNames[id.ToString()] = name;
            return id;
        }

        [Fact]
        public void FolderAddressIsDatasourceDocumentsAndFolderPath()
        {
            // The folder address is "pw:\\", then the datasource, "\Documents", and each folder
            // name from the top down. An unknown id such as -1 gives null rather than throwing.
            Assert.Equal(@"pw:\\pwsrv:Roads\Documents\Plans\Sheets", PWHelpers.getPWFolderAddress(sheets));
            Assert.Null(PWHelpers.getPWFolderAddress(-1));
        }

        [Fact]
        public void DocumentAddressIsDatasourceFolderPathAndName()
        {
            // The document address takes a single backslash and ".." in place of "Documents". It
            // is null when the document is not in the given folder: s1.dgn is in Sheets, not
            // Plans.
            Assert.Equal(@"pw:\pwsrv:Roads\..\Plans\Sheets\s1.dgn", PWHelpers.getPWDocAddress(sheets, s1Dgn));
            Assert.Null(PWHelpers.getPWDocAddress(plans, s1Dgn));
        }

        /// <summary>
        /// Each expected string joins rows with ';', each row written as "folder,document,kind".
        /// Including sub-folders adds the Sheets row and s1.dgn, and each filter drops the other
        /// kind. An empty folder gives null, not an empty array.
        /// </summary>
        [Theory]
        [InlineData("Plans", true, PWConstants.getPWDocsreturnOptions.returnBoth, "Plans,a.dgn,File;Sheets,,Folder;Sheets,s1.dgn,File")]
        [InlineData("Plans", false, PWConstants.getPWDocsreturnOptions.returnBoth, "Plans,a.dgn,File;Sheets,,Folder")]
        [InlineData("Plans", true, PWConstants.getPWDocsreturnOptions.returnFilesOnly, "Plans,a.dgn,File;Sheets,s1.dgn,File")]
        [InlineData("Plans", true, PWConstants.getPWDocsreturnOptions.returnFoldersOnly, "Sheets,,Folder")]
        [InlineData("Bridges", true, PWConstants.getPWDocsreturnOptions.returnBoth, null)]
        public void FolderListingGivesRowsOfTheChosenKinds(string folder, bool includeSubFolders, PWConstants.getPWDocsreturnOptions returnOption, string expected)
        {
            string[,] rows = PWHelpers.getPWdocs(folder == "Plans" ? plans : bridges, includeSubFolders, returnOption);

            List<string> rowNames = new List<string>();
            for (int i = 0; rows != null && i < rows.GetLength(0); i++)
            {
                // A Folder row has "" as its document id, so the name lookup is skipped; column 0
                // names the containing folder for File rows too.
                rowNames.Add(folderNames[rows[i, 0]] + "," + (rows[i, 1] == "" ? "" : documentNames[rows[i, 1]]) + "," + rows[i, 2]);
            }
            // Comparing null with null keeps an empty folder apart from an empty array, which
            // would join to "".
            Assert.Equal(expected, rows == null ? null : string.Join(";", rowNames));
        }

        // Makes the entries, each a member type, member id and access mask, the folder's access list
        private static void SetAccess(int folderId, params int[][] entries)
        {
            // The entries are written contiguously at entrySize steps, so the block reads as a
            // native array of ObjectAccessEntry.
            int entrySize = Marshal.SizeOf(typeof(PWWrappers.ObjectAccessEntry));
            IntPtr entryArray = Marshal.AllocHGlobal(entrySize * entries.Length);
            for (int i = 0; i < entries.Length; i++)
            {
                PWWrappers.ObjectAccessEntry entry = new PWWrappers.ObjectAccessEntry { memberType = entries[i][0], memberId = entries[i][1], accessMask = entries[i][2] };
                Marshal.StructureToPtr(entry, entryArray + i * entrySize, false);
            }
            // The set only holds a pointer to the entry array, so both blocks stay allocated until
            // the apply call returns.
            PWWrappers.ObjectAccessSet set = new PWWrappers.ObjectAccessSet { objectType = 2, entryCount = (uint)entries.Length, entries = entryArray };
            IntPtr setPointer = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(PWWrappers.ObjectAccessSet)));
            Marshal.StructureToPtr(set, setPointer, false);
            Assert.True(PWWrappers.aaApi_ApplyAccessControlList(PWConstants.AADMSAOTYPE_PROJECT, folderId, 0, 1, setPointer, PWConstants.SUBITEM_ACCESS_UNCHANGED));
            Marshal.FreeHGlobal(setPointer);
            Marshal.FreeHGlobal(entryArray);
        }

        // The folder's access list, an entry "member type,member id,access mask" each
        private static List<string> ReadAccess(int folderId)
        {
            // The buffer holds one row per access entry and must be released with
            // aaApi_DmsDataBufferFree once read.
            IntPtr buffer = PWWrappers.aaApi_SelectAccessControlDataBuffer(16, PWConstants.AADMSAOTYPE_PROJECT, folderId, 0, 0, 0, 0);
            List<string> entries = new List<string>();
            for (int i = 0; i < PWWrappers.aaApi_DmsDataBufferGetCount(buffer); i++)
            {
                entries.Add(PWWrappers.aaApi_DmsDataBufferGetNumericProperty(buffer, PWConstants.ACCE_PROP_MEMTYPE, i) + "," +
                    PWWrappers.aaApi_DmsDataBufferGetNumericProperty(buffer, PWConstants.ACCE_PROP_MEMID, i) + "," +
                    PWWrappers.aaApi_DmsDataBufferGetNumericProperty(buffer, PWConstants.ACCE_PROP_ACCEMASK, i));
            }
            PWWrappers.aaApi_DmsDataBufferFree(buffer);
            return entries;
        }

        [Fact]
        public void ReadAccessGivesEachMemberReadAndClearsTheListsBeneath()
        {
            // Plans gets two members with different masks, and Sheets its own list, so the test
            // can see testaccess reach beneath Plans.
            SetAccess(plans, new[] { 1, 5, PWConstants.AADMS_ACCESS_FULL }, new[] { 2, 3, PWConstants.AADMS_ACCESS_DEFAULT });
            SetAccess(sheets, new[] { 1, 7, PWConstants.AADMS_ACCESS_FULL });

            // After this call, Plans keeps both members with mask 4 each, and Sheets' list is
            // empty; an unknown id gives false.
            Assert.True(PWHelpers.testaccess(plans));

            Assert.Equal(new[] { "1,5,4", "2,3,4" }, ReadAccess(plans));
            Assert.Empty(ReadAccess(sheets));
            Assert.False(PWHelpers.testaccess(-1));
        }

        [Fact]
        public void CopyOutAndExportMakeTheFileAndGiveItsPath()
        {
            string workdir = Directory.CreateTempSubdirectory().FullName;
            StringBuilder fileName = new StringBuilder(1024);
            // The capacity is passed as the buffer length, and the builder receives the full path
            // of the copy, workdir\s1.dgn.
            Assert.True(PWWrappers.aaApi_CopyOutDocument(sheets, s1Dgn, workdir, fileName, fileName.Capacity));
            Assert.Equal(Path.Combine(workdir, "s1.dgn"), fileName.ToString());
            Assert.True(File.Exists(fileName.ToString()));

            int documentId = 0, attributeId = 0;
            StringBuilder workingFile = new StringBuilder(1024);
            // When a document is created from an existing file, the working-file output echoes
            // that file's path.
            Assert.True(PWWrappers.aaApi_CreateDocument(ref documentId, plans, 0, 0, 0, 0, 0, 0, fileName.ToString(), "b.dgn", "b.dgn", "", null, false, 0, workingFile, workingFile.Capacity, ref attributeId));
            Assert.Equal(fileName.ToString(), workingFile.ToString());

            // Export takes a pointer to an array of AADOC_ITEM, here one item. The result buffer
            // of 1024 UTF-16 characters takes 2048 bytes and is read back with PtrToStringUni.
            IntPtr item = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(PWWrappers.AADOC_ITEM)));
            Marshal.StructureToPtr(new PWWrappers.AADOC_ITEM { lProjectId = plans, lDocumentId = aDgn }, item, false);
            IntPtr buffer = Marshal.AllocHGlobal(1024 * sizeof(char));
            Assert.True(PWWrappers.aaApi_ExportDocuments(0, 1, item, workdir, buffer, 1024));
            Assert.Equal(Path.Combine(workdir, "a.dgn"), Marshal.PtrToStringUni(buffer));
            Assert.True(File.Exists(Marshal.PtrToStringUni(buffer)));
            Marshal.FreeHGlobal(buffer);
            Marshal.FreeHGlobal(item);
            Directory.Delete(workdir, true);
        }

        // The structs marshal with the native field sizes: a GUID is 16 bytes, a pointer (or buffer) pointer-sized
        [Fact]
        public void StructsMarshalWithTheNativeFieldSizes()
        {
            // Measuring the gap to the next field checks each field's size: 16 bytes for the GUID,
            // and IntPtr.Size for the pointers, which is 4 or 8 depending on the process.
            Assert.Equal(16, (int)Marshal.OffsetOf(typeof(PWWrappers.AADMSPROJITEM), "lComponentClassId") - (int)Marshal.OffsetOf(typeof(PWWrappers.AADMSPROJITEM), "guidVault"));
            Assert.Equal(IntPtr.Size, (int)Marshal.OffsetOf(typeof(PWWrappers.AADOCSELECT_ITEM), "lFileUpdator") - (int)Marshal.OffsetOf(typeof(PWWrappers.AADOCSELECT_ITEM), "lpProject"));
            Assert.Equal(IntPtr.Size, (int)Marshal.OffsetOf(typeof(PWWrappers.AADOCCREATE_PARAM), "lBufferSize") - (int)Marshal.OffsetOf(typeof(PWWrappers.AADOCCREATE_PARAM), "lptstrWorkingFile"));
        }
    }
}

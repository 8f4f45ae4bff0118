/*
 * Builds address strings for folders and documents in the active datasource, reapplies a folder's
 * access list, and lists the contents of a folder tree, all through static calls on PWWrappers.
 * The two address methods fill a 1024-character buffer with a name path, then read the datasource
 * name from a data buffer that they free before building the result. Any exception in either
 * address method yields null. testaccess copies the folder's access records into unmanaged memory
 * and applies them back as one set. getPWdocs walks folders in queue order and returns rows of
 * folder id, document id and kind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BeltaNo
{
    public class PWHelpers
    {
        /// <summary>
        /// Returns null if the name-path call fails or anything throws; otherwise the
        /// backslash-joined folder path follows the datasource name, so datasource X and path A\B
        /// give pw:\\X\Documents\A\B.
        /// </summary>
        public static string getPWFolderAddress(int folderID)
        {
            char delimiter = '\\';

            try
            {
                StringBuilder sBuilder = new StringBuilder(1024);
                if (!PWWrappers.aaApi_GetProjectNamePath2(folderID, false, delimiter, sBuilder, 1024)) { return null; }

                string name = sBuilder.ToString();

                IntPtr datasource = PWWrappers.aaApi_GetActiveDatasource();
                IntPtr datasourceBuffers = PWWrappers.aaApi_SelectDataSourceDataBufferByHandle(datasource);

                // Property index passed to the data-buffer getter to read the datasource name;
                // getPWDocAddress uses the same value.
                int datasourcePropertyName = 7;

                string datasourceName = PWWrappers.aaApi_DmsDataBufferGetStringProperty(datasourceBuffers, datasourcePropertyName, 0);
                PWWrappers.aaApi_DmsDataBufferFree(datasourceBuffers);

                return @"pw:\\" + datasourceName + @"\Documents\" + name;
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// Same steps as getPWFolderAddress but for document DocID in folder ProjID, giving
        /// pw:\&lt;datasource&gt;\..\&lt;path&gt; with one backslash after the colon.
        /// </summary>
        public static string getPWDocAddress(int ProjID, int DocID)
        {
            char delimiter = '\\';

            try
            {
                StringBuilder sBuilder = new StringBuilder(1024);
                if (!PWWrappers.aaApi_GetDocumentNamePath2(ProjID, DocID, false, delimiter, sBuilder, 1024)) { return null; }

                string name = sBuilder.ToString();

                IntPtr datasource = PWWrappers.aaApi_GetActiveDatasource();
                IntPtr datasourceBuffers = PWWrappers.aaApi_SelectDataSourceDataBufferByHandle(datasource);

                int datasourcePropertyName = 7;

                string datasourceName = PWWrappers.aaApi_DmsDataBufferGetStringProperty(datasourceBuffers, datasourcePropertyName, 0);
                PWWrappers.aaApi_DmsDataBufferFree(datasourceBuffers);

                return @"pw:\" + datasourceName + @"\..\" +  name;
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// Returns the result of the apply call after rebuilding the folder's access list from its
        /// current records.
        /// </summary>
        public static bool testaccess(int folderid)
        {
            IntPtr accessControlSet = PWWrappers.aaApi_SelectAccessControlDataBuffer(16, PWConstants.AADMSAOTYPE_PROJECT, folderid, 0, 0, 0, 0);
            int noOfRecords = PWWrappers.aaApi_DmsDataBufferGetCount(accessControlSet);
            PWWrappers.ObjectAccessEntry[] accessEntries = new
            PWWrappers.ObjectAccessEntry[noOfRecords];
            
            for (int x = 0; x < noOfRecords; x++)
            {

                PWWrappers.aaApi_DmsDataBufferGetNumericProperty(accessControlSet,
                    PWConstants.ACCE_PROP_ACCEMASK, x);

                int memberID = PWWrappers.aaApi_DmsDataBufferGetNumericProperty(accessControlSet,
                    PWConstants.ACCE_PROP_MEMID, x);

                int memberType = PWWrappers.aaApi_DmsDataBufferGetNumericProperty(accessControlSet,
                    PWConstants.ACCE_PROP_MEMTYPE, x);

                // Only member type and member id come from the selected record; workflow and state
                // are set to zero and the mask to read access.
                accessEntries[x].workflowId = 0;
                accessEntries[x].stateId = 0;
                accessEntries[x].memberType = memberType;
                accessEntries[x].memberId = memberID;
                accessEntries[x].accessMask = PWConstants.AADMS_ACCESS_READ;
            }

            // Entries are packed back to back in one unmanaged block, each at offset i times the
            // struct size, because the set refers to them through a single pointer.
            IntPtr ptrAE = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(PWWrappers.ObjectAccessEntry)) * accessEntries.Length);
            for (int i = 0; i < accessEntries.Length; i++)
            {
                System.Runtime.InteropServices.Marshal.StructureToPtr(accessEntries[i], ptrAE + i *
                    System.Runtime.InteropServices.Marshal.SizeOf(typeof(PWWrappers.ObjectAccessEntry)), true);
            }
            // The source buffer can be freed here because every value needed has already been
            // copied into the entries.
            PWWrappers.aaApi_DmsDataBufferFree(accessControlSet);

            PWWrappers.ObjectAccessSet[] objectAccessSet = new PWWrappers.ObjectAccessSet[1];
            objectAccessSet[0].objectType = 2;
            // entryCount must equal the number of structs written to ptrAE.
            objectAccessSet[0].entryCount = Convert.ToUInt32(noOfRecords);
            objectAccessSet[0].entries = ptrAE;

            IntPtr ptrOAS = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(PWWrappers.ObjectAccessSet)) * objectAccessSet.Length);
            for (int i = 0; i < objectAccessSet.Length; i++)
            {
                System.Runtime.InteropServices.Marshal.StructureToPtr(objectAccessSet[i], ptrOAS + i *
                    System.Runtime.InteropServices.Marshal.SizeOf(typeof(PWWrappers.ObjectAccessSet)), true);
            }

            bool applied = PWWrappers.aaApi_ApplyAccessControlList(PWConstants.AADMSAOTYPE_PROJECT, folderid, 0,
                objectAccessSet.Length, ptrOAS, PWConstants.SUBITEM_ACCESS_STRIP_ALL);

            // Both blocks are freed only after the apply call, since the set and its entries point
            // into them.
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptrAE);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptrOAS);


            return applied;

        }


        /// <summary>
        /// intFolders works as a queue: the head folder is read, its children are appended when
        /// includeSubFolders is true, and the head is removed until the queue is empty. For
        /// example, folder 5 holding document 9 and subfolder 6, with returnBoth and no recursion,
        /// gives rows {5, 9, File} and {6, "", Folder}.
        /// </summary>
        public static string[,] getPWdocs(int folderID, Boolean includeSubFolders, PWConstants.getPWDocsreturnOptions returntype)
        {
            List<String> lstFilesnFolders = new List<string>();

            List<int> intFolders = new List<int>();
            intFolders.Add(folderID);

            do
            {
                int intDocsCount = 0;

                if (returntype == PWConstants.getPWDocsreturnOptions.returnBoth || returntype == PWConstants.getPWDocsreturnOptions.returnFilesOnly)
                {
                    // Document ids are then read by index from this selection, so the reads must
                    // finish before the child-folder selection below.
                    intDocsCount = PWWrappers.aaApi_SelectDocumentsByProjectId(intFolders[0]);
                    if (intDocsCount > 0)
                    {
                        for (int i = 0; i <= intDocsCount - 1; i++)
                        {
                            int docID = PWWrappers.aaApi_GetDocumentNumericProperty(PWConstants.DOC_PROP_ID, i);
                            lstFilesnFolders.Add(intFolders[0] + "~" + docID + "~File");

                        }

                    }
                }

                // Child folders are selected even for returnFilesOnly, so that subfolders can
                // still be queued for recursion.
                int SubFolders = PWWrappers.aaApi_SelectChildProjects(intFolders[0]);

                if (SubFolders > 0)
                {
                    for (int i = 0; i <= SubFolders - 1; i++)
                    {
                        int ProjID = PWWrappers.aaApi_GetProjectNumericProperty(PWConstants.PROJ_PROP_ID, i);

                        if (returntype == PWConstants.getPWDocsreturnOptions.returnBoth || returntype == PWConstants.getPWDocsreturnOptions.returnFoldersOnly)
                        {
                            // The doubled separator leaves the second column empty for folder
                            // rows.
                            lstFilesnFolders.Add(ProjID + "~" + "~Folder");
                        }

                        if (includeSubFolders) { intFolders.Add(ProjID); }

                    }
                }
                intFolders.RemoveAt(0);


            } while (intFolders.Count > 0);

            string[,] rows = new string[lstFilesnFolders.Count, 3];
            for (int i = 0; i < lstFilesnFolders.Count; i++)
            {
                string[] itemParts = lstFilesnFolders[i].Split('~');

                for (int j = 0; j < 3; j++)
                {
                    rows[i, j] = itemParts[j];

                }

            }

            // An empty listing gives null rather than a zero-row array.
            return lstFilesnFolders.Count>0 ? rows : null;
        }

    }
}

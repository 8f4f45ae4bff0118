/*
 * Exposes a native document-management client API to .NET through static P/Invoke declarations
 * over dmscli.dll, dmawin.dll, dmsgen.dll and PWManagedWorkspace.dll, along with a few string
 * helpers and structs laid out to match native records. No managed state is kept, so every call
 * goes straight to native code. Several getters take only a property id and an index and no
 * handle, so the rows they read are held inside the native library rather than passed in. Imports
 * that return native text are declared privately as returning IntPtr, and a public static method
 * of the same name copies that text with Marshal.PtrToStringUni. Structs are passed either by ref
 * or as IntPtr to unmanaged memory the caller fills, so their field order and sizes must match the
 * native layout.
 */
using System;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace BeltaNo
{
    // The PWWrapper class contains all of the wrappers for PW operations. The methods defined here should be called preferrably through each respective wrapper class object.
    public class PWWrappers
    {   
        /// <summary>
        /// This import and the next load dmscli.dll from a fixed install directory, while most
        /// others give a bare DLL name and rely on the normal DLL search. CharSet.Unicode makes
        /// lptstrFileName a UTF-16 buffer that native code writes into directly. lBufferSize counts
        /// characters and should not exceed the StringBuilder's capacity.
        /// </summary>
        [DllImport("C:\\Program Files\\Bentley\\ProjectWise\\bin\\dmscli.dll", EntryPoint = "aaApi_CopyOutDocument", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_CopyOutDocument(int lProjectNo, int lDocumentId, string lpctstrWorkdir, StringBuilder lptstrFileName, int lBufferSize);
        /// <summary>
        /// ulModule is a plain unsigned 32-bit value, and no CharSet is needed because the
        /// signature carries no strings.
        /// </summary>
        [DllImport("C:\\Program Files\\Bentley\\ProjectWise\\bin\\dmscli.dll", EntryPoint = "aaApi_Initialize")]
        public static extern bool aaApi_Initialize(uint ulModule);
        /// <summary>
        /// Returns a handle as IntPtr. Every text argument is a StringBuilder passed as a writable
        /// UTF-16 buffer, so any buffer native code may fill needs enough capacity. lDSLength
        /// bounds lptstrDataSource.
        /// </summary>
        [DllImport("dmawin.dll", EntryPoint = "aaApi_LoginDlgExt", CharSet = CharSet.Unicode)]
        public static extern IntPtr aaApi_LoginDlgExt(IntPtr hWndParent, StringBuilder lpctstrTitle, uint ulFlags, StringBuilder lptstrDataSource, int lDSLength, StringBuilder lpctstrUsername, StringBuilder lpctstrPassword, StringBuilder lpctstrSchema);
        /// <summary>
        /// lProjectID is passed by value, so a choice made in the dialog can reach the caller only
        /// through the int return value.
        /// </summary>
        [DllImport("dmawin.dll", EntryPoint = "aaApi_SelectProjectDlg", CharSet = CharSet.Unicode)]
        public static extern int aaApi_SelectProjectDlg(IntPtr hWndParent, StringBuilder lpctstrTitle, int lProjectID);
        /// <summary>
        /// Under CharSet.Unicode the separator char is sent as one 2-byte UTF-16 unit and bUseDesc
        /// as a 4-byte Win32 BOOL. lbufferLen is in characters and must not exceed the capacity of
        /// lptstrBuffer.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_GetProjectNamePath2", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_GetProjectNamePath2(int lPropertyId,bool bUseDesc, char tchSeparator,StringBuilder lptstrBuffer, int lbufferLen);
        /// <summary>
        /// Takes no arguments and returns an opaque handle as IntPtr, the same type that
        /// aaApi_SelectDataSourceDataBufferByHandle takes.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_GetActiveDatasource")]
        public static extern IntPtr aaApi_GetActiveDatasource();
        [DllImport("dmscli.dll", EntryPoint = "aaApi_SelectDataSourceDataBufferByHandle")]
        public static extern IntPtr aaApi_SelectDataSourceDataBufferByHandle(System.IntPtr hDatasource);
        /// <summary>
        /// This raw import is public, but callers normally use the string overload further down.
        /// That overload copies the returned pointer so the marshaller never takes ownership of the
        /// native text.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_DmsDataBufferGetStringProperty", CharSet = CharSet.Unicode)]
        public static extern IntPtr unsafe_aaApi_DmsDataBufferGetStringProperty(IntPtr hDataBuffer, int lPropertyId, int lIdxRow);
        [DllImport("dmscli.dll", EntryPoint = "aaApi_DmsDataBufferFree")]
        public static extern void aaApi_DmsDataBufferFree(IntPtr hDataBuffer);
        /// <summary>
        /// Both arrays are raw pointers. The caller lays out lItemCount ints in unmanaged memory,
        /// so 5 project ids take 5 × 4 = 20 bytes.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_GetProjectMonikers")]
        public static extern bool aaApi_GetProjectMonikers(int lItemCount, IntPtr projectIds, IntPtr pMonikers);
        [DllImport("dmscli.dll", EntryPoint = "aaApi_MonikersToStrings", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_MonikersToStrings(int monikerCount, IntPtr monikers, StringBuilder[] strings, uint flags);
        [DllImport("dmsgen.dll", EntryPoint = "aaApi_Free", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_Free(IntPtr pointer);
        /// <summary>
        /// lplProjectId and lplDocumentId are passed by ref, so their entry values reach native
        /// code and any values written back are visible to the caller after the dialog closes.
        /// </summary>
        [DllImport("dmawin.dll", EntryPoint = "aaApi_SelectDocumentDlg", CharSet = CharSet.Unicode)]
        public static extern int aaApi_SelectDocumentDlg(IntPtr hWndParent, StringBuilder lpctstrTitle, int lApplicationId, ref int lplProjectId, ref int lplDocumentId);
        /// <summary>
        /// The extension is passed as a StringBuilder rather than a string, so it travels as a
        /// writable UTF-16 buffer.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_GetFExtensionApplication", CharSet = CharSet.Unicode)]
        public static extern int aaApi_GetFExtensionApplication(StringBuilder lpctstrExtension);
        /// <summary>
        /// Works like aaApi_GetProjectNamePath2 but is keyed by both project and document id. The
        /// separator is again a 2-byte char, and lbufferLen counts characters.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_GetDocumentNamePath2", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_GetDocumentNamePath2(int lProjectId, int lDocumentId, bool bUseDesc, char tchSeparator, StringBuilder lptstrBuffer, int lbufferLen);
        /// <summary>
        /// pSession is an unsigned 32-bit value passed by ref, the same type
        /// aaApi_SetCurrentSession takes by value. A value read here can therefore be handed back
        /// later to switch sessions.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_GetCurrentSession")]
        public static extern bool aaApi_GetCurrentSession(ref uint pSession);
        [DllImport("dmscli.dll", EntryPoint = "aaApi_SetCurrentSession")]
        public static extern bool aaApi_SetCurrentSession(uint pSession);
        /// <summary>
        /// lParamLength bounds how many characters native code may write into lptstrParam.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_GetUserStringSetting", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_GetUserStringSetting(int lParam,StringBuilder lptstrParam,int lParamLength);
        /// <summary>
        /// Returns an int rather than a handle. The index-based project getters below take no
        /// handle either.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_SelectChildProjects")]
        public static extern int aaApi_SelectChildProjects(int lProjectId);
        /// <summary>
        /// Unlike aaApi_SelectChildProjects, this returns an IntPtr handle of the kind the
        /// aaApi_DmsDataBuffer* functions take as their first argument. Being a plain IntPtr, it is
        /// not released by the garbage collector.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_SelectProjectDataBufferChilds2")]
        public static extern IntPtr aaApi_SelectProjectDataBufferChilds2(int lProjectId,bool withRichProjectsOnly);
        /// <summary>
        /// This import sets no CharSet, so every string filter carries its own LPWStr attribute,
        /// and a null string is passed as a null pointer. The returned IntPtr is a handle for the
        /// aaApi_DmsDataBuffer* getters.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_SelectDocumentDataBufferByProp")]
        public static extern IntPtr aaApi_SelectDocumentDataBufferByProp(	// [IN<PWWrappers.AADOCSELECT_ITEM>]
                                        int			lProjectId,				// Project ID
					                    int			lStorageId,             // Storage
					                    int			lFileType,				// File Type
					                    int			lItemType,				// Item Type			
					                    int			lApplicationId,			// Application Id
                                        int			lDepartmentId,			// Department Id
					                    [MarshalAs(UnmanagedType.LPWStr)]string lpctstrFileName,			// File name
					                    [MarshalAs(UnmanagedType.LPWStr)]string lpctstrName,				// document name
					                    [MarshalAs(UnmanagedType.LPWStr)]string lpctstrDesc,				// document description
					                    [MarshalAs(UnmanagedType.LPWStr)]string lpctstrVersion,			// version
					                    int			lVersionNo,				// version sequence or UNSET_VALUE
					                    int			lCreatorId,				// Creator Id
					                    int			lUpdaterId,				// Updator Id
					                    int			lLastUserId,			// Last user Id
					                    [MarshalAs(UnmanagedType.LPWStr)]string lpctstrStatus,				// Status
					                    int			lWorkflowId,			// Workflow Id
                                        int			lStateId				// State ID
			                        );

        /// <summary>
        /// Reads an int property of the project at row lIndex from data held inside the native
        /// library, since no buffer handle is passed.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_GetProjectNumericProperty")]
        public static extern int aaApi_GetProjectNumericProperty(int iPropertyId, int lIndex);
        /// <summary>
        /// Private; callers use the string-returning aaApi_GetProjectStringProperty wrapper
        /// instead.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_GetProjectStringProperty", CharSet = CharSet.Unicode)]
        unsafe private static extern IntPtr unsafe_aaApi_GetProjectStringProperty(int iPropertyId, int lIndex);
        /// <summary>
        /// No CharSet is set, so each string parameter names LPWStr itself. pTargetDocumentId is
        /// in/out: its entry value goes to native code and the value written back replaces it.
        /// copyFlags is a ulong, which is 64 bits on every platform.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_CopyDocument")]
        public static extern bool aaApi_CopyDocument([In] int sourceProjectId,
                                                    [In] int sourceDocumentId,
                                                    [In] int targetProjectId,
                                [In, Out] ref int pTargetDocumentId,    
                                [In, MarshalAs(UnmanagedType.LPWStr)] string pWorkdir,
                                [In, MarshalAs(UnmanagedType.LPWStr)] string pNewFileName,
                                [In, MarshalAs(UnmanagedType.LPWStr)] string pNewName,
                                [In, MarshalAs(UnmanagedType.LPWStr)] string pNewDesc,
                                ulong copyFlags);
        /// <summary>
        /// Takes only a project id. aaApi_DeleteProject further down is the form with flags, a
        /// progress callback pointer and a deleted-item count.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_DeleteProjectById")]
        public static extern bool aaApi_DeleteProjectById(int lProjectId);
        /// <summary>
        /// Returns an int and no handle. The document getters below take only a property id and a
        /// row index.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_SelectDocumentsByProjectId")]
        public static extern int aaApi_SelectDocumentsByProjectId(int lProjectId);
        [DllImport("dmscli.dll", EntryPoint = "aaApi_GetDocumentNumericProperty")]
        public static extern int aaApi_GetDocumentNumericProperty(int iPropertyId, int lIndex);
        /// <summary>
        /// pDocuments must point to unmanaged memory holding lCount AADOC_ITEM records laid end to
        /// end. Each record is 8 bytes, so 3 documents take 24 bytes with lCount = 3. lBufferSize
        /// counts characters of lptstrFileName.
        /// </summary>
        [DllImport("dmawin.dll", EntryPoint = "aaApi_CopyOutDocuments", CharSet = CharSet.Unicode)]	  
        public static extern int aaApi_CopyOutDocuments(												// Copy out a project
		                            uint ulFlags,				// Flags
		                            int lCount,					// Count of documents to copy
		                            IntPtr pDocuments, 			// aaDocument
		                            [MarshalAs(UnmanagedType.LPWStr)] StringBuilder lpctstrWorkdir,		// Local directory
		                            [MarshalAs(UnmanagedType.LPWStr)] StringBuilder lptstrFileName,		// Buffer for the file name with path
		                            int lBufferSize				// The size of the buffer in chars
		                        );
        /// <summary>
        /// Uses the same pointer-to-array layout as aaApi_CopyOutDocuments, at 8 bytes per
        /// AADOC_ITEM, but returns bool rather than int.
        /// </summary>
        [DllImport("dmawin.dll", EntryPoint = "aaApi_CheckOutDocuments", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_CheckOutDocuments(
                                    uint ulFlags,				// Flags
                                    int lCount,					// Count of documents to check out
                                    IntPtr pDocuments, 			// Aaapi_DocItem - Attention: do not send Aaapi_DocItem just IntPtr to it
                                    [MarshalAs(UnmanagedType.LPWStr)] StringBuilder lpctstrWorkdir,		// Local directory
                                    [MarshalAs(UnmanagedType.LPWStr)] StringBuilder lptstrFileName,		// Buffer for the file name with path
                                    int lBufferSize				// The size of the buffer in chars
        );
        [DllImport("dmscli.dll", EntryPoint = "aaApi_CheckInDocument", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_CheckInDocument(		
                                    int lProjectId,			// project id
				                    int lDocumentId			// document id
                                );
        /// <summary>
        /// bReadOnly is marshalled as a 4-byte BOOL, the P/Invoke default for bool.
        /// </summary>
        [DllImport("dmawin.dll", EntryPoint = "aaApi_OpenDocument")]
        public static extern bool aaApi_OpenDocument(
                                    int lProjectID,		// Project ID of the document
		                            int lDocumentID,	// Document ID	
		                            bool bReadOnly		// True open as Readonly
                                );
        /// <summary>
        /// The path is sent as a null-terminated UTF-16 string and mapped to an int id.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_GetProjectIdByNamePath", CharSet = CharSet.Unicode)]
        public static extern int aaApi_GetProjectIdByNamePath([MarshalAs(UnmanagedType.LPWStr)]string lpctstrPath);
        /// <summary>
        /// plDocumentId and plAttributeId are in/out ints, and bLeaveOut travels as a 4-byte BOOL.
        /// lptstrWorkingFile is an in/out StringBuilder whose capacity must be at least lBufferSize
        /// characters. aaApi_CreateDocument2 takes the same kind of data packed into one
        /// AADOCCREATE_PARAM.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_CreateDocument", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_CreateDocument(		                        [In, Out]	    ref int   plDocumentId,
                                        [In]                int lProjectId,	    // Id of destination project
		                                [In]                int lStorageId,		// Storage
		                                [In]                int lFileType,		// File Type
		                                [In]                int lItemType,		// Item Type			
		                                [In]                int lApplicationId,	// Application Id
		                                [In]                int	lDepartmentId,	// Department Id
                                        [In]                int	lWorkspaceProfileId, // Workspace Id
		                                [In, MarshalAs(UnmanagedType.LPWStr)]string lpctstrSourceFile,	// Source document name with path 
		                                [In, MarshalAs(UnmanagedType.LPWStr)]string lpctstrFileName,	// Destination file name                          
		                                [In, MarshalAs(UnmanagedType.LPWStr)]string lpctstrName,      	// Document name
		                                [In, MarshalAs(UnmanagedType.LPWStr)]string lpctstrDesc,		// Document Description
		                                [In, MarshalAs(UnmanagedType.LPWStr)]string lpctstrVersion,	// Version
		                                [In]                bool	bLeaveOut,		// Leave file out..
		                                [In]                uint	ulFlags,		// Operation Flags
		                                [In, Out, MarshalAs(UnmanagedType.LPWStr)]StringBuilder lptstrWorkingFile,	// Buffer for working path
                                        [In]                int	lBufferSize,	// Buffer size	
		                                [In, Out]           ref int   plAttributeId
        );
        /// <summary>
        /// Because the struct is passed by ref, the marshaller copies it to native memory, making
        /// native copies of its string fields, and copies it back after the call. That return copy
        /// is how ids written by native code reach the caller's struct.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_CreateDocument2", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_CreateDocument2(ref AADOCCREATE_PARAM docCreateParam);
        /// <summary>
        /// typeAccess points to typeCount ObjectAccessSet records in unmanaged memory, and each
        /// set's entries field points to its own ObjectAccessEntry array. Both levels must stay
        /// allocated until the call returns.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_ApplyAccessControlList")] 
        public static extern bool aaApi_ApplyAccessControlList(
	                                        int object1,				    // Object type of object 1
					                        int objectId1,					// Id of object 1
					                        int objectId2,					// Id of object 2
					                        int typeCount,					// The number of AAObjectAccessSet structures passed
					                        IntPtr typeAccess,				// The mask to check for that all of the bits in
					                        int subItemFlags				// AAACL_* flags. Currently only AAACL_DOCS
                                        );
        /// <summary>
        /// These buffer functions all take the IntPtr handle returned by the data-buffer select
        /// calls as their first argument and address rows by index.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_DmsDataBufferGetCount")]
        public static extern int aaApi_DmsDataBufferGetCount(IntPtr hDataBuffer);
        [DllImport("dmscli.dll", EntryPoint = "aaApi_DmsDataBufferGetNumericProperty")]
        public static extern int  aaApi_DmsDataBufferGetNumericProperty(IntPtr hDataBuffer, int iPropertyId, int lIdxRow);
        [DllImport("dmscli.dll", EntryPoint = "aaApi_DmsDataBufferSelect")]
        public static extern int aaApi_DmsDataBufferSelect(int lDsmBufferType);
        /// <summary>
        /// Private raw form; the public aaApi_GetDocumentStringProperty below converts the returned
        /// pointer to a managed string.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_GetDocumentStringProperty", CharSet = CharSet.Unicode)]
        unsafe private static extern IntPtr   unsafe_aaApi_GetDocumentStringProperty(int iPropertyId, int lIndex);
        /// <summary>
        /// Windows matches DLL names without regard to case, so DMSGEN.dll names the same module as
        /// the dmsgen.dll used elsewhere here.
        /// </summary>
        [DllImport("DMSGEN.dll", EntryPoint = "aaApi_GetLastErrorId", CharSet = CharSet.Unicode)]
        public static extern int aaApi_GetLastErrorId();
        /// <summary>
        /// ulFlags and ulRequiredMask are unsigned 32-bit values, and the type, ids, workflow and
        /// state are signed ints. The result is a handle returned as IntPtr.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_SelectAccessControlDataBuffer")] 
        public static extern IntPtr aaApi_SelectAccessControlDataBuffer(
                                         uint ulFlags,					// [IN] Flags to indicate the kind of object
					                     int lObjectType,				// [IN] object type
					                     int lObjectId1,				// [IN] Id of object 1
					                     int lObjectId2,				// [IN] Id of object 2
					                     int lWorkflowId,				// [IN] optional workflow condition for the query
					                     int lStateId,					// [IN] optional state condition for the query
					                     uint ulRequiredMask			// [IN] optional access rights component mask for the query
                                          );
        /// <summary>
        /// lpSelectInfo points to unmanaged memory the caller prepares, and fpCallBack is a native
        /// function pointer, such as one from Marshal.GetFunctionPointerForDelegate. The delegate
        /// behind that pointer must stay referenced while native code can call it, or the garbage
        /// collector may reclaim it.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_SelectDocuments2")]
        public static extern int aaApi_SelectDocuments2(IntPtr lpSelectInfo,	// [IN/OUT<PWWrappers.AADOCSELECT_ITEM>/IN<PWWrappers.AAFILEFILTER_INFO>]
                                            IntPtr fpCallBack,		// [IN<PWWrappers.AAPROC_MULTI_FILECALLBACK>] - GEt the Documents
                                            int lUserData);		    // [IN] - User Data
        /// <summary>
        /// This import and aaApi_SelectDocumentDataBuffer below each take a project and document id
        /// and return a buffer handle as IntPtr.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_SelectLinkDataBuffer")]
        public static extern IntPtr aaApi_SelectLinkDataBuffer(
                                            int lProjectID, int lDocumentId
                                            );
        [DllImport("dmscli.dll", EntryPoint = "aaApi_SelectDocumentDataBuffer")]
        public static extern IntPtr aaApi_SelectDocumentDataBuffer(
                                            int lProjectID, int lDocumentId);
        /// <summary>
        /// The three ids come back through ref ints. C# requires them to be assigned before the
        /// call, and those entry values are passed to native code too.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_GetEnvTableInfoByProject", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_GetEnvTableInfoByProject(
	                                        int lProjectId,													// Project Id
	                                        ref int lplEnvironmentId,												// Buffer to hold the Environment Id
	                                        ref int lplTableId,												// Buffer to hold the TableId of the Environment
	                                        ref int lplIdColumnId											// Buffer to hold the column Id of the ID column
                                        );
        /// <summary>
        /// lplColumnIds is an int[] marshalled as a pointer to its first element, and
        /// lplColumnCount is passed by ref. The item type and flags use PWConstants enums, whose
        /// underlying types decide their marshalled size.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_SelectLinkDataByObject", CharSet = CharSet.Unicode)]
        public static extern int aaApi_SelectLinkDataByObject(
					                    int lTableId,			// Id of the Table (env or registry) on which the search will be done
					                    PWConstants.ObjectTypeForLinkData lItemType,		// Type of object to be attributed , example document, project etc	
					                    int lItemId1,			// Id of the object to be attributed	
					                    int lItemId2,			// Id of the object to be attributed, if the item is document	
					                    [MarshalAs(UnmanagedType.LPWStr)] string lpctstrWhere,		// Additional criteria if required, Usually NULL		
					                    ref int lplColumnCount,		// No. of columns required.	can not be null	
					                    int[] lplColumnIds,		    // Array of Column Ids required ( for which PW_ILINKDATA.aaApi_GetLinkDataColumnStringProperty or 
			                            // aaApi_GetLinkDataColumnNumericProperty can be used)
			                            PWConstants.LinkDataSelectFlags ulFlags		// AALDSELECT_NOLOAD: No load was done, only the Items structure was filled
                                    );
        /// <summary>
        /// Private raw import that reads column metadata by property id and column index; the
        /// public wrapper below converts the pointer.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_GetLinkDataColumnStringProperty", CharSet = CharSet.Unicode)]
        unsafe private static extern IntPtr unsafe_aaApi_GetLinkDataColumnStringProperty(
                                    PWConstants.LinkDataProperty propertyID,
                                            int index			
                                    );
        [DllImport("dmscli.dll", EntryPoint = "aaApi_GetLinkDataColumnNumericProperty", CharSet = CharSet.Unicode)]
        public static extern int aaApi_GetLinkDataColumnNumericProperty(PWConstants.LinkDataProperty property, int index);
        
        /// <summary>
        /// Private raw import that reads one cell by row and column index; the public wrapper
        /// copies the text out.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_GetLinkDataColumnValue", CharSet = CharSet.Unicode)]
        unsafe private static extern IntPtr unsafe_aaApi_GetLinkDataColumnValue(
                                    int lRowIndex,
                                            int lColumnIndex			
                                    );

        /// <summary>
        /// lpLinkage points to an AAEALINKAGE that the caller has laid out in unmanaged memory.
        /// lplAttrRecId is in/out.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_CreateEnvAttr", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_CreateEnvAttr(
					                int		lTableId,				// [IN] Id of the Env table into which entry is inserted
					                IntPtr	lpLinkage,	    // [IN<PWWrappers.AAEALINKAGE>] Either a document for filesystem linkage or environment id for database linkage
					                ref int		lplAttrRecId			// [IN OUT] Id of the new created record, ignored in case of file system attribution
		            );
        [DllImport("dmscli.dll", EntryPoint = "aaApi_FreeLinkDataInsertDesc", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_FreeLinkDataInsertDesc();
        /// <summary>
        /// columnValue is sent as UTF-16, and a null string becomes a null pointer.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_SetLinkDataColumnValue", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_SetLinkDataColumnValue(
                                        int tableID,			//  [IN] tableId (see aaApi_GetEnvTableInfoByProject) 
                                        int columnID,			//  [IN] columnId (see aaApi_GetEnvTableInfoByProject)
                                        [MarshalAs(UnmanagedType.LPWStr)] string columnValue );		    //  [IN] the new value for the column
        /// <summary>
        /// Unlike the copy-out and check-out imports, the file-name buffer here is a raw IntPtr.
        /// The caller allocates lBufferSize UTF-16 characters in unmanaged memory, so 260
        /// characters need 520 bytes, and afterwards reads the text with Marshal.PtrToStringUni.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_ExportDocuments", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_ExportDocuments(
                                        uint ulFlags,						    // Export Flags
                                        int lCount,							// Count of documents to export in pDocuments
                                        IntPtr pDocuments,			// Pointer to an array of aaApi_DocItem, consisting of lCount no of records
                                        [In(), MarshalAs(UnmanagedType.LPWStr)] string lpctstrWorkdir,				// Destination Directory
                                        IntPtr lptstrFileName,			// Buffer for dest. exported file name with path
                                        int lBufferSize					// The size of the buffer in chars
            );
        [DllImport("dmscli.dll", EntryPoint = "aaApi_SelectDocument", CharSet = CharSet.Unicode)]
        public static extern int aaApi_SelectDocument(int lProjectId, int lDocumentId);
        [DllImport("dmawin.dll", EntryPoint = "aaApi_GetWorkspaceProfileId", CharSet = CharSet.Unicode)]
        public static extern int aaApi_GetWorkspaceProfileId(int lProjectId, int lDocumentId);
        /// <summary>
        /// flags comes first here, ahead of the two ids, unlike the other per-document calls.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_DeleteDocument", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_DeleteDocument(uint flags, int projectId, int documentId);
        /// <summary>
        /// Single-document counterpart of aaApi_CheckOutDocuments: the ids are passed directly
        /// instead of through an AADOC_ITEM array. The StringBuilder is marked Out only, so native
        /// code gets a buffer of its capacity without its current contents.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_CheckOutDocument", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_CheckOutDocument(
            int lProjectNo,
            int lDocumentId,
            [MarshalAs(UnmanagedType.LPWStr)] string lpctstrWorkdir,
            [Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder lptstrFileName,
            int lBufferSize);
        /// <summary>
        /// bIsOutToMe is a ref bool marshalled as a 4-byte BOOL. The bool result and this flag are
        /// separate values, so a caller reads both.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_IsDocumentCheckedOutToMe", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_IsDocumentCheckedOutToMe(
                                    int lProjectId, 
                                    int lDocumentId,
                                    ref bool bIsOutToMe);
        /// <summary>
        /// lplCount is a ref int. fpCallBack and aaUserParm are raw pointers, so a managed callback
        /// must first be turned into a function pointer and kept alive for the whole call.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_DeleteProject", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_DeleteProject(int lProjectId,
                                    uint ulFlags,	//One or any combination of flags from AADELPROJECT_FLAGS
		                            IntPtr fpCallBack,					//Pointer to the callback function-see PFNPROGRESSCALLBACK
		                            IntPtr aaUserParm,						//Application specific value
		                            ref int lplCount						//Number of deleted subprojects and documents
                                    );
        /// <summary>
        /// plProjectId is the only ref parameter, so apart from the bool result it is the only
        /// value native code can hand back. Name and description are sent as UTF-16.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_CreateProject", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_CreateProject(
		                            ref int plProjectId,				//Out: Newly created object's Id
		                            int lParentId,						//Parent's Id
					                int lStorageId,						//Current Id of Storage process
					                int lManagerId,						//Manager's Id 
					                int lType,							//Type of the project. For folder it must be PRJ_FOLDER
					                int lWorkFlowId,					//Workflow Id for the project.If 0 then workflow will be inherited form the parent
					                int lWorkspaceProfileId,			//Workspace profile Id. If 0 then profile will be inherited from the parent
					                int lAccFromProject,				//Project Id from which ACL must be copied. If -1 then ACL will be copied from the parent
					                [MarshalAs(UnmanagedType.LPWStr)]string lpctstrName,					//Name of the new project
					                [MarshalAs(UnmanagedType.LPWStr)]string lpctstrDesc					//Description of the new project
					                );
        [DllImport("dmscli.dll", EntryPoint = "aaApi_GetCurrentUserId", CharSet = CharSet.Unicode)]
        public static extern int aaApi_GetCurrentUserId();
        [DllImport("dmscli.dll", EntryPoint = "aaApi_GetStorageId", CharSet = CharSet.Unicode)]
        public static extern int aaApi_GetStorageId(int lIndex);
        [DllImport("dmscli.dll", EntryPoint = "aaApi_SelectProject", CharSet = CharSet.Unicode)]
        public static extern int aaApi_SelectProject(int lProjectId);
        [DllImport("dmscli.dll", EntryPoint = "aaApi_SelectStoragesForProject", CharSet = CharSet.Unicode)]
        public static extern int aaApi_SelectStoragesForProject(int projectId);
        /// <summary>
        /// Each managed string, the password included, is copied to a temporary unmanaged UTF-16
        /// buffer for the duration of the call.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_AdminLogin", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_AdminLogin(int lDsType, [In, MarshalAs(UnmanagedType.LPWStr)] string lpctstrDSource, [In, MarshalAs(UnmanagedType.LPWStr)] string lpctstrUser, [In, MarshalAs(UnmanagedType.LPWStr)] string lpctstrPassword);
        /// <summary>
        /// Takes the same first four arguments as aaApi_AdminLogin, plus a schema string and a ref
        /// IntPtr that native code can set.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_Login3", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_Login3(int lDsType, [In, MarshalAs(UnmanagedType.LPWStr)] string lpctstrDSource, [In, MarshalAs(UnmanagedType.LPWStr)] string lpctstrUser, [In, MarshalAs(UnmanagedType.LPWStr)] string lpctstrPassword, [In, MarshalAs(UnmanagedType.LPWStr)] string lpctstrSchema, ref IntPtr lpcImsUserId);
        /// <summary>
        /// The delegate is marshalled as a function pointer. If native code keeps that pointer
        /// after this call, the caller must hold a reference to the delegate, for example in a
        /// static field, so the garbage collector does not collect it before a later callback.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_RegisterImsUserIdCallback")]
        public static extern void aaApi_RegisterImsUserIdCallback([In] AAPROC_IMSUSERIDCALLBACK fnCallback);
        /// <summary>
        /// These strings carry no MarshalAs attribute, so CharSet.Unicode alone makes them UTF-16.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_Login", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_Login(int iDSType, string lptstrDataSource, string lpctstrUsername, string lpctstrPassword, string lpctstrSchema);
        /// <summary>
        /// lNameSize is in characters and bounds what may be written into lptstrName.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_GetActiveDatasourceName", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_GetActiveDatasourceName(StringBuilder lptstrName, int lNameSize);
        /// <summary>
        /// Both error-text imports are private; their public wrappers below turn the returned
        /// pointer into a managed string.
        /// </summary>
        [DllImport("dmsgen.dll", EntryPoint = "aaApi_GetLastErrorDetail", CharSet = CharSet.Unicode)]
        unsafe private static extern IntPtr unsafe_aaApi_GetLastErrorDetail();
        [DllImport("dmsgen.dll", EntryPoint = "aaApi_GetLastErrorMessage", CharSet = CharSet.Unicode)]
        unsafe private static extern IntPtr unsafe_aaApi_GetLastErrorMessage();
        /// <summary>
        /// Setting ids and values are plain ints. aaApi_GetNumericSetting below returns the value
        /// directly instead of through a ref parameter.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_SetNumericSetting", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_SetNumericSetting(int lSettingId, int lValue);
        [DllImport("dmscli.dll", EntryPoint = "aaApi_GetNumericSetting", CharSet = CharSet.Unicode)]
        public static extern int aaApi_GetNumericSetting(int lSettingId);
        /// <summary>
        /// Both project arguments are raw pointers, so any structure they refer to must already sit
        /// in unmanaged memory. cloneProjectInstance travels as a 4-byte BOOL.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_UpgradeFolderToRichProject", CharSet = CharSet.Unicode)]
        public static extern bool aaApi_UpgradeFolderToRichProject(IntPtr project, IntPtr projectInstance, bool cloneProjectInstance);

        #region Private Static Methods

        // we use unsafe_ type methods to solve .Net bug when retrieving strings from unmanaged code!
        // we will assume that the API pointers inside this class are all valid....
        
        public static string aaApi_DmsDataBufferGetStringProperty(IntPtr iDataBuffer, int iPropertyId, int lIndex)
        {
            // Marshal.PtrToStringUni copies UTF-16 characters up to the first null into a new
            // managed string and returns null for a null pointer, leaving the native memory
            // untouched. Declaring the import with a string return instead would make the
            // marshaller free the native text with CoTaskMemFree.
            return (Marshal.PtrToStringUni(unsafe_aaApi_DmsDataBufferGetStringProperty(iDataBuffer, iPropertyId, lIndex)));
        }
        public static string aaApi_GetProjectStringProperty(int iPropertyId, int lIndex)
        {
            // The project row is chosen by lIndex alone, because no buffer handle is involved. A
            // null pointer from native code comes back as null.
            return (Marshal.PtrToStringUni(unsafe_aaApi_GetProjectStringProperty(iPropertyId, lIndex)));

        }
        public static string aaApi_GetDocumentStringProperty(int iPropertyId, int lIndex)
        {
            // Returns null when native code returns a null pointer, so a caller checks the result
            // before using it.
            return (Marshal.PtrToStringUni(unsafe_aaApi_GetDocumentStringProperty(iPropertyId, lIndex)));
        }

        public static string aaApi_GetLinkDataColumnStringProperty(
                                    PWConstants.LinkDataProperty propertyID,
                                            int index			
                                    )
        {
            // Same copy-out pattern for link-data column metadata, with null for a null pointer.
            return (Marshal.PtrToStringUni(unsafe_aaApi_GetLinkDataColumnStringProperty(propertyID, index)));
        }

        public static string aaApi_GetLinkDataColumnValue(
                                    int lRowIndex,
                                            int lColumnIndex			
                                    )
        {
            // Copies one link-data cell's text into a managed string, giving null for a null
            // pointer.
            return (Marshal.PtrToStringUni(unsafe_aaApi_GetLinkDataColumnValue(lRowIndex, lColumnIndex)));
        }

        public static string aaApi_GetLastErrorDetail()
        {
            // Converts the native detail text with the same pattern, so a missing detail comes
            // back as null rather than an empty string.
            return (Marshal.PtrToStringUni(unsafe_aaApi_GetLastErrorDetail()));
        }
        public static string aaApi_GetLastErrorMessage()
        {
            // Same conversion as aaApi_GetLastErrorDetail, applied to the message text.
            return (Marshal.PtrToStringUni(unsafe_aaApi_GetLastErrorMessage()));
        }

        #endregion

        #region Workspace API
        /// <summary>
        /// The new block's id comes back through the ref pConfBlockId. level is a PWConstants enum.
        /// </summary>
        [DllImport("PWManagedWorkspace.dll", EntryPoint = "workspace_createConfBlock", CharSet = CharSet.Unicode)]
        public static extern bool workspace_createConfBlock(string name, string desc, uint flags, PWConstants.eWorkspaceLevelType_t level, ref int pConfBlockId);
        /// <summary>
        /// pValInfo and valInfoCount have the same types as the pointer and count that
        /// workspace_createVarStringValue fills through its ref parameters. pVariableId is passed
        /// by ref.
        /// </summary>
        [DllImport("PWManagedWorkspace.dll", EntryPoint = "workspace_createConfBlockVar", CharSet = CharSet.Unicode)]
        public static extern bool workspace_createConfBlockVar(int confBlockId, uint flags, string name, string desc, IntPtr pValInfo, uint valInfoCount, int previousVariableId, ref int pVariableId);
        /// <summary>
        /// ppValues and pValueCount are both ref, so native code can replace the pointer and the
        /// count. MarshalAs I4 forces both enums to 4-byte integers whatever their declared
        /// underlying type.
        /// </summary>
        [DllImport("PWManagedWorkspace.dll", EntryPoint = "workspace_createVarStringValue", CharSet = CharSet.Unicode)]
        unsafe static extern public bool workspace_createVarStringValue(ref System.IntPtr ppValues, ref uint pValueCount, string pStringValue, [MarshalAs(UnmanagedType.I4)] PWConstants.eWorkspaceOperation_t opType, [MarshalAs(UnmanagedType.I4)] PWConstants.eWorkspaceValue_t valType);
        /// <summary>
        /// Returns a workspace buffer handle. Its item count comes from
        /// workspace_getItemCountInDataBuffer and its fields from the string and numeric workspace
        /// getters below.
        /// </summary>
        [DllImport("PWManagedWorkspace.dll", EntryPoint = "workspace_selectConfBlocksByLevel", CharSet = CharSet.Unicode)]
        public static extern IntPtr workspace_selectConfBlocksByLevel(PWConstants.eWorkspaceLevelType_t level);
        [DllImport("PWManagedWorkspace.dll", EntryPoint = "workspace_getItemCountInDataBuffer", CharSet = CharSet.Unicode)]
        public static extern int workspace_getItemCountInDataBuffer(IntPtr hWorkspaceBuffer);
        /// <summary>
        /// Private raw form, wrapped by workspace_getDataBufferStringProperty further down.
        /// </summary>
        [DllImport("PWManagedWorkspace.dll", EntryPoint = "workspace_getDataBufferStringProperty", CharSet = CharSet.Unicode)]
        unsafe private static extern IntPtr unsafe_workspace_getDataBufferStringProperty(IntPtr hWorkspaceBuffer, int iPropertyId, int iIndex);
        [DllImport("PWManagedWorkspace.dll", EntryPoint = "workspace_getDataBufferNumericProperty", CharSet = CharSet.Unicode)]
        public static extern int workspace_getDataBufferNumericProperty(IntPtr hWorkspaceBuffer, int propertyId, int iIndex);
        [DllImport("PWManagedWorkspace.dll", EntryPoint = "workspace_deleteConfBlock", CharSet = CharSet.Unicode)]
        public static extern bool workspace_deleteConfBlock(int confBlockId);
        /// <summary>
        /// pObjectGuid is passed by ref, so its 16 bytes are sent by address. pDmsAssocID is a ref
        /// int.
        /// </summary>
        [DllImport("PWManagedWorkspace.dll", EntryPoint = "workspace_createDmsAssocObject", CharSet = CharSet.Unicode)]
        public static extern bool workspace_createDmsAssocObject(PWConstants.eWorkspaceAssocObjectType_t objectType, ref System.Guid pObjectGuid, int objectID, uint flags, ref int pDmsAssocID);
        [DllImport("PWManagedWorkspace.dll", EntryPoint = "workspace_linkDmsAssocObjToConfBlock", CharSet = CharSet.Unicode)]
        public static extern bool workspace_linkDmsAssocObjToConfBlock(int objectID, int csbID, int prevCsbID);
        /// <summary>
        /// The guid goes by ref, and the result is a handle returned as IntPtr.
        /// </summary>
        [DllImport("PWManagedWorkspace.dll", EntryPoint = "workspace_selectDmsAssocObjectByID", CharSet = CharSet.Unicode)]
        unsafe static extern public System.IntPtr workspace_selectDmsAssocObjectByID(PWConstants.eWorkspaceAssocObjectType_t objectType, ref System.Guid pObjectGuid, int objectID);
        [DllImport("PWManagedWorkspace.dll", EntryPoint = "workspace_selectDmsAssocObjectLinkingConfBlock", CharSet = CharSet.Unicode)]
        unsafe static extern public System.IntPtr workspace_selectDmsAssocObjectLinkingConfBlock(int confBlockID);
        [DllImport("PWManagedWorkspace.dll", EntryPoint = "workspace_deleteConfBlockVars", CharSet = CharSet.Unicode)]
        public static extern bool workspace_deleteConfBlockVars(int confBlockID);
        [DllImport("PWManagedWorkspace.dll", EntryPoint = "workspace_selectConfBlockVars", CharSet = CharSet.Unicode)]
        public static extern System.IntPtr workspace_selectConfBlockVars(int confBlockID);
        #endregion
        #region Static Wrappers
        public static string workspace_getDataBufferStringProperty(IntPtr hWorkspaceBuffer, int propertyId, int iIndex)
        {
            // Copies the native text with Marshal.PtrToStringUni, giving null for a null pointer.
            return (Marshal.PtrToStringUni(unsafe_workspace_getDataBufferStringProperty(hWorkspaceBuffer, propertyId, iIndex)));
        }
        #endregion
        #region API Functions
        /// <summary>
        /// lplColCount is a ref int, so a column count can come back from native code alongside the
        /// int result.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_SqlSelect", CharSet = CharSet.Unicode)]
        public static extern int aaApi_SqlSelect(
                                string sqlString, 
                                System.IntPtr pColumnBind,			// Can be IntPtr.Zero.pColumnBind = (aaColumnBind *)AAMEM_CALLOC(1, plColCount*sizeof(aaColumnBind)); for any given int plColCount
                                ref int lplColCount);

        /// <summary>
        /// Private raw form; the public aaApi_SqlSelectGetData below returns the cell as a string.
        /// </summary>
        [DllImport("dmscli.dll", EntryPoint = "aaApi_SqlSelectGetData", CharSet = CharSet.Unicode)]
        unsafe private static extern IntPtr unsafe_aaApi_SqlSelectGetData(
                                    int iRow,
                                    int iColumn				// (int iRow, int iColumn) iRow = 1, iColumn = 1
            );
        #endregion
        #region Static Wrappers
        public static string aaApi_SqlSelectGetData(
                                    int iRow,
                                    int iColumn				// (int iRow, int iColumn) iRow = 1, iColumn = 1
                                    )
        {
            // Reads one cell by row and column from data held by the native library and copies the
            // text into a managed string, giving null for a null pointer.
            return (Marshal.PtrToStringUni(unsafe_aaApi_SqlSelectGetData(iRow, iColumn)));
        }
        #endregion
        #region Structs

        /// <summary>
        /// Sequential layout with a Unicode CharSet: the two string fields become pointers to
        /// UTF-16 text and guidVault is an inline 16-byte GUID, so field order must match the
        /// native record.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct AADMSPROJITEM
        {
            public uint ulFlags;        // Flags AADMS_XX
            public int lProjectId;      // Id of the object
            public int lEnvironmentId;  // All project items are environment items itself
            public int lParentId;       // Project items always have a parent
            public int lStorageId;      // Storage Process
            public int lManagerId;      // Owner
            public int lTypeId;
            public int lWorkflowId;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string lptstrName;   // Null or name of the created item.
            [MarshalAs(UnmanagedType.LPWStr)]
            public string lptstrDesc;   // Null or description of the created item.
            public int lManagerType;    // Project or GroupId of the owner.
            public int lWorkspaceProfileId;  // Profile Id used by Workspace
            /// <summary>
            /// Uses the local GUID struct rather than System.Guid; both are 16 bytes.
            /// </summary>
            public GUID guidVault;
            public int lComponentClassId;
            public int lComponentInstanceId;
            public uint projFlagMask;   // See AA_PROJECT_FLAGS enum
            public uint projFlags;      // AA_PROJECT_FLAG        
        }

        /// <summary>
        /// Each field names its marshalled type, so native sizes are fixed: ints and uints are 4
        /// bytes, strings are pointers to UTF-16 text, bLeaveOut is a 4-byte BOOL and the two Guids
        /// are 16 bytes each, inline.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct AADOCCREATE_PARAM
        {
            [MarshalAs(UnmanagedType.U4)]
            public uint ulMask;

            [MarshalAs(UnmanagedType.I4)]
            public int lProjectId;

            [MarshalAs(UnmanagedType.I4)]
            public int lDocumentId;

            [MarshalAs(UnmanagedType.I4)]
            public int lFileType;

            [MarshalAs(UnmanagedType.I4)]
            public int lItemType;

            [MarshalAs(UnmanagedType.I4)]
            public int lApplicationId;

            [MarshalAs(UnmanagedType.I4)]
            public int lDepartmentId;

            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpctstrFileName;

            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpctstrName;

            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpctstrDesc;

            /// <summary>
            /// lStorageId comes after the three strings here, whereas in the aaApi_CreateDocument
            /// parameter list it follows lProjectId. Keep this order when editing.
            /// </summary>
            [MarshalAs(UnmanagedType.I4)]
            public int lStorageId;

            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpctstrSourceFile;

            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpctstrVersion; // if null, the document will be there only 

            /// <summary>
            /// This is a raw pointer, not a StringBuilder. The caller allocates lBufferSize UTF-16
            /// characters in unmanaged memory before the call and reads the text back with
            /// Marshal.PtrToStringUni afterwards.
            /// </summary>
            [MarshalAs(UnmanagedType.SysInt)]
            public IntPtr lptstrWorkingFile;

            [MarshalAs(UnmanagedType.I4)]
            public int lBufferSize;

            [MarshalAs(UnmanagedType.U4)]
            public uint ulFlags;

            [MarshalAs(UnmanagedType.I4)]
            public int lWorkspaceProfileId;

            /// <summary>
            /// UnmanagedType.Bool makes this 4 bytes, not the 1 byte of a managed bool.
            /// </summary>
            [MarshalAs(UnmanagedType.Bool)]
            public bool bLeaveOut;

            [MarshalAs(UnmanagedType.I4)]
            public int lAttributeId;

            /// <summary>
            /// UnmanagedType.Struct lays the Guid out inline as its 16 bytes, not as a pointer.
            /// </summary>
            [MarshalAs(UnmanagedType.Struct)]
            public System.Guid guidProject;

            [MarshalAs(UnmanagedType.Struct)]
            public System.Guid guidDocument;

            [MarshalAs(UnmanagedType.LPWStr)]
            public string pMineType;

            [MarshalAs(UnmanagedType.U4)]
            public uint handledRelations;      // AAMIMETYPE_RELATION

        }

        /// <summary>
        /// There is no StructLayout attribute, but C# structs default to sequential layout. Because
        /// each field names its marshalled type, the string fields become UTF-16 pointers even
        /// though the default CharSet is Ansi.
        /// </summary>
        public struct AADOCSELECT_ITEM
        {
            [MarshalAs(UnmanagedType.U4)]
            public uint ulFlags;
            [MarshalAs(UnmanagedType.I4)]
            public int lEnvironmentId;
            [MarshalAs(UnmanagedType.I4)]
            public int lProjectId;
            [MarshalAs(UnmanagedType.I4)]
            public int lDocumentId;
            [MarshalAs(UnmanagedType.I4)]
            public int lSetId;
            [MarshalAs(UnmanagedType.I4)]
            public int lSetType;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpctstrFileName;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpctstrName;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpctstrDescription;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpctstrVersion;
            [MarshalAs(UnmanagedType.I4)]
            public int lVersionSeq;
            [MarshalAs(UnmanagedType.I4)]
            public int lOriginal;
            [MarshalAs(UnmanagedType.I4)]
            public int lCreatorId;
            [MarshalAs(UnmanagedType.I4)]
            public int lUpdaterId;
            [MarshalAs(UnmanagedType.I4)]
            public int lLastUserId;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpctstrStatus;
            [MarshalAs(UnmanagedType.I4)]
            public int lFileType;
            [MarshalAs(UnmanagedType.I4)]
            public int lItemType;
            [MarshalAs(UnmanagedType.I4)]
            public int lStorageId;
            [MarshalAs(UnmanagedType.I4)]
            public int lWorkflowId;
            [MarshalAs(UnmanagedType.I4)]
            public int lStateId;
            [MarshalAs(UnmanagedType.I4)]
            public int lApplicationId;
            [MarshalAs(UnmanagedType.I4)]
            public int lDepartmentId;
            [MarshalAs(UnmanagedType.I4)]
            public int lManagerId;
            [MarshalAs(UnmanagedType.I4)]
            public int lItemFlags;
            [MarshalAs(UnmanagedType.I4)]
            public int lManagerType;
            /// <summary>
            /// lpProject is pointer-sized, so the struct's total size differs between 32-bit and
            /// 64-bit processes.
            /// </summary>
            [MarshalAs(UnmanagedType.SysInt)]
            public IntPtr lpProject;
            [MarshalAs(UnmanagedType.I4)]
            public int  lFileUpdator; 
        }

        // AADOC_ITEM structure 
        //		is sent to the CopyOutDocument API
        //
        public struct AADOC_ITEM
        {
            /// <summary>
            /// Two 4-byte ints and no reference fields make this struct blittable and 8 bytes long.
            /// Arrays of it for the document-array imports are written to unmanaged memory in
            /// 8-byte steps, for example with Marshal.StructureToPtr.
            /// </summary>
            [MarshalAs(UnmanagedType.I4)]
            public int lProjectId;      // Project ID of the document
            [MarshalAs(UnmanagedType.I4)]
            public int lDocumentId;     // Document ID
        };

        /// <summary>
        /// Its size depends on the underlying type of PWConstants.AttributeLinkageTypes. The nested
        /// AADOC_ITEM adds 8 bytes and lEnvironmentId adds 4.
        /// </summary>
        public struct AAEALINKAGE
        {// Linkage for EA attributes 
            public PWConstants.AttributeLinkageTypes lLinkageType;
            public AADOC_ITEM	    documentId;			// Document with CreateFilesystemLinkage
            public int			    lEnvironmentId;		// or CreateDatabaseLinkage
        }

        /// <summary>
        /// Mirrors the native GUID layout: 4 + 2 + 2 + 8 = 16 bytes. SizeConst fixes Data4 at 8
        /// bytes inline, and a default instance has a null Data4 array.
        /// </summary>
        public struct GUID
        {
            public int Data1;                                      /* Is inside the aaGuid struct */
            public short Data2;
            public short Data3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] Data4;
        }

        #region Copy Out

        /// <summary>
        /// Five 4-byte ints, so each entry is 20 bytes. An array of these is what
        /// ObjectAccessSet.entries points to.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct ObjectAccessEntry
        {
            [MarshalAs(UnmanagedType.I4)]          //workflowId;     1 if type is one of (AA_WORKFLOW_FILTER_PROP_WF_ID+1) = 1999, (AA_WORKFLOW_FILTER_PROP_ID+1) = 1001, or (AA_WORKFLOW_FILTER_FILE_WF_ID+1) = 3038; 0 else 
            public int workflowId;
            [MarshalAs(UnmanagedType.I4)]          //stateId;        1 if type is (AA_WORKFLOW_FILTER_PROP_ID+1) = 1001
            public int stateId;
            [MarshalAs(UnmanagedType.I4)]          //memberType;     1 if the member is a user, 2 for a group, and 3 for a special group.
            public int memberType;
            [MarshalAs(UnmanagedType.I4)]          //memberId;       The user id 
            public int memberId;
            [MarshalAs(UnmanagedType.I4)]          //accessMask;     The access bit mask.
            public int accessMask;
        }

        // ----------------------------------------------------------------
        //	Structure Definition -- Object Access Set 
        //
        [StructLayout(LayoutKind.Sequential)]
        public struct ObjectAccessSet
        {
            [MarshalAs(UnmanagedType.I4)]
            public int objectType;            // The type of object (...FILE, ...DOCUMENT, ...PROJECT)
            [MarshalAs(UnmanagedType.U4)]
            public uint entryCount;             // The number of entries pointed to by entries.
            /// <summary>
            /// IntPtr is pointer-sized, so a set is 12 bytes in a 32-bit process and 16 bytes (4 +
            /// 4 + 8, no padding) in a 64-bit one. For example, a set with two entries has
            /// entryCount 2 and entries pointing to 40 bytes of ObjectAccessEntry data.
            /// </summary>
            [MarshalAs(UnmanagedType.SysInt)]
            public IntPtr entries;                // An array of AAOBJECTAENTRY structures defining the type. 
                                                  //   May be NULL if entryCount is 0.
        }

        #endregion

        /// <summary>
        /// Fixes StdCall as the calling convention of the function pointer built from this
        /// delegate, which returns a 16-byte Guid. An instance passed to
        /// aaApi_RegisterImsUserIdCallback must stay referenced for as long as native code may call
        /// it.
        /// </summary>
        [UnmanagedFunctionPointerAttribute(System.Runtime.InteropServices.CallingConvention.StdCall)]
        public delegate System.Guid AAPROC_IMSUSERIDCALLBACK();

        #endregion
    }
}

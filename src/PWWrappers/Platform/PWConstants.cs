/*
 * Names the numeric values used with the AADMS, AALOGIN and AADMSMWP calls, as constants and enums
 * grouped into families. The families take four forms: single-bit flags combined with |, codes
 * compared by equality, property ids that select one field, and FIRST/LAST markers that bound a
 * range. There are no methods; the only fields that are not constant are the seven static IntPtr
 * results. A few flag words hold multi-bit fields (login auth mode, operation update mode) that
 * must be masked before they are compared. Several families reuse the same numbers, so a value
 * means something only together with the call that receives it.
 */
namespace BeltaNo
{
    using System;
    using System.Runtime.InteropServices;

    public partial class PWConstants
    {
        /// <summary>
        /// Seven pointer-sized results numbered 0 to 7; 1 through 7 follow the Win32 dialog-result
        /// numbering (IDOK 1 … IDNO 7). Being IntPtr, they compare with == against another IntPtr,
        /// so new IntPtr(6) == IDYES is true; an int result must be wrapped or the field converted
        /// with ToInt32 first.
        /// </summary>
        public static IntPtr IDNONE = new IntPtr(0);
        public static IntPtr IDOK = new IntPtr(1);
        public static IntPtr IDCANCEL = new IntPtr(2);
        public static IntPtr IDABORT = new IntPtr(3);
        public static IntPtr IDRETRY = new IntPtr(4);
        public static IntPtr IDIGNORE = new IntPtr(5);
        public static IntPtr IDYES = new IntPtr(6);
        public static IntPtr IDNO = new IntPtr(7);
        /// <summary>
        /// Zero, so it can never be found by masking: (x &amp; AAMODULE_ALL) is always 0, and the
        /// value can only be matched with ==.
        /// </summary>
        public const uint AAMODULE_ALL = 0;

        // AALoginInit constants
        public const uint AALOGIN_HIDESCHEMA = 0x1;
        /// <summary>
        /// The option bits from 0x1 through 0x200 each occupy one bit, so any set ORs into one
        /// uint. For example, AALOGIN_NO_EDIT | AALOGIN_SILENT = 0x28, and (flags &amp;
        /// AALOGIN_SILENT) != 0 tests one option.
        /// </summary>
        public const uint AALOGIN_NO_DS_SELECT = 0x2;
        public const uint AALOGIN_PASSWD_NOT_REQUIRED = 0x4;
        public const uint AALOGIN_NO_EDIT = 0x8;
        public const uint AALOGIN_NO_ICON = 0x10;
        public const uint AALOGIN_SILENT = 0x20;
        public const uint AALOGIN_PASSWD_DONT_ASK_VERIFY = 0x40;
        public const uint AALOGIN_NO_WORKING_DIR_PRECREATE = 0x80;
        public const uint AALOGIN_REUSE_SESSION = 0x100;
        public const uint AALOGIN_NO_USER_CHANGE = 0x200;
        /// <summary>
        /// The auth modes 1, 2 and 3 are field values, not flags. Unshifted, they equal HIDESCHEMA
        /// (0x1), NO_DS_SELECT (0x2) and the union of both, so they would read back as those
        /// options. Shifted left by AALOGIN_AUTH_MODE_BIT_OFFSET (12), they become 0x1000, 0x2000
        /// and 0x3000, inside the mask. STS (3) equals NATIVE | WINDOWS, so the extracted mode must
        /// be compared with ==, not tested with &amp;.
        /// </summary>
        public const uint AALOGIN_AUTH_MODE_NATIVE = 0x1;
        public const uint AALOGIN_AUTH_MODE_WINDOWS = 0x2;
        public const uint AALOGIN_AUTH_MODE_STS = 0x3;
        /// <summary>
        /// 0x7000 covers bits 12–14, a three-bit field holding 0–7; mode = (flags &amp; MASK)
        /// &gt;&gt; OFFSET. For example, flags 0x2020 gives 0x2020 &amp; 0x7000 = 0x2000, and
        /// &gt;&gt; 12 gives 2, AALOGIN_AUTH_MODE_WINDOWS, while the 0x20 SILENT bit stays outside
        /// the field.
        /// </summary>
        public const uint AALOGIN_AUTH_MODE_MASK = 0x7000;
        public const uint AALOGIN_AUTH_MODE_BIT_OFFSET = 0xc;
        /// <summary>
        /// Single bits resume at 0x10000 above the auth field; 0x400, 0x800, 0x8000 and
        /// 0x100000–0x800000 carry no name here.
        /// </summary>
        public const uint AALOGIN_ADMINISTRATIVE = 0x10000;
        public const uint AALOGIN_HIDE_SSO_GROUP = 0x20000;
        public const uint AALOGIN_FILTER_DATASOURCE_LIST = 0x40000;
        public const uint AALOGIN_NO_AUTOLOGIN = 0x80000;
        public const uint AALOGIN_INFO_ACTIVATE = 0x1000000;
        public const uint AALOGIN_ADMIN = 0x2000000;
        public const uint AALOGIN_PASSWD_DONT_VERIFY = 0x4000000;
        public const uint AALOGIN_NO_WORKING_DIR_VERIFY = 0x8000000;
        public const uint AALOGIN_DATASOURCE_AS_SERVER = 0x10000000;

        // AADM Manager types
        public const int AADMS_MGRTYPE_USER = 1;
        /// <summary>
        /// Manager types are distinct codes 1–4 compared by equality; none is 0, so a
        /// zero-initialized int matches no manager type.
        /// </summary>
        public const int AADMS_MGRTYPE_GROUP = 2;
        public const int AADMS_MGRTYPE_USERLIST = 3;
        public const int AADMS_MGRTYPE_ALLUSERS = 4;

        // base access bits
        public const int AADMS_ACCESS_NONE = 0;
        /// <summary>
        /// CNTRL 0x1 through OWNER 0x200 are one bit each, and a rights mask is their OR.
        /// AADMS_ACCESS_NONE (0) is the empty mask, for which every test such as (mask &amp;
        /// AADMS_ACCESS_READ) != 0 is false.
        /// </summary>
        public const int AADMS_ACCESS_CNTRL = 0x1;
        public const int AADMS_ACCESS_WRITE = 0x2;
        public const int AADMS_ACCESS_READ = 0x4;
        public const int AADMS_ACCESS_FWRITE = 0x8;
        public const int AADMS_ACCESS_FREAD = 0x10;
        public const int AADMS_ACCESS_CREATE = 0x20;
        public const int AADMS_ACCESS_DELETE = 0x40;
        public const int AADMS_ACCESS_FREE = 0x80;
        public const int AADMS_ACCESS_CWST = 0x100;
        public const int AADMS_ACCESS_OWNER = 0x200;
        /// <summary>
        /// 0xffff sets all sixteen low bits: every named bit up to 0x200 plus 0x400–0x8000, which
        /// no constant here names.
        /// </summary>
        public const int AADMS_ACCESS_FULL = 0xffff;
        /// <summary>
        /// 0x17e = 382 = CWST 0x100 | DELETE 0x40 | CREATE 0x20 | FREAD 0x10 | FWRITE 0x8 | READ
        /// 0x4 | WRITE 0x2. It leaves out CNTRL (0x1), FREE (0x80) and OWNER (0x200).
        /// </summary>
        public const int AADMS_ACCESS_DEFAULT = 0x17e;

        // object owner types
        public const int AADMSAOTYPE_USRIGNORES_ACCESSCTRL = 0;
        /// <summary>
        /// Owner types run 0–9 without gaps, and 0 is itself a named type, so unlike the manager
        /// types a zero value is a real code, not an empty one.
        /// </summary>
        public const int AADMSAOTYPE_ENV_PROJ = 1;
        public const int AADMSAOTYPE_PROJECT = 2;
        public const int AADMSAOTYPE_ENV_DOC = 3;
        public const int AADMSAOTYPE_DOCUMENT = 4;
        public const int AADMSAOTYPE_ODS_COMPONENT = 5;
        public const int AADMSAOTYPE_ADMIN_CONTROL = 6;
        public const int AADMSAOTYPE_GROUP = 7;
        public const int AADMSAOTYPE_USERLIST = 8;
        public const int AADMSAOTYPE_TRANSMITTAL = 9;

        // AADMSAccessCarrier... constants
        public const int ACL_CARRIER_INVALID = 0;
        /// <summary>
        /// Carrier codes 1–10 follow ACL_CARRIER_INVALID at 0, so a zero-initialized carrier field
        /// reads as invalid.
        /// </summary>
        public const int ACL_CARRIER_DOCUMENT = 1;
        public const int ACL_CARRIER_FOLDER = 2;
        public const int ACL_CARRIER_ENVIRONMENT = 3;
        public const int ACL_CARRIER_DATASOURCE = 4;
        public const int ACL_CARRIER_WORKFLOW = 5;
        public const int ACL_CARRIER_WFL_STATE = 6;
        public const int ACL_CARRIER_GLOBAL = 7;
        public const int ACL_CARRIER_GRANULAR_SECURITY = 8;
        public const int ACL_CARRIER_GROUP = 9;
        public const int ACL_CARRIER_USER_LIST = 10;
        public const int SUBITEM_ACCESS_UNCHANGED = 0;
        /// <summary>
        /// STRIP_EXPT_PROJECTS 14 (binary 1110) and STRIP_ALL 15 (binary 1111) differ only in the
        /// 0x1 bit; UNCHANGED is 0.
        /// </summary>
        public const int SUBITEM_ACCESS_STRIP_EXPT_PROJECTS = 14;
        public const int SUBITEM_ACCESS_STRIP_ALL = 15;

        // AADMSFLAGFINDOBJ flags
        public const uint AADMSFOAF_IGNORE_PARENTS = 0x1;
        /// <summary>
        /// The find flags 0x1–0x20 are contiguous single bits, and IGNORE_OBJACCE stands apart at
        /// 0x10000 with 0x40–0x8000 unnamed. For example, IGNORE_PARENTS | EXACT_MATCH = 0x9.
        /// </summary>
        public const uint AADMSFOAF_IGNORE_ENV = 0x2;
        public const uint AADMSFOAF_IGNORE_DEFAULT = 0x4;
        public const uint AADMSFOAF_EXACT_MATCH = 0x8;
        public const uint AADMSFOAF_IGNORE_USERSETTINGS = 0x10;
        public const uint AADMSFOAF_ALL_WFL_STATES = 0x20;
        public const uint AADMSFOAF_IGNORE_OBJACCE = 0x10000;

        // AADM data buffer types
        public const int AADMSBUFFER_ACCE = 0;
        /// <summary>
        /// Buffer types are ids, not flags, and the numbering has holes: 19, 30–31, 35–37, 46, 48,
        /// 52, 54–56, 58, 61–65, 75–76 and 97 have no constant. A loop from AADMSBUFFER_ACCE (0) to
        /// AADMSBUFFER_LAST therefore meets unnamed numbers.
        /// </summary>
        public const int AADMSBUFFER_USERLIST = 1;
        public const int AADMSBUFFER_APPLICATION = 2;
        public const int AADMSBUFFER_ASSOC = 3;
        public const int AADMSBUFFER_CHKL = 4;
        public const int AADMSBUFFER_COLUMN = 5;
        public const int AADMSBUFFER_DEPARTMENT = 6;
        public const int AADMSBUFFER_DOCUMENT = 7;
        public const int AADMSBUFFER_DSRC = 8;
        public const int AADMSBUFFER_WFMEMS = 9;
        public const int AADMSBUFFER_EXTENSION = 10;
        public const int AADMSBUFFER_GROUP = 11;
        public const int AADMSBUFFER_GRPMEM = 12;
        public const int AADMSBUFFER_NOTICE = 13;
        public const int AADMSBUFFER_NOTIUSER = 14;
        public const int AADMSBUFFER_NOTIGRP = 15;
        public const int AADMSBUFFER_NOTIFLDR = 16;
        public const int AADMSBUFFER_NOTIFLDRMEM = 17;
        public const int AADMSBUFFER_PROJECT = 18;
        public const int AADMSBUFFER_RTV = 20;
        public const int AADMSBUFFER_SET = 21;
        public const int AADMSBUFFER_SUBPROJ = 22;
        public const int AADMSBUFFER_STATE = 23;
        public const int AADMSBUFFER_STORAGE = 24;
        public const int AADMSBUFFER_TABLE = 25;
        public const int AADMSBUFFER_DBTABLELIST = 26;
        public const int AADMSBUFFER_USER = 27;
        public const int AADMSBUFFER_VERSION = 28;
        public const int AADMSBUFFER_WORKFLOW = 29;
        public const int AADMSBUFFER_SQLSELECT = 32;
        public const int AADMSBUFFER_LINK = 33;
        public const int AADMSBUFFER_LINKDATA = 34;

        public const int AADMSBUFFER_EATTRDEF = 38;
        public const int AADMSBUFFER_EATTRGUI = 39;
        public const int AADMSBUFFER_GUI = 40;
        public const int AADMSBUFFER_EVALLIST = 41;
        public const int AADMSBUFFER_ETRIGGER = 42;
        public const int AADMSBUFFER_ECODERSV = 43;
        public const int AADMSBUFFER_ENVIRONMENT = 44;
        public const int AADMSBUFFER_ECODEDEF = 45;

        public const int AADMSBUFFER_USERLISTMEM = 47;

        public const int AADMSBUFFER_ACCESSUSER = 49;
        public const int AADMSBUFFER_CUSTHRCHY = 50;
        public const int AADMSBUFFER_CUSTHRCHYMEM = 51;
        public const int AADMSBUFFER_USRLINK = 53;

        public const int AADMSBUFFER_DSSERVERS = 57;
        public const int AADMSBUFFER_SQUERY = 59;
        public const int AADMSBUFFER_SQRYCRITERIA = 60;
        public const int AADMSBUFFER_WORKSPACEPROF = 66;
        public const int AADMSBUFFER_USERWORKSPACEPROF = 67;

        public const int AADMSBUFFER_REFINFO = 68;
        public const int AADMSBUFFER_MODELINFO = 69;
        public const int AADMSBUFFER_DGNLINKANN = 70;
        public const int AADMSBUFFER_DGNLINKTGT = 71;
        public const int AADMSBUFFER_NESTEDREFINFO = 72;

        public const int AADMSBUFFER_SPATIALLOCATION = 73;
        public const int AADMSBUFFER_SPATIALSRSLIST = 74;
        public const int AADMSBUFFER_SPATIALSRSINFO = 77;

        public const int AADMSBUFFER_FTYPEASSOC = 78;

        public const int AADMSBUFFER_APPLACTION = 79;

        public const int AADMSBUFFER_PROPSET = 80;
        public const int AADMSBUFFER_PROPERTY = 81;
        public const int AADMSBUFFER_PROPVALUE = 82;
        public const int AADMSBUFFER_THUMBNAIL = 83;

        public const int AADMSBUFFER_APPLICON = 84;
        public const int AADMSBUFFER_VIEW = 85;
        public const int AADMSBUFFER_VIEWCOLUMNS = 86;
        public const int AADMSBUFFER_PROJECTRESOURCES = 87;
        public const int AADMSBUFFER_WEBVIEWER = 88;

        public const int AADMSBUFFER_MWP_CONFBLOCK = 89;
        public const int AADMSBUFFER_MWP_VARIABLE = 90;

        public const int AADMSBUFFER_SPATIALOBJLOC = 91;

        public const int AADMSBUFFER_CONNECTEDUSER = 92;
        public const int AADMSBUFFER_DATASOURCESTATS = 93;
        public const int AADMSBUFFER_USERWITHLOGIN = 94;

        public const int AADMSBUFFER_AUDITCONFIG = 95;
        public const int AADMSBUFFER_AUDITACTIONCFG = 96;
        public const int AADMSBUFFER_RENDSVCENUM = 98;
        public const int AADMSBUFFER_MIMEASSOC = 99;
        public const int AADMSBUFFER_BLOB = 100;
        public const int AADMSBUFFER_PROJECTPROPERTY = 101;

        /// <summary>
        /// LAST equals PROJECTPROPERTY (101), so it is an inclusive bound: value &lt;=
        /// AADMSBUFFER_LAST admits that type, and a strict &lt; would drop it.
        /// </summary>
        public const int AADMSBUFFER_LAST = 101;

        // access control entry properties
        public const int ACCE_PROP_OBJTYPE = 1;
        /// <summary>
        /// Entry property selectors run 1–9 without gaps; 0 selects no property.
        /// </summary>
        public const int ACCE_PROP_OBJID1 = 2;
        public const int ACCE_PROP_OBJID2 = 3;
        public const int ACCE_PROP_WORKFLOW = 4;
        public const int ACCE_PROP_STATE = 5;
        public const int ACCE_PROP_MEMTYPE = 6;
        public const int ACCE_PROP_MEMID = 7;
        public const int ACCE_PROP_ACCEMASK = 8;
        public const int ACCE_PROP_OBJGUID = 9;

        // AADMSDocGet/SetArrayProp flags
        public const ulong AAPRO_ARRAY_NO_CHECKED_OUT = 0x100;
        public const ulong AAPRO_ARRAY_SET_REFERENCES = 0x200;
        public const ulong AAPRO_ARRAY_OWN_CHECK_OUTS = 0x400;
        public const ulong AAPRO_ARRAY_NO_ACTIVE_VER = 0x800;
        public const ulong AAPRO_ARRAY_DEL_MWP_VARS = 0x1000;

        // project type flags
        public const int AADMS_PROJECT_TYPE_NORMAL = 0x0;

        // project flags
        public const int AADMS_PROJECT_TYPE_RICH = 0x2;

        // Document delete flags.
        public const uint AADMSDOCDELF_NO_SETCHILD = 0x1;
        /// <summary>
        /// The delete flags are single bits 0x1, 0x2, 0x4, 0x8 and 0x20; 0x10 has no name here.
        /// </summary>
        public const uint AADMSDOCDELF_NO_SETPARENT = 0x2;
        public const uint AADMSDOCDELF_MOVE_ACTION = 0x4;
        public const uint AADMSDOCDELF_INCLUDE_VERSIONS = 0x8;
        public const uint AADMSDOCDELF_DELETE_WORKSPACE_VARIABLES = 0x20;

        // operation flags
        public const ulong AAOPF_DEFAULT_UPDATE = 0UL;
        /// <summary>
        /// The low two bits form one update-mode field: DEFAULT 0, NO_UPDATE 1, UPDATE_EACH 2, FULL
        /// 3. FULL equals NO_UPDATE | UPDATE_EACH, so (flags &amp; AAOPF_UPDATE_EACH) != 0 is also
        /// true for FULL, and DEFAULT cannot be detected with &amp; at all.
        /// </summary>
        public const ulong AAOPF_NO_UPDATE = 1UL;
        public const ulong AAOPF_UPDATE_EACH = 2UL;
        public const ulong AAOPF_FULL_UPDATE = 3UL;
        /// <summary>
        /// Read the mode as (flags &amp; AAOPF_UPDATE_MASK) and compare it with ==. For example,
        /// 0xA &amp; 3 = 2, which is AAOPF_UPDATE_EACH.
        /// </summary>
        public const ulong AAOPF_UPDATE_MASK = 3UL;
        /// <summary>
        /// The independent bits start at 4, just above the update field, so OR-ing them in leaves
        /// the mode intact. For example, UPDATE_EACH | NO_CANCEL = 0xA still masks to 2. 0x80 and
        /// 0x200–0x8000 carry no name here.
        /// </summary>
        public const ulong AAOPF_NO_WINDOW_LOCK = 4UL;
        public const ulong AAOPF_NO_CANCEL = 8UL;
        public const ulong AAOPF_NO_WAITCURSOR = 16UL;
        public const ulong AAOPF_NO_COMMENT = 0x20;
        public const ulong AAOPF_NO_SWITCH_CURSOR = 0x40;
        public const ulong AAOPF_NO_INFO_MSG = 0x100;
        /// <summary>
        /// FAIL_IF_FILE_IS_USED and IGNORE_FILE_IS_USED are separate bits, so one flag word can
        /// carry either, both or neither.
        /// </summary>
        public const ulong AAOPF_FAIL_IF_FILE_IS_USED = 0x10000;
        public const ulong AAOPF_IGNORE_FILE_IS_USED = 0x20000;

        // attribute linkage types
        public enum AttributeLinkageTypes
        {
            /// <summary>
            /// Numbering starts at 1, so default(AttributeLinkageTypes), which is 0, names no
            /// member and Enum.IsDefined returns false for it.
            /// </summary>
            AADMS_EALNK_DOCUMENT = 1,
            AADMS_EALNK_ENVIRONMENT = 2
        }

        // project properties
        public const int PROJ_PROP_ID = 1;
        /// <summary>
        /// Project property ids mix decimal and hex within one rising sequence: 15 is followed by
        /// 0x10 (16) and 0x11 (17).
        /// </summary>
        public const int PROJ_PROP_VERSIONNO = 2;
        public const int PROJ_PROP_MANAGERID = 3;
        public const int PROJ_PROP_STORAGEID = 4;
        public const int PROJ_PROP_CREATORID = 5;
        public const int PROJ_PROP_UPDATERID = 6;
        public const int PROJ_PROP_WORKFLOWID = 7;
        public const int PROJ_PROP_STATEID = 8;
        public const int PROJ_PROP_TYPE = 9;
        public const int PROJ_PROP_ARCHIVEID = 10;
        public const int PROJ_PROP_ISPARENT = 11;
        public const int PROJ_PROP_NAME = 12;
        public const int PROJ_PROP_DESC = 13;
        public const int PROJ_PROP_CODE = 14;
        public const int PROJ_PROP_VERSION = 15;
        public const int PROJ_PROP_CREATE_TIME = 0x10;
        public const int PROJ_PROP_UPDATE_TIME = 0x11;


        /// <summary>
        /// Ids 0x12–0x14 (18–20) are skipped before ENVIRONMENTID (21).
        /// </summary>
        public const int PROJ_PROP_ENVIRONMENTID = 0x15;
        public const int PROJ_PROP_PARENTID = 0x16;
        public const int PROJ_PROP_MGRTYPE = 0x17;

        public const int PROJ_PROP_ACCESS = 0x18;
        public const int PROJ_PROP_PROJGUID = 0x19;
        public const int PROJ_PROP_PPRJGUID = 0x1a;
        public const int PROJ_PROP_WSPACEPROFID = 0x1b;
        public const int PROJ_PROP_COMPONENT_CLASSID = 0x1c;
        public const int PROJ_PROP_LOCATIONID = 0x1d;
        public const int PROJ_PROP_FLAGS = 0x1e;
        public const int PROJ_PROP_COMPONENT_INSTANCEID = 0x1f;
        public const int PROJ_PROP_LOCATIONSOURCE = 0x20;

        // Document properties
        public const int DOC_PROP_ID = 1;
        /// <summary>
        /// Document property ids form one sequence written partly in hex: 0x10 is 16, 20 is 0x14,
        /// 25 is 0x19, 30 is 0x1e and 50 is 0x32.
        /// </summary>
        public const int DOC_PROP_VERSIONNO = 2;
        public const int DOC_PROP_PROPOSALNO = 3;
        public const int DOC_PROP_CREATORID = 4;
        public const int DOC_PROP_UPDATERID = 5;
        public const int DOC_PROP_USERID = 6;
        public const int DOC_PROP_SIZE = 7;
        public const int DOC_PROP_FILETYPE = 8;
        public const int DOC_PROP_ITEMTYPE = 9;
        public const int DOC_PROP_STORAGEID = 10;
        public const int DOC_PROP_SETID = 11;
        public const int DOC_PROP_SETTYPE = 12;
        public const int DOC_PROP_WORKFLOWID = 13;
        public const int DOC_PROP_STATEID = 14;
        public const int DOC_PROP_APPLICATIONID = 15;
        public const int DOC_PROP_DEPARTMENTID = 0x10;


        /// <summary>
        /// 17 (0x11) is skipped between DEPARTMENTID (16) and ORIGINALNO (18).
        /// </summary>
        public const int DOC_PROP_ORIGINALNO = 0x12;
        public const int DOC_PROP_IS_OUT_TO_ME = 0x13;
        public const int DOC_PROP_NAME = 20;
        public const int DOC_PROP_FILENAME = 0x15;
        public const int DOC_PROP_DESC = 0x16;
        public const int DOC_PROP_VERSION = 0x17;
        public const int DOC_PROP_CREATE_TIME = 0x18;
        public const int DOC_PROP_UPDATE_TIME = 25;
        public const int DOC_PROP_DMSSTATUS = 0x1a;
        public const int DOC_PROP_DMSDATE = 0x1b;
        public const int DOC_PROP_NODE = 0x1c;
        public const int DOC_PROP_PROJECTID = 0x1d;
        public const int DOC_PROP_ACCESS = 30;
        public const int DOC_PROP_IS_LOGICALSET_MASTER = 0x1f;
        public const int DOC_PROP_IS_REDLINE_MASTER = 0x20;
        public const int DOC_PROP_IS_REF_MASTER = 0x21;
        public const int DOC_PROP_IS_SATELLITE_MASTER = 0x22;
        public const int DOC_PROP_HAS_FINAL_STATUS = 0x23;
        public const int DOC_PROP_MANAGER = 0x24;
        public const int DOC_PROP_FILE_UPDATER = 0x25;
        public const int DOC_PROP_LAST_RT_LOCKER = 0x26;
        public const int DOC_PROP_ITEM_FLAGS = 0x27;
        public const int DOC_PROP_FILE_UPDATE_TIME = 0x28;
        public const int DOC_PROP_LAST_RT_LOCK_TIME = 0x29;
        /// <summary>
        /// 0x2a and 0x2b (42–43) are skipped after LAST_RT_LOCK_TIME (0x29).
        /// </summary>
        public const int DOC_PROP_MGRTYPE = 0x2c;
        public const int DOC_PROP_IS_URL = 0x2d;
        public const int DOC_PROP_URL_NAME = 0x2e;
        public const int DOC_PROP_DOCGUID = 0x2f;
        public const int DOC_PROP_PROJGUID = 0x30;
        public const int DOC_PROP_ORIGGUID = 0x31;
        public const int DOC_PROP_WSPACEPROFID = 50;
        public const int DOC_PROP_IS_3D_FILE = 0x33;
        public const int DOC_PROP_IS_2D_FILE = 0x34;
        public const int DOC_PROP_FILE_REVISION = 0x35;
        public const int DOC_PROP_OVERLAPS = 0x36;
        public const int DOC_PROP_LOCATIONID = 0x37;
        public const int DOC_PROP_MIMETYPE = 0x38;
        /// <summary>
        /// 0x39 (57) is skipped between MIMETYPE (0x38) and LOCATIONSOURCE (0x3a).
        /// </summary>
        public const int DOC_PROP_LOCATIONSOURCE = 0x3a;

        // document copy flags
        public const ulong AADMS_DOCCOPY_CAN_OVERWRITE = 0x1UL;
        public const ulong AADMS_DOCCOPY_ATTRS = 2UL;
        public const ulong AADMS_DOCCOPY_NO_ATTRS = 4UL;
        public const ulong AADMS_DOCCOPY_NO_SETITEM = 8UL;
        public const ulong AADMS_DOCCOPY_MOVE = 0x10UL;
        public const ulong AADMS_DOCCOPY_NOFILE = 0x20UL;
        public const ulong AADMS_DOCCOPY_NO_HOOKS = 0x10000UL;
        public const ulong AADMS_DOCCOPY_LOG_MOVE = 0x20000UL;
        public const ulong AADMS_DOCCOPY_INCLUDE_VERSIONS = 0x40000UL;
        public const ulong AADMS_DOCCOPY_COPY_ACCESS = 0x80000UL;

        // Param types
        public const int AADMS_PAR = 100;
        /// <summary>
        /// WORKING_DIRECTORY is 0xab = 171, the AADMS_PAR base of 100 plus 71. It has the same
        /// number as AADMS_FTYPE_ANIMATOR, so only the receiving call tells which one is meant.
        /// </summary>
        public const int AADMS_PAR_WRK_WORKING_DIRECTORY = 0xab;

        // file types
        public const int AADMS_FTYPE = 100;
        /// <summary>
        /// Codes start at 0x65 (101), one above the AADMS_FTYPE base of 100; AADMS_PAR and
        /// AADMS_GEN use the same base of 100.
        /// </summary>
        public const int AADMS_FTYPE_EXECUTABLE = 0x65;
        public const int AADMS_FTYPE_SPREADSHEET = 0x66;
        public const int AADMS_FTYPE_TEXT = 0x67;
        public const int AADMS_FTYPE_WRITE = 0x68;
        public const int AADMS_FTYPE_WORD = 0x69;
        public const int AADMS_FTYPE_WP = 0x6a;
        /// <summary>
        /// UNKNOWN is 0, below the base, so a zero-initialized file type reads as unknown.
        /// </summary>
        public const int AADMS_FTYPE_UNKNOWN = 0;
        /// <summary>
        /// 0x6b–0x6e (107–110) are skipped between WP (0x6a) and MS_DESIGN (0x6f).
        /// </summary>
        public const int AADMS_FTYPE_MS_DESIGN = 0x6f;
        public const int AADMS_FTYPE_SHEET = 0x70;
        public const int AADMS_FTYPE_HIDDEN_LINE = 0x71;
        public const int AADMS_FTYPE_DWG = 0x72;
        public const int AADMS_FTYPE_DXF = 0x73;
        public const int AADMS_FTYPE_IGES = 0x74;
        public const int AADMS_FTYPE_CGM = 0x75;
        public const int AADMS_FTYPE_IMAGE = 0x76;
        public const int AADMS_FTYPE_RECORD = 0x77;
        public const int AADMS_FTYPE_DISP = 120;
        public const int AADMS_FTYPE_NODE = 0x79;
        public const int AADMS_FTYPE_MS_CELL = 0x7a;
        public const int AADMS_FTYPE_PLTCFG = 0x7b;
        public const int AADMS_FTYPE_UCM = 0x7c;
        public const int AADMS_FTYPE_PLOT = 0x7d;
        public const int AADMS_FTYPE_FUNCKEY = 0x7e;
        public const int AADMS_FTYPE_LVL = 0x7f;
        public const int AADMS_FTYPE_CTBL = 0x80;
        public const int AADMS_FTYPE_UCI = 0x81;
        public const int AADMS_FTYPE_MOVIE = 130;
        public const int AADMS_FTYPE_MATPALETTE = 0x83;
        public const int AADMS_FTYPE_TEXTURE = 0x84;
        public const int AADMS_FTYPE_MATTABLE = 0x85;
        public const int AADMS_FTYPE_PLAIMAGE = 0x86;
        public const int AADMS_FTYPE_BUMPMAP = 0x87;
        public const int AADMS_FTYPE_MDLLOAD = 0x88;
        public const int AADMS_FTYPE_LSTYLE = 0x89;
        public const int AADMS_FTYPE_HELP = 0x8a;
        public const int AADMS_FTYPE_SEED = 0x8b;
        public const int AADMS_FTYPE_CELLSEED = 140;
        public const int AADMS_FTYPE_DRAWCOMPMODEL = 0x8d;
        public const int AADMS_FTYPE_DRAWCOMPSHEET = 0x8e;
        public const int AADMS_FTYPE_DRAWCOMPSEED = 0x8f;
        public const int AADMS_FTYPE_FONTINSTDEST = 0x90;
        public const int AADMS_FTYPE_RASTERREF = 0x91;
        public const int AADMS_FTYPE_SATWRITE = 0x92;
        public const int AADMS_FTYPE_SATREA = 0x93;
        public const int AADMS_FTYPE_ROMULUSREAD = 0x94;
        public const int AADMS_FTYPE_SETTINGS = 0x95;
        public const int AADMS_FTYPE_BORDER = 150;
        public const int AADMS_FTYPE_SAVESHEETAS = 0x97;
        public const int AADMS_FTYPE_TAGLIB = 0x98;
        public const int AADMS_FTYPE_CELLSEL = 0x99;
        /// <summary>
        /// 0x9a–0xa3 (154–163) are skipped between CELLSEL (0x99) and PART (0xa4).
        /// </summary>
        public const int AADMS_FTYPE_PART = 0xa4;
        public const int AADMS_FTYPE_MACRO = 0xa5;
        public const int AADMS_FTYPE_BUILDER = 0xa6;
        public const int AADMS_FTYPE_MODEL = 0xa7;
        public const int AADMS_FTYPE_STL = 0xa8;
        public const int AADMS_FTYPE_EDGES = 0xa9;
        public const int AADMS_FTYPE_ICONEDIT = 170;
        public const int AADMS_FTYPE_ANIMATOR = 0xab;
        public const int AADMS_FTYPE_GLOSSARY = 0xac;
        public const int AADMS_FTYPE_PENTABLEMACRO = 0xad;
        public const int AADMS_FTYPE_PENTABLE = 0xae;
        public const int AADMS_FTYPE_SISTERFILE = 0xaf;
        public const int AADMS_FTYPE_DGNV7 = 0xb0;
        public const int AADMS_FTYPE_DGNV8 = 0xb1;
        public const int AADMS_FTYPE_DWF = 0xb2;
        public const int AADMS_FTYPE_SATELLITE = 0xb3;
        public const int AADMS_FTYPE_POINTCLOUD = 180;
        public const int AADMS_FTYPE_REALITYMESH = 0xb5;
        /// <summary>
        /// LAST equals REALITYMESH (0xb5 = 181), an inclusive upper bound.
        /// </summary>
        public const int AADMS_FTYPE_LAST = 0xb5;

        // item type
        public const int AADMS_ITYPE = 10;
        /// <summary>
        /// Item types run from the base 10: HISTORY is 11, through SATELLITE at 0x11 (17). UNKNOWN
        /// (0) lies outside that span.
        /// </summary>
        public const int AADMS_ITYPE_HISTORY = 11;
        public const int AADMS_ITYPE_SET = 12;
        public const int AADMS_ITYPE_REDLINE = 13;
        public const int AADMS_ITYPE_MODELER_BRP = 14;
        public const int AADMS_ITYPE_ABSTRACT = 15;
        public const int AADMS_ITYPE_OVERLAY = 0x10;
        public const int AADMS_ITYPE_SATELLITE = 0x11;
        public const int AADMS_ITYPE_UNKNOWN = 0;

        // workspace flags
        public const uint WORKSPACECFVAF_LOCKED = 0x1U;
        /// <summary>
        /// Four single bits; all of them together make 0xF.
        /// </summary>
        public const uint WORKSPACECFVAF_RESTART_ON_CHANGE = 0x2U;
        public const uint WORKSPACECFVAF_INACTIVE = 0x4U;
        public const uint WORKSPACECFVAF_DIRECTIVE = 8U;

        // AADMSUserWorkspaceProf
        public const int WORKSPACE_SORTORDER_FIRST = -2;
        /// <summary>
        /// Both sort markers are negative (-2 and -3), distinct from each other and from any
        /// zero-or-positive number.
        /// </summary>
        public const int WORKSPACE_SORTORDER_LAST = -3;
        /// <summary>
        /// The general settings ids start above the base of 100 at 102, with 101 unnamed, and run
        /// in mixed hex and decimal to 170.
        /// </summary>
        public const int AADMS_GEN = 100;
        public const int AADMS_GEN_CREATE_ON_FIRST_STATE = 102;
        public const int AADMS_GEN_CAN_CHANGE_VERSION_STATE = 0x67;
        public const int AADMS_GEN_USE_RECYCLE_BIN = 0x68;
        public const int AADMS_GEN_CREATE_DOC_ON_STATE = 0x69;
        public const int AADMS_GEN_GDR = 0x6a;
        public const int AADMS_GEN_COMMON_ENVIRONMENT = 0x6b;
        public const int AADMS_GEN_VERSION_FLAGS = 0x6c;
        public const int AADMS_GEN_FIRST_VERSION_NO = 0x6d;
        public const int AADMS_GEN_DOC_STATE_CHANGE_FLAGS = 110;
        public const int AADMS_GEN_NOTIFY_ABOUT_EVENT_SUCCESS = 0x6f;
        public const int AADMS_GEN_AUDT_DOC_TRACE = 0x70;
        public const int AADMS_GEN_AUDT_VLT_TRACE = 0x71;
        public const int AADMS_GEN_AUDT_SET_TRACE = 0x72;
        public const int AADMS_GEN_AUDT_TRUNCATE = 0x73;
        public const int AADMS_GEN_AUDT_TRUNCATE_PARAM = 0x74;
        public const int AADMS_GEN_AUDT_TRUNCATE_TIME_UNITS = 0x75;
        public const int AADMS_GEN_AUDT_TRUNCATE_USE_TABLE = 0x76;
        public const int AADMS_GEN_AUDT_TRUNCATE_TABLE_NAME = 0x77;
        public const int AADMS_GEN_FORCE_CASE_INSENS_FIND_DOCS = 120;
        public const int AADMS_GEN_CAN_MOVE_VERSIONS = 0x79;
        public const int AADMS_GEN_ENG_COMP_ENABLED = 0x7a;
        public const int AADMS_GEN_SAVED_SEARCH_FOLDER = 0x7b;
        public const int AADMS_GEN_IMAGES_FOLDER = 0x7c;
        public const int AADMS_GEN_MRU_ITEMS_TO_SHOW = 0x7d;
        public const int AADMS_GEN_MRU_TRUNCATE_VALUE = 0x7e;
        public const int AADMS_GEN_MRU_TRUNCATE_UNITS = 0x7f;
        public const int AADMS_GEN_DATASOURCE_GUID = 0x80;
        public const int AADMS_GEN_DEFAULT_RIGHTS_ADD_EVERYONE = 0x81;
        public const int AADMS_GEN_DEFAULT_RIGHTS_CLASS_MASK = 130;
        public const int AADMS_GEN_DEFAULT_RIGHTS_ATTRIBUTE_MASK = 0x83;
        public const int AADMS_GEN_DEFAULT_RIGHTS_METHOD_MASK = 0x84;
        /// <summary>
        /// 0x85–0x89 (133–137) are skipped between METHOD_MASK (0x84) and
        /// SPATIAL_NEW_FOLDER_INHERIT (0x8a).
        /// </summary>
        public const int AADMS_GEN_SPATIAL_NEW_FOLDER_INHERIT = 0x8a;
        public const int AADMS_GEN_SPATIAL_NEW_DOC_INHERIT = 0x8b;
        public const int AADMS_GEN_WEB_DEFAULT_SERVER = 140;
        public const int AADMS_GEN_USE_UNION_BASED_FIND_DOCS = 0x8d;
        public const int AADMS_GEN_SHAREPOINT_DEFAULT_SERVER = 0x8e;
        public const int AADMS_GEN_PUBLISHER_DEFAULT_SERVER = 0x8f;
        public const int AADMS_GEN_TEMPLATES_FOLDER = 0x90;
        public const int AADMS_GEN_SHAREABLE_DOCUMENTS = 0x91;
        public const int AADMS_GEN_DEFAULT_WEB_VIEWER = 0x92;
        public const int AADMS_GEN_AUDT_TRUNCATE_SIZE = 0x93;
        public const int AADMS_GEN_ENABLE_DELTA_FILE_XFER = 0x94;
        public const int AADMS_GEN_ENABLE_REQUEST_COMPRESSION = 0x95;
        public const int AADMS_GEN_DESIGN_COMPARE_ADDRESS = 150;
        public const int AADMS_GEN_AUDT_USER_TRACE = 0x97;
        public const int AADMS_GEN_ALLOW_SAME_WORKING_DIR = 0x98;
        public const int AADMS_GEN_UPDATE_ACC_ON_DOC_DEL = 0x99;
        public const int AADMS_GEN_AUDT_TRUNCATE_TIME_OFFSET = 0x9a;
        public const int AADMS_GEN_AUDT_TRUNCATE_TIME_SUB_UNITS = 0x9b;
        public const int AADMS_GEN_VERSIONING_RULES = 0x9c;
        public const int AADMS_GEN_COPY_AUDIT_TRAIL = 0x9d;
        public const int AADMS_GEN_PROJ_COPY_EVENTS = 0x9f;

        /// <summary>
        /// 0x9e (158) is skipped between PROJ_COPY_EVENTS (0x9f) and the preceding COPY_AUDIT_TRAIL
        /// (0x9d).
        /// </summary>
        public const int AADMS_GEN_DOC_COPY_EVENTS = 160;
        public const int AADMS_GEN_ENABLE_FT_CONNECTION_CACHE = 0xa1;
        public const int AADMS_GEN_RESTRICTED_ADMIN_GROUP = 0xa2;
        public const int AADMS_GEN_ENABLE_ACL_EDITOR = 0xa3;
        public const int AADMS_GEN_FORCE_DOC_NAME_LOCKING = 0xa4;
        public const int AADMS_GEN_GRANT_IMPLICIT_OWNER_ACL = 0xa5;
        public const int AADMS_GEN_IDENTITY_ASSOCIATION = 0xa6;
        public const int AADMS_GEN_ENABLE_TRASHCAN = 0xa7;
        public const int AADMS_GEN_TRASH_RETENTION_PERIOD_UNITS = 0xa8;
        public const int AADMS_GEN_TRASH_RETENTION_PERIOD = 0xa9;
        public const int AADMS_GEN_WSG_WORK_AREAS_URL_FOR_CONNECT_SERVICES = 170;
        /// <summary>
        /// LAST (170) equals WSG_WORK_AREAS_URL_FOR_CONNECT_SERVICES, an inclusive bound.
        /// </summary>
        public const int AADMS_GEN_LAST = 170;
        /// <summary>
        /// These range markers are 0x3e8 = 1000, 0x578 = 1400, 0x5dc = 1500, 0x76c = 1900 and 0x7d0
        /// = 2000, all far above AADMS_GEN_LAST (170), so the named general ids never fall inside
        /// them.
        /// </summary>
        public const int AADMS_GEN_APPL = 0x3e8;
        public const int AADMS_GEN_ODS_SRV_FIRST = 0x578;
        public const int AADMS_GEN_APPL_ADM = 0x5dc;
        public const int AADMS_GEN_ODS_SRV_ADM_FIRST = 0x76c;
        public const int AADMS_GEN_APPL_LAST = 0x7d0;


        // workspace profile id property values
        public const int WPCBSETTINGPROP_ID = 0;
        /// <summary>
        /// These workspace property ids start at 0, unlike the project and document property ids,
        /// which start at 1.
        /// </summary>
        public const int WPCBSETTINGPROP_DESCRIPTION = 1;
        public const int WPCBSETTINGPROP_NAME = 2;
        public const int WPCBSETTINGPROP_FLAGS = 3;
        public const int WPCBSETTINGPROP_VALUES = 4;
        public const uint DMSMWP_ASSOCOBJF_DONT_INHERIT = 0x1U;
        /// <summary>
        /// Only one association flag is defined, so MASK_ALL equals DONT_INHERIT (0x1).
        /// </summary>
        public const uint DMSMWP_ASSOCOBJF_MASK_ALL = 0x1U;
        public const int WPDMSASSOCPROP_ID = 0;
        public const int WPDMSASSOCPROP_OBJTYPE = 1;
        public const int WPDMSASSOCPROP_OBJID = 2;
        public const int WPDMSASSOCPROP_OBJGUID = 3;
        public const int WPDMSASSOCPROP_OBJFLAGS = 4;
        /// <summary>
        /// Ids 0–4 are contiguous, then ID jumps to 6, leaving 5 unnamed.
        /// </summary>
        public const int WPCONFBLOCKPROP_NAME = 0;
        public const int WPCONFBLOCKPROP_DESCRIPTION = 1;
        public const int WPCONFBLOCKPROP_DISPNAME = 2;
        public const int WPCONFBLOCKPROP_LEVEL = 3;
        public const int WPCONFBLOCKPROP_FLAGS = 4;
        public const int WPCONFBLOCKPROP_ID = 6;

        // AADMSProjectSetArrayProp flags
        public const uint AADMSPROJF_PROJECTID = 0x1U;
        /// <summary>
        /// The project field bits run 0x1–0x8000, with 0x200 unnamed; for example, NAME | DESC =
        /// 0x180.
        /// </summary>
        public const uint AADMSPROJF_ENVID = 0x2U;
        public const uint AADMSPROJF_PARENTID = 0x4U;
        public const uint AADMSPROJF_STORAGEID = 0x8U;
        public const uint AADMSPROJF_MANAGERID = 0x10U;
        public const uint AADMSPROJF_TYPEID = 0x20U;
        public const uint AADMSPROJF_WORKFLOW = 0x40U;
        public const uint AADMSPROJF_NAME = 0x80U;
        public const uint AADMSPROJF_DESC = 0x100U;
        public const uint AADMSPROJF_MGRTYPE = 0x400U;
        public const uint AADMSPROJF_WSPACEPROFID = 0x800U;
        public const uint AADMSPROJF_GUID = 0x1000U;
        public const uint AADMSPROJF_COMPONENT_CLASSID = 0x2000U;
        public const uint AADMSPROJF_PROJFLAGS = 0x4000U;
        public const uint AADMSPROJF_COMPONENT_INSTANCEID = 0x8000U;
        /// <summary>
        /// The value is 0x8 | 0x80 = 0x88. Checking that both fields are present needs (flags &amp;
        /// REQUIREDONCREATE) == REQUIREDONCREATE, because != 0 is already true when only one of the
        /// two is set.
        /// </summary>
        public const uint AADMSPROJF_REQUIREDONCREATE = (AADMSPROJF_STORAGEID | AADMSPROJF_NAME);
        /// <summary>
        /// 0xffff covers every named bit plus the unnamed 0x200.
        /// </summary>
        public const uint AADMSPROJF_ALL = 0xffff;

        // AADMSLinkDataGetArrayProp / AADMSLinkDataSetArrayProp properties
        public enum LinkDataProperty
        {
            /// <summary>
            /// Property selectors run 1–8 with no 0 member, so default(LinkDataProperty) names
            /// nothing.
            /// </summary>
            TableID = 1,
            ColumnID = 2,
            ColumnType = 3,
            ColumnLength = 4,
            ColumnName = 5,
            ColumnFormat = 6,
            ColumnDescription = 7,
            ColumnNativeType = 8
        }

        // AADMSDocSelectLinkData flags property
        [Flags]
        public enum LinkDataSelectFlags : uint
        {
            /// <summary>
            /// Because of [Flags], members combine with | and print as lists. For example, Creator
            /// | UpdateTime is 0x9, ToString gives "Creator, UpdateTime", and HasFlag(Updater) on
            /// it is false.
            /// </summary>
            Creator = 0x1,
            CreateTime = 0x2,
            Updater = 0x4,
            UpdateTime = 0x8,
            SysColsOnly = 0x10,
            DocGuid = 0x20
        }

        // AADMSDocSaveLinkData link object types
        public enum ObjectTypeForLinkData
        {
            /// <summary>
            /// None is 0, so an unset field of this type reads as None.
            /// </summary>
            None = 0,
            DocumentByProject = 1,
            Document = 2,
            DocumentByWorkspace = 3,
            DocumentBySet = 4,
            DocumentByAttrRec = 5
        }

        // AADMSMWP function constant eWorkspaceOperation_t
        public enum eWorkspaceOperation_t
        {
            /// <summary>
            /// The values come from position, INVALID 0 through DIRECTIVE 8. Inserting or
            /// reordering a member renumbers every later one.
            /// </summary>
            WORKSPACEOPTYPE_INVALID,
            WORKSPACEOPTYPE_ASSIGNMENT,
            WORKSPACEOPTYPE_CONDITIONAL_ASSIGNMENT,
            WORKSPACEOPTYPE_APPEND_TO_LIST,
            WORKSPACEOPTYPE_PREFIX_TO_LIST,
            WORKSPACEOPTYPE_APPEND_TO_VALUE,
            WORKSPACEOPTYPE_UNDEFINE,
            WORKSPACEOPTYPE_CONCATENATE,
            WORKSPACEOPTYPE_DIRECTIVE
        }

        // AADMSMWP function constants eWorkspaceValue_t
        public enum eWorkspaceValue_t
        {
            /// <summary>
            /// INVALID 0, DOCUMENT 1 and PROJECT 2 are implicit, then FILE_PATH restarts at 5,
            /// giving DIR_PATH 6 through CSB_MASK 11; 3 and 4 are unnamed.
            /// </summary>
            WORKSPACEVALTYPE_INVALID,
            WORKSPACEVALTYPE_DOCUMENT,
            WORKSPACEVALTYPE_PROJECT,
            WORKSPACEVALTYPE_FILE_PATH = 5,
            WORKSPACEVALTYPE_DIR_PATH,
            WORKSPACEVALTYPE_STRING,
            WORKSPACEVALTYPE_INT,
            WORKSPACEVALTYPE_DOUBLE,
            WORKSPACEVALTYPE_CSB,
            WORKSPACEVALTYPE_CSB_MASK
        }

        // helper struct to store composite workspace value information
        [StructLayout(LayoutKind.Sequential)]
        public struct WorkspaceValueInfo
        {
            /// <summary>
            /// Sequential layout makes field order the memory order. With default packing the
            /// offsets are opType 0, valType 4 and valInt 8, valText starts at 12, and valDouble is
            /// padded to offset 16 whether the char takes one byte or two, for a total size of 24.
            /// The three value fields sit side by side rather than overlapping.
            /// </summary>
            public PWConstants.eWorkspaceOperation_t opType;
            public PWConstants.eWorkspaceValue_t valType;
            public int valInt;
            /// <summary>
            /// Holds a single character, not a string.
            /// </summary>
            public char valText;
            public double valDouble;
        }

        // AADMSMWP function constant eWorkspaceAssocObjectType_t
        public enum eWorkspaceAssocObjectType_t
        {
            /// <summary>
            /// The values come from position: INVALID 0 through USERLIST 7.
            /// </summary>
            WORKSPACEOBJECTTYPE_INVALID,
            WORKSPACEOBJECTTYPE_DATASOURCE,
            WORKSPACEOBJECTTYPE_USER,
            WORKSPACEOBJECTTYPE_PROJECT,
            WORKSPACEOBJECTTYPE_APPLICATION,
            WORKSPACEOBJECTTYPE_DOCUMENT,
            WORKSPACEOBJECTTYPE_GROUP,
            WORKSPACEOBJECTTYPE_USERLIST
        }

        // AADMSMWP function constant eWorkspaceLevelType_t
        public enum eWorkspaceLevelType_t
        {
            /// <summary>
            /// INVALID 0 through USER 7 are implicit, then USER_PRIVATE restarts at 11, followed by
            /// PREDEFINED 12 and WORKSPACE 13; 8–10 are unnamed.
            /// </summary>
            WORKSPACELEVEL_INVALID,
            WORKSPACELEVEL_GLOBAL,
            WORKSPACELEVEL_APPLICATION,
            WORKSPACELEVEL_CUSTOMER,
            WORKSPACELEVEL_SITE,
            WORKSPACELEVEL_PROJECT,
            WORKSPACELEVEL_DISCIPLINE,
            WORKSPACELEVEL_USER,
            WORKSPACELEVEL_USER_PRIVATE = 11,
            WORKSPACELEVEL_PREDEFINED,
            WORKSPACELEVEL_WORKSPACE
        }

        // AADMS database type
        public enum DataSourceType
        {
            /// <summary>
            /// Unknown 0 through Solid 11 take their values from position, so reordering them
            /// renumbers the rest.
            /// </summary>
            Unknown,
            RIS,
            ODBC,
            Informix,
            Ingres,
            Oracle,
            SqlAnywhere,
            SqlServer,
            Sybase,
            DB2,
            Optinet,
            Solid,
            /// <summary>
            /// Each ODBC_ member is four times the like-named plain member. For example, Oracle 5
            /// gives ODBC_Oracle 20 and Solid 11 gives ODBC_Solid 44. Optinet (10) has no
            /// counterpart, so 40 is unnamed.
            /// </summary>
            ODBC_Informix = 0xc,
            ODBC_Ingres = 0x10,
            ODBC_Oracle = 20,
            ODBC_SqlAnywhere = 0x18,
            ODBC_SqlServer = 0x1c,
            ODBC_Sybase = 0x20,
            ODBC_DB2 = 0x24,
            ODBC_Solid = 0x2c
        }
    }
}

/*
 * Holds process-wide state and helpers shared by the rest of the program. Static fields keep
 * connection settings, cached lookup DataSets, product constants and slash-terminated series code
 * lists, and any caller can read or replace them. GetDatabaseInfo fills the connection fields from
 * db.sys and dbConsolidation.sys in gblstrExecutableDir, so that directory has to be set first.
 * SetSysDefToGeneral then copies rows of a settings table, found through GetSysDefValue, into a
 * SystemDef. The other static methods are independent helpers: a reversible character shift,
 * number-to-words conversion, checksum validation of a 15-character tax identifier, DataRow and
 * object copying, and date and month formatting, some of which read the shared objSystemDef.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text;
using GeneralClass;

namespace SystemClass
{
    /// <summary>
    /// Every member is static, so each value is shared by the whole process and holds whatever the
    /// last caller assigned. The public fields have no locking, and the nested enums and the two
    /// DataContract classes belong to no instance.
    /// </summary>
    public class General
    {
        /// <summary>
        /// A fixed en-US culture, with user overrides turned off by the false argument. It is used
        /// to parse stored date text, so the result does not depend on the machine's regional
        /// settings. The gbldtVersionDate initializer and the Convert.ToDateTime calls in
        /// SetSysDefToGeneral all pass it.
        /// </summary>
        public static CultureInfo objGl = new CultureInfo("en-US", false);
        /// <summary>
        /// The shared settings object read by SetDate and GetLangCaptions. SetSysDefToGeneral fills
        /// whichever SystemDef it is handed, so this instance holds loaded settings only when a
        /// caller passes it there.
        /// </summary>
        public static SystemDef objSystemDef = new SystemDef();
        public static ReturnTypes objReturnTypes = new ReturnTypes();
        /// <summary>
        /// Product code. SetSysDefToGeneral compares it with "CS" to decide whether empty Analysis,
        /// BranchHandling and DynamicForm settings mean off ("CS") or on (any other code, including
        /// this initial value).
        /// </summary>
        public static string gblstrRGProd = "RG";
        /// <summary>
        /// Plain display strings for the product and vendor contact details. They are mutable
        /// statics rather than constants, and the phone, fax, mobile, toll-free and e-mail values
        /// each start with a space.
        /// </summary>
        public static string gblstrRGProductName = "Retailgraph";
        public static string gblstrRGAddress1 = "Plot No. 1, Sample Market,";
        public static string gblstrRGAddress2 = "Near City Hospital,";
        public static string gblstrRGAddress3 = "1 Main Road, Sample City-000000";
        public static string gblstrRGPhone = " 000-0000000 (5 Lines)";
        public static string gblstrRGFax = " +00(000)0000000";
        public static string gblstrRGMobile = " 0000000000,0000000001";
        public static string gblstrRGCustCare = " 000-0000001,002";
        public static string gblstrRGTollFree = " 00000000000";
        public static string gblstrRGEMail = " support@vendor.example";
        public static string gblstrRGWebSite1 = "www.vendor.example";
        public static string gblstrRGWebSite2 = "www.product.example";
        public static string gblstrVerTag = "RG31";
        public static string gblstrVersionNo = "2.4.0.01";
        /// <summary>
        /// The fixed text is in year-month-day order and is parsed with objGl, so the same DateTime
        /// results on every machine.
        /// </summary>
        public static DateTime gbldtVersionDate = Convert.ToDateTime("2012-09-22", objGl);
        /// <summary>
        /// Captured once, when the class is first touched, and never refreshed. A process that runs
        /// past midnight keeps the earlier day here.
        /// </summary>
        public static DateTime gbldtCurrentDate = DateTime.Now.Date;
        public static string Backupdir;

        /// <summary>
        /// Typed as object, so callers must cast it back to the form type they stored.
        /// </summary>
        public static object gblMainForm;

        /// <summary>
        /// Cached lookup DataSets shared across the program. Most start null (gbldsBSDate included,
        /// by default) and must be loaded before use. The five attribute filter sets start as empty
        /// DataSets instead.
        /// </summary>
        public static DataSet gbldsCounterBal = null;
        public static DataSet gbldsBSDate;
        /// <summary>
        /// GetLangCaptions selects from the first table of this set. While it is still null, that
        /// lookup throws inside GetLangCaptions' catch, and the caption comes back unchanged.
        /// </summary>
        public static DataSet gbldsCaptions = null;
        public static DataSet gbldsRights = null;
        public static DataSet gbldsRecentDocument = null;
        public static DataSet gbldsAccount = null;
        public static DataSet gbldsSalesTax = null;
        public static DataSet gbldsPurchaseTax = null;
        public static DataSet gbldsTax = null;
        public static DataSet gbldsWordList = null;
        public static DataSet gbldsFilterProduct = null;
        public static DataSet gbldsFilterLocation = null;
        public static DataSet gbldsFilterSeries = null;
        public static DataSet gbldsFilterVendor = null;
        public static DataSet gbldsFilterCustomer = null;
        public static DataSet gbldsFilterTransaction = null;
        public static DataSet gbldsFilterSalesPerson = null;
        public static DataSet gbldsFilterAccount = null;
        public static DataSet gbldsFilterProdAttribute = new DataSet();
        public static DataSet gbldsFilterPartyAttribute = new DataSet();
        public static DataSet gbldsFilterAccAttribute = new DataSet();
        public static DataSet gbldsFilterVendorAttribute = new DataSet();
        public static DataSet gbldsUserLocation = null;
        public static DataSet gbldsFilterReferby = null;
        public static DataSet gbldsFilterReferbyAttribute = new DataSet();

        /// <summary>
        /// Set by GetDatabaseInfo. It is true when the first line of db.sys is WebServices, and
        /// while true that method does not rewrite db.sys.
        /// </summary>
        public static bool gblboolIsFromService = false;
        public static bool gblboolFirstTime = true;
        public static bool gblboolNepalGST = false;

        /// <summary>
        /// Declared const, so its value is compiled into every caller; any assembly that uses it
        /// must be rebuilt if the character changes.
        /// </summary>
        public const char gblcharSeprator = 'Ê';

        /// <summary>
        /// Local database connection values filled by GetDatabaseInfo. An empty server falls back
        /// to the local SQL Express instance and an empty database name falls back to a fixed
        /// default name. The user and password are kept as read, even when empty.
        /// </summary>
        public static string gblstrServerName;
        public static string gblstrDBName;
        /// <summary>
        /// Only the newer db.sys format supplies the log and image database names. A legacy or
        /// service-supplied read sets both to empty strings.
        /// </summary>
        public static string gblstrLogDBName;
        public static string gblstrImageDBName;
        public static string gblstrUID;
        public static string gblstrPassword;

        /// <summary>
        /// Read from db.sys inside their own try block. A file that ends early leaves them at their
        /// previous values, which is false on the first load.
        /// </summary>
        public static bool gblflagIsWebLogMaintain, gblflagIsTranLogMaintain;

        /// <summary>
        /// Must be set before GetDatabaseInfo runs: both settings file paths are this value, a
        /// backslash and the file name.
        /// </summary>
        public static string gblstrExecutableDir;
        public static bool gblboolIsWebConfig;

        /// <summary>
        /// Remote database and FTP values read from db.sys, in this order: server, database, user
        /// and password, then one ignored value, then folder, FTP user and FTP password.
        /// </summary>
        public static string gblstrServerNameWeb;
        public static string gblstrDBNameWeb;
        public static string gblstrUIDWeb;
        public static string gblstrPasswordWeb;
        public static string gblstrWebFolderName;
        public static string gblstrWebFTPUserName;
        public static string gblstrWebFTPUserPwd;

        /// <summary>
        /// One switch per upload or download kind, loaded from dbConsolidation.sys by
        /// GetDatabaseInfo as decoded boolean text.
        /// </summary>
        public static bool gblboolUploadOnline, gblboolUploadOffline, gblboolUploadAllVouchers, gblboolUploadMvouchers, gblboolDownloadMasters, gblboolDownloadOffline, gblboolDownloadAllVouchers, gblboolDownloadMVouchers;
        /// <summary>
        /// GetDatabaseInfo assigns gblstrUploadOnlineConn and gblstrDownloadMastersConn from the
        /// plain, unencoded second and fourth entries of dbConsolidation.sys.
        /// </summary>
        public static string gblstrUploadOnlineConn, gblstrUploadOfflineConn, gblstrUploadAllVouchersConn, gblstrUploadMvouchersConn, gblstrDownloadMastersConn, gblstrDownloadOfflineConn, gblstrDownloadAllVouchersConn, gblstrDownloadMVouchersConn;
        /// <summary>
        /// Read from db.sys as decoded text converted to a 64-bit number. It is written back with
        /// ToString when the file is rewritten.
        /// </summary>
        public static long gblintWebTimeInterval;

        /// <summary>
        /// Each series code list is a run of three-character codes, each followed by '/', so lists
        /// can be joined by plain concatenation. The last digit follows one pattern across
        /// families: 0 for the _EX names, 1 for the 4-suffixed names, 2 for 125, 3 for 1 and 4 for
        /// OTH. The REM, COM, VAT and MRP group lists hold only digits 1 to 4, and digit 0 sits in
        /// the matching _EX field.
        /// </summary>
        public static string _SALES_REM = "SR1/SR2/SR3/SR4/";
        public static string _SALES_COM = "SC1/SC2/SC3/SC4/";
        public static string _EXSALES_VAT = "SV0/";
        public static string _SALES_V4 = "SV1/";
        public static string _SALES_V125 = "SV2/";
        public static string _SALES_V1 = "SV3/";
        public static string _SALES_VOTH = "SV4/";
        public static string _EXSALES_MRP = "SM0/";
        public static string _SALES_M4 = "SM1/";
        public static string _SALES_M125 = "SM2/";
        public static string _SALES_M1 = "SM3/";
        public static string _SALES_MOTH = "SM4/";
        public static string _EXSALES_REM = "SR0/";
        public static string _SALES_R4 = "SR1/";
        public static string _SALES_R125 = "SR2/";
        public static string _SALES_R1 = "SR3/";
        public static string _SALES_ROTH = "SR4/";
        public static string _EXSALES_COM = "SC0/";
        public static string _SALES_C4 = "SC1/";
        public static string _SALES_C125 = "SC2/";
        public static string _SALES_C1 = "SC3/";
        public static string _SALES_COTH = "SC4/";
        public static string _SALES_FEX = "SF0/SF1/SF2/SF3/SF4/";
        /// <summary>
        /// The union, written out as one literal, of the I00–I04 codes (_SI0_IS) with _SIC_IS and
        /// the IW, IE, IF, IA, IB and IT groups. Adding a code to one of those groups needs the
        /// same edit here and in _GROSS_SALES.
        /// </summary>
        public static string _SALES_IS = "I00/I01/I02/I03/I04/I10/I11/I12/I13/I14/I20/I21/I22/I23/I24/I30/I31/I32/I33/I34/I40/I41/I42/I43/I44/IW0/IW1/IW2/IW3/IW4/IE0/IE1/IE2/IE3/IE4/IF0/IF1/IF2/IF3/IF4/IA0/IA1/IA2/IA3/IA4/IB0/IB1/IB2/IB3/IB4/IT0/IT1/IT2/IT3/IT4/";
        /// <summary>
        /// Equal to _SI1_IS through _SI4_IS concatenated in order.
        /// </summary>
        public static string _SIC_IS = "I10/I11/I12/I13/I14/I20/I21/I22/I23/I24/I30/I31/I32/I33/I34/I40/I41/I42/I43/I44/";
        public static string _SALES_TR = "ST0/ST1/ST2/ST3/ST4/";
        public static string _EXSALES_TR = "ST0/";
        public static string _SALES_T4 = "ST1/";
        public static string _SALES_T125 = "ST2/";
        public static string _SALES_T1 = "ST3/";
        public static string _SALES_TOTH = "ST4/";
        public static string _SI1_IS = "I10/I11/I12/I13/I14/";
        public static string _SI2_IS = "I20/I21/I22/I23/I24/";
        public static string _SI3_IS = "I30/I31/I32/I33/I34/";
        public static string _SI4_IS = "I40/I41/I42/I43/I44/";
        /// <summary>
        /// These per-digit slices take the code with the same last digit from each of _SI1_IS to
        /// _SI4_IS. For example, _SIC_IS_V4 is I11, I21, I31 and I41.
        /// </summary>
        public static string _SIC_IS_EX = "I10/I20/I30/I40/";
        public static string _SIC_IS_V4 = "I11/I21/I31/I41/";
        public static string _SIC_IS_V125 = "I12/I22/I32/I42/";
        public static string _SIC_IS_V1 = "I13/I23/I33/I43/";
        public static string _SIC_IS_VOTH = "I14/I24/I34/I44/";
        public static string _SIW_IS = "IW0/IW1/IW2/IW3/IW4/";
        public static string _SIW_IS_EX = "IW0/";
        public static string _SIW_IS_V4 = "IW1/";
        public static string _SIW_IS_V125 = "IW2/";
        public static string _SIW_IS_V1 = "IW3/";
        public static string _SIW_IS_VOTH = "IW4/";
        public static string _SIE_IS = "IE0/IE1/IE2/IE3/IE4/";
        public static string _SIE_IS_EX = "IE0/";
        public static string _SIE_IS_V4 = "IE1/";
        public static string _SIE_IS_V125 = "IE2/";
        public static string _SIE_IS_V1 = "IE3/";
        public static string _SIE_IS_VOTH = "IE4/";
        public static string _SIA_IS = "IA0/IA1/IA2/IA3/IA4/";
        public static string _SIA_IS_EX = "IA0/";
        public static string _SIA_IS_V4 = "IA1/";
        public static string _SIA_IS_V125 = "IA2/";
        public static string _SIA_IS_V1 = "IA3/";
        public static string _SIA_IS_VOTH = "IA4/";
        public static string _SIB_IS = "IB0/IB1/IB2/IB3/IB4/";
        public static string _SIB_IS_EX = "IB0/";
        public static string _SIB_IS_V4 = "IB1/";
        public static string _SIB_IS_V125 = "IB2/";
        public static string _SIB_IS_V1 = "IB3/";
        public static string _SIB_IS_VOTH = "IB4/";
        public static string _SIF_IS = "IF0/IF1/IF2/IF3/IF4/";
        public static string _SIF_IS_EX = "IF0/";
        public static string _SIF_IS_V4 = "IF1/";
        public static string _SIF_IS_V125 = "IF2/";
        public static string _SIF_IS_V1 = "IF3/";
        public static string _SIF_IS_VOTH = "IF4/";
        /// <summary>
        /// Covers _SIC_IS plus the IW, IA and IB groups. It leaves out I00–I04 and the IE, IF and
        /// IT groups.
        /// </summary>
        public static string _SALES_IS_VAT = "I10/I11/I12/I13/I14/I20/I21/I22/I23/I24/I30/I31/I32/I33/I34/I40/I41/I42/I43/I44/IW0/IW1/IW2/IW3/IW4/IA0/IA1/IA2/IA3/IA4/IB0/IB1/IB2/IB3/IB4/";
        /// <summary>
        /// The slices here draw from the I1 to I4 groups and from the IW, IA and IB groups. Only
        /// the _EX slice also takes I00; the other four do not take I01–I04.
        /// </summary>
        public static string _SALES_IS_EX = "I00/I10/I20/I30/I40/IW0/IA0/IB0/";
        public static string _SALES_IS_V4 = "I11/I21/I31/I41/IW1/IA1/IB1/";
        public static string _SALES_IS_V125 = "I12/I22/I32/I42/IW2/IA2/IB2/";
        public static string _SALES_IS_V1 = "I13/I23/I33/I43/IW3/IA3/IB3/";
        public static string _SALES_IS_VOTH = "I14/I24/I34/I44/IW4/IA4/IB4/";
        
        public static string _SIT_IS="IT0/IT1/IT2/IT3/IT4/";
        public static string _SIT_IS_EX="IT0/";
        public static string _SIT_IS_V4="IT1/";
        public static string _SIT_IS_V125="IT2/";
        public static string _SIT_IS_V1="IT3/";
        public static string _SIT_IS_VOTH="IT4/";
        /// <summary>
        /// Every sales code in one literal: the SV, SM, SR, SC and ST groups with digits 0 to 4,
        /// followed by the whole of _SALES_IS. The SF codes of _SALES_FEX are not part of it.
        /// </summary>
        public static string _GROSS_SALES = "SV0/SV1/SV2/SV3/SV4/SM0/SM1/SM2/SM3/SM4/SR0/SR1/SR2/SR3/SR4/SC0/SC1/SC2/SC3/SC4/ST0/ST1/ST2/ST3/ST4/I00/I01/I02/I03/I04/I10/I11/I12/I13/I14/I20/I21/I22/I23/I24/I30/I31/I32/I33/I34/I40/I41/I42/I43/I44/IW0/IW1/IW2/IW3/IW4/IE0/IE1/IE2/IE3/IE4/IF0/IF1/IF2/IF3/IF4/IA0/IA1/IA2/IA3/IA4/IB0/IB1/IB2/IB3/IB4/IT0/IT1/IT2/IT3/IT4/";

        public static string _PURCH_VAT = "PV1/PV2/PV3/PV4/";
        public static string _PURCH_MRP = "PM1/PM2/PM3/PM4/";
        public static string _PURCH_REM = "PR1/PR2/PR3/PR4/";
        public static string _PURCH_COM = "PC1/PC2/PC3/PC4/";
        public static string _EXPURCH_VAT = "PV0/";
        public static string _PURCH_V4 = "PV1/";
        public static string _PURCH_V125 = "PV2/";
        public static string _PURCH_V1 = "PV3/";
        public static string _PURCH_VOTH = "PV4/";
        public static string _EXPURCH_MRP = "PM0/";
        public static string _PURCH_M4 = "PM1/";
        public static string _PURCH_M125 = "PM2/";
        public static string _PURCH_M1 = "PM3/";
        public static string _PURCH_MOTH = "PM4/";
        public static string _EXPURCH_REM = "PR0/";
        public static string _PURCH_R4 = "PR1/";
        public static string _PURCH_R125 = "PR2/";
        public static string _PURCH_R1 = "PR3/";
        public static string _PURCH_ROTH = "PR4/";
        public static string _EXPURCH_COM = "PC0/";
        public static string _PURCH_C4 = "PC1/";
        public static string _PURCH_C125 = "PC2/";
        public static string _PURCH_C1 = "PC3/";
        public static string _PURCH_COTH = "PC4/";
        public static string _PURCH_FEX = "PF0/PF1/PF2/PF3/PF4/";
        /// <summary>
        /// The union of _PI0_IS, _PIC_IS and the CW, CE, CF, CA, CB and CT groups, written out as
        /// one literal like _SALES_IS.
        /// </summary>
        public static string _PURCH_IS = "C00/C01/C02/C03/C04/C10/C11/C12/C13/C14/C20/C21/C22/C23/C24/C30/C31/C32/C33/C34/C40/C41/C42/C43/C44/CW0/CW1/CW2/CW3/CW4/CE0/CE1/CE2/CE3/CE4/CF0/CF1/CF2/CF3/CF4/CA0/CA1/CA2/CA3/CA4/CB0/CB1/CB2/CB3/CB4/CT0/CT1/CT2/CT3/CT4/";
        public static string _PIC_IS = "C10/C11/C12/C13/C14/C20/C21/C22/C23/C24/C30/C31/C32/C33/C34/C40/C41/C42/C43/C44/";
        public static string _SI0_IS = "I00/I01/I02/I03/I04/";
        public static string _PI0_IS = "C00/C01/C02/C03/C04/";
        public static string _PI1_IS = "C10/C11/C12/C13/C14/";
        public static string _PI2_IS = "C20/C21/C22/C23/C24/";
        public static string _PI3_IS = "C30/C31/C32/C33/C34/";
        public static string _PI4_IS = "C40/C41/C42/C43/C44/";
        /// <summary>
        /// Unlike the sales _SIC_IS_ slices, each of these also takes the C0 code with the same
        /// digit. For example, _PIC_IS_V4 starts with C01.
        /// </summary>
        public static string _PIC_IS_EX = "C00/C10/C20/C30/C40/";
        public static string _PIC_IS_V4 = "C01/C11/C21/C31/C41/";
        public static string _PIC_IS_V125 = "C02/C12/C22/C32/C42/";
        public static string _PIC_IS_V1 = "C03/C13/C23/C33/C43/";
        public static string _PIC_IS_VOTH = "C04/C14/C24/C34/C44/";
        public static string _PIW_IS = "CW0/CW1/CW2/CW3/CW4/";
        public static string _PIW_IS_EX = "CW0/";
        public static string _PIW_IS_V4 = "CW1/";
        public static string _PIW_IS_V125 = "CW2/";
        public static string _PIW_IS_V1 = "CW3/";
        public static string _PIW_IS_VOTH = "CW4/";
        public static string _PIE_IS = "CE0/CE1/CE2/CE3/CE4/";
        public static string _PIE_IS_EX = "CE0/";
        public static string _PIE_IS_V4 = "CE1/";
        public static string _PIE_IS_V125 = "CE2/";
        public static string _PIE_IS_V1 = "CE3/";
        public static string _PIE_IS_VOTH = "CE4/";
        public static string _PIA_IS = "CA0/CA1/CA2/CA3/CA4/";
        public static string _PIA_IS_EX = "CA0/";
        public static string _PIA_IS_V4 = "CA1/";
        public static string _PIA_IS_V125 = "CA2/";
        public static string _PIA_IS_V1 = "CA3/";
        public static string _PIA_IS_VOTH = "CA4/";
        public static string _PIB_IS = "CB0/CB1/CB2/CB3/CB4/";
        public static string _PIB_IS_EX = "CB0/";
        public static string _PIB_IS_V4 = "CB1/";
        public static string _PIB_IS_V125 = "CB2/";
        public static string _PIB_IS_V1 = "CB3/";
        public static string _PIB_IS_VOTH = "CB4/";
        public static string _PIF_IS = "CF0/CF1/CF2/CF3/CF4/";
        public static string _PIF_IS_EX = "CF0/";
        public static string _PIF_IS_V4 = "CF1/";
        public static string _PIF_IS_V125 = "CF2/";
        public static string _PIF_IS_V1 = "CF3/";
        public static string _PIF_IS_VOTH = "CF4/";
        public static string _PIT_IS = "CT0/CT1/CT2/CT3/CT4/";
        public static string _PIT_IS_EX = "CT0/";
        public static string _PIT_IS_V4 = "CT1/";
        public static string _PIT_IS_V125 = "CT2/";
        public static string _PIT_IS_V1 = "CT3/";
        public static string _PIT_IS_VOTH = "CT4/";
        /// <summary>
        /// Mirrors _SALES_IS_VAT: it covers C10–C44 and the CW, CA and CB groups, and leaves out
        /// C00–C04 and the CE, CF and CT groups.
        /// </summary>
        public static string _PURCH_IS_VAT = "C10/C11/C12/C13/C14/C20/C21/C22/C23/C24/C30/C31/C32/C33/C34/C40/C41/C42/C43/C44/CW0/CW1/CW2/CW3/CW4/CA0/CA1/CA2/CA3/CA4/CB0/CB1/CB2/CB3/CB4/";
        public static string _PURCH_IS_EX = "C00/C10/C20/C30/C40/CW0/CA0/CB0/";
        public static string _PURCH_IS_V4 = "C11/C21/C31/C41/CW1/CA1/CB1/";
        public static string _PURCH_IS_V125 = "C12/C22/C32/C42/CW2/CA2/CB2/";
        public static string _PURCH_IS_V1 = "C13/C23/C33/C43/CW3/CA3/CB3/";
        public static string _PURCH_IS_VOTH = "C14/C24/C34/C44/CW4/CA4/CB4/";
        public static string _PURCH_TR = "PT0/PT1/PT2/PT3/PT4/";
        public static string _EXPURCH_TR = "PT0/";
        public static string _PURCH_T4 = "PT1/";
        public static string _PURCH_T125 = "PT2/";
        public static string _PURCH_T1 = "PT3/";
        public static string _PURCH_TOTH = "PT4/";
        public static string _SALES_VAT = "SV1/SV2/SV3/SV4/";
        public static string _SALES_MRP = "SM1/SM2/SM3/SM4/";
        /// <summary>
        /// Every purchase code: the PV, PM, PR, PC and PT groups with digits 0 to 4, followed by
        /// the whole of _PURCH_IS. The PF codes of _PURCH_FEX are not part of it.
        /// </summary>
        public static string _GROSS_PURCH = "PV0/PV1/PV2/PV3/PV4/PM0/PM1/PM2/PM3/PM4/PR0/PR1/PR2/PR3/PR4/PC0/PC1/PC2/PC3/PC4/PT0/PT1/PT2/PT3/PT4/C00/C01/C02/C03/C04/C10/C11/C12/C13/C14/C20/C21/C22/C23/C24/C30/C31/C32/C33/C34/C40/C41/C42/C43/C44/CW0/CW1/CW2/CW3/CW4/CE0/CE1/CE2/CE3/CE4/CF0/CF1/CF2/CF3/CF4/CA0/CA1/CA2/CA3/CA4/CB0/CB1/CB2/CB3/CB4/CT0/CT1/CT2/CT3/CT4/";
        /// <summary>
        /// A pipe separator held as a string. It is separate from the char constant
        /// gblcharSeprator.
        /// </summary>
        public static string _DELIMETER = "|";

        #region Enum

        /// <summary>
        /// Tax-return action identifiers. Two parallel runs differ only by name suffix, and each
        /// member of the second run (1624–1641) is its first-run counterpart plus 19; for example,
        /// FileGSTR4 is 1622 and then 1641. Values are explicit and not in declaration order:
        /// ExportGSTR1CSV (1646) is declared before ExportGSTR2 (1645).
        /// </summary>
        public enum GST
        {
            GST = 900,
            GSTRetrurnKarvy = 1605,
            UploadSalesKarvy = 1608,
            UploadSalesCrNoteKarvy = 1609,
            FileGSTR1Karvy = 1610,
            UploadPurchaseKarvy = 1611,
            UploadPurCrNoteKarvy = 1612,
            ViewGSTR2Karvy = 1613,
            PurMisMatchKarvy = 1614,
            SubmitGSTR2AKarvy = 1615,
            ViewGSTR1AKarvy = 1616,
            PayTaxesKarvy = 1617,
            FileGSTR3Karvy = 1618,
            ViewGSTR4AKarvy = 1620,
            UploadGSTR4AKarvy = 1621,
            FileGSTR4Karvy = 1622,

            GSTRetrurnGSTSure = 1624,
            UploadSalesGSTSure = 1627,
            UploadSalesCrNoteGSTSure = 1628,
            FileGSTR1GSTSure = 1629,
            UploadPurchaseGSTSure = 1630,
            UploadPurCrNoteGSTSure = 1631,
            ViewGSTR2GSTSure = 1632,
            PurMisMatchGSTSure = 1633,
            SubmitGSTR2AGSTSure = 1634,
            ViewGSTR1AGSTSure = 1635,
            PayTaxesGSTSure = 1636,
            FileGSTR3GSTSure = 1637,
            ViewGSTR4AGSTSure = 1639,
            UploadGSTR4AGSTSure = 1640,
            FileGSTR4GSTSure = 1641,
            ExportGSTR1 = 1644,
            ExportGSTR1CSV = 1646,
            ExportGSTR2 = 1645,
            ExportGSTR4 = 1647,
            ExportGSTR3B = 1648,
            ImportGSTR1Error = 1652,
            ExportGSTR3BJson = 1653,
            ExportGSTR1Json = 1654,
            ImportGSTR2Json = 1655,
            ReconcileGSTR2 = 1656,
            ExportGSTR2Json = 1657,
            GSTForOffline = 1660,
            GSTForGSTN = 1661,
            ExportGSTR4Json = 1667
        }

        /// <summary>
        /// Master-data identifiers with explicit, non-contiguous values. PartyAttribute and
        /// CustAttribute are both 212, so converting 212 back to a name may give either member, and
        /// a switch cannot have case labels for both. AdvanceBooking (6821) also appears in
        /// Transactions.
        /// </summary>
        public enum Master
        {
            Masters = 100,
            Locations = 101,
            Country = 102,
            Region = 103,
            State = 104,
            District = 105,
            Area = 106,
            Station = 107,
            Locality = 108,
            Zone = 109,
            Inventory = 121,
            MktMfgGroup = 122,
            ProductCategory = 123,
            ProductAttribute = 124,
            Color = 125,
            StockLocation = 126,
            Product = 127,
            LocWsMinMaxStock = 128,
            PriceListMaster = 129,
            MktCompany = 130,
            ReceipeMaster = 131,
            CategoryGroup = 333,
            UnitDef = 707,
            VirtualItemMaster = 146,
            Accounts = 141,
            LedgerGroup = 142,
            LedgerAccount = 143,
            DayBookMaster = 145,
            CostCenterMaster = 147,
            Resources = 161,
            Department = 162,
            Qualification = 163,
            Employee = 164,
            User = 165,
            GuestUser = 166,
            Designation = 167,
            Role = 168,
            HSN = 169,
            Bank = 201,
            CreditCardType = 202,
            Carrier = 203,
            Vendor = 204,
            Customer = 205,
            ReceiveFrom = 223,
            SalesDiscount = 224,
            PurchaseDiscount = 225,
            SalesScheme = 226,
            PurchaseScheme = 227,
            Doctor = 232,
            ServiceMaster = 233,
            Promotion = 207,
            Tax = 208,
            Series = 209,
            Branch = 210,
            MacAddress = 211,
            PartyAttribute = 212,
            Narration = 213,
            Reference = 214,
            Currency = 215,
            BillingHead = 217,
            AreaAllocation = 218,
            Customer_Vendor = 219,
            ReferByVendor = 221,
            Others = 220,
            AddressBook = 222,
            CustomerPriceList = 9020,
            VendorPriceList = 9021,
            AccomType = 6819,
            Accom = 6818,
            AdvanceBooking = 6821,
            GenericSchedule = 335,
            Generic = 336,
            InvProdAttribute = 334,
            Packing = 216,
            CouponMaster = 6781,
            PurchasePromotion = 250,
            CustAttribute = 212,
        }

        /// <summary>
        /// Several pairs share a value and are therefore the same constant to the compiler:
        /// SalesPaymentRcpt and AdjustReciepts (328), AccCreditNoteVoucher and ICICI (369), and the
        /// three Purch list pairs at 5010, 5011 and 5012. A switch can label only one name of each
        /// pair, and converting a value back to a name may give either one.
        /// </summary>
        public enum Transactions
        {
            Transactions = 300,
            Sales = 321,
            SalesInvoice = 383,
            SalesServiceInvoice = 322,
            SalesOrder = 382,
            SalesInvoiceTouch = 390,
            SalesChallanTouch = 410,
            SalesOrderTouch = 399,
            AccomLayout = 381,
            SalesConvertOrdToInv = 725,
            SalesConvertChlnToInv = 6219,
            AdvanceBooking = 6821,
            SalesChallan = 385,
            SalesReturn = 386,
            SalesOrdVerification = 384,
            SalesReplacement = 387,
            SalesCreditNote = 388,
            SalesDebitNote = 389,
            SampleDistributionOut = 411,
            BranchTransferOut = 412,
            Quotation = 396,
            StandingOrder = 397,
            PerformaInvoice = 398,
            BranchTransferOrderIn = 727,
            SampleDistributionReturnIn = 418,
            BranchTransferReturnIn = 424,
            BranchTransferOutChallan = 9030,
            BranchTransferConvertOrdToInv = 729,
            ChallanConvertOrdToInv = 6824,
            Payments = 391,
            PaymentEntry = 315,
            SalesPaymentRcpt = 328,
            ReceiptEntry = 330,
            PurchMakePayment = 310,
            AccChequeDeposit = 372,
            AccChequeIssued = 373,
            AccChequeDishonoured = 375,
            AccChequeReturn = 376,
            AdjustReciepts = 328,
            PendingBills = 392,
            Receipts = 393,
            PendingPurchaseBills = 394,
            PurchaseOutStandingRep = 395,
            PDCToClearedRpt = 715,
            PDCToDepositRpt = 716,
            Purchase = 301,
            PurchInvoice = 304,
            PurchServiceInvoice = 305,
            PurchOrder = 302,
            PurchReturn = 306,
            PurchReplacement = 308,
            PurchDebitNote = 309,
            PurchChallan = 311,
            UpdateSellingRate = 312,
            OrderBook = 313,
            PurchCreditNote = 314,
            BranchTransferIn = 420,
            SampleDistributionIn = 419,
            BranchTransferOrderOut = 728,
            SampleDistributionReturnOut = 439,
            BranchTransferReturnOut = 440,
            BranchTransferInChallan = 9031,
            CustomerReg = 329,
            InvoiceSummry = 229,
            CounterSales = 6217,
            PaymentCounter = 6218,
            Inventory = 341,
            InvShortSurplus = 342,
            InvProdConversion = 343,
            InvStockTransfer = 344,
            StockEntry = 345,
            InvReconcileStock = 346,
            InvShortage = 347,
            AlreadyPurchaseList = 348,
            InvStockToReceive = 349,
            InvStockTransferIndent = 350,
            InvStockIndentToReceive = 351,
            InvSurplus = 352,
            StockValuation = 6208,
            Accounts = 361,
            AccVoucherList = 362,
            AccVoucher = 363,
            AccVarifyVoucher = 364,
            AccPaymentVoucher = 365,
            AccReceiptVoucher = 366,
            AccJournalVoucher = 367,
            AccContraVoucher = 368,
            AccCreditNoteVoucher = 369,
            AccPurchaseVoucher = 370,
            AccDebitNoteVoucher = 371,
            BankReconciliation = 374,
            AccStockTransferVoucher = 721,
            AccDistributionVoucher = 742,
            AccSalesReturnVoucher = 743,
            AccPurCreditNoteVoucher = 744,
            AccPurDebitNoteVoucher = 745,
            AccChequeDepVoucher = 746,
            AccChequeDisVoucher = 747,
            AccChequeReturnVoucher = 750,
            AccReceipt = 748,
            AccPayment = 749,
            ICICI = 369,
            PurchMRPList = 5010,
            PurchRemList = 5011,
            PurchCompList = 5012,
            PurchMRPRList = 5010,
            PurchReplList = 5011,
            PurchRetList = 5012,
            IssueJobWork = 353,
            ReceiveJobWork = 354,
            JobWork = 355,
            ChequeBook = 6807
        }

        public enum PayrollMenu
        {
            SalaryHead = 1001,
            SalaryStructure = 1002,
            MonthlySalary = 1003,
            AdvanceEntry = 1006
        }

        /// <summary>
        /// Nine of the members declared after ChangeBranch share their names with boolean switches
        /// that SetSysDefToGeneral reads from settings keys of the same name. SetImportParam is the
        /// exception.
        /// </summary>
        public enum Options
        {
            Options = 600,
            RGExcel = 507,
            ExpImpData = 601,
            ExpDocument = 613,
            ImpDocument = 6776,
            LogOff = 623,
            PrintDocument = 625,
            Calculator = 703,
            SendSMS = 803,
            SendEMail = 804,
            UpdateOpStockFromAlPurChallan = 704,
            ChangeFinYear = 708,
            ChangeLocation = 6196,
            ReportDesigner = 711,
            BarcodeDesigner = 713,
            ChangeBranch = 9028,
            Pharmarack = 135,
            PharmarackGSK = 148,
            IMS = 630,
            AWACS = 656,
            iOrder = 634,
            SmartStockist = 668,
            SetImportParam = 663,
            OrderGenie = 664,
            Capillary = 674,
            Retailio = 677
        }

        /// <summary>
        /// The CN-prefixed members fill the consecutive range 509 to 518, although they are
        /// declared out of numeric order.
        /// </summary>
        public enum Reports
        {
            Reports = 400,
            MISViews = 401,
            ExpiryDetail = 403,
            ReorderReport = 406,
            RateAndLotStock = 407,
            ProductQuery = 409,
            LedgerDisplay = 423,
            TBAsOnDt = 425,
            AccountTransaction = 434,
            AccountBalances = 435,
            PreodicSalesRpt = 437,
            PreodicPurchaseRpt = 438,
            CheckListRpt = 6180,
            UserCheckListRpt = 6773,
            ScheduleSMS = 6197,
            PreodicSales = 6711,
            PreodicPurchase = 6746,
            ScheduleRpt = 6223,
            Receivables = 6803,
            ReceivablesAgeing = 6804,
            Payables = 6805,
            PayablesAgeing = 6806,
            ReturnStatusReport = 6224,
            CustomerQuery = 432,
            CustomerLedger = 6228,
            VendorQuery = 433,
            VendorLedger = 739,
            CNAccReport = 510,
            CNData = 509,
            CNTradingAccount = 514,
            CNProfitAndLossAccount = 515,
            CNBalanceSheet = 516,
            CNLedgerDisplay = 511,
            CNFundsFlow = 517,
            CNTrialBalanceDtl = 512,
            CNTrialBalance = 513,
            CNAccountGroupDetails = 518
        }

        /// <summary>
        /// The values from 721 to 747 also occur in Transactions. Only the enum type, not the
        /// number alone, tells the two apart.
        /// </summary>
        public enum Help
        {
            Help = 700,
            OLSupport = 718,
            VisitUs = 719,
            ShortcutKeys = 6780,
            TrainingGuide = 720,
            RGMenuOpt = 721,
            RGFAQ = 722,
            RGConcepts = 723,
            RGActivity = 724,
            gstgovin = 740,
            cbicgovin = 741,
            ftpbhiwalcom = 742,
            Knowledgebase = 743,
            SeedhiBaat = 744,
            CheckList = 745,
            TaxUpdates = 746,
            OLSupportAmmy = 747
        }

        public enum Exit
        {
            Exit = 800
        }

        /// <summary>
        /// Numbering starts at 1, while DetailMode starts at 0, so Edit is 2 here and 1 there.
        /// Converting between the two enums through their numbers lands on the wrong member.
        /// </summary>
        public enum FormMode
        {
            Add = 1,
            Edit = 2,
            Delete = 3,
            View = 4,
            Excel = 5
        }

        public enum TrialBalance
        {
            AsOnDate = 1,
            FromToDate = 2
        }

        public enum DetailMode
        {
            Add = 0,
            Edit = 1,
            Delete = 2
        }

        /// <summary>
        /// The numbers 0 to 3 are explicit, so stored integers keep their meaning only as long as
        /// these assignments stay unchanged.
        /// </summary>
        public enum FreightType
        {
            FOB_To_Pay = 0,
            FOB_Paid = 1,
            FOR_To_Pay = 2,
            FOR_Paid = 3
        }

        #endregion

        /// <summary>
        /// Releases the caller's runtime-callable-wrapper reference with Marshal.ReleaseComObject.
        /// Any exception is swallowed, including the one for a null or non-COM argument. The code
        /// itself ends no process.
        /// </summary>
        public static void killProcess(object iexcelObj)
        {
            try
            {
                Marshal.ReleaseComObject(iexcelObj);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens a stream to a fixed public web address with WebClient and returns true once the
        /// open succeeds; the stream and the client are both disposed on the way out. Any exception
        /// returns false, so a DNS failure, a proxy rejection or a blocked site all read as no
        /// connection. The call blocks the calling thread until the request finishes or times out.
        /// </summary>
        public static bool CheckInternetConnection()
        {
            try
            {
                using (WebClient webClient = new WebClient())
                using (webClient.OpenRead("http://www.google.com"))
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Loads connection values from db.sys and consolidation switches from dbConsolidation.sys
        /// into the static fields. The first entry of db.sys picks one of three formats: the word
        /// WebServices followed by a service address, a fixed marker for the newer format, or
        /// anything else, which is treated as legacy content whose first entry is already the
        /// server name. A legacy file read from disk is rewritten in the newer format. With
        /// CreateNew and no db.sys, a default file is written instead. Any exception stops the
        /// load, and fields already assigned stay.
        /// </summary>
        public static void GetDatabaseInfo(bool CreateNew = false)
        {
            // Declared outside the try so the catch can close whichever reader is open when a
            // failure happens.
            TextReader txtread = null;
            try
            {
                string ConString = "";
                // When db.sys is absent and CreateNew is false, the connection fields keep their
                // current values, but dbConsolidation.sys is still checked below.
                if (File.Exists(General.gblstrExecutableDir + "\\db.sys"))
                {
                    txtread = new StreamReader(gblstrExecutableDir + "\\db.sys");
                    // Decides whether each following value goes through AESEncryption.Decrypt or
                    // this class's Decrypt, and whether db.sys is rewritten afterwards.
                    bool isEncryptNew = false;
                    // An empty file makes ReadLine return null, so the Trim call throws and the
                    // load ends in the catch.
                    ConString = txtread.ReadLine();
                    if (ConString.Trim() == "WebServices")
                    {
                        gblboolIsFromService = true;

                        // The second entry is the service endpoint address. The disk file is
                        // closed at once because the remaining values come from the service.
                        var constring = txtread.ReadLine().Trim();
                        txtread.Close();
                        txtread.Dispose();
                        txtread = null;

                        // Every timeout is ten minutes. Because the binding and the address are
                        // built here, the client does not depend on a configuration entry.
                        BasicHttpBinding basicHttpBinding = new BasicHttpBinding();
                        EndpointAddress ea = new EndpointAddress(constring);
                        basicHttpBinding.OpenTimeout = new TimeSpan(0, 10, 00);
                        basicHttpBinding.CloseTimeout = new TimeSpan(0, 10, 00);
                        basicHttpBinding.SendTimeout = new TimeSpan(0, 10, 00);
                        basicHttpBinding.ReceiveTimeout = new TimeSpan(0, 10, 00);

                        wsGeneralClass.IwsGeneralClient objClient = new wsGeneralClass.IwsGeneralClient(basicHttpBinding, ea);
                        // The service returns the whole settings text as one string. A
                        // StringReader lets the code below read it entry by entry, as it would
                        // read the disk file.
                        txtread = new StringReader(objClient.wsDownloaddbsys());

                        // isEncryptNew stays false on this path, so the downloaded values go
                        // through the legacy Decrypt below. Because gblboolIsFromService is true,
                        // they are never written back to db.sys.
                        ConString = txtread.ReadLine();
                    }
                    else if (ConString.Trim() == "XX2589/SEY/2020==")
                    {
                        // The marker only flags the format; the server name is the next entry.
                        isEncryptNew = true;
                        ConString = txtread.ReadLine();
                    }
                    else
                    {
                        // Any other first entry is legacy content, and ConString already holds the
                        // encoded server name.
                        gblboolIsFromService = false;
                    }

                    if (isEncryptNew)
                    {
                        // Each value is on its own line in a fixed order. Reading one entry too
                        // many or too few shifts every later field, so this sequence must stay in
                        // step with the writer further down.
                        gblstrServerName = GeneralClass.AESEncryption.Decrypt(ConString);
                        if (GeneralClass.BrironexConvert.ToString(gblstrServerName) == "")
                            gblstrServerName = ".\\SQLEXPRESS";

                        gblstrDBName = GeneralClass.AESEncryption.Decrypt(txtread.ReadLine());
                        if (GeneralClass.BrironexConvert.ToString(gblstrDBName) == "")
                            gblstrDBName = "RetailGraph";

                        gblstrUID = GeneralClass.AESEncryption.Decrypt(txtread.ReadLine());
                        gblstrPassword = GeneralClass.AESEncryption.Decrypt(txtread.ReadLine());
                        gblstrServerNameWeb = GeneralClass.AESEncryption.Decrypt(txtread.ReadLine());
                        gblstrDBNameWeb = GeneralClass.AESEncryption.Decrypt(txtread.ReadLine());
                        gblstrUIDWeb = GeneralClass.AESEncryption.Decrypt(txtread.ReadLine());
                        gblstrPasswordWeb = GeneralClass.AESEncryption.Decrypt(txtread.ReadLine());
                        // The ninth value is read and ignored. The rewrite below puts an encrypted
                        // empty string in that slot.
                        txtread.ReadLine();
                        gblstrWebFolderName = GeneralClass.AESEncryption.Decrypt(txtread.ReadLine());
                        gblstrWebFTPUserName = GeneralClass.AESEncryption.Decrypt(txtread.ReadLine());
                        gblstrWebFTPUserPwd = GeneralClass.AESEncryption.Decrypt(txtread.ReadLine());

                        // The two log flags, the two ignored entries and the time interval are
                        // read inside their own try, so a shorter file still loads. A failure
                        // partway leaves the remaining fields in this group at their previous
                        // values.
                        try
                        {
                            gblflagIsWebLogMaintain = GeneralClass.BrironexConvert.ToBoolean(GeneralClass.AESEncryption.Decrypt(txtread.ReadLine()));
                            gblflagIsTranLogMaintain = GeneralClass.BrironexConvert.ToBoolean(GeneralClass.AESEncryption.Decrypt(txtread.ReadLine()));
                            txtread.ReadLine();
                            txtread.ReadLine();
                            gblintWebTimeInterval = GeneralClass.BrironexConvert.ToInt64(GeneralClass.AESEncryption.Decrypt(txtread.ReadLine()));
                        }
                        catch
                        {
                        }

                        try
                        {
                            // An empty entry gives an empty name without decoding. Any exception
                            // while reading or decoding also leaves the name empty.
                            var strName = txtread.ReadLine();
                            if (strName != "")
                                gblstrLogDBName = GeneralClass.AESEncryption.Decrypt(strName);
                            else
                                gblstrLogDBName = "";
                        }
                        catch
                        {
                            gblstrLogDBName = "";
                        }

                        try
                        {
                            var strName = txtread.ReadLine();
                            if (strName != "")
                                gblstrImageDBName = GeneralClass.AESEncryption.Decrypt(strName);
                            else
                                gblstrImageDBName = "";
                        }
                        catch
                        {
                            gblstrImageDBName = "";
                        }
                    }
                    else
                    {
                        // Legacy values go through the character shift in Decrypt, in the same
                        // order as the newer format but without the log and image database names.
                        // At the end of a file, ReadLine's null makes Decrypt throw, and the catch
                        // handles it.
                        gblstrServerName = Decrypt(ConString);
                        if (GeneralClass.BrironexConvert.ToString(gblstrServerName) == "")
                            gblstrServerName = ".\\SQLEXPRESS";

                        gblstrDBName = Decrypt(txtread.ReadLine());
                        if (GeneralClass.BrironexConvert.ToString(gblstrDBName) == "")
                            gblstrDBName = "RetailGraph";

                        gblstrUID = Decrypt(txtread.ReadLine());
                        gblstrPassword = Decrypt(txtread.ReadLine());
                        gblstrServerNameWeb = Decrypt(txtread.ReadLine());
                        gblstrDBNameWeb = Decrypt(txtread.ReadLine());
                        gblstrUIDWeb = Decrypt(txtread.ReadLine());
                        gblstrPasswordWeb = Decrypt(txtread.ReadLine());
                        txtread.ReadLine();
                        gblstrWebFolderName = Decrypt(txtread.ReadLine());
                        gblstrWebFTPUserName = Decrypt(txtread.ReadLine());
                        gblstrWebFTPUserPwd = Decrypt(txtread.ReadLine());

                        try
                        {
                            gblflagIsWebLogMaintain = GeneralClass.BrironexConvert.ToBoolean(Decrypt(txtread.ReadLine()));
                            gblflagIsTranLogMaintain = GeneralClass.BrironexConvert.ToBoolean(Decrypt(txtread.ReadLine()));
                            txtread.ReadLine();
                            txtread.ReadLine();
                            gblintWebTimeInterval = GeneralClass.BrironexConvert.ToInt64(Decrypt(txtread.ReadLine()));
                        }
                        catch
                        {
                        }

                        gblstrLogDBName = gblstrImageDBName = "";
                    }
                    txtread.Close();
                    // A legacy file read from disk is converted in place. File.CreateText
                    // truncates db.sys, then the marker and every value are written through
                    // AESEncryption.Encrypt in the order the reader expects, so the next start
                    // takes the marker branch.
                    if (!isEncryptNew && !gblboolIsFromService)
                    {
                        StreamWriter objStreamWriter = File.CreateText(gblstrExecutableDir + "\\db.sys");

                        objStreamWriter.WriteLine("XX2589/SEY/2020==");
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(gblstrServerName));
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(gblstrDBName));
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(gblstrUID));
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(gblstrPassword));
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(gblstrServerNameWeb));
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(gblstrDBNameWeb));
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(gblstrUIDWeb));
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(gblstrPasswordWeb));
                        // Fills the slot of the ninth value that the reader ignores.
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(""));
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(gblstrWebFolderName));
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(gblstrWebFTPUserName));
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(gblstrWebFTPUserPwd));
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(gblflagIsWebLogMaintain.ToString()));
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(gblflagIsTranLogMaintain.ToString()));
                        // Two plain empty lines fill the slots the reader skips after the two log
                        // flags.
                        objStreamWriter.WriteLine("");
                        objStreamWriter.WriteLine("");
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(gblintWebTimeInterval.ToString()));
                        // Both names are written even after a legacy read, which set them empty.
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(gblstrLogDBName));
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(gblstrImageDBName));
                        objStreamWriter.Close();
                    }
                }
                else if (CreateNew)
                {
                    // First-run defaults: a LocalDB server and the default database name, with
                    // every other value empty. The marker is followed by nineteen lines, the
                    // number the newer-format reader consumes. The globals are set directly
                    // because the new file is not read back.
                    StreamWriter objStreamWriter = File.CreateText(gblstrExecutableDir + "\\db.sys");

                    objStreamWriter.WriteLine("XX2589/SEY/2020==");
                    objStreamWriter.WriteLine(AESEncryption.Encrypt("(LocalDB)\\v11.0"));
                    objStreamWriter.WriteLine(AESEncryption.Encrypt("RetailGraph"));
                    objStreamWriter.WriteLine(AESEncryption.Encrypt(""));
                    objStreamWriter.WriteLine(AESEncryption.Encrypt(""));
                    objStreamWriter.WriteLine(AESEncryption.Encrypt(""));
                    objStreamWriter.WriteLine(AESEncryption.Encrypt(""));
                    objStreamWriter.WriteLine(AESEncryption.Encrypt(""));
                    objStreamWriter.WriteLine(AESEncryption.Encrypt(""));
                    objStreamWriter.WriteLine(AESEncryption.Encrypt(""));
                    objStreamWriter.WriteLine(AESEncryption.Encrypt(""));
                    objStreamWriter.WriteLine(AESEncryption.Encrypt(""));
                    objStreamWriter.WriteLine(AESEncryption.Encrypt(""));
                    objStreamWriter.WriteLine(AESEncryption.Encrypt(""));
                    objStreamWriter.WriteLine("");
                    objStreamWriter.WriteLine("");
                    objStreamWriter.WriteLine("");
                    objStreamWriter.WriteLine("");
                    objStreamWriter.WriteLine("");
                    objStreamWriter.WriteLine(AESEncryption.Encrypt(""));
                    objStreamWriter.Close();

                    gblstrServerName = "(LocalDB)\\v11.0";
                    gblstrDBName = "RetailGraph";
                }

                // Checked whether or not db.sys exists. The marker here is optional, and when
                // present it only switches the decoder used for the flag entries.
                if (File.Exists(General.gblstrExecutableDir + "\\dbConsolidation.sys"))
                {
                    txtread = new StreamReader(gblstrExecutableDir + "\\dbConsolidation.sys");
                    bool isEncryptNew = false;
                    ConString = txtread.ReadLine();

                    if (ConString.Trim() == "XX2589/SEY/2020==")
                    {
                        isEncryptNew = true;
                        ConString = txtread.ReadLine();
                    }

                    if (isEncryptNew)
                    {
                        // Layout: the online-upload flag, its connection text (plain), the
                        // offline-upload flag, then a plain text stored as the download-masters
                        // connection. Six more flags follow, each paired with an encoded text that
                        // is decoded into str and not kept.
                        gblboolUploadOnline = GeneralClass.BrironexConvert.ToBoolean(GeneralClass.AESEncryption.Decrypt(ConString));
                        gblstrUploadOnlineConn = GeneralClass.BrironexConvert.ToString(txtread.ReadLine());
                        gblboolUploadOffline = GeneralClass.BrironexConvert.ToBoolean(GeneralClass.AESEncryption.Decrypt(txtread.ReadLine()));
                        gblstrDownloadMastersConn = GeneralClass.BrironexConvert.ToString(txtread.ReadLine());
                        gblboolUploadAllVouchers = GeneralClass.BrironexConvert.ToBoolean(GeneralClass.AESEncryption.Decrypt(txtread.ReadLine()));
                        string str = GeneralClass.BrironexConvert.ToString(GeneralClass.AESEncryption.Decrypt(txtread.ReadLine()));
                        gblboolUploadMvouchers = GeneralClass.BrironexConvert.ToBoolean(GeneralClass.AESEncryption.Decrypt(txtread.ReadLine()));
                        str = GeneralClass.BrironexConvert.ToString(GeneralClass.AESEncryption.Decrypt(txtread.ReadLine()));
                        gblboolDownloadMasters = GeneralClass.BrironexConvert.ToBoolean(GeneralClass.AESEncryption.Decrypt(txtread.ReadLine()));
                        str = GeneralClass.BrironexConvert.ToString(GeneralClass.AESEncryption.Decrypt(txtread.ReadLine()));
                        gblboolDownloadOffline = GeneralClass.BrironexConvert.ToBoolean(GeneralClass.AESEncryption.Decrypt(txtread.ReadLine()));
                        str = GeneralClass.BrironexConvert.ToString(GeneralClass.AESEncryption.Decrypt(txtread.ReadLine()));
                        gblboolDownloadAllVouchers = GeneralClass.BrironexConvert.ToBoolean(GeneralClass.AESEncryption.Decrypt(txtread.ReadLine()));
                        str = GeneralClass.BrironexConvert.ToString(GeneralClass.AESEncryption.Decrypt(txtread.ReadLine()));
                        gblboolDownloadMVouchers = GeneralClass.BrironexConvert.ToBoolean(GeneralClass.AESEncryption.Decrypt(txtread.ReadLine()));
                        str = GeneralClass.BrironexConvert.ToString(GeneralClass.AESEncryption.Decrypt(txtread.ReadLine()));
                    }
                    else
                    {
                        gblboolUploadOnline = GeneralClass.BrironexConvert.ToBoolean(Decrypt(ConString));
                        gblstrUploadOnlineConn = GeneralClass.BrironexConvert.ToString(txtread.ReadLine());
                        gblboolUploadOffline = GeneralClass.BrironexConvert.ToBoolean(Decrypt(txtread.ReadLine()));
                        gblstrDownloadMastersConn = GeneralClass.BrironexConvert.ToString(txtread.ReadLine());
                        gblboolUploadAllVouchers = GeneralClass.BrironexConvert.ToBoolean(Decrypt(txtread.ReadLine()));
                        string str = GeneralClass.BrironexConvert.ToString(Decrypt(txtread.ReadLine()));
                        gblboolUploadMvouchers = GeneralClass.BrironexConvert.ToBoolean(Decrypt(txtread.ReadLine()));
                        str = GeneralClass.BrironexConvert.ToString(Decrypt(txtread.ReadLine()));
                        gblboolDownloadMasters = GeneralClass.BrironexConvert.ToBoolean(Decrypt(txtread.ReadLine()));
                        str = GeneralClass.BrironexConvert.ToString(Decrypt(txtread.ReadLine()));
                        gblboolDownloadOffline = GeneralClass.BrironexConvert.ToBoolean(Decrypt(txtread.ReadLine()));
                        str = GeneralClass.BrironexConvert.ToString(Decrypt(txtread.ReadLine()));
                        gblboolDownloadAllVouchers = GeneralClass.BrironexConvert.ToBoolean(Decrypt(txtread.ReadLine()));
                        str = GeneralClass.BrironexConvert.ToString(Decrypt(txtread.ReadLine()));
                        gblboolDownloadMVouchers = GeneralClass.BrironexConvert.ToBoolean(Decrypt(txtread.ReadLine()));
                        str = GeneralClass.BrironexConvert.ToString(Decrypt(txtread.ReadLine()));
                    }
                    txtread.Close();

                    // A consolidation file without the marker is rewritten with the marker,
                    // encrypted flags, the two connection texts copied as read, and empty lines
                    // where the discarded texts were.
                    if (!isEncryptNew)
                    {
                        StreamWriter objStreamWriter = File.CreateText(gblstrExecutableDir + "\\dbConsolidation.sys");
                        objStreamWriter.WriteLine("XX2589/SEY/2020==");
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(GeneralClass.BrironexConvert.ToString(gblboolUploadOnline)));
                        objStreamWriter.WriteLine(gblstrUploadOnlineConn);
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(GeneralClass.BrironexConvert.ToString(gblboolUploadOffline)));
                        objStreamWriter.WriteLine(gblstrDownloadMastersConn);
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(GeneralClass.BrironexConvert.ToString(gblboolUploadAllVouchers)));
                        objStreamWriter.WriteLine("");
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(GeneralClass.BrironexConvert.ToString(gblboolUploadMvouchers)));
                        objStreamWriter.WriteLine("");
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(GeneralClass.BrironexConvert.ToString(gblboolDownloadMasters)));
                        objStreamWriter.WriteLine("");
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(GeneralClass.BrironexConvert.ToString(gblboolDownloadOffline)));
                        objStreamWriter.WriteLine("");
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(GeneralClass.BrironexConvert.ToString(gblboolDownloadAllVouchers)));
                        objStreamWriter.WriteLine("");
                        objStreamWriter.WriteLine(AESEncryption.Encrypt(GeneralClass.BrironexConvert.ToString(gblboolDownloadMVouchers)));
                        objStreamWriter.WriteLine("");
                        objStreamWriter.Close();
                    }
                }
            }
            catch
            {
                // Any failure abandons the rest of the load. Only the reader is closed here, and
                // the fields assigned before the failure keep their values.
                if (txtread != null)
                    txtread.Close();
            }
        }

        /// <summary>
        /// Copies settings from the first table of SysDef into objSystemDef, one key at a time
        /// through GetSysDefValue, converting the text with BrironexConvert or Convert. Company
        /// name, address and station come from the RegTo, RegAddress and RegStation properties, so
        /// those must be filled before the call. The current period dates and the edit permissions
        /// are read per user through UserID. The switches near the end are read under plain keys
        /// or, except for two fixed serials in RegSrNo, under keys and values transformed with that
        /// serial.
        /// </summary>
        public static void SetSysDefToGeneral(DataSet SysDef, long UserID, SystemDef objSystemDef)
        {
            // The parameter hides the static field of the same name. Everything below writes to
            // the instance passed in, which is the shared static one only when the caller passes
            // it.
            objSystemDef.CompanyName = objSystemDef.RegTo;
            objSystemDef.CompanyAlias = GetSysDefValue("CompanyAlias", SysDef);
            objSystemDef.CompanyAdd = objSystemDef.RegAddress;
            objSystemDef.Contact1 = GetSysDefValue("Contact1", SysDef);
            objSystemDef.Contact2 = GetSysDefValue("Contact2", SysDef);
            objSystemDef.Contact3 = GetSysDefValue("Contact3", SysDef);
            objSystemDef.Station = objSystemDef.RegStation;
            objSystemDef.Pincode = GetSysDefValue("Pincode", SysDef);
            objSystemDef.Email = GetSysDefValue("Email", SysDef);
            objSystemDef.Fax = GetSysDefValue("Fax", SysDef);
            objSystemDef.CP = GetSysDefValue("CP", SysDef);
            objSystemDef.CST = GetSysDefValue("CST", SysDef);
            objSystemDef.CSTDate = GetSysDefValue("CSTDate", SysDef);
            objSystemDef.TIN = GetSysDefValue("TIN", SysDef);
            objSystemDef.TINIDate = GetSysDefValue("TINIDate", SysDef);
            objSystemDef.TINVDate = GetSysDefValue("TINVDate", SysDef);
            objSystemDef.LIC1 = GetSysDefValue("LIC1", SysDef);
            objSystemDef.LIC1IDate = GetSysDefValue("LIC1IDate", SysDef);
            objSystemDef.LIC1VDate = GetSysDefValue("LIC1VDate", SysDef);
            objSystemDef.LIC2 = GetSysDefValue("LIC2", SysDef);
            objSystemDef.LIC2IDate = GetSysDefValue("LIC2IDate", SysDef);
            objSystemDef.LIC2VDate = GetSysDefValue("LIC2VDate", SysDef);
            objSystemDef.LIC3 = GetSysDefValue("LIC3", SysDef);
            objSystemDef.LIC3IDate = GetSysDefValue("LIC3IDate", SysDef);
            objSystemDef.LIC3VDate = GetSysDefValue("LIC3VDate", SysDef);
            objSystemDef.LIC4 = GetSysDefValue("LIC4", SysDef);
            objSystemDef.LIC4IDate = GetSysDefValue("LIC4IDate", SysDef);
            objSystemDef.LIC4VDate = GetSysDefValue("LIC4VDate", SysDef);
            objSystemDef.LIC5 = GetSysDefValue("LIC5", SysDef);
            objSystemDef.LIC5IDate = GetSysDefValue("LIC5IDate", SysDef);
            objSystemDef.LIC5VDate = GetSysDefValue("LIC5VDate", SysDef);
            objSystemDef.PAN = GetSysDefValue("PAN", SysDef);
            objSystemDef.TAN = GetSysDefValue("TAN", SysDef);
            objSystemDef.STRN = GetSysDefValue("STRN", SysDef);
            // The financial-year bounds are parsed with objGl. Convert.ToDateTime throws on an
            // empty or malformed value, which ends the whole method at this point, with the fields
            // before it already set.
            objSystemDef.FRDate = Convert.ToDateTime(GetSysDefValue("FRDate", SysDef), objGl);
            objSystemDef.TODate = Convert.ToDateTime(GetSysDefValue("TODate", SysDef), objGl);
            string strCurrFRDate;
            string strCurrTODate;
            // Per-user working period. When the user has no row, the company bounds just read are
            // used. FRDate and TODate are then overwritten with the current period, so all four
            // fields end up holding the user's range.
            strCurrFRDate = GetSysDefValue("CurrFRDate", SysDef, UserID);
            objSystemDef.CurrFRDate = strCurrFRDate == "" ? objSystemDef.FRDate : Convert.ToDateTime(strCurrFRDate, objGl);
            strCurrTODate = GetSysDefValue("CurrTODate", SysDef, UserID);
            objSystemDef.CurrTODate = strCurrTODate == "" ? objSystemDef.TODate : Convert.ToDateTime(strCurrTODate, objGl);
            objSystemDef.FRDate = objSystemDef.CurrFRDate;
            objSystemDef.TODate = objSystemDef.CurrTODate;
            objSystemDef.ApplyLT = false;
            objSystemDef.Lang = BrironexConvert.ToInt64(GetSysDefValue("Lang", SysDef));
            objSystemDef.LBLFont = GetSysDefValue("LBLFont", SysDef);
            // An empty label font falls back to a fixed system font, and an empty label size to
            // "8". The edit and report font settings get no such fallback and may stay empty.
            if (objSystemDef.LBLFont == "")
            { objSystemDef.LBLFont = "Microsoft Sans Serif"; }
            objSystemDef.LBLFontSize = GetSysDefValue("LBLFontSize", SysDef);
            if (objSystemDef.LBLFontSize == "")
            { objSystemDef.LBLFontSize = "8"; }
            objSystemDef.LBLFontStyle = GetSysDefValue("LBLFontStyle", SysDef);
            objSystemDef.EditFont = GetSysDefValue("EditFont", SysDef);
            objSystemDef.EditFontSize = GetSysDefValue("EditFontSize", SysDef);
            objSystemDef.EditFontStyle = GetSysDefValue("EditFontStyle", SysDef);
            objSystemDef.RepFont = GetSysDefValue("RepFont", SysDef);
            objSystemDef.RepFontSize = GetSysDefValue("RepFontSize", SysDef);
            objSystemDef.RepFontStyle = GetSysDefValue("RepFontStyle", SysDef);
            objSystemDef.DateFormat = GetSysDefValue("DateFormat", SysDef);
            objSystemDef.DateFormatMfgExp = BrironexConvert.ToString(GetSysDefValue("DateFormatMfgExp", SysDef), "MM/yy");
            objSystemDef.BarcodePrint = GetSysDefValue("BarcodePrint", SysDef);
            objSystemDef.BarcodeSave = GetSysDefValue("BarcodeSave", SysDef);
            objSystemDef.BarcodeCancel = GetSysDefValue("BarcodeCancel", SysDef);
            objSystemDef.InitialProdBarcode = GetSysDefValue("InitialProdBarcode", SysDef);
            objSystemDef.DefBarcodeLen = BrironexConvert.ToInt32((GetSysDefValue("DefBarcodeLen", SysDef)), 5);
            objSystemDef.ExtraBarcodeLen = BrironexConvert.ToInt32(GetSysDefValue("ExtraBarcodeLen", SysDef));
            objSystemDef.ItemByBarcode = BrironexConvert.ToBoolean(GetSysDefValue("ItemByBarcode", SysDef));
            objSystemDef.BarcodePrefix = GetSysDefValue("BarcodePrefix", SysDef);
            // Several properties are read from keys whose names differ from the property, such as
            // CashGroup from CashBankGroup, AccBranchNo from BranchNo, ProdBarcode from Barcode,
            // RoundOfInv from RoundOffSInv and RoundOfAccId from RoundoffPostAcc. Searching the
            // settings table by property name will not find them.
            objSystemDef.CashGroup = BrironexConvert.ToInt64(GetSysDefValue("CashBankGroup", SysDef));
            objSystemDef.BankGroup = BrironexConvert.ToInt64(GetSysDefValue("BankGroup", SysDef));
            objSystemDef.BankOverdraft = BrironexConvert.ToInt64(GetSysDefValue("BankOverdraft", SysDef));
            objSystemDef.SundryCreditors = BrironexConvert.ToInt64(GetSysDefValue("SundryCreditors", SysDef));
            objSystemDef.SundryDebtors = BrironexConvert.ToInt64(GetSysDefValue("SundryDebtors", SysDef));
            objSystemDef.OpeningStock = BrironexConvert.ToInt64(GetSysDefValue("OpeningStock", SysDef));
            objSystemDef.SalesAccount = BrironexConvert.ToInt64(GetSysDefValue("SalesAccount", SysDef));
            objSystemDef.PurchaseAccount = BrironexConvert.ToInt64(GetSysDefValue("PurchaseAccount", SysDef));
            objSystemDef.AccFreightInward = BrironexConvert.ToInt64(GetSysDefValue("AccFreightInward", SysDef));
            objSystemDef.AccFreightOutward = BrironexConvert.ToInt64(GetSysDefValue("AccFreightOutward", SysDef));
            objSystemDef.AccCashDisc = BrironexConvert.ToInt64(GetSysDefValue("AccCashDisc", SysDef));
            objSystemDef.AccDiscount = BrironexConvert.ToInt64(GetSysDefValue("AccDiscount", SysDef));
            objSystemDef.AccPayRebate = BrironexConvert.ToInt64(GetSysDefValue("AccPayRebate", SysDef));
            objSystemDef.AccPayInterest = BrironexConvert.ToInt64(GetSysDefValue("AccPayInterest", SysDef));
            objSystemDef.AccRcptRebate = BrironexConvert.ToInt64(GetSysDefValue("AccRcptRebate", SysDef));
            objSystemDef.AccRcptInterest = BrironexConvert.ToInt64(GetSysDefValue("AccRcptInterest", SysDef));
            objSystemDef.AccCashInHand = BrironexConvert.ToInt64(GetSysDefValue("AccCashInHand", SysDef));
            objSystemDef.AccOtherAdjPurch = BrironexConvert.ToInt64(GetSysDefValue("AccOtherAdjPurch", SysDef));
            objSystemDef.AccOtherAdjSale = BrironexConvert.ToInt64(GetSysDefValue("AccOtherAdjSale", SysDef));
            objSystemDef.AccCustomer = BrironexConvert.ToInt64(GetSysDefValue("AccCustomer", SysDef));
            objSystemDef.AccOpBalDiff = BrironexConvert.ToInt64(GetSysDefValue("AccOpBalDiff", SysDef));
            objSystemDef.ExpenseAccount = BrironexConvert.ToInt64(GetSysDefValue("ExpenseAccount", SysDef));
            objSystemDef.AccBranchNo = BrironexConvert.ToInt64(GetSysDefValue("BranchNo", SysDef));
            objSystemDef.NonSalableStockLoc = BrironexConvert.ToInt64(GetSysDefValue("NonSalableStockLoc", SysDef));
            objSystemDef.HoldStockLoc = BrironexConvert.ToInt64(GetSysDefValue("HoldStockLoc", SysDef));
            objSystemDef.InTransitStockLoc = BrironexConvert.ToInt64(GetSysDefValue("InTransitStockLoc", SysDef));
            objSystemDef.IsAliasInProdList = BrironexConvert.ToBoolean(GetSysDefValue("AliasInProdList", SysDef));
            objSystemDef.WalkInCustomer = BrironexConvert.ToInt64(GetSysDefValue("WalkInCustomer", SysDef));
            objSystemDef.Dimension = BrironexConvert.ToBoolean(GetSysDefValue("Dimension", SysDef));
            objSystemDef.VirtualItem = BrironexConvert.ToBoolean(GetSysDefValue("VirtualItem", SysDef));
            objSystemDef.UnitInProdName = BrironexConvert.ToBoolean(GetSysDefValue("UnitInProdName", SysDef));
            objSystemDef.UseLotWiseRate = BrironexConvert.ToBoolean(GetSysDefValue("UseLotWiseRate", SysDef), true);
            objSystemDef.SellLoose = BrironexConvert.ToBoolean((GetSysDefValue("SellLoose", SysDef)));
            objSystemDef.IsVirtualProdRpt = BrironexConvert.ToBoolean((GetSysDefValue("IsVirtualProdRpt", SysDef)));
            objSystemDef.ProdBarcode = BrironexConvert.ToBoolean((GetSysDefValue("Barcode", SysDef)));
            objSystemDef.ProdBatch = BrironexConvert.ToBoolean((GetSysDefValue("ProdBatch", SysDef)));
            objSystemDef.ProdExpiryDt = BrironexConvert.ToBoolean((GetSysDefValue("ProdExpiryDt", SysDef)));
            objSystemDef.ProdMfgDt = BrironexConvert.ToBoolean((GetSysDefValue("ProdMfgDt", SysDef)));
            objSystemDef.ProdColor = BrironexConvert.ToBoolean((GetSysDefValue("ProdColor", SysDef)));
            objSystemDef.ProdUniqueID = BrironexConvert.ToBoolean((GetSysDefValue("ProdUniqueID", SysDef)));
            objSystemDef.TradeDisc = BrironexConvert.ToBoolean((GetSysDefValue("TradeDisc", SysDef)));
            objSystemDef.SchemeDisc = BrironexConvert.ToBoolean((GetSysDefValue("SchemeDisc", SysDef)));
            objSystemDef.SchemeDiscType = BrironexConvert.ToChar(GetSysDefValue("SchemeDiscType", SysDef), 'R');
            objSystemDef.ProdVendorWise = BrironexConvert.ToBoolean(GetSysDefValue("ProdVendorWise", SysDef));
            objSystemDef.LotDisc = BrironexConvert.ToBoolean(GetSysDefValue("LotDisc", SysDef));
            objSystemDef.ConfirmUpdateRates = BrironexConvert.ToBoolean(GetSysDefValue("ConfirmUpdateRates", SysDef), true);
            objSystemDef.ConfirmImportPRAsSR = BrironexConvert.ToBoolean(GetSysDefValue("ImportPRAsSR", SysDef));
            objSystemDef.RoundOfInv = BrironexConvert.ToBoolean((GetSysDefValue("RoundOffSInv", SysDef)));
            objSystemDef.RoundOfAccId = BrironexConvert.ToInt64((GetSysDefValue("RoundoffPostAcc", SysDef)));
            objSystemDef.ProdNameStyle = BrironexConvert.ToString((GetSysDefValue("ProdNameStyle", SysDef)), "Brand + Product + Strength + Unit");
            objSystemDef.ChangeProdName = GetSysDefValue("ChangeProdName", SysDef);
            objSystemDef.HomeCurrency = BrironexConvert.ToInt64(GetSysDefValue("HomeCurrency", SysDef));
            objSystemDef.ProductCodeString = GetSysDefValue("ProductCodeString", SysDef);
            objSystemDef.AllowDecimalQty = BrironexConvert.ToBoolean(GetSysDefValue("AllowDecimalQty", SysDef));
            objSystemDef.UniqueAlias = BrironexConvert.ToBoolean(GetSysDefValue("UniqueAlias", SysDef));
            objSystemDef.UniqueMobNoInCust = BrironexConvert.ToBoolean(GetSysDefValue("UniqueMobNoInCust", SysDef));
            objSystemDef.CashDiscCalcOn = BrironexConvert.ToChar(GetSysDefValue("CashDiscCalcOn", SysDef), 'I');
            objSystemDef.ProdListOptOn = BrironexConvert.ToChar(GetSysDefValue("ProdListOptOn", SysDef), 'B');
            objSystemDef.AddTradeDiscInPurRate = BrironexConvert.ToBoolean(GetSysDefValue("AddTradeDiscInPurRate", SysDef));
            objSystemDef.AddSchemeDiscInPurRate = BrironexConvert.ToBoolean(GetSysDefValue("AddSchemeDiscInPurRate", SysDef));
            objSystemDef.AddLotDiscInPurRate = BrironexConvert.ToBoolean(GetSysDefValue("AddLotDiscInPurRate", SysDef));
            objSystemDef.AddTaxInPurRate = BrironexConvert.ToBoolean(GetSysDefValue("AddTaxInPurRate", SysDef), true);
            objSystemDef.AddFreeQtyInPurRate = BrironexConvert.ToBoolean(GetSysDefValue("AddFreeQtyInPurRate", SysDef));
            objSystemDef.AddCashDiscInPurRate = BrironexConvert.ToBoolean(GetSysDefValue("AddCashDiscInPurRate", SysDef));
            objSystemDef.AddFreightInPurRate = BrironexConvert.ToBoolean(GetSysDefValue("AddFreightInPurRate", SysDef));
            objSystemDef.AddFreeProdInPurRate = BrironexConvert.ToBoolean(GetSysDefValue("AddFreeProdInPurRate", SysDef));
            objSystemDef.AddFutureSchemePurRate = BrironexConvert.ToBoolean(GetSysDefValue("AddFutureSchemeInPurRate", SysDef));
            objSystemDef.TradeRate = BrironexConvert.ToBoolean(GetSysDefValue("TradeRate", SysDef));
            objSystemDef.DistributionRate = BrironexConvert.ToBoolean(GetSysDefValue("DistributionRate", SysDef));
            objSystemDef.DotMatrixPrinter = BrironexConvert.ToBoolean(GetSysDefValue("DotMatrixPrinter", SysDef));
            objSystemDef.ThermalPrinter = BrironexConvert.ToBoolean(GetSysDefValue("ThermalPrinter", SysDef));
            objSystemDef.LaserPrinter = BrironexConvert.ToBoolean(GetSysDefValue("LaserPrinter", SysDef));
            objSystemDef.CutCommand = GetSysDefValue("CutCommand", SysDef);
            objSystemDef.NoofColumns = BrironexConvert.ToInt32(GetSysDefValue("NoofColumns", SysDef), 80);
            objSystemDef.LeftMargin = BrironexConvert.ToInt32(GetSysDefValue("LeftMargin", SysDef), 1);
            objSystemDef.RightMargin = BrironexConvert.ToInt32(GetSysDefValue("RightMargin", SysDef), 1);
            objSystemDef.PrintDate = BrironexConvert.ToBoolean(GetSysDefValue("PrintDate", SysDef), true);
            objSystemDef.PrintPageNo = BrironexConvert.ToBoolean(GetSysDefValue("PrintPageNo", SysDef), true);
            objSystemDef.AutoApplyPromotionWthMsg = BrironexConvert.ToBoolean(GetSysDefValue("AutoApplyPromotionWthMsg", SysDef));
            objSystemDef.AutoApplyPromotionMsg = BrironexConvert.ToBoolean(GetSysDefValue("AutoApplyPromotionMsg", SysDef));
            objSystemDef.PickLastExcise = BrironexConvert.ToBoolean(GetSysDefValue("PickLastExcise", SysDef), true);
            objSystemDef.LessByOnNegDisc = BrironexConvert.ToBoolean((GetSysDefValue("LessByOnNegDisc", SysDef)));
            objSystemDef.ApplyPackingMasOnPur = BrironexConvert.ToBoolean(GetSysDefValue("ApplyPackingMasOnPur", SysDef));
            objSystemDef.ApplyPackingMasOnSales = BrironexConvert.ToBoolean(GetSysDefValue("ApplyPackingMasOnSales", SysDef));
            objSystemDef.DiscOnSalesRate = BrironexConvert.ToBoolean(GetSysDefValue("DiscOnSalesRate", SysDef), true);
            objSystemDef.DiscOnSalesDisc = BrironexConvert.ToBoolean(GetSysDefValue("DiscOnSalesDisc", SysDef));
            objSystemDef.MarginOnNetPurRate = BrironexConvert.ToBoolean(GetSysDefValue("MarginOnNetPurRate", SysDef), true);
            objSystemDef.MarginOnSellingRate = BrironexConvert.ToBoolean(GetSysDefValue("MarginOnSellingRate", SysDef));
            objSystemDef.MarginOnMRP = BrironexConvert.ToBoolean(GetSysDefValue("MarginOnMRP", SysDef));
            objSystemDef.AllowExpired = BrironexConvert.ToBoolean(GetSysDefValue("AllowExpiredBatch", SysDef), true);
            objSystemDef.PExciseType = BrironexConvert.ToString(GetSysDefValue("ExciseType", SysDef), "N");
            objSystemDef.DumpDays = BrironexConvert.ToInt32(GetSysDefValue("DumpDays", SysDef));
            objSystemDef.ImageSize = BrironexConvert.ToInt32(((GetSysDefValue("SmallImageSize", SysDef))), 50);
            objSystemDef.ImageWidth = BrironexConvert.ToInt32(((GetSysDefValue("SmallImageWidth", SysDef))), 200);
            objSystemDef.ImageHeight = BrironexConvert.ToInt32(((GetSysDefValue("SmallImageHeight", SysDef))), 200);
            objSystemDef.Unit1 = BrironexConvert.ToString(((GetSysDefValue("Unit1", SysDef))), "Pack");
            objSystemDef.Unit2 = BrironexConvert.ToString(((GetSysDefValue("Unit2", SysDef))), "PCS");
            objSystemDef.Unit3 = GetSysDefValue("Unit3", SysDef);
            objSystemDef.Unit4 = GetSysDefValue("Unit4", SysDef);
            objSystemDef.Unit5 = GetSysDefValue("Unit5", SysDef);
            objSystemDef.Unit6 = GetSysDefValue("Unit6", SysDef);
            objSystemDef.Unit7 = GetSysDefValue("Unit7", SysDef);
            objSystemDef.Unit8 = GetSysDefValue("Unit8", SysDef);
            objSystemDef.Unit9 = GetSysDefValue("Unit9", SysDef);
            objSystemDef.UnitCaseLot = GetSysDefValue("UnitCaseLot", SysDef);
            objSystemDef.ProdConv1 = BrironexConvert.ToString(((GetSysDefValue("ProdConv1", SysDef))), "1");
            objSystemDef.ProdConv2 = GetSysDefValue("ProdConv2", SysDef);
            objSystemDef.Unit4RateFactor = BrironexConvert.ToInt32(((GetSysDefValue("Unit4RateFactor", SysDef))), 10);
            objSystemDef.Unit5RateFactor = BrironexConvert.ToInt32(((GetSysDefValue("Unit5RateFactor", SysDef))), 10);
            objSystemDef.Unit6RateFactor = BrironexConvert.ToInt32(((GetSysDefValue("Unit6RateFactor", SysDef))), 100);
            objSystemDef.Unit7RateFactor = BrironexConvert.ToInt32(((GetSysDefValue("Unit7RateFactor", SysDef))), 100);
            objSystemDef.Unit8RateFactor = BrironexConvert.ToInt32(((GetSysDefValue("Unit8RateFactor", SysDef))), 1000);
            objSystemDef.Unit9RateFactor = BrironexConvert.ToInt32(((GetSysDefValue("Unit9RateFactor", SysDef))), 1000);
            // These Def properties come from the YN-suffixed keys. They are separate from the
            // SellLoose, ProdBatch, ProdColor, ProdMfgDt, ProdExpiryDt and ProdUniqueID values
            // read from other keys above.
            objSystemDef.DefSellLoose = BrironexConvert.ToBoolean(((GetSysDefValue("SellLooseYN", SysDef))));
            objSystemDef.DefBatch = BrironexConvert.ToBoolean(((GetSysDefValue("BatchYN", SysDef))));
            objSystemDef.DefColor = BrironexConvert.ToBoolean(((GetSysDefValue("ColorYN", SysDef))));
            objSystemDef.DefMfgDate = BrironexConvert.ToBoolean(((GetSysDefValue("MfgDateYN", SysDef))));
            objSystemDef.DefExpDate = BrironexConvert.ToBoolean(((GetSysDefValue("ExpDateYN", SysDef))));
            objSystemDef.DefUniqueID = BrironexConvert.ToBoolean(((GetSysDefValue("UniqueIDYN", SysDef))));
            objSystemDef.AliasToPrint = BrironexConvert.ToBoolean(((GetSysDefValue("AliasToPrint", SysDef))));
            objSystemDef.AddressToPrint = BrironexConvert.ToBoolean(((GetSysDefValue("AddressToPrint", SysDef))));
            objSystemDef.StationToPrint = BrironexConvert.ToBoolean(((GetSysDefValue("StationToPrint", SysDef))));
            objSystemDef.PincodeToPrint = BrironexConvert.ToBoolean(((GetSysDefValue("PincodeToPrint", SysDef))));
            objSystemDef.Phone1ToPrint = BrironexConvert.ToBoolean(((GetSysDefValue("Phone1ToPrint", SysDef))));
            objSystemDef.Phone2ToPrint = BrironexConvert.ToBoolean(((GetSysDefValue("Phone2ToPrint", SysDef))));
            objSystemDef.AllowDiscCust = BrironexConvert.ToBoolean(GetSysDefValue("AllowDiscCust", SysDef));
            objSystemDef.AliasInReports = BrironexConvert.ToBoolean(GetSysDefValue("AliasInReports", SysDef), true);
            objSystemDef.CarryFwdFilter = BrironexConvert.ToBoolean((GetSysDefValue("CarryFwdFilter", SysDef)), true);
            objSystemDef.RateFlagRateUnit4 = GetSysDefValue("RateFlagRateUnit4", SysDef);
            objSystemDef.RateFlagRateUnit5 = GetSysDefValue("RateFlagRateUnit5", SysDef);
            objSystemDef.RateFlagRateUnit6 = GetSysDefValue("RateFlagRateUnit6", SysDef);
            objSystemDef.RateFlagRateUnit7 = GetSysDefValue("RateFlagRateUnit7", SysDef);
            objSystemDef.RateFlagRateUnit8 = GetSysDefValue("RateFlagRateUnit8", SysDef);
            objSystemDef.RateFlagRateUnit9 = GetSysDefValue("RateFlagRateUnit9", SysDef);
            objSystemDef.RateFlagRateUnitCaseLot = GetSysDefValue("RateFlagRateUnitCaseLot", SysDef);
            objSystemDef.UseCaptionMaster = BrironexConvert.ToBoolean(GetSysDefValue("UseCaptionMaster", SysDef));
            objSystemDef.MultiColumnQtyEditor = BrironexConvert.ToBoolean(GetSysDefValue("MultiColumnQtyEditor", SysDef));
            objSystemDef.UseMiddleSize = BrironexConvert.ToBoolean(GetSysDefValue("UseMiddleSize", SysDef));
            objSystemDef.AddWeightWithBarcode = BrironexConvert.ToBoolean(GetSysDefValue("AddWeightWithBarcode", SysDef));
            objSystemDef.UseDecimalQty = BrironexConvert.ToBoolean(GetSysDefValue("UseDecimalQty", SysDef), true);
            objSystemDef.RateInclusiveTax = BrironexConvert.ToBoolean(GetSysDefValue("RateInclusiveTax", SysDef), true);

            objSystemDef.DRateInclusiveTax = BrironexConvert.ToBoolean(GetSysDefValue("DRateInclusiveTax", SysDef));
            objSystemDef.TRateInclusiveTax = BrironexConvert.ToBoolean(GetSysDefValue("TRateInclusiveTax", SysDef));

            objSystemDef.RateOnColourBasis = BrironexConvert.ToBoolean((GetSysDefValue("RateOnColourBasis", SysDef)));
            objSystemDef.UseColForProdCatg = BrironexConvert.ToBoolean((GetSysDefValue("UseColourForProdCatg", SysDef)));
            objSystemDef.ProdCatgWiseProdList = BrironexConvert.ToBoolean((GetSysDefValue("ProductCatgWiseProductList", SysDef)));
            objSystemDef.BrandWiseProdList = BrironexConvert.ToBoolean((GetSysDefValue("BrandWiseProductList", SysDef)));
            objSystemDef.ProductWiseProdList = BrironexConvert.ToBoolean((GetSysDefValue("ProductWiseProductList", SysDef)));
            objSystemDef.ShowMsgForAlreadyPurchased = BrironexConvert.ToBoolean((GetSysDefValue("ShowMsgForAlreadyPurchased", SysDef)), true);
            objSystemDef.AutoIssueAvaliableStk = BrironexConvert.ToBoolean((GetSysDefValue("AutoIssueAvaliableStk", SysDef)));
            objSystemDef.AutoFeedInPendingOrder = GetSysDefValue("AutoFeedInPendingOrder", SysDef);
            objSystemDef.AutoAlreadyPurchase = BrironexConvert.ToBoolean((GetSysDefValue("AutoAlreadyPurchase", SysDef)));
            objSystemDef.UseCaseLotForExtRate = BrironexConvert.ToBoolean((GetSysDefValue("UseCaseLotForExtRate", SysDef)));
            objSystemDef.AutoVerifyVoucher = BrironexConvert.ToBoolean(GetSysDefValue("AutoVerifyVoucher", SysDef), true);
            objSystemDef.UseUnitDefination = BrironexConvert.ToBoolean((GetSysDefValue("UseUnitDefination", SysDef)));
            objSystemDef.CouponFormatFile = GetSysDefValue("CouponFormatFile", SysDef);
            objSystemDef.StockValCalcOn = BrironexConvert.ToString((GetSysDefValue("StockValCalcOn", SysDef)), "C");
            objSystemDef.ReferByWisePosting = BrironexConvert.ToBoolean((GetSysDefValue("ReferByWisePosting", SysDef)));
            objSystemDef.ReferByWiseCustomer = BrironexConvert.ToBoolean((GetSysDefValue("ReferByWiseCustomer", SysDef)));
            objSystemDef.MessageBoxSound = BrironexConvert.ToBoolean((GetSysDefValue("MessageBoxSound", SysDef)), true);
            objSystemDef.CustSelectInRcpt = BrironexConvert.ToString((GetSysDefValue("CustomerSelectionInReceipt", SysDef)), "R");
            objSystemDef.SalesValuationRate = GetSysDefValue("SalesValuationRate", SysDef);
            objSystemDef.PurchaseValuationRate = GetSysDefValue("PurchaseValuationRate", SysDef);
            objSystemDef.StockTrnValuationRate = BrironexConvert.ToString((GetSysDefValue("StockTransferValuationRate", SysDef)), "C");
            objSystemDef.ProfitValuationRate = GetSysDefValue("ProfitValuationRate", SysDef);
            objSystemDef.ReferBySingle = BrironexConvert.ToBoolean((GetSysDefValue("ReferBySingleSelection", SysDef)));

            objSystemDef.TaxRateFor1 = BrironexConvert.ToDecimal((GetSysDefValue("TaxRateFor1", SysDef)), 1.00M);
            objSystemDef.TaxRateFor4 = BrironexConvert.ToDecimal((GetSysDefValue("TaxRateFor4", SysDef)), 4.00M);
            objSystemDef.TaxRateFor12 = BrironexConvert.ToDecimal((GetSysDefValue("TaxRateFor12", SysDef)), 12.50M);
            objSystemDef.TaxPeriod = BrironexConvert.ToInt16((GetSysDefValue("TaxPeriod", SysDef)), 6);
            objSystemDef.TaxCalcMethodRtnWth = BrironexConvert.ToChar((GetSysDefValue("TaxCalcMethodRtnWth", SysDef)), 'T');
            objSystemDef.TaxCalcMethodRtnAft = BrironexConvert.ToChar((GetSysDefValue("TaxCalcMethodRtnAft", SysDef)), 'N');
            objSystemDef.TaxCalcMethodExpiry = BrironexConvert.ToChar((GetSysDefValue("TaxCalcMethodExpiry", SysDef)), 'N');
            objSystemDef.TaxCalcMethodDamaged = BrironexConvert.ToChar((GetSysDefValue("TaxCalcMethodDamaged", SysDef)), 'N');
            objSystemDef.ExpLockForSameBatch = BrironexConvert.ToBoolean(GetSysDefValue("ExpLockForSameBatch", SysDef), true);
            objSystemDef.DefaultRemark = GetSysDefValue("DefaultRemark", SysDef);
            objSystemDef.AgeingPeriod = GetSysDefValue("AgeingPeriod", SysDef);
            objSystemDef.BillingHeadRedemption = BrironexConvert.ToInt64(GetSysDefValue("BillingHeadRedemption", SysDef));
            objSystemDef.PointsInDecimal = BrironexConvert.ToBoolean((GetSysDefValue("PointsInDecimal", SysDef)));
            objSystemDef.PointsExpDays = BrironexConvert.ToInt32((GetSysDefValue("PointsExpDays", SysDef)));
            objSystemDef.LayoutInCache = BrironexConvert.ToBoolean((GetSysDefValue("LayoutInCache", SysDef)));
            objSystemDef.TwoStepOrdSel = BrironexConvert.ToBoolean((GetSysDefValue("TwoStepOrdSel", SysDef)));
            objSystemDef.TwoStepChlnSel = BrironexConvert.ToBoolean((GetSysDefValue("TwoStepChlnSel", SysDef)));
            objSystemDef.MultiAdjInRCPH = BrironexConvert.ToBoolean((GetSysDefValue("MultiAdjInRCPH", SysDef)));
            objSystemDef.AllowBackDateAdj = BrironexConvert.ToBoolean((GetSysDefValue("AllowBackDateAdj", SysDef)), true);
            objSystemDef.HistoryInFooter = BrironexConvert.ToBoolean((GetSysDefValue("HistoryInFooter", SysDef)));
            objSystemDef.MoveToNext = BrironexConvert.ToBoolean((GetSysDefValue("MoveToNext", SysDef)), true);
            objSystemDef.CreateHalfScheme = BrironexConvert.ToBoolean((GetSysDefValue("CreateHalfScheme", SysDef)));
            objSystemDef.DefaultWalkinRefBy = BrironexConvert.ToInt64(GetSysDefValue("DefaultWalkinRefBy", SysDef));
            objSystemDef.NoOfRecentDoc = BrironexConvert.ToInt32(GetSysDefValue("NoOfRecentDoc", SysDef), 10);
            objSystemDef.NoOfDaysNearExp = BrironexConvert.ToInt32(GetSysDefValue("NoOfDaysNearExpiry", SysDef), 30);
            objSystemDef.UnIdentifyVendorID = BrironexConvert.ToInt64(GetSysDefValue("UnIdentifyVendorID", SysDef));
            objSystemDef.RoundOffFactorForSales = BrironexConvert.ToDecimal((GetSysDefValue("SalesCalcRoundofactor", SysDef)));
            objSystemDef.CalcPerBasicSalary = BrironexConvert.ToDecimal((GetSysDefValue("CalcPerBasicSalary", SysDef)), 100M);
            objSystemDef.RoundNetSalary = BrironexConvert.ToBoolean((GetSysDefValue("RoundNetSalary", SysDef)));
            objSystemDef.RoundBasicSalary = BrironexConvert.ToBoolean((GetSysDefValue("RoundBasicSalary", SysDef)));
            //if user rights allows date change or not

            objSystemDef.EditDate = BrironexConvert.ToBoolean(GetSysDefValue("EditDate", SysDef, UserID));
            // These permissions are looked up with UserID, so a user without a row gets the
            // empty-string result. In this run, WarnOnZeroBillAmt and the three
            // CalcDue/CalcDeduction keys are company-wide and are read without UserID.
            objSystemDef.EditRate = BrironexConvert.ToBoolean(GetSysDefValue("EditRate", SysDef, UserID));
            objSystemDef.EditDisc = BrironexConvert.ToBoolean(GetSysDefValue("EditDisc", SysDef, UserID));
            objSystemDef.EditMRP = BrironexConvert.ToBoolean(GetSysDefValue("EditMRP", SysDef, UserID));
            objSystemDef.ReCalcSalRate = BrironexConvert.ToBoolean(GetSysDefValue("ReCalcSalRate", SysDef, UserID));
            objSystemDef.EditNoAlias = BrironexConvert.ToBoolean(GetSysDefValue("EditNoAlias", SysDef, UserID));
            objSystemDef.EditCashDisc = BrironexConvert.ToBoolean((GetSysDefValue("EditCashDisc", SysDef, UserID)));
            objSystemDef.EditableBatch = BrironexConvert.ToBoolean(GetSysDefValue("EditableBatch", SysDef, UserID));
            objSystemDef.EditableColour = BrironexConvert.ToBoolean(GetSysDefValue("EditableColor", SysDef, UserID));
            objSystemDef.ReduceDiscFreeQty = BrironexConvert.ToBoolean(GetSysDefValue("ReduceDiscFreeQty", SysDef, UserID));
            objSystemDef.EditPromoProdQty = BrironexConvert.ToBoolean(GetSysDefValue("EditPromoProdQty", SysDef, UserID));
            objSystemDef.AllowAddLess = BrironexConvert.ToBoolean(GetSysDefValue("AllowAddLess", SysDef, UserID), true);
            objSystemDef.AllowProdSelection = BrironexConvert.ToBoolean(GetSysDefValue("AllowProdSelection", SysDef, UserID));
            objSystemDef.AllowProdSelInPurRtn = BrironexConvert.ToBoolean(GetSysDefValue("AllowProdSelInPurRtn", SysDef, UserID), true);
            objSystemDef.WarnOnZeroBillAmt = BrironexConvert.ToBoolean(GetSysDefValue("WarnOnZeroBillAmt", SysDef), true);
            objSystemDef.WarnOnZeroBillAmt = BrironexConvert.ToBoolean(GetSysDefValue("WarnOnZeroBillAmt", SysDef), true);
            objSystemDef.AutoGenUniqueID = BrironexConvert.ToBoolean(GetSysDefValue("AutoGenUniqueID", SysDef, UserID), true);
            objSystemDef.EditPurRateForPur = BrironexConvert.ToBoolean(GetSysDefValue("EditPurRateForPur", SysDef, UserID));
            objSystemDef.EditPurDateForPur = BrironexConvert.ToBoolean(GetSysDefValue("EditPurDateForPur", SysDef, UserID));
            objSystemDef.EditDiscForPur = BrironexConvert.ToBoolean(GetSysDefValue("EditDiscForPur", SysDef, UserID));
            objSystemDef.DeductionByLRDate = BrironexConvert.ToBoolean(GetSysDefValue("CalcDeductionFromLRDate", SysDef));
            objSystemDef.LRDate = BrironexConvert.ToBoolean(GetSysDefValue("CalcDueDateFromLRDate", SysDef));
            objSystemDef.InvoiceDate = BrironexConvert.ToBoolean(GetSysDefValue("CalcDueDateFromInvoiceDate", SysDef));
            objSystemDef.EditSalesPayMode = BrironexConvert.ToBoolean(GetSysDefValue("EditSalesPayMode", SysDef, UserID), true);
            objSystemDef.EditPurchasePayMode = BrironexConvert.ToBoolean(GetSysDefValue("EditPurchasePayMode", SysDef, UserID), true);

            // RateOnColourBasis overrides the colour switch read earlier: whenever it is on,
            // ProdColor is forced off, whatever its own setting says.
            if (objSystemDef.RateOnColourBasis == true)
            { objSystemDef.ProdColor = false; }
            objSystemDef.DotMatrixPort = GetSysDefValue("DotMatrixPort", SysDef);
            objSystemDef.LaserPort = GetSysDefValue("LaserPort", SysDef);
            objSystemDef.BarcodePort = GetSysDefValue("BarcodePort", SysDef);
            objSystemDef.MinMargin = BrironexConvert.ToString((GetSysDefValue("MinMargin", SysDef)), "0.00");
            objSystemDef.UpdatePromotion = BrironexConvert.ToBoolean(GetSysDefValue("UpdatePromotion", SysDef));
            objSystemDef.PromotionQtyRatio = BrironexConvert.ToInt32(GetSysDefValue("PromotionQtyRatio", SysDef), 100);
            objSystemDef.MaxOthAdjAmt = BrironexConvert.ToDecimal(GetSysDefValue("MaxOthAdjAmt", SysDef));
            objSystemDef.ImpTradeRate = BrironexConvert.ToBoolean(GetSysDefValue("ImpTradeRate", SysDef));
            objSystemDef.LastLotRateInPur = BrironexConvert.ToBoolean(GetSysDefValue("LastLotRateInPur", SysDef));
            objSystemDef.PurSchemeInSales = BrironexConvert.ToBoolean(GetSysDefValue("PurSchemeInSales", SysDef));
            objSystemDef.AllowWalkingCustomer = BrironexConvert.ToBoolean(GetSysDefValue("AllowWalkingCustomer", SysDef), true);
            objSystemDef.UseLic5OfCustAsCardDtl = BrironexConvert.ToBoolean(GetSysDefValue("UseLic5OfCustomerAsCardDtl", SysDef));
            objSystemDef.StandingOrder = BrironexConvert.ToBoolean(GetSysDefValue("StandingOrder", SysDef));
            objSystemDef.UseZeroTearFacility = BrironexConvert.ToBoolean((GetSysDefValue("UseZeroTearFacility", SysDef)));
            objSystemDef.GridStyle = BrironexConvert.ToChar(GetSysDefValue("GridStyle", SysDef), 'E');
            objSystemDef.NoOfLinesToMoveForward = BrironexConvert.ToString((GetSysDefValue("NoOfLinesToMoveForward", SysDef)), "0");
            objSystemDef.FixedLengthFormat = BrironexConvert.ToBoolean((GetSysDefValue("FixedLengthFormat", SysDef)));
            objSystemDef.SerialPort = GetSysDefValue("SerialPort", SysDef);
            objSystemDef.DataLength = BrironexConvert.ToInt32((GetSysDefValue("DataLength", SysDef)), 9);
            objSystemDef.ProductCodeLength = BrironexConvert.ToInt32((GetSysDefValue("ProductCodeLength", SysDef)));
            objSystemDef.ProductCodeCategory = BrironexConvert.ToInt32((GetSysDefValue("ProductCodeCategory", SysDef)));
            objSystemDef.ProductCodeMarketing = BrironexConvert.ToInt32((GetSysDefValue("ProductCodeMarketing", SysDef)));
            objSystemDef.ProductCodeProduct = BrironexConvert.ToInt32((GetSysDefValue("ProductCodeProduct", SysDef)));
            objSystemDef.ProductCodeManufacturing = BrironexConvert.ToInt32((GetSysDefValue("ProductCodeManufacturing", SysDef)));
            objSystemDef.ProductCodeBrand = BrironexConvert.ToInt32((GetSysDefValue("ProductCodeBrand", SysDef)));
            objSystemDef.SortGridDetail = BrironexConvert.ToChar(GetSysDefValue("SortGridDetail", SysDef), 'A');
            objSystemDef.SortPurchGridDetail = BrironexConvert.ToChar(GetSysDefValue("SortPurchGridDetail", SysDef), 'A');
            objSystemDef.ShowAlertMsg = BrironexConvert.ToBoolean(GetSysDefValue("ShowAlertMsg", SysDef));
            objSystemDef.OrderStatusOn = BrironexConvert.ToChar(GetSysDefValue("OrderStatusOn", SysDef), 'D');
            objSystemDef.CashAtPaymentCounter = BrironexConvert.ToBoolean((GetSysDefValue("CashAtPaymentCounter", SysDef)));
            objSystemDef.LockAfterPaymentAtCounter = BrironexConvert.ToBoolean((GetSysDefValue("LockAfterPaymentAtCounter", SysDef)), true);
            objSystemDef.CashAtSalesCounter = BrironexConvert.ToBoolean((GetSysDefValue("CashAtSalesCounter", SysDef)));
            objSystemDef.NoCounterManagement = BrironexConvert.ToBoolean((GetSysDefValue("NoCounterManagement", SysDef)));
            objSystemDef.MessageForPendingTran = BrironexConvert.ToBoolean((GetSysDefValue("MessageForPendingTran", SysDef)));
            objSystemDef.LicAgrFirstTime = BrironexConvert.ToBoolean((GetSysDefValue("LicenseAgreement", SysDef)), true);
            objSystemDef.SchExpDays = BrironexConvert.ToInt32((GetSysDefValue("SchExpDays", SysDef)), 3);
            objSystemDef.ServerIPAddress = GetSysDefValue("ServerIPAddress", SysDef);
            objSystemDef.CompRate = BrironexConvert.ToDecimal((GetSysDefValue("CompRate", SysDef)), 1.00M);
            objSystemDef.MultiCompany = BrironexConvert.ToInt16((GetSysDefValue("MultiCompany", SysDef)), 1);
            objSystemDef.UseLocInApp = BrironexConvert.ToBoolean(GetSysDefValue("UseLocInApp", SysDef), true);
            objSystemDef.ApplyPostInAc = BrironexConvert.ToBoolean(GetSysDefValue("ApplyPostInAc", SysDef), true);
            objSystemDef.MinRibbon = BrironexConvert.ToBoolean((GetSysDefValue("MinimizedRibbon", SysDef)));
            objSystemDef.LastDesktop = BrironexConvert.ToString(GetSysDefValue("LastDesktop", SysDef), "DesktopButton");
            objSystemDef.ShelfWisePrinting = BrironexConvert.ToBoolean((GetSysDefValue("ShelfWisePrinting", SysDef)));
            objSystemDef.WarningOfCostRate = BrironexConvert.ToBoolean((GetSysDefValue("WarningOfCostRate", SysDef)), true);
            objSystemDef.ShowSchemeOnQty = BrironexConvert.ToBoolean(GetSysDefValue("ShowSchemeOnQty", SysDef));
            objSystemDef.AllowSchemeQty = BrironexConvert.ToBoolean(GetSysDefValue("AllowSchemeQty", SysDef));
            objSystemDef.AllowNewSKU = BrironexConvert.ToBoolean(GetSysDefValue("AllowNewSKU", SysDef));

            objSystemDef.LicenseNoForPAN = GetSysDefValue("LicenseNoForPAN", SysDef);
            objSystemDef.LicenseNoForDL = GetSysDefValue("LicenseNoForDL", SysDef);
            objSystemDef.LockOnExpiredDL = BrironexConvert.ToChar(GetSysDefValue("LockOnExpiredDL", SysDef), 'L');
            objSystemDef.UniqueDLInCustomer = BrironexConvert.ToBoolean((GetSysDefValue("UniqueDLInCustomer", SysDef)));

            objSystemDef.CheckEmptyPAN = BrironexConvert.ToBoolean(GetSysDefValue("CheckEmptyPAN", SysDef));
            objSystemDef.CheckEmptyMobile = BrironexConvert.ToBoolean(GetSysDefValue("CheckEmptyMobile", SysDef));
            objSystemDef.AllowDiffRateSameSKU = BrironexConvert.ToBoolean(GetSysDefValue("AllowDiffRateSameSKU", SysDef));
            objSystemDef.MinEWayAmtS = BrironexConvert.ToDecimal(GetSysDefValue("MinEWayAmtS", SysDef));
            objSystemDef.MinEWayAmtI = BrironexConvert.ToDecimal(GetSysDefValue("MinEWayAmtI", SysDef));
            objSystemDef.WarnOnOnlyFree = BrironexConvert.ToBoolean(GetSysDefValue("WarnOnOnlyFree", SysDef));
            objSystemDef.WarnOnDupProd = BrironexConvert.ToBoolean(GetSysDefValue("WarnOnDupProd", SysDef));
            objSystemDef.AccommRefreshTime = BrironexConvert.ToInt32(GetSysDefValue("AccommRefreshTime", SysDef), 300000);
            objSystemDef.AllowDiffLocInvInRtn = BrironexConvert.ToBoolean(GetSysDefValue("AllowDiffLocInvInRtn", SysDef));
            objSystemDef.CrBillsInPymtCounter = BrironexConvert.ToBoolean(GetSysDefValue("CrBillsInPymtCounter", SysDef));
            objSystemDef.RcptForCrBills = BrironexConvert.ToBoolean(GetSysDefValue("RcptForCrBills", SysDef));
            objSystemDef.NoPromoZeroDiscCust = BrironexConvert.ToBoolean(GetSysDefValue("NoPromoZeroDiscCust", SysDef));
            objSystemDef.InvSelByBranch = BrironexConvert.ToBoolean(GetSysDefValue("InvSelByBranch", SysDef));
            objSystemDef.EditableSeriesTouchScr = BrironexConvert.ToBoolean(GetSysDefValue("EditableSeriesTouchScr", SysDef));
            objSystemDef.MinOverDueAmt = BrironexConvert.ToDecimal(GetSysDefValue("MinOverDueAmt", SysDef));
            objSystemDef.MaxOverDueDays = BrironexConvert.ToInt32(GetSysDefValue("MaxOverDueDays", SysDef));
            objSystemDef.OverDueFlag = BrironexConvert.ToInt32(GetSysDefValue("OverDueFlag", SysDef));
            objSystemDef.IsPDC = BrironexConvert.ToBoolean(GetSysDefValue("IsPDC", SysDef));
            objSystemDef.AmountOnFourDec = BrironexConvert.ToBoolean(GetSysDefValue("AmountOnFourDec", SysDef));
            objSystemDef.NumberFormat = BrironexConvert.ToString(GetSysDefValue("QtyNumberFormat", SysDef), "0.00");
            objSystemDef.AmountRoundOfFactor = BrironexConvert.ToInt32(GetSysDefValue("AmountRoundOfFactor", SysDef), 2);
            objSystemDef.AmtRoundOfFactorRpt = BrironexConvert.ToInt32(GetSysDefValue("AmtRoundOfFactorRpt", SysDef), 2);
            objSystemDef.AutoFeedInPendingSalesOrder = BrironexConvert.ToString(GetSysDefValue("AutoFeedInPendingSalesOrder", SysDef), "N");
            objSystemDef.OrderGenBatchWise = BrironexConvert.ToBoolean(GetSysDefValue("OrderGenBatchWise", SysDef));
            objSystemDef.SKUDefinition = BrironexConvert.ToString(GetSysDefValue("SKUDefinition", SysDef), "/Batch/Color/MRP");
            objSystemDef.ExpiryDay = BrironexConvert.ToString(GetSysDefValue("ExpiryDay", SysDef), "Last");
            objSystemDef.MergeOnBarcode = BrironexConvert.ToBoolean(GetSysDefValue("MergeOnBarcode", SysDef), true);
            objSystemDef.MergeOnLotAlias = BrironexConvert.ToBoolean(GetSysDefValue("MergeOnLotAlias", SysDef));
            objSystemDef.MergeOnScan = BrironexConvert.ToBoolean(GetSysDefValue("MergeOnScan", SysDef), true);
            objSystemDef.DiscItemTillStock = BrironexConvert.ToBoolean(GetSysDefValue("DiscItemTillStock", SysDef));
            objSystemDef.NegStockNonSaleable = BrironexConvert.ToBoolean(GetSysDefValue("NegStockNonSaleable", SysDef));
            objSystemDef.CatgGrpInTouchScreen = BrironexConvert.ToBoolean(GetSysDefValue("CatgGrpInTouchScreen", SysDef));
            objSystemDef.AutoAddReferBy = BrironexConvert.ToBoolean(GetSysDefValue("AutoAddReferBy", SysDef));
            objSystemDef.ShowLastPurDtl = BrironexConvert.ToBoolean(GetSysDefValue("ShowLastPurDtl", SysDef), true);
            objSystemDef.ShowLastSalesDtl = BrironexConvert.ToBoolean(GetSysDefValue("ShowLastSalesDtl", SysDef), true);
            objSystemDef.HideHistoryOnRowChange = BrironexConvert.ToBoolean(GetSysDefValue("HideHistoryOnRowChange", SysDef));
            objSystemDef.UsePriceList = BrironexConvert.ToBoolean(GetSysDefValue("UsePriceList", SysDef), true);

            objSystemDef.ScheduleBackup = BrironexConvert.ToDecimal(GetSysDefValue("ScheduleBackup", SysDef));
            objSystemDef.BackupPath = GetSysDefValue("BackupPath", SysDef);
            objSystemDef.AutoBackup = BrironexConvert.ToBoolean(GetSysDefValue("AutoBackup", SysDef), true);

            objSystemDef.BackupOnNode = BrironexConvert.ToBoolean(GetSysDefValue("BackupOnNode", SysDef));
            objSystemDef.NodeBackupPath = GetSysDefValue("NodeBackupPath", SysDef);

            objSystemDef.AutoCuAlias = BrironexConvert.ToBoolean(GetSysDefValue("AutoCuAlias", SysDef));
            objSystemDef.CUAliasPrefix = GetSysDefValue("CUAliasPrefix", SysDef);
            objSystemDef.UploadImageWidth = BrironexConvert.ToInt32(GetSysDefValue("UploadImageWidth", SysDef), 200);
            objSystemDef.UploadImageHeight = BrironexConvert.ToInt32(GetSysDefValue("UploadImageHeight", SysDef), 200);

            string strRefDateForPosting;
            strRefDateForPosting = GetSysDefValue("RefDateForPosting", SysDef);
            // An empty posting reference date becomes DateTime.MaxValue, which is later than every
            // other representable date.
            objSystemDef.RefDateForPosting = strRefDateForPosting == "" ? DateTime.MaxValue : Convert.ToDateTime(strRefDateForPosting, objGl);

            objSystemDef.KarvyEMailID = GetSysDefValue("KarvyEMailID", SysDef);
            objSystemDef.KarvyPwd = GetSysDefValue("KarvyPwd", SysDef);
            objSystemDef.GSTSureEMailID = GetSysDefValue("GSTSureEMailID", SysDef);
            objSystemDef.GSTSurePwd = GetSysDefValue("GSTSurePwd", SysDef);

            objSystemDef.AllowRtnWithoutInv = BrironexConvert.ToBoolean(GetSysDefValue("AllowRtnWithoutInv", SysDef), true);

            objSystemDef.Pharmarack = BrironexConvert.ToBoolean(GetSysDefValue("Pharmarack", SysDef));
            objSystemDef.PharmarackGSK = BrironexConvert.ToBoolean(GetSysDefValue("PharmarackGSK", SysDef));
            objSystemDef.IMS = BrironexConvert.ToBoolean(GetSysDefValue("IMS", SysDef));
            objSystemDef.iOrder = BrironexConvert.ToBoolean(GetSysDefValue("iOrder", SysDef));
            objSystemDef.AWACS = BrironexConvert.ToBoolean(GetSysDefValue("AWACS", SysDef));
            objSystemDef.SmartStockist = BrironexConvert.ToBoolean(GetSysDefValue("SmartStockist", SysDef));
            objSystemDef.OrderGenie = BrironexConvert.ToBoolean(GetSysDefValue("OrderGenie", SysDef));
            objSystemDef.Capillary = BrironexConvert.ToBoolean(GetSysDefValue("Capillary", SysDef));
            objSystemDef.Retailio = BrironexConvert.ToBoolean(GetSysDefValue("Retailio", SysDef));
            objSystemDef.ICICI = BrironexConvert.ToBoolean(GetSysDefValue("ICICI", SysDef));
            objSystemDef.PullDownMenu = BrironexConvert.ToBoolean(GetSysDefValue("PullDownMenu", SysDef));
            objSystemDef.StockBasis = BrironexConvert.ToString(GetSysDefValue("StockBasis", SysDef), "EXPIRY");
            objSystemDef.ThousandSepInAmt = BrironexConvert.ToBoolean(GetSysDefValue("ThousandSepInAmt", SysDef));
            objSystemDef.NilRatedTaxInB2B = BrironexConvert.ToBoolean(GetSysDefValue("NilRatedTaxInB2B", SysDef));
            objSystemDef.UseRefNoInGSTR = BrironexConvert.ToBoolean(GetSysDefValue("UseRefNoInGSTR", SysDef));
            objSystemDef.HSNWidthInGSTR = BrironexConvert.ToInt32(GetSysDefValue("HSNWidthInGSTR", SysDef), 4);
            objSystemDef.RemarkOnCancel = BrironexConvert.ToBoolean(GetSysDefValue("RemarkOnCancel", SysDef));

            objSystemDef.DefaultCard = BrironexConvert.ToInt64(GetSysDefValue("DefaultCard", SysDef));
            objSystemDef.ShowSMSEMailPopupOnTran = BrironexConvert.ToBoolean(GetSysDefValue("ShowSMSEMailPopupOnTran", SysDef), true);

            objSystemDef.CashDrawerPort = GetSysDefValue("CashDrawerPort", SysDef);

            objSystemDef.PWDMinLength = BrironexConvert.ToInt16(GetSysDefValue("PWDMinLength", SysDef), 5);
            objSystemDef.PWDAlphaReq = BrironexConvert.ToBoolean(GetSysDefValue("PWDAlphaReq", SysDef));
            objSystemDef.PWDCapAlphaReq = BrironexConvert.ToBoolean(GetSysDefValue("PWDCapAlphaReq", SysDef));
            objSystemDef.PWDDigitReq = BrironexConvert.ToBoolean(GetSysDefValue("PWDDigitReq", SysDef));
            objSystemDef.PWDSymbolReq = BrironexConvert.ToBoolean(GetSysDefValue("PWDSymbolReq", SysDef));
            objSystemDef.PWDExpDays = BrironexConvert.ToInt16(GetSysDefValue("PWDExpDays", SysDef));

            objSystemDef.JMCardID = BrironexConvert.ToInt64(GetSysDefValue("JMCardID", SysDef));
            objSystemDef.JMDongleID = GetSysDefValue("JMDongleID", SysDef);
            objSystemDef.JMDeviceID = BrironexConvert.ToInt64(GetSysDefValue("JMDeviceID", SysDef));
            objSystemDef.JMDeviceMfg = GetSysDefValue("JMDeviceMfg", SysDef);

            string strDeviceLnkDate;
            strDeviceLnkDate = GetSysDefValue("JMDeviceLnkDate", SysDef);
            // The device link dates are assigned only when the setting has text, so an empty
            // setting leaves the value the SystemDef already held. They use
            // BrironexConvert.ToDateTime rather than the objGl-based Convert call used for the
            // other dates.
            if (strDeviceLnkDate != "")
            { objSystemDef.JMDeviceLnkDate = BrironexConvert.ToDateTime(strDeviceLnkDate); }
            strDeviceLnkDate = GetSysDefValue("JMDeviceDLnkDate", SysDef);
            if (strDeviceLnkDate != "")
            { objSystemDef.JMDeviceDLnkDate = BrironexConvert.ToDateTime(strDeviceLnkDate); }

            objSystemDef.CalculateTCS = BrironexConvert.ToBoolean(GetSysDefValue("CalculateTCS", SysDef));
            objSystemDef.BHTCSCollected = BrironexConvert.ToInt64(GetSysDefValue("BHTCSCollected", SysDef));
            objSystemDef.BHTCSPaid = BrironexConvert.ToInt64(GetSysDefValue("BHTCSPaid", SysDef));

            string strTCSDate;
            strTCSDate = GetSysDefValue("TCSCurrentDate", SysDef);
            // Empty TCS dates fall back to fixed dates written in year/month/day text. Stored
            // values are parsed with objGl. The TDS date below follows the same rule.
            objSystemDef.TCSCurrentDate = strTCSDate == "" ? BrironexConvert.ToDateTime("2020/10/01") : Convert.ToDateTime(strTCSDate, objGl);
            strTCSDate = GetSysDefValue("TCSRevisedDate", SysDef);
            objSystemDef.TCSRevisedDate = strTCSDate == "" ? BrironexConvert.ToDateTime("2021/04/01") : Convert.ToDateTime(strTCSDate, objGl);

            objSystemDef.TCSCurrentRateWthPAN = BrironexConvert.ToDecimal(GetSysDefValue("TCSCurrentRateWthPAN", SysDef), 0.075M);
            objSystemDef.TCSRevisedRateWthPAN = BrironexConvert.ToDecimal(GetSysDefValue("TCSRevisedRateWthPAN", SysDef), 0.1M);
            objSystemDef.TCSCurrentRateWithoutPAN = BrironexConvert.ToDecimal(GetSysDefValue("TCSCurrentRateWithoutPAN", SysDef), 1.00M);
            objSystemDef.TCSRevisedRateWithoutPAN = BrironexConvert.ToDecimal(GetSysDefValue("TCSRevisedRateWithoutPAN", SysDef), 1.00M);
            objSystemDef.TCSSalesLimit = BrironexConvert.ToDecimal(GetSysDefValue("TCSSalesLimit", SysDef), 5000000.00M);
            objSystemDef.TCSLYSalesLimit = BrironexConvert.ToDecimal(GetSysDefValue("TCSLYSalesLimit", SysDef), 5000000.00M);
            objSystemDef.TCSPWD = GetSysDefValue("TCSPWD", SysDef);

            objSystemDef.CalculateTDS = BrironexConvert.ToBoolean(GetSysDefValue("CalculateTDS", SysDef));
            objSystemDef.CalculateTDSOnSales = BrironexConvert.ToBoolean(GetSysDefValue("CalculateTDSOnSales", SysDef));

            string strTDSDate;
            strTDSDate = GetSysDefValue("TDSCurrentDate", SysDef);
            objSystemDef.TDSCurrentDate = strTDSDate == "" ? BrironexConvert.ToDateTime("2021/07/01") : Convert.ToDateTime(strTDSDate, objGl);

            objSystemDef.BHTDSCollected = BrironexConvert.ToInt64(GetSysDefValue("BHTDSCollected", SysDef));
            objSystemDef.BHTDSDrNote = BrironexConvert.ToInt64(GetSysDefValue("BHTDSDrNote", SysDef));
            objSystemDef.BHTDSDeducted = BrironexConvert.ToInt64(GetSysDefValue("BHTDSDeducted", SysDef));
            objSystemDef.TDSRateWthPAN = BrironexConvert.ToDecimal(GetSysDefValue("TDSRateWthPAN", SysDef), 0.1M);
            objSystemDef.TDSRateWithoutPAN = BrironexConvert.ToDecimal(GetSysDefValue("TDSRateWithoutPAN", SysDef), 5.00M);
            objSystemDef.TDSLimit = BrironexConvert.ToDecimal(GetSysDefValue("TDSLimit", SysDef), 5000000.00M);
            objSystemDef.TDSPWD = GetSysDefValue("TDSPWD", SysDef);
            objSystemDef.AutoUploadEInvoice = BrironexConvert.ToBoolean(GetSysDefValue("AutoUploadEInvoice", SysDef));

            objSystemDef.CheckProdOnOrdBook = BrironexConvert.ToBoolean(GetSysDefValue("CheckProdOnOrdBook", SysDef));

            objSystemDef.MoreOneMRPOnSave = BrironexConvert.ToBoolean(GetSysDefValue("MoreOneMRPOnSave", SysDef));
            objSystemDef.AutoClearOrdInSales = BrironexConvert.ToBoolean(GetSysDefValue("AutoClearOrdInSales", SysDef), true);
            objSystemDef.AutoClearOrdInPurchase = BrironexConvert.ToBoolean(GetSysDefValue("AutoClearOrdInPurchase", SysDef), true);
            objSystemDef.MSwipeCardID = BrironexConvert.ToInt64(GetSysDefValue("MSwipeCardID", SysDef));
            objSystemDef.SKUSelInReconcile = BrironexConvert.ToBoolean(GetSysDefValue("SKUSelInReconcile", SysDef), true);
            objSystemDef.AllowEditAfterRcpt = BrironexConvert.ToBoolean(GetSysDefValue("AllowEditAfterRcpt", SysDef));
            objSystemDef.AllowEditAfterPymt = BrironexConvert.ToBoolean(GetSysDefValue("AllowEditAfterPymt", SysDef));
            objSystemDef.WildCard = BrironexConvert.ToString(GetSysDefValue("WildCard", SysDef), "%");
            objSystemDef.BatchListSorting = GetSysDefValue("BatchListSorting", SysDef);
            objSystemDef.ChallanInMultiInv = BrironexConvert.ToBoolean(GetSysDefValue("ChallanInMultiInv", SysDef), true);

            objSystemDef.AllowDebtorsInVoucher = BrironexConvert.ToBoolean(GetSysDefValue("AllowDebtorsInVoucher", SysDef), true);

            // The key is the computer name followed by PortForECR, so each workstation keeps its
            // own row in the shared table. A machine without one gets an empty string.
            objSystemDef.PortForECR = GetSysDefValue(Environment.MachineName + "PortForECR", SysDef);
            objSystemDef.ValidateGST = BrironexConvert.ToBoolean(GetSysDefValue("ValidateGST", SysDef), true);

            objSystemDef.OTPMessage = GetSysDefValue("OTPMessage", SysDef);
            // The prompt settings are read from keys spelled Promt and widthPromt, not from the
            // property names.
            objSystemDef.NoOfPrompt = BrironexConvert.ToInt16(GetSysDefValue("NoofPromt", SysDef));
            objSystemDef.Prompt1 = GetSysDefValue("Promt1", SysDef);
            objSystemDef.Prompt2 = GetSysDefValue("Promt2", SysDef);
            objSystemDef.Prompt3 = GetSysDefValue("Promt3", SysDef);
            objSystemDef.WidthPrompt1 = BrironexConvert.ToInt16(GetSysDefValue("widthPromt1", SysDef));
            objSystemDef.WidthPrompt2 = BrironexConvert.ToInt16(GetSysDefValue("widthPromt2", SysDef));
            objSystemDef.WidthPrompt3 = BrironexConvert.ToInt16(GetSysDefValue("widthPromt3", SysDef));
            objSystemDef.PrinterName = GetSysDefValue("PrinterName", SysDef);
            objSystemDef.ComputerName = GetSysDefValue("ComputerName", SysDef);
            objSystemDef.PathForUpdate = GetSysDefValue("PathForUpdate", SysDef);
            // For the two fixed serials, the switches below are read under plain keys with plain
            // values. Every other serial looks them up under a key produced by
            // AESEncryption.EncryptByRegNo and decodes the stored value with DecryptByRegNo, both
            // called with RegSrNo.
            if (objSystemDef.RegSrNo == "R99999" || objSystemDef.RegSrNo == "RC9999")
            {
                string strDefaultValue;
                strDefaultValue = GetSysDefValue("Analysis", SysDef);
                // An empty Analysis, BranchHandling or DynamicForm setting means false when
                // gblstrRGProd is "CS" and true for any other product code.
                objSystemDef.Analysis = strDefaultValue == "" ? (gblstrRGProd == "CS" ? false : true) : BrironexConvert.ToBoolean(strDefaultValue);
                strDefaultValue = GetSysDefValue("BranchHandling", SysDef);
                objSystemDef.BranchHandling = strDefaultValue == "" ? (gblstrRGProd == "CS" ? false : true) : BrironexConvert.ToBoolean(strDefaultValue);
                strDefaultValue = GetSysDefValue("DynamicForm", SysDef);
                objSystemDef.DynamicForm = strDefaultValue == "" ? (gblstrRGProd == "CS" ? false : true) : BrironexConvert.ToBoolean(strDefaultValue);

                // NegStock is read only when NewLotOnlyOnNewSKU is on. Otherwise it is forced
                // false, whatever value is stored.
                objSystemDef.NewLotOnlyOnNewSKU = BrironexConvert.ToBoolean(GetSysDefValue("NewLotOnlyOnNewSKU", SysDef));
                if (objSystemDef.NewLotOnlyOnNewSKU == true)
                {
                    objSystemDef.NegStock = BrironexConvert.ToBoolean(GetSysDefValue("NegStock", SysDef));
                }
                else
                {
                    objSystemDef.NegStock = false;
                }

                objSystemDef.JMMerchantID = GetSysDefValue("JMMerchantID", SysDef);
                objSystemDef.JMTerminalID = GetSysDefValue("JMTerminalID", SysDef);
                objSystemDef.JMActivationCode = GetSysDefValue("JMActivationCode", SysDef);

                objSystemDef.OTPOnPointRedemption = BrironexConvert.ToBoolean(GetSysDefValue("OTPOnPointRedemption", SysDef));

                objSystemDef.CashDrawerCmd = GetSysDefValue("CashDrawerCmd", SysDef);
            }
            else
            {
                string strValue;
                strValue = GetSysDefValue(AESEncryption.EncryptByRegNo("Analysis", objSystemDef.RegSrNo), SysDef);
                objSystemDef.Analysis = strValue == "" ? (gblstrRGProd == "CS" ? false : true)
                                        : BrironexConvert.ToBoolean(AESEncryption.DecryptByRegNo(strValue, objSystemDef.RegSrNo));

                strValue = GetSysDefValue(AESEncryption.EncryptByRegNo("BranchHandling", objSystemDef.RegSrNo), SysDef);
                objSystemDef.BranchHandling = strValue == "" ? (gblstrRGProd == "CS" ? false : true)
                                              : BrironexConvert.ToBoolean(AESEncryption.DecryptByRegNo(strValue, objSystemDef.RegSrNo));

                strValue = GetSysDefValue(AESEncryption.EncryptByRegNo("DynamicForm", objSystemDef.RegSrNo), SysDef);
                objSystemDef.DynamicForm = strValue == "" ? (gblstrRGProd == "CS" ? false : true)
                                           : BrironexConvert.ToBoolean(AESEncryption.DecryptByRegNo(strValue, objSystemDef.RegSrNo));

                strValue = GetSysDefValue(AESEncryption.EncryptByRegNo("NewLotOnlyOnNewSKU", objSystemDef.RegSrNo), SysDef);
                // Unlike the three switches above, an empty NewLotOnlyOnNewSKU, NegStock or
                // OTPOnPointRedemption value means false, whatever the product code.
                objSystemDef.NewLotOnlyOnNewSKU = strValue == "" ? false : BrironexConvert.ToBoolean(AESEncryption.DecryptByRegNo(strValue, objSystemDef.RegSrNo));
                if (objSystemDef.NewLotOnlyOnNewSKU == true)
                {
                    strValue = GetSysDefValue(AESEncryption.EncryptByRegNo("NegStock", objSystemDef.RegSrNo), SysDef);
                    objSystemDef.NegStock = strValue == "" ? false : BrironexConvert.ToBoolean(AESEncryption.DecryptByRegNo(strValue, objSystemDef.RegSrNo));
                }
                else
                {
                    objSystemDef.NegStock = false;
                }

                // The merchant and terminal IDs go through DecryptByRegNo even when the lookup
                // returns an empty string. The activation code is looked up under its plain key,
                // and only its value is decoded.
                objSystemDef.JMMerchantID = AESEncryption.DecryptByRegNo(GetSysDefValue(AESEncryption.EncryptByRegNo("JMMerchantID", objSystemDef.RegSrNo), SysDef), objSystemDef.RegSrNo);
                objSystemDef.JMTerminalID = AESEncryption.DecryptByRegNo(GetSysDefValue(AESEncryption.EncryptByRegNo("JMTerminalID", objSystemDef.RegSrNo), SysDef), objSystemDef.RegSrNo);
                objSystemDef.JMActivationCode = AESEncryption.DecryptByRegNo(GetSysDefValue("JMActivationCode", SysDef), objSystemDef.RegSrNo);

                strValue = GetSysDefValue(AESEncryption.EncryptByRegNo("OTPOnPointRedemption", objSystemDef.RegSrNo), SysDef);
                objSystemDef.OTPOnPointRedemption = strValue == "" ? false : BrironexConvert.ToBoolean(AESEncryption.DecryptByRegNo(strValue, objSystemDef.RegSrNo));

                strValue = GetSysDefValue(AESEncryption.EncryptByRegNo("CashDrawerCmd", objSystemDef.RegSrNo), SysDef);
                objSystemDef.CashDrawerCmd = strValue == "" ? "" : AESEncryption.DecryptByRegNo(strValue, objSystemDef.RegSrNo);
            }

            // These service values are read under plain keys for every serial. The CMS and e-way
            // properties come from keys named CMSEmailID, CMSPwd, EWBEmailID and EWBPwd.
            objSystemDef.Cargo9 = GetSysDefValue("Cargo9", SysDef);
            objSystemDef.PaytmPWD = GetSysDefValue("PaytmPWD", SysDef);
            objSystemDef.CMSUserID = GetSysDefValue("CMSEmailID", SysDef);
            objSystemDef.CMSpassword = GetSysDefValue("CMSPwd", SysDef);
            objSystemDef.EwayUserID = GetSysDefValue("EWBEmailID", SysDef);
            objSystemDef.EwayPassword = GetSysDefValue("EWBPwd", SysDef);
            objSystemDef.ICICIPWD = GetSysDefValue("ICICIPWD", SysDef);
            objSystemDef.MailID = GetSysDefValue("MailID", SysDef);
            objSystemDef.MailPWD = GetSysDefValue("MailPWD", SysDef);
            objSystemDef.MailServer = GetSysDefValue("MailServer", SysDef);
            objSystemDef.MsgAPI = GetSysDefValue("MsgAPI", SysDef);
            objSystemDef.WhatsAppAPI = GetSysDefValue("WhatsAppAPI", SysDef);

            objSystemDef.PartyDropDown = GetSysDefValue("PartyDropDown", SysDef);
            objSystemDef.ProductDropDown = GetSysDefValue("ProductDropDown", SysDef);
            objSystemDef.AllDropDown = GetSysDefValue("AllDropDown", SysDef);

        }

        /// <summary>
        /// Returns the trimmed SysDefValue of the first row in SysDef's first table whose SysDefKey
        /// equals the key, or an empty string when no row matches. Single quotes are doubled so
        /// they stay inside the Select filter literal, and a null key searches for the empty key.
        /// Rows are not filtered by user, so when per-user rows share a key, whichever row Select
        /// returns first wins.
        /// </summary>
        public static string GetSysDefValue(string SysDefKey, DataSet SysDef)
        {
            DataRow[] foundRows;
            string strDefaultValue = "";

            foundRows = SysDef.Tables[0].Select("SysDefKey = '" + (SysDefKey ?? "").Replace("'", "''") + "'");
            if (foundRows.Length.Equals(0))
            {
                return "";
            }
            strDefaultValue = BrironexConvert.ToString(foundRows[0]["SysDefValue"]).Trim();
            return strDefaultValue;
        }

        /// <summary>
        /// Passes the first table on to the DataTable overload, which adds the user filter.
        /// </summary>
        public static string GetSysDefValue(string SysDefKey, DataSet SysDef, long UserID)
        {
            DataTable dt = SysDef.Tables[0];
            return GetSysDefValue(SysDefKey, dt, UserID);
        }

        /// <summary>
        /// The same lookup as the two-argument overload, plus an equality test on FKUserID. UserID
        /// is numeric, so its text goes into the filter unquoted. For example, key CurrFRDate and
        /// user 7 give the filter SysDefKey = 'CurrFRDate' And FKUserID = 7.
        /// </summary>
        public static string GetSysDefValue(string SysDefKey, DataTable dtSysDef, long UserID)
        {
            DataRow[] foundRows;
            string strDefaultValue = "";

            foundRows = dtSysDef.Select("SysDefKey = '" + (SysDefKey ?? "").Replace("'", "''") + "' And FKUserID = " + UserID.ToString());
            if (foundRows.Length.Equals(0))
            {
                return "";
            }
            strDefaultValue = BrironexConvert.ToString(foundRows[0]["SysDefValue"]).Trim();
            return strDefaultValue;
        }

        /// <summary>
        /// A reversible character shift, not a keyed cipher. ASCII letters (codes 65–90 and 97–122)
        /// move up by 128 into 193–218 and 225–250, characters already in those two ranges move
        /// back down by 128, and everything else is kept. The body matches Decrypt(string), so
        /// applying either one twice returns the input; for example, 'b' (98) becomes code 226 and
        /// back. Null, empty or whitespace-only text is returned unchanged.
        /// </summary>
        public static string Encrypt(string strCryptString)
        {
            int i = 0;
            string strRtnVal = "";
            int CharCd = 0;

            if (string.IsNullOrWhiteSpace(strCryptString))
            {
                return strCryptString;
            }
            i = 0;
            while (i < strCryptString.Length)
            {
                CharCd = BrironexConvert.ToChar(strCryptString.Substring(i, 1));
                // Codes above 128 are tested first, so an already shifted letter is shifted back
                // instead of being kept. Code 128 itself falls to the last branch and is kept.
                if (CharCd > 128)
                {
                    if ((CharCd >= 193 && CharCd <= 218) || (CharCd >= 225 && CharCd <= 250))
                    {
                        strRtnVal = strRtnVal + (BrironexConvert.ToChar((CharCd - 128))).ToString();
                    }
                    else
                    {
                        strRtnVal = strRtnVal + (BrironexConvert.ToChar(CharCd)).ToString();
                    }
                }
                else if ((CharCd >= 65 && CharCd <= 90) || (CharCd >= 97 && CharCd <= 122))
                {
                    strRtnVal = strRtnVal + (BrironexConvert.ToChar((CharCd + 128))).ToString();
                }
                else
                {
                    strRtnVal = strRtnVal + (BrironexConvert.ToChar(CharCd)).ToString();
                }
                i = i + 1;
            }
            return strRtnVal;
        }

        /// <summary>
        /// Only the upward half of the shift: ASCII letters move up by 128, and every other
        /// character is appended unchanged, including characters already in 193–250. Unlike the
        /// string overload, applying it twice does not restore the input. Output is appended to
        /// RtnString without clearing it, and an empty source appends nothing.
        /// </summary>
        public static void Encrypt(StringBuilder strCryptString, StringBuilder RtnString)
        {
            int i = 0;
            int CharCd = 0;


            if (strCryptString.Length == 0)
            {
                return;
            }
            i = 0;
            while (i < strCryptString.Length)
            {
                CharCd = BrironexConvert.ToChar(strCryptString.ToString(i, 1));
                if ((CharCd >= 65 && CharCd <= 90) || (CharCd >= 97 && CharCd <= 122))
                {
                    RtnString.Append(BrironexConvert.ToChar(CharCd + 128));
                }
                else
                {
                    RtnString.Append(BrironexConvert.ToChar(CharCd));
                }
                i = i + 1;
            }
        }

        /// <summary>
        /// Performs the same two-way mapping as Encrypt(string). Only the empty string is returned
        /// early: whitespace goes through the loop and is kept, and a null argument throws at the
        /// Length check. That is how a null read at the end of db.sys surfaces in GetDatabaseInfo's
        /// try blocks.
        /// </summary>
        public static string Decrypt(string strCryptString)
        {
            int i = 0;
            string strRtnVal = "";
            int CharCd = 0;

            if (strCryptString == "")
            {
                return strCryptString;
            }
            i = 0;
            while (i < strCryptString.Length)
            {
                CharCd = BrironexConvert.ToChar(strCryptString.Substring(i, 1));
                if (CharCd > 128)
                {
                    if ((CharCd >= 193 && CharCd <= 218) || (CharCd >= 225 && CharCd <= 250))
                    {
                        strRtnVal = strRtnVal + (BrironexConvert.ToChar((CharCd - 128))).ToString();
                    }
                    else
                    {
                        strRtnVal = strRtnVal + (BrironexConvert.ToChar(CharCd)).ToString();
                    }
                }
                else if ((CharCd >= 65 && CharCd <= 90) || (CharCd >= 97 && CharCd <= 122))
                {
                    strRtnVal = strRtnVal + (BrironexConvert.ToChar((CharCd + 128))).ToString();
                }
                else
                {
                    strRtnVal = strRtnVal + (BrironexConvert.ToChar(CharCd)).ToString();
                }
                i = i + 1;
            }
            return strRtnVal;
        }

        /// <summary>
        /// The inverse of the StringBuilder Encrypt: only codes 193–218 and 225–250 move down by
        /// 128. Decrypt(Encrypt(x)) gives back x whenever x had no characters in those ranges to
        /// begin with. Output is appended to RtnString.
        /// </summary>
        public static void Decrypt(StringBuilder strCryptString, StringBuilder RtnString)
        {
            int i = 0;
            int CharCd = 0;
            if (strCryptString.Length == 0)
            {
                return;
            }
            i = 0;
            while (i < strCryptString.Length)
            {
                CharCd = BrironexConvert.ToChar(strCryptString.ToString(i, 1));
                if ((CharCd >= 193 && CharCd <= 218) || (CharCd >= 225 && CharCd <= 250))
                {
                    RtnString.Append(BrironexConvert.ToChar(CharCd - 128));
                }
                else
                {
                    RtnString.Append(BrironexConvert.ToChar(CharCd));
                }
                i = i + 1;
            }
        }

        /// <summary>
        /// Returns true as soon as one character lies in 193–218 or 225–250, the ranges the shift
        /// maps letters into. Encoded text without any letters, and empty text, give false. Null
        /// throws at the Length check.
        /// </summary>
        public static bool CheckEncryption(string strCryptString)
        {
            int i = 0;
            bool RtnVal = false;
            int CharCd = 0;

            if (strCryptString == "")
            {
                return RtnVal;
            }
            i = 0;
            while (i < strCryptString.Length)
            {
                CharCd = BrironexConvert.ToChar(strCryptString.Substring(i, 1));
                if ((CharCd >= 193 && CharCd <= 218) || (CharCd >= 225 && CharCd <= 250))
                {
                    RtnVal = true;
                    break;
                }
                i = i + 1;
            }
            return RtnVal;
        }

        /// <summary>
        /// True only for non-empty text made entirely of ASCII '0' to '9'. Signs, decimal points,
        /// spaces and non-ASCII digits all fail. Null passes the empty-string test and then throws
        /// in the foreach, so callers must not pass it.
        /// </summary>
        public static bool IsDigit(string strString)
        {
            if (strString != "")
            {
                foreach (char charString in strString)
                {
                    if (!(charString >= '0' && charString <= '9'))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// True only for non-empty text made entirely of ASCII digits and the letters A–Z and a–z.
        /// Spaces, punctuation and accented letters fail, and null throws in the foreach.
        /// </summary>
        public static bool IsAlphaNumeric(string strString)
        {
            if (strString != "")
            {
                foreach (char charString in strString)
                {
                    if (!((charString >= '0' && charString <= '9') || (charString >= 'A' && charString <= 'Z') || (charString >= 'a' && charString <= 'z')))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Keeps the ASCII letters and digits in order and pads the result with spaces to the
        /// input's length, so the output always has the input's length. For example, 'A-1 b' (five
        /// characters) gives 'A1b' followed by two spaces.
        /// </summary>
        public static string GetAlphaNum(string cStr)
        {
            string strValue = "";
            char chrVal;
            int iLen = cStr.Length;
            int i;
            for (i = 0; i < iLen; i++)
            {
                chrVal = BrironexConvert.ToChar(cStr.Substring(i, 1));
                if ((chrVal > 64 && chrVal < 91) || (chrVal > 96 && chrVal < 123) || (chrVal > 47 && chrVal < 58))
                {
                    strValue = strValue + chrVal;
                }
            }
            strValue = strValue.PadRight(iLen);
            return strValue;
        }

        /// <summary>
        /// Joins every ASCII digit in the text, ignoring all other characters, and converts the
        /// digit string with BrironexConvert.ToInt64. For example, 'INV-0042/7' yields the digits
        /// 00427, which is 427. Separate digit groups are concatenated, not added.
        /// </summary>
        public static long GetNumber(string str)
        {
            string strRet = "";
            while (str.Length > 0)
            {
                char ch = System.Convert.ToChar(str.Substring(0, 1));
                if (ch > 47 && ch < 58)
                {
                    strRet += ch;
                }
                str = str.Substring(1, str.Length - 1);
            }
            return GeneralClass.BrironexConvert.ToInt64(strRet);
        }

        /// <summary>
        /// The same digit collection as GetNumber, converted to an unsigned 64-bit value with
        /// BrironexConvert.ToUInt64.
        /// </summary>
        public static ulong GetNumberUInt(string str)
        {
            string strRet = "";
            while (str.Length > 0)
            {
                char ch = System.Convert.ToChar(str.Substring(0, 1));
                if (ch > 47 && ch < 58)
                {
                    strRet += ch;
                }
                str = str.Substring(1, str.Length - 1);
            }
            return BrironexConvert.ToUInt64(strRet);
        }

        /// <summary>
        /// Spells an amount in crore, lakh, thousand, hundred and units, followed by paise. The
        /// absolute value, rounded to two places, is made into text and left-padded to 12
        /// characters (9 when it has no point), so fixed slices of 2, 2, 2, 1 and 2 characters hold
        /// the groups; the positions assume at most nine digits before the point. For the text
        /// 123456789.05 the slices are 12, 34, 56, 7 and 89 with paise 05, giving ' Twelve Crore
        /// Thirty Four Lakh Fifty Six Thousand Seven Hundred Eighty Nine Rupees and Paise Five
        /// Only'.
        /// </summary>
        public static string ConvertAmountinWords(decimal amtn)
        {
            string words = "";
            string last = "";
            int iWrk = 12;
            int parsLen = 2;
            bool isNeg;
            string sAmt = "";

            // The sign is taken before Math.Abs, and the words are built from the magnitude. A (-)
            // prefix is added at the end.
            isNeg = amtn < 0.0M;

            sAmt = BrironexConvert.ToString(Math.Round(Math.Abs(amtn), 2));

            if (sAmt.Contains("."))
            {
                // A single decimal digit is completed with a zero so the paise slice has two
                // digits. Text 10.5 becomes 10.50 and reads as Fifty paise, not Five.
                if (sAmt.Substring(sAmt.IndexOf('.') + 1).Length < 2)
                {
                    sAmt += "0";
                }
                // Twelve is nine rupee positions plus the point and two paise digits. Left padding
                // puts blanks in the leading slices when there are fewer rupee digits.
                sAmt = sAmt.PadLeft(sAmt.Contains(".") ? 12 : 9);
            }
            else
            {
                sAmt = sAmt.PadLeft(9);
            }

            // Each group is read from the front of sAmt and then cut off, so every slice starts at
            // index 0. A group that converts to zero adds neither words nor its label.
            iWrk = iWrk - parsLen;
            last = ntow(BrironexConvert.ToInt16(sAmt.Substring(0, parsLen)));
            words = (last == "") ? "" : last + " Crore";
            sAmt = sAmt.Substring(parsLen);

            iWrk = iWrk - parsLen;
            last = ntow(BrironexConvert.ToInt16(sAmt.Substring(0, parsLen)));
            words = words + ((last == "") ? "" : last + " Lakh");
            sAmt = sAmt.Substring(parsLen);

            iWrk = iWrk - parsLen;
            last = ntow(BrironexConvert.ToInt16(sAmt.Substring(0, parsLen)));
            words = words + ((last == "") ? "" : last + " Thousand");
            sAmt = sAmt.Substring(parsLen);

            // The hundreds group is one digit wide. The width goes back to two for the units pair
            // that follows.
            parsLen = 1;
            last = ntow(BrironexConvert.ToInt16(sAmt.Substring(0, parsLen)));
            words = words + ((last == "") ? "" : last + " Hundred");
            sAmt = sAmt.Substring(parsLen);

            parsLen = 2;
            last = ntow(BrironexConvert.ToInt16(sAmt.Substring(0, parsLen)));
            words = words + ((last == "") ? "" : last);

            // Rupees is appended only if some group produced words. An amount under one rupee
            // reads as paise followed by Only, and zero gives just ' Only'.
            words = (isNeg ? "(-)" : "") + words + ((words == "") ? "" : " Rupees");

            // A point exists only in the first padding case. After the hundreds slice the
            // remainder is the units pair, the point and the paise pair, so skipping parsLen + 1
            // characters leaves the two paise digits.
            if (sAmt.Contains("."))
            {
                sAmt = sAmt.Substring(parsLen + 1);
                last = ntow(BrironexConvert.ToInt16(sAmt));
                words = words + ((last == "") ? "" : " and Paise" + last);
            }
            words = words + " Only";

            return words;
        }

        /// <summary>
        /// Gives the words for 0 to 99, each word with a leading space. Zero returns an empty
        /// string, which callers use to drop the group label. Values 1 to 19 index single directly;
        /// larger values join a tens word with an optional unit word, so 45 gives ' Forty Five' and
        /// 60 gives ' Sixty'. The callers pass at most two digits.
        /// </summary>
        private static string ntow(int n)
        {
            int j, i;
            string[] ten = new string[9];
            string[] single = new string[19];
            ten[0] = "Ten";
            ten[1] = "Twenty";
            ten[2] = "Thirty";
            ten[3] = "Forty";
            ten[4] = "Fifty";
            ten[5] = "Sixty";
            ten[6] = "Seventy";
            ten[7] = "Eighty";
            ten[8] = "Ninety";
            single[0] = "One";
            single[1] = "Two";
            single[2] = "Three";
            single[3] = "Four";
            single[4] = "Five";
            single[5] = "Six";
            single[6] = "Seven";
            single[7] = "Eight";
            single[8] = "Nine";
            single[9] = "Ten";
            single[10] = "Eleven";
            single[11] = "Twelve";
            single[12] = "Thirteen";
            single[13] = "Fourteen";
            single[14] = "Fifteen";
            single[15] = "Sixteen";
            single[16] = "Seventeen";
            single[17] = "Eighteen";
            single[18] = "Nineteen";

            if (n == 0)
            {
                return "";
            }
            if (n < 20)
            {
                // n - 1 because single[0] holds One.
                return " " + single[n - 1];
            }
            // i receives the units digit and j the tens digit. ten[j - 1] is used because ten[0]
            // holds Ten, and a zero units digit adds nothing.
            Math.DivRem(n, 10, out i);
            j = n / 10;
            if (j != 0)
            {
                return " " + ten[j - 1] + ((i == 0) ? "" : " " + single[i - 1]);
            }
            return "";
        }

        /// <summary>
        /// Removes exactly one trailing comma through the ref parameter: 'a,b,' becomes 'a,b' and
        /// 'a,,' becomes 'a,'. Text without a final comma, and empty text, is left as it is; null
        /// throws at the Length check.
        /// </summary>
        public static void RemoveLastComma(ref string stringData)
        {
            if (stringData.Length > 0 && stringData.Substring(stringData.Length - 1) == ",")
            {
                stringData = stringData.Substring(0, stringData.Length - 1);
            }
        }

        /// <summary>
        /// Maps a four-character transaction alias to its display name. Matching is exact and
        /// case-sensitive, and any other alias, including null, is returned as given.
        /// </summary>
        public static string GetTranName(string TranAlias)
        {
            string strTranName = "";

            switch (TranAlias)
            {
                case "PPAL":
                    strTranName = "Already Purchased";
                    break;
                case "BACK":
                    strTranName = "Buy Back";
                    break;
                case "CSTK":
                    strTranName = "Calculate Stock Value";
                    break;
                case "SPSL":
                    strTranName = "Sales Challan";
                    break;
                case "PPSL":
                    strTranName = "Purchase Challan";
                    break;
                case "SGRN":
                    strTranName = "Sales Replacement";
                    break;
                case "PGRN":
                    strTranName = "Purchase Replacement";
                    break;
                case "SORD":
                    strTranName = "Sales Order";
                    break;
                case "SRTN":
                    strTranName = "Sales Return";
                    break;
                case "PRTN":
                    strTranName = "Purchase Return";
                    break;
                case "POBK":
                    strTranName = "Order Book";
                    break;
                case "CONV":
                    strTranName = "Product Conversion";
                    break;
                case "PORD":
                    strTranName = "Purchase Order";
                    break;
                case "RCPH":
                    strTranName = "Receipt Entry";
                    break;
                case "ROPS":
                    strTranName = "Reconcile Opening Stock";
                    break;
                case "RCSV":
                    strTranName = "Service Detail";
                    break;
                case "ADJS":
                    strTranName = "Reconcile Current Stock";
                    break;
                case "LTRI":
                    strTranName = "Issue Indent";
                    break;
                case "V_PY":
                    strTranName = "Payment Voucher";
                    break;
                case "V_RC":
                    strTranName = "Receipt Voucher";
                    break;
                case "V_JR":
                    strTranName = "Journal Voucher";
                    break;
                case "V_CT":
                    strTranName = "Contra Voucher";
                    break;
                case "SINV":
                    strTranName = "Sales Invoice";
                    break;
                case "PINV":
                    strTranName = "Purchase Invoice";
                    break;
                case "RCPT":
                    strTranName = "Receipt";
                    break;
                case "PYMT":
                    strTranName = "Make Payment";
                    break;
                case "SCRN":
                    strTranName = "Sales Credit Note";
                    break;
                case "SDRN":
                    strTranName = "Sales Debit Note";
                    break;
                case "PDRN":
                    strTranName = "Purchase Debit Note";
                    break;
                case "PCRN":
                    strTranName = "Purchase Credit Note";
                    break;
                case "CHDP":
                    strTranName = "Cheques Deposit";
                    break;
                case "CHDH":
                    strTranName = "Cheques Dishonour";
                    break;
                case "CHRT":
                    strTranName = "Cheque Return";
                    break;
                case "LTRN":
                    strTranName = "Issue Location Transfer";
                    break;
                case "V_AC":
                    strTranName = "Account Voucher";
                    break;
                case "PRLF":
                    strTranName = "Monthly Salary";
                    break;
                case "PJ_I":
                    strTranName = "Issue Material For Job Work";
                    break;
                case "PJ_R":
                    strTranName = "Receive Material From Job Work";
                    break;
                case "PJ_O":
                    strTranName = "Job Order";
                    break;
                case "ADDL":
                    strTranName = "Admission Detail";
                    break;
                case "PYMH":
                    strTranName = "Payment Entry";
                    break;
                default:
                    strTranName = TranAlias;
                    break;
            }
            return strTranName;
        }

        /// <summary>
        /// Replaces each &amp;Column&amp; token with that column's value from drData, as text.
        /// Tokens are found in a working copy, which receives the value (or "0" for an unknown
        /// column) so the scan moves past it. The returned Expression changes only for known
        /// columns, so unknown tokens stay as written. For example, 'Qty*&amp;Rate&amp;' with Rate
        /// 12.5 returns 'Qty*12.5'. The loop ends when no '&amp;' remains or a lone '&amp;' has no
        /// closing partner.
        /// </summary>
        public static string EvaluateExpression(string Expression, DataRow drData)
        {
            string strCurrent = "";
            string strValue = "";
            string strRemainingExp = Expression;

            while (strRemainingExp.Contains("&"))
            {
                int startIndex = strRemainingExp.IndexOf('&') + 1;
                int lengthToFind = strRemainingExp.IndexOf('&', startIndex) - startIndex;
                if (lengthToFind < 0)
                    break;
                strCurrent = strRemainingExp.Substring(startIndex, lengthToFind).Replace('&', ' ').Trim();
                strValue = "";
                if (drData.Table.Columns.Contains(strCurrent))
                {
                    strValue = BrironexConvert.ToString(drData[strCurrent]);
                    // Replace acts on every occurrence at once, so a column referenced twice is
                    // substituted in a single pass.
                    Expression = Expression.Replace("&" + strCurrent + "&", strValue);
                }
                else
                {
                    strValue = "0";
                }
                strRemainingExp = strRemainingExp.Replace("&" + strCurrent + "&", strValue);
            }
            return Expression;
        }

        /// <summary>
        /// Copies values for the column names present in both rows' tables. Destination columns
        /// without a match keep their values, and extra source columns are ignored. An assignment
        /// still throws if a value does not fit the destination column's type or constraints.
        /// </summary>
        public static void CopyItemArray(DataRow drSource, DataRow drDestination)
        {
            foreach (DataColumn dc in drSource.Table.Columns)
            {
                if (drDestination.Table.Columns.Contains(dc.ColumnName))
                {
                    drDestination[dc.ColumnName] = drSource[dc.ColumnName];
                }
            }
        }

        /// <summary>
        /// The same copy, but the destination column name is the source name plus Sufix. For
        /// example, with Sufix 'Old' the source column Rate goes into RateOld.
        /// </summary>
        public static void CopyItemArray(DataRow drSource, DataRow drDestination, string Sufix)
        {
            foreach (DataColumn dc in drSource.Table.Columns)
            {
                if (drDestination.Table.Columns.Contains(dc.ColumnName + Sufix))
                {
                    drDestination[dc.ColumnName + Sufix] = drSource[dc.ColumnName];
                }
            }
        }

        /// <summary>
        /// Sets public properties of objDestination from columns with the same name, compared
        /// case-insensitively. DBNull cells are skipped, so those properties keep their values.
        /// bool, DateTime, int and decimal properties receive BrironexConvert conversions; any
        /// other type gets the raw cell value. A cell whose type cannot be assigned to such a
        /// property, or a property without a setter, makes SetValue throw.
        /// </summary>
        public static void CopyItemArrayToObject(DataRow drSource, Object objDestination)
        {
            // The property list is fetched once for the whole row. If a type has two properties
            // whose names differ only by case, the first one returned is used.
            List<PropertyInfo> lProp = objDestination.GetType().GetProperties().ToList();

            foreach (DataColumn dc in drSource.Table.Columns)
            {
                if (drSource[dc.ColumnName] != DBNull.Value)
                {
                    PropertyInfo p = lProp.Where(a => a.Name.ToLower() == dc.ColumnName.ToLower()).FirstOrDefault();
                    if (p != null && p.Name != "")
                    {
                        if (p.PropertyType == typeof(bool))
                        {
                            p.SetValue(objDestination, BrironexConvert.ToBoolean(drSource[dc.ColumnName]));
                        }
                        else if (p.PropertyType == typeof(DateTime))
                        {
                            p.SetValue(objDestination, BrironexConvert.ToDateTime(drSource[dc.ColumnName]));
                        }
                        else if (p.PropertyType == typeof(int))
                        {
                            p.SetValue(objDestination, BrironexConvert.ToInt32(drSource[dc.ColumnName]));
                        }
                        else if (p.PropertyType == typeof(decimal))
                        {
                            p.SetValue(objDestination, BrironexConvert.ToDecimal(drSource[dc.ColumnName]));
                        }
                        else
                        {
                            p.SetValue(objDestination, drSource[dc.ColumnName]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies each public property value of objSource to the destination property with the same
        /// name, looked up case-sensitively on the destination's type; names the destination lacks
        /// are skipped. A read-only or incompatibly typed destination property throws. Values are
        /// assigned as is, so reference-type properties end up shared by both objects.
        /// </summary>
        public static void CopyObject(Object objSource, Object objDestination)
        {
            foreach (PropertyInfo propertySource in objSource.GetType().GetProperties())
            {
                if (objDestination.GetType().GetProperty(propertySource.Name) != null)
                {
                    objDestination.GetType().GetProperty(propertySource.Name).SetValue(objDestination, propertySource.GetValue(objSource, null), null);
                }
            }
        }

        /// <summary>
        /// With the dd/MM/yyyy setting, builds day/month/year text without zero padding, so day 5
        /// of month 3 gives '5/3/' followed by the year. Any other setting uses the current
        /// culture's short date, not the stored pattern. It reads the shared objSystemDef, so it
        /// reflects whatever settings were last loaded into that instance.
        /// </summary>
        public static string SetDate(DateTime Date)
        {
            string dt = "";
            if (objSystemDef.DateFormat == "dd/MM/yyyy")
            {
                dt = Date.Day.ToString() + "/" + Date.Month.ToString() + "/" + Date.Year.ToString();
            }
            else
            {
                dt = Date.ToShortDateString();
            }

            return dt;
        }

        /// <summary>
        /// The same formatting as the one-argument overload, but the format comes from the caller
        /// instead of objSystemDef.
        /// </summary>
        public static string SetDate(DateTime Date, string DateFormat)
        {
            string dt = "";
            if (DateFormat == "dd/MM/yyyy")
            {
                dt = Date.Day.ToString() + "/" + Date.Month.ToString() + "/" + Date.Year.ToString();
            }
            else
            {
                dt = Date.ToShortDateString();
            }

            return dt;
        }

        /// <summary>
        /// Reorders day-first text into month/day/year. Ten-character input is read as two digits,
        /// a separator, two digits, a separator and four digits. Anything else is left-padded with
        /// zeros to at least eight characters and read as ddMMyyyy, so a seven-digit value with a
        /// one-digit day gets its leading zero back. Input of nine or more than ten characters also
        /// takes the second branch, and only its first eight characters are used.
        /// </summary>
        public static string GetDate(string Date)
        {
            if (Date.Length < 8)
            {
                Date = Date.PadLeft(8, '0');
            }

            if (Date.Length == 10)
            {
                string sDay = Date.Substring(0, 2);
                string sMonth = Date.Substring(3, 2);
                string sYear = Date.Substring(6, 4);
                return sMonth + "/" + sDay + "/" + sYear;
            }
            else
            {
                string sDay = Date.Substring(0, 2);
                string sMonth = Date.Substring(2, 2);
                string sYear = Date.Substring(4, 4);
                return sMonth + "/" + sDay + "/" + sYear;
            }
        }

        /// <summary>
        /// When UseCaptionMaster is on and the caption has text, looks up the trimmed caption in
        /// gbldsCaptions. It returns EnglishName when Lang is 0 and AlternateName otherwise, and a
        /// null name there comes back as an empty string. With captions off, no match or any
        /// exception, the input is returned unchanged and untrimmed.
        /// </summary>
        public static string GetLangCaptions(string Caption)
        {
            if (objSystemDef.UseCaptionMaster == true && !string.IsNullOrWhiteSpace(Caption))
            {
                try
                {
                    DataRow[] drCaption;
                    drCaption = gbldsCaptions.Tables[0].Select("CaptionName = '" + Caption.Trim().Replace("'", "''") + "'");
                    if (objSystemDef.Lang == 0)
                    {
                        return drCaption.Length == 0 ? Caption : drCaption[0]["EnglishName"].ToString();
                    }
                    else
                    {
                        return drCaption.Length == 0 ? Caption : drCaption[0]["AlternateName"].ToString();
                    }
                }
                catch
                {
                    return Caption;
                }
            }
            else
                return Caption;
        }

        /// <summary>
        /// A serializable description of one parameter control. [DataContract] with [DataMember] on
        /// each field makes DataContractSerializer include exactly these public fields.
        /// DefaultValue is typed object, so the serializer must know the runtime type stored in it.
        /// </summary>
        [DataContract]
        public class ParamStr
        {
            [DataMember] public string ControlName;
            [DataMember] public string ControlType;
            [DataMember] public string DataType;
            [DataMember] public string RibbonTab;
            [DataMember] public string RibbonGroup;
            [DataMember] public int TabIndex;
            [DataMember] public int ValueSeq;
            [DataMember] public string Label;
            [DataMember] public int LabelWidth;
            [DataMember] public int ControlWidth;
            [DataMember] public bool Visible;
            [DataMember] public object DefaultValue;
            [DataMember] public bool Enabled;
            [DataMember] public int GroupSeqNo;
        }

        /// <summary>
        /// A serializable description of one column, under the same DataContract rules. ColumnType
        /// and AxisForGraph are typed object and carry the same known-type requirement.
        /// </summary>
        [DataContract]
        public class ColumnStr
        {
            [DataMember] public string FieldName;
            [DataMember] public string Caption;
            [DataMember] public int ColumnWidth;
            [DataMember] public bool Visible;
            [DataMember] public bool Print;
            [DataMember] public object ColumnType;
            [DataMember] public string DataType;
            [DataMember] public int ColumnSeq;
            [DataMember] public bool ShowTotal;
            [DataMember] public bool ShowGrandTotal;
            [DataMember] public object AxisForGraph;
            [DataMember] public int GroupID;
            [DataMember] public string GroupName;
            [DataMember] public bool IsMandatory;
            [DataMember] public string TabName;
            [DataMember] public string ExpCol1;
            [DataMember] public string ExpCol2;
            [DataMember] public string ExpColFn;
        }

        /// <summary>
        /// Creates a row from dtTarget's schema, copies the values of the columns the source shares
        /// by name, and appends the row. Target-only columns keep their defaults, and Rows.Add
        /// throws if the row breaks a constraint such as a primary key or a non-null column.
        /// </summary>
        public static void AddNewRowByItemArray(DataRow drSource, DataTable dtTarget)
        {
            DataRow dr = dtTarget.NewRow();
            foreach (DataColumn dc in drSource.Table.Columns)
            {
                if (dtTarget.Columns.Contains(dc.ColumnName))
                {
                    dr[dc.ColumnName] = drSource[dc.ColumnName];
                }
            }
            dtTarget.Rows.Add(dr);
        }
        /// <summary>
        /// Returns true when validation is switched off or the value is blank. Otherwise the value
        /// must be 15 characters and match the pattern; the pattern consumes exactly 15 characters,
        /// so the unanchored match has to cover the whole string. Values starting with 88 pass on
        /// the pattern alone. All others must also end with the correct check character, computed
        /// by the Luhn mod 36 scheme over the first 14 characters.
        /// </summary>
        public static bool ValidateGSTIN(string GSTIN, SystemDef objSystemDef)
        {
            bool retVal = true;

            if (objSystemDef.ValidateGST == true && !string.IsNullOrWhiteSpace(GSTIN))
            {
                if (GSTIN.Length == 15)
                {
                    if (System.Text.RegularExpressions.Regex.Match(GSTIN, "[0-9]{2}[a-zA-Z0-9]{5}[0-9]{4}[a-zA-Z0-9]{1}[1-9A-Za-z]{1}[0-9a-zA-Z]{1}[0-9a-zA-Z]{1}").Success)
                    {
                        if (GSTIN.Substring(0, 2) != "88")
                        {
                            // A character's index in this 36-symbol alphabet is its code point:
                            // '0' is 0, '9' is 9, 'A' is 10 and 'Z' is 35.
                            string Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
                            int factor = 2;
                            int sum = 0;
                            int checkCodePoint = 0;
                            char[] cp_Chars;
                            char[] paramInput_Chars;

                            try
                            {
                                cp_Chars = Chars.ToCharArray();
                                paramInput_Chars = GSTIN.Substring(0, GSTIN.Length - 1).Trim().ToUpper().ToCharArray();

                                int iInputLength = cp_Chars.Length;

                                // Walks from the fourteenth character back to the first, doubling
                                // every other code point, starting with the rightmost one. A
                                // product of 36 or more is folded by adding its base-36 digits.
                                // For example, 'Z' (35) in the rightmost position gives 70, folded
                                // to 1 + 34 = 35.
                                for (int i = paramInput_Chars.Length - 1; i >= 0; i--)
                                {
                                    int codePoint = -1;
                                    for (int j = 0; j < cp_Chars.Length; j++)
                                    {
                                        if (cp_Chars[j] == paramInput_Chars[i])
                                            codePoint = j;
                                    }
                                    int digit = factor * codePoint;
                                    factor = (factor == 2) ? 1 : 2;
                                    digit = (digit / iInputLength) + (digit % iInputLength);
                                    sum += digit;
                                }
                                // The check code point brings the sum to a multiple of 36. A sum
                                // of 100 leaves 28, so the check code point is 8 and the expected
                                // last character is '8'. A sum that is already a multiple of 36
                                // gives 0.
                                checkCodePoint = (iInputLength - (sum % iInputLength)) % iInputLength;

                                // The comparison uses the string as given. The first fourteen
                                // characters are uppercased before the sum, but a lowercase final
                                // letter does not equal the uppercase symbol and fails.
                                if (!GSTIN.Equals(GSTIN.Substring(0, GSTIN.Length - 1) + cp_Chars[checkCodePoint]))
                                {
                                    retVal = false;
                                }
                            }
                            finally
                            {
                                paramInput_Chars = null;
                                cp_Chars = null;
                            }
                        }
                    }
                    else
                    {
                        retVal = false;
                    }
                }
                else
                {
                    retVal = false;
                }
            }
            return retVal;
        }
        /// <summary>
        /// Moves one month ahead, then steps back by that date's day number: 15 January becomes 15
        /// February, and 15 days earlier is 31 January. From 31 January, AddMonths stops at the
        /// last day of February, and subtracting that day number also lands on 31 January. The time
        /// of day is kept.
        /// </summary>
        public static DateTime LastDayofMonth(DateTime dDate)
        {
            dDate = dDate.AddMonths(1);
            dDate = dDate.AddDays(-dDate.Day);
            return dDate;
        }
        /// <summary>
        /// Looks up the month name by 1-based number; 0 or 13 throws IndexOutOfRangeException.
        /// </summary>
        public static string cMonth(int iMonth)
        {
            string[] a = { "January", "February", "March", "April", "May", "June", "July", "August",
                             "September", "October", "November", "December" };
            return (a[iMonth - 1]);
        }
        /// <summary>
        /// Days in a month under the Gregorian leap rule. February has 29 days when the year
        /// divides by 4, except century years, which must divide by 400. Any other month number,
        /// including 0 or 13, returns 30 instead of failing.
        /// </summary>
        public static int NoOfDays(int Month, int Year)
        {
            int iDay = 0;
            switch (Month)
            {
                case 1:
                    iDay = 31;
                    break;
                case 3:
                    iDay = 31;
                    break;
                case 5:
                    iDay = 31;
                    break;
                case 7:
                    iDay = 31;
                    break;
                case 8:
                    iDay = 31;
                    break;
                case 10:
                    iDay = 31;
                    break;
                case 12:
                    iDay = 31;
                    break;
                case 2:
                    if (Year % 100 == 0)
                    {
                        iDay = Year % 400 == 0 ? 29 : 28;
                    }
                    else
                    {
                        iDay = Year % 4 == 0 ? 29 : 28;
                    }
                    break;
                default:
                    iDay = 30;
                    break;
            }
            return iDay;
        }

        /// <summary>
        /// Returns the full name or a three-letter abbreviation for months 1 to 12, and an empty
        /// string for any other number. In abbreviated mode, month 6 still returns 'June'.
        /// </summary>
        public static string MonthName(int Month, bool Abbrivated)
        {
            string sMonth = "";
            if (Abbrivated)
            {
                switch (Month)
                {
                    case 1:
                        sMonth = "Jan";
                        break;
                    case 2:
                        sMonth = "Feb";
                        break;
                    case 3:
                        sMonth = "Mar";
                        break;
                    case 4:
                        sMonth = "Apr";
                        break;
                    case 5:
                        sMonth = "May";
                        break;
                    case 6:
                        sMonth = "June";
                        break;
                    case 7:
                        sMonth = "Jul";
                        break;
                    case 8:
                        sMonth = "Aug";
                        break;
                    case 9:
                        sMonth = "Sep";
                        break;
                    case 10:
                        sMonth = "Oct";
                        break;
                    case 11:
                        sMonth = "Nov";
                        break;
                    case 12:
                        sMonth = "Dec";
                        break;
                }
            }
            else
            {
                switch (Month)
                {
                    case 1:
                        sMonth = "January";
                        break;
                    case 2:
                        sMonth = "February";
                        break;
                    case 3:
                        sMonth = "March";
                        break;
                    case 4:
                        sMonth = "April";
                        break;
                    case 5:
                        sMonth = "May";
                        break;
                    case 6:
                        sMonth = "June";
                        break;
                    case 7:
                        sMonth = "July";
                        break;
                    case 8:
                        sMonth = "August";
                        break;
                    case 9:
                        sMonth = "September";
                        break;
                    case 10:
                        sMonth = "October";
                        break;
                    case 11:
                        sMonth = "November";
                        break;
                    case 12:
                        sMonth = "December";
                        break;
                }
            }
            return sMonth;
        }

        /// <summary>
        /// Deletes the files directly in path, not in subfolders, whose last write time is more
        /// than 30 minutes before now. A failed deletion, for example of a locked file, is ignored
        /// and the rest continue. Directory.GetFiles is outside the try, so a path that does not
        /// exist or cannot be read throws to the caller.
        /// </summary>
        public static void DeleteOldFiles(string path)
        {
            foreach (string file in Directory.GetFiles(path))
            {
                try
                {
                    FileInfo fi = new FileInfo(file);
                    if (fi.LastWriteTime < DateTime.Now.AddMinutes(-30))
                        fi.Delete();
                }
                catch
                {
                }
            }
        }
    }
}

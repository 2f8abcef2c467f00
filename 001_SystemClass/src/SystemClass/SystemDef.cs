/*
 * Carries a large set of named values in one mutable object; going by the property groups, these
 * cover company, branch, registration, user, ledger, printer, product, billing, tax, backup and
 * connection settings. The class has no methods, and every member is a public auto-property with a
 * getter and setter, so any code holding an instance reads and writes the values directly, and
 * nothing here validates, links or saves them. Members without an initializer start at their
 * type's default: null for strings, false for bools, zero for numbers, '\0' for chars and
 * DateTime.MinValue for dates. A few initializers, scattered through the class and grouped at its
 * end, give other starting values. The System import lets DateTime, Decimal, String and Int16 be
 * written unqualified; Decimal and String are the same types as the decimal and string keywords
 * used alongside them.
 */
using System;

namespace SystemClass
{
    /// <summary>
    /// Calling new SystemDef() runs only the property initializers, so a fresh object holds
    /// defaults until some caller fills it. The class has no locking, so code that shares one
    /// instance between threads has to coordinate its own writes.
    /// </summary>
    public class SystemDef
    {
        /// <summary>
        /// The company identity and contact strings have no length or format check and are null
        /// until assigned. C# string concatenation treats null as empty, but calling a method such
        /// as Trim() on an unassigned one throws NullReferenceException.
        /// </summary>
        public string CompanyName { get; set; }
        public string CompanyAlias { get; set; }
        public string CompanyAdd { get; set; }
        public string Contact1 { get; set; }
        public string Contact2 { get; set; }
        public string Contact3 { get; set; }
        public string Station { get; set; }
        public string Pincode { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string CP { get; set; }
        public string CST { get; set; }
        /// <summary>
        /// The issue and validity dates for CST, TIN and LIC1 to LIC5 are kept as strings, not
        /// DateTime, so nothing is parsed or range-checked here. Their format is whatever the code
        /// that writes them uses.
        /// </summary>
        public string CSTDate { get; set; }
        public string TIN { get; set; }
        public string TINIDate { get; set; }
        public string TINVDate { get; set; }
        public string LIC1 { get; set; }
        public string LIC1IDate { get; set; }
        public string LIC1VDate { get; set; }
        public string LIC2 { get; set; }
        public string LIC2IDate { get; set; }
        public string LIC2VDate { get; set; }
        public string LIC3 { get; set; }
        public string LIC3IDate { get; set; }
        public string LIC3VDate { get; set; }
        public string LIC4 { get; set; }
        public string LIC4IDate { get; set; }
        public string LIC4VDate { get; set; }
        public string LIC5 { get; set; }
        public string LIC5IDate { get; set; }
        public string LIC5VDate { get; set; }
        public string PAN { get; set; }
        public string TAN { get; set; }
        public string STRN { get; set; }
        /// <summary>
        /// These four DateTime values have no initializer, so each starts at DateTime.MinValue.
        /// Nothing in this class keeps FRDate no later than TODate, or keeps CurrFRDate no later
        /// than CurrTODate.
        /// </summary>
        public DateTime FRDate { get; set; }
        public DateTime TODate { get; set; }
        public DateTime CurrFRDate { get; set; }
        public DateTime CurrTODate { get; set; }
        public bool ShowLicAgr { get; set; }
        /// <summary>
        /// Its initializer makes it start true, while ShowLicAgr beside it starts false like every
        /// bool without one.
        /// </summary>
        public bool LicAgrFirstTime { get; set; } = true;
        public string ServerIPAddress { get; set; }
        public string RegSrNo { get; set; }
        public string RegKey { get; set; }
        public string RegTo { get; set; }
        public string RegAddress { get; set; }
        public string RegStation { get; set; }
        public string RegBrand { get; set; }
        public string RegUsers { get; set; }
        public string RegMobileUsers { get; set; }
        public string RegRelease { get; set; }
        public string RegPassword { get; set; }
        /// <summary>
        /// Both start at DateTime.MinValue, so on an instance that was never filled, a test such as
        /// ValidTill &lt; DateTime.Today is true.
        /// </summary>
        public DateTime ValidTill { get; set; }
        public DateTime AscDueDate { get; set; }
        public string RegLocations { get; set; }
        /// <summary>
        /// These ints sit beside the strings RegLocations, RegUsers and RegMobileUsers. No code
        /// here converts one form into the other or keeps them equal, so both forms must be set if
        /// both are read.
        /// </summary>
        public int NoOfRegLocations { get; set; }
        public int NoOfRegUsers { get; set; }
        public int NoOfRegMobileUsers { get; set; }
        /// <summary>
        /// The flags are independent: nothing makes them exclusive. Any mix can be stored,
        /// including all false on a fresh instance.
        /// </summary>
        public bool IsRetail { get; set; }
        public bool IsDistribution { get; set; }
        public bool IsManufacturing { get; set; }
        public bool IsPayRoll { get; set; }
        public bool IsServInv { get; set; }
        public bool IsCounterMgmt { get; set; }
        public bool IsAccounts { get; set; }
        public bool IsCentralData { get; set; }
        public bool IsGSTComposition { get; set; }
        public bool IsGSTUpgrades { get; set; }
        public bool IsGSTExcel { get; set; }
        public string ExtraFlags { get; set; }
        public string UserName { get; set; }
        public string UserPassword { get; set; }
        /// <summary>
        /// MachineID with PKLogID, and MachineIDMaster with PKLogIDMaster, are separate pairs with
        /// no link between them. Setting one pair leaves the other at null and 0.
        /// </summary>
        public string MachineID { get; set; }
        public long PKLogID { get; set; }
        public string MachineIDMaster { get; set; }
        public long PKLogIDMaster { get; set; }
        /// <summary>
        /// Both user IDs start at 1 rather than 0 through their initializers, so code that reads
        /// them before any assignment sees 1.
        /// </summary>
        public long UserID { get; set; } = 1;
        public long UserIDMaster { get; set; } = 1;
        public string UserLocation { get; set; }
        public string UserLocationID { get; set; }
        public long UserDefLocationID { get; set; }
        public string UserDefLocation { get; set; }
        public long UserLocationCount { get; set; }
        /// <summary>
        /// The two lock-day counts start at 0, and nothing here keeps them non-negative.
        /// </summary>
        public int UserLockDays { get; set; }
        public int UserRptLockDays { get; set; }
        public string DefaultSeries { get; set; }
        public string RestrictedSeries { get; set; }
        public bool IsAdmin { get; set; }
        public bool IsPurchaseManager { get; set; }
        public bool IsInventoryManager { get; set; }
        public long FKRoleID { get; set; }
        public int PrintCount { get; set; }
        public bool CashAtPaymentCounter { get; set; }
        public bool CashAtSalesCounter { get; set; }
        public bool NoCounterManagement { get; set; }
        public Decimal PaymentCounterbal { get; set; }
        public bool LockAfterPaymentAtCounter { get; set; }
        /// <summary>
        /// These four initializers set DateTime.MinValue, the value an uninitialized DateTime
        /// property holds anyway, so they match the other date fields. For example, an entry date
        /// after DateTime.MinValue compares greater, so a test of the form entryDate &lt;= LockDate
        /// is false until a real date is assigned.
        /// </summary>
        public DateTime LockDate { get; set; } = DateTime.MinValue;
        public DateTime RptLockDate { get; set; } = DateTime.MinValue;
        public DateTime LockDateMax { get; set; } = DateTime.MinValue;
        public DateTime RptLockDateMax { get; set; } = DateTime.MinValue;
        public string BarcodePrint { get; set; }
        public string BarcodeSave { get; set; }
        public string BarcodeCancel { get; set; }
        public string InitialProdBarcode { get; set; }
        /// <summary>
        /// The barcode lengths start at 0, and nothing here relates DefBarcodeLen to
        /// ExtraBarcodeLen or to the length of BarcodePrefix.
        /// </summary>
        public int DefBarcodeLen { get; set; }
        public int ExtraBarcodeLen { get; set; }
        public bool ItemByBarcode { get; set; }
        public string BarcodePrefix { get; set; }
        public long Lang { get; set; }

        /// <summary>
        /// Font name, size and style for three groups are all strings, so sizes are neither parsed
        /// nor range-checked here. Converting a size to a number is left to the reader.
        /// </summary>
        public string LBLFont { get; set; }
        public string LBLFontSize { get; set; }
        public string LBLFontStyle { get; set; }
        public string EditFont { get; set; }
        public string EditFontSize { get; set; }
        public string EditFontStyle { get; set; }
        public string RepFont { get; set; }

        public string RepFontSize { get; set; }
        public string RepFontStyle { get; set; }

        /// <summary>
        /// Group and ledger references are stored as long IDs that start at 0. Nothing here checks
        /// that an ID exists or that two of them differ.
        /// </summary>
        public long CashGroup { get; set; }
        public long BankGroup { get; set; }
        public long BankOverdraft { get; set; }
        public long SundryCreditors { get; set; }
        public long SundryDebtors { get; set; }
        public long OpeningStock { get; set; }
        public long SalesAccount { get; set; }
        public long PurchaseAccount { get; set; }
        public long AccFreightInward { get; set; }
        public long AccFreightOutward { get; set; }
        public long AccCashDisc { get; set; }
        public long AccDiscount { get; set; }
        public long AccPayRebate { get; set; }
        public long AccPayInterest { get; set; }
        public long AccRcptRebate { get; set; }
        public long AccRcptInterest { get; set; }
        public long AccCashInHand { get; set; }
        public long AccOtherAdjPurch { get; set; }
        public long AccOtherAdjSale { get; set; }
        public long AccCustomer { get; set; }
        public long AccOpBalDiff { get; set; }
        public long ExpenseAccount { get; set; }
        public long AccBranchNo { get; set; }
        public string BranchName { get; set; }
        public long BranchNo { get; set; }
        public string BranchAlias { get; set; }
        public string BranchStation { get; set; }
        public string BranchType { get; set; }
        public string BranchAdd { get; set; }
        public string BranchContact1 { get; set; }
        public string BranchContact2 { get; set; }
        public string BranchLIC1 { get; set; }
        public string BranchGSTIN { get; set; }
        /// <summary>
        /// Unlike the company dates held as strings above, the branch dates are DateTime values and
        /// start at DateTime.MinValue.
        /// </summary>
        public DateTime BranchGSTDate { get; set; }
        public bool BranchComposition { get; set; }
        public DateTime BranchCompIDate { get; set; }
        public DateTime BranchCompVDate { get; set; }
        /// <summary>
        /// The literal 1.00M keeps a scale of two decimal places, so CompRate.ToString() gives
        /// "1.00" rather than "1". Numerically it equals 1m, while every other decimal here without
        /// an initializer starts at 0m.
        /// </summary>
        public Decimal CompRate { get; set; } = 1.00M;
        public string BranchPincode { get; set; }
        public bool EnableParty { get; set; }
        /// <summary>
        /// Starts at 0, and the class does not limit it to 0–65535, the range a TCP port number can
        /// take.
        /// </summary>
        public int WebSocketPort { get; set; }
        public long FKBranchStationID { get; set; }
        public long DefaultWalkinRefBy { get; set; }
        public long WalkInCustomer { get; set; }
        public string WalkInCustomerName { get; set; }
        public long WalkInPostinAc { get; set; }
        public string WalkInAccount { get; set; }

        /// <summary>
        /// The port names are free strings that start null, and the printer-type bools below are
        /// independent, so more than one can be true at once.
        /// </summary>
        public string DotMatrixPort { get; set; }
        public string LaserPort { get; set; }
        public string BarcodePort { get; set; }
        public bool DotMatrixPrinter { get; set; }
        public bool ThermalPrinter { get; set; }
        public bool LaserPrinter { get; set; }
        public bool PrintDosBased { get; set; }
        public bool UseZeroTearFacility { get; set; }
        /// <summary>
        /// Held as a string rather than an int, so the reader has to parse any line count from it.
        /// </summary>
        public string NoOfLinesToMoveForward { get; set; }
        public bool FixedLengthFormat { get; set; }
        public string SerialPort { get; set; }
        public int DataLength { get; set; }
        /// <summary>
        /// Char settings such as GridStyle start at '\0', so comparing one with any letter fails
        /// until it is set.
        /// </summary>
        public char GridStyle { get; set; }
        public string CutCommand { get; set; }
        public int NoofColumns { get; set; }
        public int LeftMargin { get; set; }
        public int RightMargin { get; set; }
        public bool PrintDate { get; set; }
        public bool PrintPageNo { get; set; }
        /// <summary>
        /// Starts at 1 through its initializer, unlike the ints declared before it, which start at
        /// 0.
        /// </summary>
        public int MultiCompany { get; set; } = 1;

        /// <summary>
        /// Starts true through its initializer. The product option flags that follow start false.
        /// </summary>
        public bool UseLocInApp { get; set; } = true;
        public bool ApplyLT { get; set; }
        public bool Dimension { get; set; }
        public bool VirtualItem { get; set; }
        public bool UnitInProdName { get; set; }
        public bool UseLotWiseRate { get; set; }
        public bool SellLoose { get; set; }
        public bool ProdBarcode { get; set; }
        public bool ProdBatch { get; set; }
        public bool EditableBatch { get; set; }
        public bool ProdExpiryDt { get; set; }
        public bool ProdMfgDt { get; set; }
        public bool ProdColor { get; set; }
        public bool EditableColour { get; set; }
        public bool ReduceDiscFreeQty { get; set; }
        public bool EditPromoProdQty { get; set; }
        public bool ProdUniqueID { get; set; }
        public bool TradeDisc { get; set; }
        public bool SchemeDisc { get; set; }
        /// <summary>
        /// Starts at '\0' like the other char settings, and nothing here checks it against
        /// SchemeDisc.
        /// </summary>
        public char SchemeDiscType { get; set; }
        public bool LotDisc { get; set; }
        public bool ProdVendorWise { get; set; }
        public bool ConfirmUpdateRates { get; set; }
        public bool ConfirmImportPRAsSR { get; set; }
        public bool TradeRate { get; set; }
        public bool DistributionRate { get; set; }
        public char ProdListOptOn { get; set; }
        public bool IsAliasInProdList { get; set; }
        public bool UseColForProdCatg { get; set; }
        public bool ProdCatgWiseProdList { get; set; }
        public bool BrandWiseProdList { get; set; }
        public bool ProductWiseProdList { get; set; }
        public bool DefSellLoose { get; set; }
        public bool DefBatch { get; set; }
        public bool DefColor { get; set; }
        public bool DefMfgDate { get; set; }
        public bool DefExpDate { get; set; }
        public bool DefUniqueID { get; set; }

        public string ProdNameStyle { get; set; }
        public string ChangeProdName { get; set; }
        public bool AllowExpired { get; set; }
        public string AutoFeedInPendingSalesOrder { get; set; }
        public bool OrderGenBatchWise { get; set; }
        /// <summary>
        /// The nine unit names and UnitCaseLot are separate strings with no ordering or uniqueness
        /// rule between them.
        /// </summary>
        public string Unit1 { get; set; }
        public string Unit2 { get; set; }
        public string Unit3 { get; set; }
        public string Unit4 { get; set; }
        public string Unit5 { get; set; }
        public string Unit6 { get; set; }
        public string Unit7 { get; set; }
        public string Unit8 { get; set; }
        public string Unit9 { get; set; }
        public string UnitCaseLot { get; set; }
        public string ProdConv1 { get; set; }
        public string ProdConv2 { get; set; }
        /// <summary>
        /// Six ints for product code parts start at 0, with ProductCodeString beside them. Nothing
        /// here relates the part values to ProductCodeLength or to that string.
        /// </summary>
        public int ProductCodeLength { get; set; }
        public int ProductCodeCategory { get; set; }
        public int ProductCodeMarketing { get; set; }
        public int ProductCodeManufacturing { get; set; }
        public int ProductCodeBrand { get; set; }
        public int ProductCodeProduct { get; set; }
        public string ProductCodeString { get; set; }
        public bool AllowDecimalQty { get; set; }
        public string SKUDefinition { get; set; }
        public string ExpiryDay { get; set; }
        public bool MergeOnBarcode { get; set; }
        public bool MergeOnLotAlias { get; set; }
        public bool MergeOnScan { get; set; }
        public bool DiscItemTillStock { get; set; }
        public bool NegStockNonSaleable { get; set; }
        public bool NegStock { get; set; }
        public bool CatgGrpInTouchScreen { get; set; }
        public bool NewLotOnlyOnNewSKU { get; set; }
        public string WildCard { get; set; }
        /// <summary>
        /// NoOfPrompt is not tied to the three Prompt and WidthPrompt pairs below. A value above 3
        /// or below 0 can be stored, so readers must bound it themselves.
        /// </summary>
        public int NoOfPrompt { get; set; }
        public string Prompt1 { get; set; }
        public string Prompt2 { get; set; }
        public string Prompt3 { get; set; }
        public int WidthPrompt1 { get; set; }
        public int WidthPrompt2 { get; set; }
        public int WidthPrompt3 { get; set; }
        public bool EditDate { get; set; }
        public bool EditRate { get; set; }
        public bool EditDisc { get; set; }
        public bool EditMRP { get; set; }
        public bool ReCalcSalRate { get; set; }
        public bool EditNoAlias { get; set; }
        public bool AllowAddLess { get; set; }
        public bool AllowProdSelection { get; set; }
        public bool EditCashDisc { get; set; }
        public bool RoundOfInv { get; set; }
        /// <summary>
        /// Holds a ledger ID next to the RoundOfInv flag. The two are set independently, so the ID
        /// can be 0 while the flag is true.
        /// </summary>
        public long RoundOfAccId { get; set; }
        public bool ApplyPackingMasOnSales { get; set; }
        public bool EditSalesPayMode { get; set; }
        public bool AllowWalkingCustomer { get; set; }
        public bool UseLic5OfCustAsCardDtl { get; set; }
        public bool StandingOrder { get; set; }
        public string CouponFormatFile { get; set; }
        /// <summary>
        /// Starts at 0m. With no initializer, a fresh instance carries no rounding step.
        /// </summary>
        public decimal RoundOffFactorForSales { get; set; }
        public bool DRateInclusiveTax { get; set; }
        public bool TRateInclusiveTax { get; set; }
        public char SortGridDetail { get; set; }
        public bool ShelfWisePrinting { get; set; }
        public bool ShowSchemeOnQty { get; set; }
        public bool AllowSchemeQty { get; set; }
        public bool AllowNewSKU { get; set; }
        public string LicenseNoForPAN { get; set; }
        public string LicenseNoForDL { get; set; }
        public bool UniqueDLInCustomer { get; set; }
        public bool CheckEmptyPAN { get; set; }
        public bool CheckEmptyMobile { get; set; }
        public bool AllowDiffRateSameSKU { get; set; }
        /// <summary>
        /// Both thresholds start at 0m, so a test such as amount &gt;= MinEWayAmtS is true for
        /// every non-negative amount until a real threshold is set.
        /// </summary>
        public decimal MinEWayAmtS { get; set; }
        public decimal MinEWayAmtI { get; set; }
        public bool WarnOnOnlyFree { get; set; }
        public bool WarnOnDupProd { get; set; }
        public int AccommRefreshTime { get; set; }
        public bool AllowDiffLocInvInRtn { get; set; }
        public bool CrBillsInPymtCounter { get; set; }
        public bool EditableSeriesTouchScr { get; set; }
        public bool RcptForCrBills { get; set; }
        public bool NoPromoZeroDiscCust { get; set; }
        public bool InvSelByBranch { get; set; }
        public bool OTPOnPointRedemption { get; set; }
        public String OTPMessage { get; set; }
        public bool CalculateTCS { get; set; }
        public long BHTCSCollected { get; set; }
        public long BHTCSPaid { get; set; }
        /// <summary>
        /// Each of these TCS dates and rates comes as a current and a revised value. The class only
        /// stores both and does not pick one by comparing a date with TCSRevisedDate.
        /// </summary>
        public DateTime TCSCurrentDate { get; set; }
        public DateTime TCSRevisedDate { get; set; }
        public decimal TCSCurrentRateWthPAN { get; set; }
        public decimal TCSRevisedRateWthPAN { get; set; }
        public decimal TCSCurrentRateWithoutPAN { get; set; }
        public decimal TCSRevisedRateWithoutPAN { get; set; }
        /// <summary>
        /// The two sales limits start at 0m and are not checked against each other.
        /// </summary>
        public decimal TCSSalesLimit { get; set; }
        public decimal TCSLYSalesLimit { get; set; }
        public string TCSPWD { get; set; }
        public bool CalculateTDS { get; set; }
        public bool CalculateTDSOnSales { get; set; }
        /// <summary>
        /// The TDS date starts at DateTime.MinValue, and the limit and the two rates start at 0m
        /// until assigned.
        /// </summary>
        public DateTime TDSCurrentDate { get; set; }
        public decimal TDSLimit { get; set; }
        public decimal TDSRateWthPAN { get; set; }
        public decimal TDSRateWithoutPAN { get; set; }
        public long BHTDSCollected { get; set; }
        public long BHTDSDrNote { get; set; }
        public long BHTDSDeducted { get; set; }
        public string TDSPWD { get; set; }
        public bool AutoUploadEInvoice { get; set; }
        public bool CheckProdOnOrdBook { get; set; }
        public bool MoreOneMRPOnSave { get; set; }
        public bool AutoClearOrdInSales { get; set; }
        public bool EditPurDateForPur { get; set; }
        public bool EditPurRateForPur { get; set; }
        public bool EditDiscForPur { get; set; }
        public bool ApplyPackingMasOnPur { get; set; }
        public bool EditPurchasePayMode { get; set; }
        public long UnIdentifyVendorID { get; set; }
        public char SortPurchGridDetail { get; set; }
        public string MinMargin { get; set; }
        public bool UpdatePromotion { get; set; }
        /// <summary>
        /// An int that starts at 0, so it holds only whole ratios.
        /// </summary>
        public int PromotionQtyRatio { get; set; }
        public decimal MaxOthAdjAmt { get; set; }
        public bool ImpTradeRate { get; set; }
        public bool LastLotRateInPur { get; set; }
        public bool PurSchemeInSales { get; set; }
        public bool AllowProdSelInPurRtn { get; set; }
        public bool WarnOnZeroBillAmt { get; set; }
        public bool AutoGenUniqueID { get; set; }
        public bool AutoClearOrdInPurchase { get; set; }
        public string PortForECR { get; set; }
        public bool ValidateGST { get; set; }
        public bool AddTradeDiscInPurRate { get; set; }
        public bool AddSchemeDiscInPurRate { get; set; }
        public bool AddLotDiscInPurRate { get; set; }
        public bool AddTaxInPurRate { get; set; }
        public bool AddFreeQtyInPurRate { get; set; }
        public bool AddCashDiscInPurRate { get; set; }
        public bool AddFreightInPurRate { get; set; }
        public bool AddFreeProdInPurRate { get; set; }
        public bool AddFutureSchemePurRate { get; set; }
        public bool DiscOnSalesRate { get; set; }
        public bool DiscOnSalesDisc { get; set; }
        public bool MarginOnNetPurRate { get; set; }
        public bool MarginOnSellingRate { get; set; }
        public bool MarginOnMRP { get; set; }
        public bool RateOnColourBasis { get; set; }
        public bool UseCaseLotForExtRate { get; set; }
        /// <summary>
        /// The rate factors for units 4 to 9 are ints, so a fractional factor cannot be stored.
        /// Each starts at 0, and the RateFlagRateUnit strings beside them start null.
        /// </summary>
        public int Unit4RateFactor { get; set; }
        public int Unit5RateFactor { get; set; }
        public int Unit6RateFactor { get; set; }
        public int Unit7RateFactor { get; set; }
        public int Unit8RateFactor { get; set; }
        public int Unit9RateFactor { get; set; }
        public string RateFlagRateUnit4 { get; set; }
        public string RateFlagRateUnit5 { get; set; }
        public string RateFlagRateUnit6 { get; set; }
        public string RateFlagRateUnit7 { get; set; }
        public string RateFlagRateUnit8 { get; set; }
        public string RateFlagRateUnit9 { get; set; }
        public string RateFlagRateUnitCaseLot { get; set; }
        /// <summary>
        /// Stock location references are long IDs that start at 0. Nothing keeps the three
        /// distinct.
        /// </summary>
        public long NonSalableStockLoc { get; set; }
        public long HoldStockLoc { get; set; }
        public long InTransitStockLoc { get; set; }
        /// <summary>
        /// The valuation choices are free strings that start null, with no fixed set of allowed
        /// values enforced here.
        /// </summary>
        public string SalesValuationRate { get; set; }
        public string PurchaseValuationRate { get; set; }
        public string StockTrnValuationRate { get; set; }
        public string ProfitValuationRate { get; set; }
        public string StockValCalcOn { get; set; }
        /// <summary>
        /// The salary settings hold a Decimal that starts at 0m and two independent rounding flags.
        /// </summary>
        public Decimal CalcPerBasicSalary { get; set; }
        public bool RoundNetSalary { get; set; }
        public bool RoundBasicSalary { get; set; }
        public string AWACSUserID { get; set; }
        public string AWACSPWD { get; set; }
        public bool MessageForPendingTran { get; set; }
        public bool MultiColumnQtyEditor { get; set; }
        public bool UseMiddleSize { get; set; }
        public bool AddWeightWithBarcode { get; set; }
        public bool UseDecimalQty { get; set; }
        public bool AutoVerifyVoucher { get; set; }
        public bool UseUnitDefination { get; set; }
        public bool ReferBySingle { get; set; }
        /// <summary>
        /// Like the other char settings it starts at '\0', so it matches no letter until a caller
        /// assigns one.
        /// </summary>
        public char OrderStatusOn { get; set; }
        public bool ApplyPromotion { get; set; }
        public bool ApplyDiscounts { get; set; }
        public bool AutoApplyPromotionWthMsg { get; set; }
        public bool AutoApplyPromotionMsg { get; set; }
        public bool PickLastExcise { get; set; }
        public bool LessByOnNegDisc { get; set; }
        public bool IsPDC { get; set; }
        public bool ApplyPostInAc { get; set; }
        public int NoOfRecentDoc { get; set; }
        public decimal MinOverDueAmt { get; set; }
        public int MaxOverDueDays { get; set; }
        public int OverDueFlag { get; set; }
        public bool DeductionByLRDate { get; set; }
        public bool LRDate { get; set; }
        public bool InvoiceDate { get; set; }
        public bool ShowMsgForAlreadyPurchased { get; set; }
        public bool AutoIssueAvaliableStk { get; set; }
        public string AutoFeedInPendingOrder { get; set; }
        public bool AutoAlreadyPurchase { get; set; }
        /// <summary>
        /// Starts at '\0', and PExciseType beside it is a string that starts null.
        /// </summary>
        public char CashDiscCalcOn { get; set; }
        public string PExciseType { get; set; }
        public long BillingHeadRedemption { get; set; }
        public bool PointsInDecimal { get; set; }
        public int PointsExpDays { get; set; }
        public bool LayoutInCache { get; set; }
        public bool TwoStepOrdSel { get; set; }
        public bool TwoStepChlnSel { get; set; }
        public bool MultiAdjInRCPH { get; set; }
        public bool AllowBackDateAdj { get; set; }
        public bool HistoryInFooter { get; set; }
        public bool MoveToNext { get; set; }
        public bool CreateHalfScheme { get; set; }
        public bool SKUSelInReconcile { get; set; }
        public bool AllowEditAfterRcpt { get; set; }
        public bool AllowEditAfterPymt { get; set; }
        public string BatchListSorting { get; set; }
        public bool ChallanInMultiInv { get; set; }
        public bool AllowDebtorsInVoucher { get; set; }
        /// <summary>
        /// Int16 is short and holds -32768 to 32767. Storing an int here needs a cast, which wraps
        /// in an unchecked context: (short)40000 gives -25536.
        /// </summary>
        public Int16 TaxPeriod { get; set; }
        /// <summary>
        /// Four separate char settings, each '\0' on a fresh instance, with no shared rule between
        /// them.
        /// </summary>
        public char TaxCalcMethodRtnWth { get; set; }
        public char TaxCalcMethodRtnAft { get; set; }
        public char TaxCalcMethodExpiry { get; set; }
        public char TaxCalcMethodDamaged { get; set; }
        public bool ExpLockForSameBatch { get; set; }
        public bool IsVirtualProdRpt { get; set; }
        public bool AliasToPrint { get; set; }
        public bool AddressToPrint { get; set; }
        public bool StationToPrint { get; set; }
        public bool PincodeToPrint { get; set; }
        public bool Phone1ToPrint { get; set; }
        public bool Phone2ToPrint { get; set; }
        /// <summary>
        /// These day counts start at 0, and nothing keeps them positive.
        /// </summary>
        public int NoOfDaysNearExp { get; set; }
        public int DumpDays { get; set; }
        /// <summary>
        /// The image dimensions start at 0, and nothing here relates ImageSize to ImageWidth or
        /// ImageHeight.
        /// </summary>
        public int ImageSize { get; set; }
        public int ImageWidth { get; set; }
        public int ImageHeight { get; set; }
        public bool AllowDiscCust { get; set; }
        public bool AliasInReports { get; set; }
        public bool CarryFwdFilter { get; set; }
        public bool ReferByWisePosting { get; set; }
        public bool ReferByWiseCustomer { get; set; }
        public bool MessageBoxSound { get; set; }
        public bool ShowAlertMsg { get; set; }
        public bool MinRibbon { get; set; }
        public string LastDesktop { get; set; }
        public bool MultiLocation { get; set; }
        /// <summary>
        /// The currency ID and its name are set separately, so the name can stay null while the ID
        /// is non-zero.
        /// </summary>
        public long HomeCurrency { get; set; }
        public string HomeCurrencyName { get; set; }
        public bool UseCaptionMaster { get; set; }
        public string CustSelectInRcpt { get; set; }
        /// <summary>
        /// Stored as strings that start null. DateTime.ToString with a null or empty format falls
        /// back to the general "G" pattern, so an unset value still formats without throwing.
        /// </summary>
        public string DateFormat { get; set; }
        public string DateFormatMfgExp { get; set; }
        public string NumberFormat { get; set; }
        public bool AmountOnFourDec { get; set; }
        /// <summary>
        /// The two rounding factors are separate ints, one for amounts in general and one for
        /// reports. Both start at 0.
        /// </summary>
        public int AmountRoundOfFactor { get; set; }
        public int AmtRoundOfFactorRpt { get; set; }
        public string DefaultRemark { get; set; }
        public string AgeingPeriod { get; set; }
        public string ExportXML { get; set; }
        public bool UniqueAlias { get; set; }
        public bool UniqueMobNoInCust { get; set; }
        public bool AutoAddReferBy { get; set; }
        /// <summary>
        /// EntryDate starts at DateTime.MinValue, and nothing here keeps it inside FRDate and
        /// TODate.
        /// </summary>
        public DateTime EntryDate { get; set; }
        public bool ShowLastPurDtl { get; set; }
        public bool ShowLastSalesDtl { get; set; }
        public bool HideHistoryOnRowChange { get; set; }
        public bool UsePriceList { get; set; }
        /// <summary>
        /// A Decimal that starts at 0m. The backup paths below are strings that start null, and
        /// AutoBackup and BackupOnNode start false.
        /// </summary>
        public Decimal ScheduleBackup { get; set; }
        public string BackupPath { get; set; }
        public bool AutoBackup { get; set; }
        public bool BackupOnNode { get; set; }
        public string NodeBackupPath { get; set; }
        public bool AllowBirthday { get; set; }
        public bool AllowTransaction { get; set; }
        public bool AllowReports { get; set; }
        public bool AllowUserDefine { get; set; }
        public bool AllowSendMail { get; set; }
        public bool AllowThirdParty { get; set; }
        public bool AutoCuAlias { get; set; }
        public string CUAliasPrefix { get; set; }
        /// <summary>
        /// The upload dimensions are separate from ImageWidth and ImageHeight above, and all four
        /// start at 0.
        /// </summary>
        public int UploadImageWidth { get; set; }
        public int UploadImageHeight { get; set; }
        /// <summary>
        /// Starts at DateTime.MinValue until assigned.
        /// </summary>
        public DateTime RefDateForPosting { get; set; }
        /// <summary>
        /// These credential pairs are plain strings with public getters and setters. Each is null
        /// until assigned.
        /// </summary>
        public string KarvyEMailID { get; set; }
        public string KarvyPwd { get; set; }
        public string GSTSureEMailID { get; set; }
        public string GSTSurePwd { get; set; }
        public bool AllowRtnWithoutInv { get; set; }
        /// <summary>
        /// Independent bool switches, each false on a fresh instance. Nothing here prevents several
        /// from being true together.
        /// </summary>
        public bool Pharmarack { get; set; }
        public bool PharmarackGSK { get; set; }
        public bool IMS { get; set; }
        public bool iOrder { get; set; }
        public bool AWACS { get; set; }
        public bool SmartStockist { get; set; }
        public bool OrderGenie { get; set; }
        public bool Capillary { get; set; }
        public bool Retailio { get; set; }
        public bool ICICI { get; set; }
        public bool PullDownMenu { get; set; }
        public string StockBasis { get; set; }
        public bool ThousandSepInAmt { get; set; }
        public bool NilRatedTaxInB2B { get; set; }
        public bool UseRefNoInGSTR { get; set; }
        public long DefaultCard { get; set; }
        public bool ShowSMSEMailPopupOnTran { get; set; }
        public string CashDrawerPort { get; set; }
        public string CashDrawerCmd { get; set; }
        public int HSNWidthInGSTR { get; set; }
        public bool RemarkOnCancel { get; set; }
        public string PrinterName { get; set; }
        public string ComputerName { get; set; }
        public string PathForUpdate { get; set; }
        /// <summary>
        /// On a fresh instance the password rules give PWDMinLength 0, no required character class
        /// and PWDExpDays 0. Code that reads them applies no constraint until they are filled.
        /// </summary>
        public int PWDMinLength { get; set; }
        public bool PWDAlphaReq { get; set; }
        public bool PWDCapAlphaReq { get; set; }
        public bool PWDDigitReq { get; set; }
        public bool PWDSymbolReq { get; set; }
        public int PWDExpDays { get; set; }
        public string JMMerchantID { get; set; }
        public string JMTerminalID { get; set; }
        public string JMActivationCode { get; set; }
        public long JMCardID { get; set; }
        public string JMDongleID { get; set; }
        public long JMDeviceID { get; set; }
        public string JMDeviceMfg { get; set; }
        /// <summary>
        /// The link and delink dates both start at DateTime.MinValue, and nothing keeps the delink
        /// date after the link date.
        /// </summary>
        public DateTime JMDeviceLnkDate { get; set; }
        public DateTime JMDeviceDLnkDate { get; set; }
        public long MSwipeCardID { get; set; }
        public bool Analysis { get; set; }
        public bool BranchHandling { get; set; }
        public bool DynamicForm { get; set; }
        /// <summary>
        /// The three tax rates start at 0m until assigned.
        /// </summary>
        public decimal TaxRateFor1 { get; set; }
        public decimal TaxRateFor4 { get; set; }
        public decimal TaxRateFor12 { get; set; }
        public string Cargo9 { get; set; }
        public string PaytmPWD { get; set; }
        public string CMSUserID { get; set; }
        public string CMSpassword { get; set; }
        public string EwayUserID { get; set; }
        public string EwayPassword { get; set; }
        public string ICICIPWD { get; set; }
        public string MailID { get; set; }
        public string MailPWD { get; set; }
        public string MailServer { get; set; }
        public string MsgAPI { get; set; }
        public string WhatsAppAPI { get; set; }
        /// <summary>
        /// Starts at 3 through its initializer. The drop-down strings after it start null.
        /// </summary>
        public int SchExpDays { get; set; } = 3;
        public string ProductDropDown { get; set; }
        public string PartyDropDown { get; set; }
        public string AllDropDown { get; set; }
        /// <summary>
        /// These initializers give non-default starting values: the string "D", true for the next
        /// two bools, the char 'L', and the ints 45 and 15. Any caller that assigns one of these
        /// properties replaces its starting value.
        /// </summary>
        public string RegBusinessType { get; set; } = "D";
        public bool RateInclusiveTax { get; set; } = true;
        public bool WarningOfCostRate { get; set; } = true;
        public char LockOnExpiredDL { get; set; } = 'L';
        public string AWACSDevID { get; set; } = "AWACS_DEV_ID";
        public int LockDays { get; set; } = 45;
        public int ProductCount { get; set; } = 15;
        /// <summary>
        /// As a .NET custom numeric format, "0.00" shows exactly two decimals:
        /// 3.456m.ToString("0.00") gives "3.46", and 5m gives "5.00".
        /// </summary>
        public string DecimalColFormat { get; set; } = "0.00";
        /// <summary>
        /// A verbatim string default. The class stores it only as text, so any check that it is a
        /// well-formed URI is left to the code that uses it.
        /// </summary>
        public string WebServiceUri { get; set; } = @"http://www.vendor.example/wsCheckVersion/wsGeneral.svc";

    }

}

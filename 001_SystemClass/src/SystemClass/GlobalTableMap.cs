/*
 * Translates between database column names and display headings for a fixed set of string keys,
 * mostly table names ending in _Mas. ForwardMapping builds an ADO.NET DataTableMapping that a data
 * adapter can apply while filling, so that source columns arrive under readable headings.
 * ReverseMapping goes the other way: it renames the columns of the first table in a DataSet, in
 * place, from headings back to database names. The two methods share no state, and each keeps its
 * own switch over the same kind of key. The reverse cases are not exact inverses of the forward
 * ones: some identifiers come back as PKID rather than their source name, and some headings are
 * left as they are. A key that matches no case yields an empty mapping going forward and an
 * unchanged DataSet going back.
 */
using System;
using System.Data;
using System.Data.Common;

namespace SystemClass
{
    /// <summary>
    /// Has no fields and no instance state, so both methods can be called from anywhere and in any
    /// order. Each call works only on the objects passed to it or created inside it.
    /// </summary>
    public static class GlobalTableMap
    {
        /// <summary>
        /// Private, so only code inside this class can name it. tblAccount_Mas takes the value 2
        /// because it follows the explicit 1, and the two member names match two of the string keys
        /// used in the switches below.
        /// </summary>
        private enum MapList { tblVendor_Mas = 1, tblAccount_Mas };

        /// <summary>
        /// Builds a new mapping object on every call, so adding the result to one adapter never
        /// changes what another caller received. Keys are compared by C#'s ordinal, case-sensitive
        /// string switch, so a key such as "tblvendor_mas" matches no case and gets a mapping with
        /// no column pairs.
        /// </summary>
        public static DataTableMapping ForwardMapping(string mapName)
        {
            // The first constructor argument is the source table name that an adapter looks up in
            // its TableMappings, and the second is the name given to the filled DataTable. An
            // adapter therefore picks this mapping up when the source table it fills from is named
            // mapName, and the resulting table is called "Table".
            DataTableMapping dtMap = new DataTableMapping(mapName,"Table");
            // Each case adds (database column, heading) pairs. A column returned by the query with
            // no pair here is absent from the mapping, so under the adapter's default
            // MissingMappingAction of Passthrough it keeps its database name. Cases that add
            // nothing, and any unmatched key, return a mapping whose ColumnMappings collection is
            // empty.
            switch (mapName)
            {

                // Example: a result column PKVendorID holding 7 is filled into a DataTable column
                // named "Vendor ID" that holds 7. A column mapping changes names only; it does not
                // convert values.
                case "tblVendor_Mas":
                    dtMap.ColumnMappings.Add("PKVendorID", "Vendor ID");
                    dtMap.ColumnMappings.Add("Vendor", "Vendor Name");
                    dtMap.ColumnMappings.Add("Address", "Vendor Address");
                    dtMap.ColumnMappings.Add("Station", "Station Name");
                    dtMap.ColumnMappings.Add("Pincode", "Vendor Pincode");
                    dtMap.ColumnMappings.Add("Phone1", "Vendor Phone");
                    dtMap.ColumnMappings.Add("Phone2", "Vendor Mobile");
                    dtMap.ColumnMappings.Add("Fax", "Vendor Fax");
                    dtMap.ColumnMappings.Add("CreditDays", "Vendor Crd Days");
                    dtMap.ColumnMappings.Add("Contact", "Vendor Contact");
                    dtMap.ColumnMappings.Add("Status", "Vendor Status");
                    // FKPostingID and Account are paired with "Account ID" and "Posting A/c". The
                    // same two headings recur for tblVendorLic_Mas, tblCustomerLic_Mas and
                    // tblCrCardType_Mas, and ReverseMapping relies on these exact strings when
                    // renaming them back.
                    dtMap.ColumnMappings.Add("FKPostingID", "Account ID");
                    dtMap.ColumnMappings.Add("Account", "Posting A/c");
                    dtMap.ColumnMappings.Add("Email", "Vendor Email");
                    dtMap.ColumnMappings.Add("Website", "Vendor Website");
                    break;
                // Listed, but no column pairs are added. Its mapping is empty and every column
                // keeps its database name, which is the same result an unknown key gets.
                case "tblSalesPerson_Mas":
                    break;
                // Identity pairs such as Description to "Description" and Rate to "Rate" leave
                // those names unchanged, but they still sit in the ColumnMappings collection
                // alongside the renaming pairs.
                case "tblTax_Mas":
                    dtMap.ColumnMappings.Add("PKID", "Tax ID");
                    dtMap.ColumnMappings.Add("Description", "Description");
                    dtMap.ColumnMappings.Add("Code", "Tax Code");
                    dtMap.ColumnMappings.Add("AppliedOn", "Applied On");
                    // Headings in this case contain "/" and "%". DataColumn names accept these
                    // characters, but the reverse case must spell each heading exactly the same,
                    // including spaces and punctuation, or its lookup finds no column.
                    dtMap.ColumnMappings.Add("InterState", "WithIn/InterState");
                    dtMap.ColumnMappings.Add("TaxType", "Tax Type");
                    dtMap.ColumnMappings.Add("FormType", "Form Type");
                    dtMap.ColumnMappings.Add("Rate", "Rate");
                    dtMap.ColumnMappings.Add("StateRate", "State Rate");
                    dtMap.ColumnMappings.Add("ICDescription", "IC Rate Description");
                    dtMap.ColumnMappings.Add("ICRate", "IC Rate");
                    dtMap.ColumnMappings.Add("ICOnFG", "IC Rate On Free Goods");
                    dtMap.ColumnMappings.Add("ICOnMRP", "IC Rate On MRP");
                    dtMap.ColumnMappings.Add("ICDRate", "IC Rate Taxable%");
                    dtMap.ColumnMappings.Add("ICDTVFor", "IC Rate For");
                    dtMap.ColumnMappings.Add("ICPostAcc", "ICPostAcc");
                    dtMap.ColumnMappings.Add("TaxDescription", "Tax Rate Description");
                    dtMap.ColumnMappings.Add("TaxRate", "Tax Rate");
                    dtMap.ColumnMappings.Add("TaxOnFG", "Tax Rate On Free Goods");
                    dtMap.ColumnMappings.Add("TaxOnMRP", "Tax Rate On MRP");
                    dtMap.ColumnMappings.Add("TaxDRate", "Tax Rate Taxable%");
                    dtMap.ColumnMappings.Add("TaxDTVFor", "Tax Rate For");
                    // For this key it is FKTPostAccID, not FKPostingID, that is shown as "Account
                    // ID". The same heading therefore stands for a different source column
                    // depending on which key built the mapping.
                    dtMap.ColumnMappings.Add("FKTPostAccID", "Account ID");
                    dtMap.ColumnMappings.Add("TaxTPostAcc", "Tax Posting A/c");
                    dtMap.ColumnMappings.Add("PostAcc", "Sales/Purchase Posting A/c");
                    dtMap.ColumnMappings.Add("ReturnPostAcc", "Returns Posting A/c");
                    dtMap.ColumnMappings.Add("ClaimsPostAcc", "Claims Posting A/c");
                    dtMap.ColumnMappings.Add("ForVAT", "For VAT");
                    break;
                // Unlike the tblVendor_Mas case, Vendor keeps the heading "Vendor" and the phone
                // headings are the shorter "Phone" and "Mobile". The reverse case for this key
                // looks for a column named "Party" and has no entry for "Vendor".
                case "tblVendorLic_Mas":
                    dtMap.ColumnMappings.Add("PKVendorID", "Vendor ID");
                    dtMap.ColumnMappings.Add("Vendor", "Vendor");
                    dtMap.ColumnMappings.Add("Station", "Station Name");
                    dtMap.ColumnMappings.Add("Phone1", "Phone");
                    dtMap.ColumnMappings.Add("Phone2", "Mobile");
                    dtMap.ColumnMappings.Add("Bank", "Bank Name");
                    dtMap.ColumnMappings.Add("Carrier", "Carrier Name");
                    dtMap.ColumnMappings.Add("CreditDays", "Crd Days");
                    dtMap.ColumnMappings.Add("FKPostingID", "Account ID");
                    dtMap.ColumnMappings.Add("Account", "Posting A/c");
                    break;
                // Customer counterpart of the previous case. It adds credit limit, supply days and
                // payment days, and uses the same "Phone", "Mobile" and "Crd Days" headings, which
                // the reverse case renames back to Phone1, Phone2 and CreditDays.
                case "tblCustomerLic_Mas":
                    dtMap.ColumnMappings.Add("PKCustomerID", "Customer ID");
                    dtMap.ColumnMappings.Add("Customer", "Customer");
                    dtMap.ColumnMappings.Add("Station", "Station Name");
                    dtMap.ColumnMappings.Add("Phone1", "Phone");
                    dtMap.ColumnMappings.Add("Phone2", "Mobile");
                    dtMap.ColumnMappings.Add("CreditDays", "Crd Days");
                    dtMap.ColumnMappings.Add("FKPostingID", "Account ID");
                    dtMap.ColumnMappings.Add("Account", "Posting A/c");
                    dtMap.ColumnMappings.Add("CreditLimit", "Credit Limit");
                    dtMap.ColumnMappings.Add("SupplyDays", "Supply Days");
                    dtMap.ColumnMappings.Add("PaymentDays", "Payment Days");
                    break;
                // PKAccountID is shown as "Account ID". However, the reverse case renames "Account
                // ID" to PKID, so an account table sent through both methods ends up with a column
                // named PKID instead of PKAccountID.
                case "tblAccount_Mas":
                    dtMap.ColumnMappings.Add("PKAccountID", "Account ID");
                    dtMap.ColumnMappings.Add("Account", "Account Name");
                    dtMap.ColumnMappings.Add("Alias", "Account Alias");
                    dtMap.ColumnMappings.Add("AccountGroup", "Account Group");
                    dtMap.ColumnMappings.Add("OpBal", "Account Op Bal");
                    dtMap.ColumnMappings.Add("CrDr", "Credit Debit");
                    dtMap.ColumnMappings.Add("CurrBal", "Current Balance");
                    dtMap.ColumnMappings.Add("AmountCrDr", "Amount Credit Debit");
                    dtMap.ColumnMappings.Add("Station", "Station Name");
                    break;
                // From here, several small master tables pair a PKID column with an "<entity> ID"
                // heading and keep the name column as it is, for example PKID to "Attribute ID"
                // and Attribute to "Attribute".
                case "tblProdAttr_Mas":
                    dtMap.ColumnMappings.Add("PKID", "Attribute ID");
                    dtMap.ColumnMappings.Add("Attribute", "Attribute");
                    break;
                // Station is shown as "Station Name" here and in tblCarrier_Mas. The reverse cases
                // for these two keys do not rename "Station Name", so after ReverseMapping that
                // column still carries its heading.
                case "tblBank_Mas":
                    dtMap.ColumnMappings.Add("PKID", "Bank ID");
                    dtMap.ColumnMappings.Add("Bank", "Bank");
                    dtMap.ColumnMappings.Add("Station", "Station Name");
                    break;
                case "tblAccDayBook_Mas":
                    dtMap.ColumnMappings.Add("PKAccDayBookID", "AccDayBook ID");
                    dtMap.ColumnMappings.Add("AccDayBookName", "AccDayBook Name");
                    break;
                case "tblCarrier_Mas":
                    dtMap.ColumnMappings.Add("PKID", "Carrier ID");
                    dtMap.ColumnMappings.Add("Carrier", "Carrier");
                    dtMap.ColumnMappings.Add("Station", "Station Name");
                    break;
                case "tblCountry_Mas":
                    dtMap.ColumnMappings.Add("PKID", "Country ID");
                    dtMap.ColumnMappings.Add("Country", "Country");
                    dtMap.ColumnMappings.Add("Capital", "Country Capital");
                    break;
                // Country becomes "Country Name" here. The reverse case for this key also requires
                // an FKCountryID column, which has no pair in this case and so must arrive under
                // its database name.
                case "tblState_Mas":
                    dtMap.ColumnMappings.Add("PKID", "State ID");
                    dtMap.ColumnMappings.Add("State", "State");
                    dtMap.ColumnMappings.Add("Capital", "State Capital");
                    dtMap.ColumnMappings.Add("Type", "State Type");
                    dtMap.ColumnMappings.Add("Country", "Country Name");
                    break;
                case "tblDistrict_Mas":
                    dtMap.ColumnMappings.Add("PKID", "District ID");
                    dtMap.ColumnMappings.Add("District", "District");
                    dtMap.ColumnMappings.Add("State", "State Name");
                    break;
                case "tblStation_Mas":
                    dtMap.ColumnMappings.Add("PKID", "Station ID");
                    dtMap.ColumnMappings.Add("Station", "Station");
                    dtMap.ColumnMappings.Add("District", "District Name");
                    // State is given the heading "FKStateID". The reverse case for tblStation_Mas
                    // renames neither "FKStateID" nor State; instead it expects an FKDistrictID
                    // column, which this case does not produce.
                    dtMap.ColumnMappings.Add("State", "FKStateID");
                    break;
                case "tblArea_Mas":
                    dtMap.ColumnMappings.Add("PKID", "Area ID");
                    dtMap.ColumnMappings.Add("Area", "Area");
                    dtMap.ColumnMappings.Add("Description", "Area Description");
                    dtMap.ColumnMappings.Add("Region", "Region Name");
                    break;
                case "tblLocality_Mas":
                    dtMap.ColumnMappings.Add("PKID", "Locality ID");
                    dtMap.ColumnMappings.Add("Locality", "Locality");
                    dtMap.ColumnMappings.Add("Area", "Area Name");
                    break;
                case "tblLoc_Mas":
                    dtMap.ColumnMappings.Add("PKID", "Location ID");
                    dtMap.ColumnMappings.Add("StockLocation", "StockLocation");
                    break;
                case "tblRegion_Mas":
                    dtMap.ColumnMappings.Add("PKID", "Region ID");
                    dtMap.ColumnMappings.Add("Region", "Region");
                    dtMap.ColumnMappings.Add("Description", "Region Description");
                    break;
                // Phone1 is shown as "Mobile" and Phone2 as "Phone". In tblVendor_Mas the order is
                // the other way round, with Phone1 as "Vendor Phone". tblEmp_Mas and
                // tblGuestUser_Mas use the same order as this case, and their reverse cases
                // restore it.
                case "tblMktGroup_Mas":
                    dtMap.ColumnMappings.Add("PKID", "Marketing Group ID");
                    dtMap.ColumnMappings.Add("GroupName", "MktMfgGroup");
                    dtMap.ColumnMappings.Add("Station", "Station Name");
                    dtMap.ColumnMappings.Add("Phone1", "Mobile");
                    dtMap.ColumnMappings.Add("Phone2", "Phone");
                    break;
                // Lookup columns such as Qualification, Department, Designation and Bank gain a "
                // Name" suffix, and Married is shown as "Single/Married". The reverse case for
                // this key undoes each of these eleven pairs, including restoring PKID.
                case "tblEmp_Mas":
                    dtMap.ColumnMappings.Add("PKID", "Employee ID");
                    dtMap.ColumnMappings.Add("Employee", "Employee");
                    dtMap.ColumnMappings.Add("Station", "Station Name");
                    dtMap.ColumnMappings.Add("Locality", "Locality Name");
                    dtMap.ColumnMappings.Add("Phone1", "Mobile");
                    dtMap.ColumnMappings.Add("Phone2", "Phone");
                    dtMap.ColumnMappings.Add("Qualification", "Qualification Name");
                    dtMap.ColumnMappings.Add("Department", "Department Name");
                    dtMap.ColumnMappings.Add("Designation", "Designation Name");
                    dtMap.ColumnMappings.Add("Married", "Single/Married");
                    dtMap.ColumnMappings.Add("Bank", "Bank Name");
                    break;
                // The posting-account and tax-code columns are mapped here, but the reverse case
                // renames only the ID, the numbering columns, and the rate, margin, discount and
                // deduction headings. The "... Posting A/c" and "... Tax Code Name" headings are
                // therefore left in place after ReverseMapping.
                case "tblProdCatg_Mas":
                    dtMap.ColumnMappings.Add("PKID", "Category ID");
                    dtMap.ColumnMappings.Add("ScheduleNo", "Schedule No");
                    dtMap.ColumnMappings.Add("SerialNo", "Serial No");
                    dtMap.ColumnMappings.Add("SalesAcc", "Sale Posting A/c");
                    dtMap.ColumnMappings.Add("PurchAcc", "Purchase Posting A/c");
                    dtMap.ColumnMappings.Add("SalesRtnAcc", "Sales Return Posting A/c");
                    dtMap.ColumnMappings.Add("NSaleRtnAcc", "Non Saleable Sales Return Posting A/c");
                    dtMap.ColumnMappings.Add("PurRtnAcc", "Purchase Return Posting A/c");
                    dtMap.ColumnMappings.Add("NPurRtnAcc", "Non Saleable Purchase Return Posting A/c");
                    dtMap.ColumnMappings.Add("LTRate", "LT Rate");
                    dtMap.ColumnMappings.Add("STaxCode", "Sale Tax Code Name");
                    dtMap.ColumnMappings.Add("PTaxCode", "Purchase Tax Code Name");
                    dtMap.ColumnMappings.Add("MarginPer", "Margin Percent");
                    dtMap.ColumnMappings.Add("DiscountPer", "Discount Percent");
                    dtMap.ColumnMappings.Add("DiscountOnRate", "Discount % On");
                    dtMap.ColumnMappings.Add("MarginOnRate", "Margin % On");
                    dtMap.ColumnMappings.Add("SaleRateCalcMethod", "Sale Rate Calculation Method");
                    dtMap.ColumnMappings.Add("DeductionExpired", "Deduction Expired");
                    dtMap.ColumnMappings.Add("DeductionDamaged", "Deduction Damaged");

                    break;
                // The key need not name a master table; this one and the CurrentStock and
                // LastPurchase keys below go through the same logic, and the key only selects
                // which pairs are added.
                case "tblPurchaseOrd_Trn":
                    dtMap.ColumnMappings.Add("Vendor", "Vendor");
                    dtMap.ColumnMappings.Add("Phone1", "Phone No.");
                    dtMap.ColumnMappings.Add("PurchaseOrdNo", "Order No.");
                    dtMap.ColumnMappings.Add("PurchaseOrdDate", "Order Date");
                    dtMap.ColumnMappings.Add("OrderBy", "Order By");
                    dtMap.ColumnMappings.Add("UserName", "User");
                    dtMap.ColumnMappings.Add("ProdDisplay", "Product");
                    dtMap.ColumnMappings.Add("Quantity", "Qty");
                    dtMap.ColumnMappings.Add("PurchaseOrdAmt", "Amt");
                    break;
                // Headings with dots, such as "Curr. Stock", are names only. Nothing is calculated
                // here, so ProdCurStock arrives with whatever value the query produced, under its
                // new heading.
                case "CurrentStock":
                    dtMap.ColumnMappings.Add("ProdDisplay", "Product");
                    dtMap.ColumnMappings.Add("ProdBarCode", "BarCode/Lot No.");
                    dtMap.ColumnMappings.Add("Location", "Location");
                    dtMap.ColumnMappings.Add("ProdOpStock", "Op. Stock");
                    dtMap.ColumnMappings.Add("ProdInStock", "In Stock");
                    dtMap.ColumnMappings.Add("ProdOutStock", "Out Stock");
                    dtMap.ColumnMappings.Add("ProdCurStock", "Curr. Stock");
                    dtMap.ColumnMappings.Add("ProdMinStock", "Min. Stock");
                    dtMap.ColumnMappings.Add("ProdMaxStock", "Max. Stock");
                    dtMap.ColumnMappings.Add("StockValuation", "Stock Valuation");
                    break;
                // "Qty." keeps its trailing dot here, unlike "Qty" in tblPurchaseOrd_Trn. The
                // reverse cases match each spelling separately, so the two must stay in step with
                // their forward counterparts.
                case "LastPurchase":
                    dtMap.ColumnMappings.Add("PurchaseInvNo", "Invoice No.");
                    dtMap.ColumnMappings.Add("PurchaseInvDate", "Invoice Dt.");
                    dtMap.ColumnMappings.Add("Vendor", "Vendor");
                    dtMap.ColumnMappings.Add("Phone1", "Phone No.");
                    dtMap.ColumnMappings.Add("ProdBarCode", "BarCode/Lot No.");
                    dtMap.ColumnMappings.Add("Quantity", "Qty.");
                    dtMap.ColumnMappings.Add("UnitRate", "Unit Rate");
                    dtMap.ColumnMappings.Add("TotalAmount", "Total Amt.");
                    dtMap.ColumnMappings.Add("EffectiveUnitRate", "Eff. Unit Rate");
                    break;
                case "tblColor_Mas":
                    dtMap.ColumnMappings.Add("PKID", "Color ID");
                    dtMap.ColumnMappings.Add("Color", "Color");
                    break;
                case "tblReferBy_Mas":
                    dtMap.ColumnMappings.Add("PKReferID", "ReferBy ID");
                    dtMap.ColumnMappings.Add("ReferBy", "ReferBy");
                    break;
                case "tblCrCardType_Mas":
                    dtMap.ColumnMappings.Add("PKID", "CrCardType ID");
                    dtMap.ColumnMappings.Add("CreditCardType", "CreditCardType");
                    dtMap.ColumnMappings.Add("FKPostingID", "Account ID");
                    dtMap.ColumnMappings.Add("Account", "Posting A/c");
                    break;
                case "tblCoupon_Mas":
                    dtMap.ColumnMappings.Add("PKID", "Coupon ID");
                    dtMap.ColumnMappings.Add("Coupon", "Coupon");
                    break;
                case "tblDept_Mas":
                    dtMap.ColumnMappings.Add("PKID", "Department ID");
                    dtMap.ColumnMappings.Add("Department", "Department");
                    break;
                case "tblQualification_Mas":
                    dtMap.ColumnMappings.Add("PKID", "Qualification ID");
                    dtMap.ColumnMappings.Add("Qualification", "Qualification");
                    break;
                case "tblNarration_Mas":
                    dtMap.ColumnMappings.Add("PKID", "Narration ID");
                    dtMap.ColumnMappings.Add("Description", "Narration");
                    break;
                case "tblCurrency_Mas":
                    dtMap.ColumnMappings.Add("PKID", "Currency ID");
                    dtMap.ColumnMappings.Add("Currency", "Currency");
                    dtMap.ColumnMappings.Add("Sign", "Sign");
                    dtMap.ColumnMappings.Add("ExchangeRate", "ExchangeRate");
                    dtMap.ColumnMappings.Add("Stock", "Stock");
                    break;
                case "tblDesg_Mas":
                    dtMap.ColumnMappings.Add("PKID", "Designation ID");
                    dtMap.ColumnMappings.Add("Designation", "Designation");
                    break;
                // The longest people-style mapping. Name parts become "First Name", "Middle Name"
                // and "Last Name", and the phone columns follow the Phone1 to "Mobile", Phone2 to
                // "Phone" order used for marketing groups and employees.
                case "tblGuestUser_Mas":
                    dtMap.ColumnMappings.Add("PKID", "GuestUser ID");
                    dtMap.ColumnMappings.Add("GuestUser", "GuestUser");
                    dtMap.ColumnMappings.Add("Prifix", "Prifix");
                    dtMap.ColumnMappings.Add("FName", "First Name");
                    dtMap.ColumnMappings.Add("MName", "Middle Name");
                    dtMap.ColumnMappings.Add("LName", "Last Name");
                    dtMap.ColumnMappings.Add("DOJ", "DOJ");
                    // FKCompanyID is shown under the heading "FKMktGroupID", and the reverse case
                    // renames "FKMktGroupID" back to FKCompanyID.
                    dtMap.ColumnMappings.Add("FKCompanyID", "FKMktGroupID");
                    // CompanyName and the GroupName pair on the next line both target the heading
                    // "Mkt Group Name". Whichever of them the query returns is filled under that
                    // single heading, and the reverse case for this key does not rename "Mkt Group
                    // Name".
                    dtMap.ColumnMappings.Add("CompanyName", "Mkt Group Name");
                    dtMap.ColumnMappings.Add("GroupName", "Mkt Group Name");
                    dtMap.ColumnMappings.Add("Phone2", "Mobile");
                    dtMap.ColumnMappings.Add("Email", "Email");
                    dtMap.ColumnMappings.Add("Phone1", "Phone");
                    dtMap.ColumnMappings.Add("Address", "Address");
                    dtMap.ColumnMappings.Add("Station", "Station Name");
                    dtMap.ColumnMappings.Add("Pincode", "Pincode");
                    dtMap.ColumnMappings.Add("Status", "Status");
                    break;
                case "tblAreaAllocation_Mas":
                    dtMap.ColumnMappings.Add("PKAreaAllocationID", "AreaAllocation ID");
                    // The database column is spelled DateForm and is shown as "DateFrom". The
                    // reverse case restores the DateForm spelling, so code that reads the table
                    // after ReverseMapping must use that spelling.
                    dtMap.ColumnMappings.Add("DateForm", "DateFrom");
                    dtMap.ColumnMappings.Add("Employee", "Employee Name");
                    dtMap.ColumnMappings.Add("Region", "Region Name");
                    dtMap.ColumnMappings.Add("Area", "Area Name");
                    dtMap.ColumnMappings.Add("Station", "Station Name");
                    dtMap.ColumnMappings.Add("Locality", "Locality Name");
                    break;
                case "tblVoucherType_Mas":
                    dtMap.ColumnMappings.Add("PKVoucherTID", "Voucher ID");
                    dtMap.ColumnMappings.Add("VoucherTName2", "Type Of Voucher");
                    dtMap.ColumnMappings.Add("MasterAccCrDr", "Cr/Dr");
                    // FKAccountID is shown under the heading "FKPostingID", a string that other
                    // cases in this class use as a database column name. The reverse case maps
                    // "FKPostingID" back to FKAccountID.
                    dtMap.ColumnMappings.Add("FKAccountID", "FKPostingID");
                    dtMap.ColumnMappings.Add("Account", "Posting A/c");
                    break;
                // AccountGroupMaster is shown as "FKAccGrpID", and No is shown as "Alias". Both
                // pairs, along with the PKID and PrintDtl pairs, are undone by the reverse case.
                case "tblAccGrp_Mas":
                    dtMap.ColumnMappings.Add("PKID", "AccountGroup ID");
                    dtMap.ColumnMappings.Add("AccountGroupMaster", "FKAccGrpID");
                    dtMap.ColumnMappings.Add("PrintDtl", "Show Print Detail");
                    dtMap.ColumnMappings.Add("No", "Alias");
                    break;
                // Foreign keys such as FKVendorID, FKProdID and FKLocationID become readable "...
                // ID" headings, while columns such as PromotionCashPer, FreeQtyValue, FKLotID and
                // Series keep their names. The reverse case lists all twenty-five pairs, so a
                // round trip restores each source name.
                case "tblPromotion_Mas":
                    dtMap.ColumnMappings.Add("PKID", "Promotion ID");
                    dtMap.ColumnMappings.Add("PromotionFromDt", "Promotion From Date");
                    dtMap.ColumnMappings.Add("PromotionToDt", "Promotion To Date");
                    dtMap.ColumnMappings.Add("PromotionFromTime", "Promotion From Time");
                    dtMap.ColumnMappings.Add("PromotionToTime", "Promotion To Time");
                    dtMap.ColumnMappings.Add("PromotionDuring", "Promotion During");
                    dtMap.ColumnMappings.Add("FKVendorID", "Vendor ID");
                    dtMap.ColumnMappings.Add("FKCustomerID", "Customer ID");
                    dtMap.ColumnMappings.Add("PromotionApplyOn", "Promotion Apply On");
                    dtMap.ColumnMappings.Add("FKProdID", "Product ID");
                    dtMap.ColumnMappings.Add("FKMktGroupID", "Marketing Group ID");
                    dtMap.ColumnMappings.Add("PromotionApplyQty", "Promotion Apply Quantity");
                    dtMap.ColumnMappings.Add("PromotionApplyAmt", "Promotion Apply Amount");
                    dtMap.ColumnMappings.Add("Promotion", "Promotion");
                    dtMap.ColumnMappings.Add("PromotionQty", "Promotion Quantity");
                    dtMap.ColumnMappings.Add("PromotionAmt", "Promotion Amount");
                    dtMap.ColumnMappings.Add("PromotionCashPer", "PromotionCashPer");
                    dtMap.ColumnMappings.Add("FKPromotionProdID", "Promotional Product ID");
                    dtMap.ColumnMappings.Add("ProdUnitApply", "ProdUnitApply");
                    dtMap.ColumnMappings.Add("PromotionUnit", "Promotion Unit");
                    dtMap.ColumnMappings.Add("FreeQtyValue", "FreeQtyValue");
                    dtMap.ColumnMappings.Add("FKLocationID", "Location ID");
                    dtMap.ColumnMappings.Add("FKBillingHeadID", "Billing Head ID");
                    dtMap.ColumnMappings.Add("FKLotID", "FKLotID");
                    dtMap.ColumnMappings.Add("Series", "Series");
                    break;

            }
            // The mapping is returned unattached. A DataTableMapping can belong to only one
            // DataTableMappingCollection at a time, so adding this object to a second adapter's
            // TableMappings throws unless it is first removed from the first one.
            return dtMap;
        }
         
        /// <summary>
        /// Works only on ds.Tables[0], renames its columns in place, and returns the same DataSet
        /// instance. Each rename looks the column up by heading, and DataColumnCollection returns
        /// null for a name it does not contain. A missing heading therefore makes the assignment
        /// throw NullReferenceException, and any renames made earlier in that case stay applied.
        /// </summary>
        public static DataSet ReverseMapping(DataSet ds, string mapName)
        {
            // A null or unlisted mapName matches no case and returns ds untouched, even if ds has
            // no tables. Only a matched case touches Tables[0], which throws
            // IndexOutOfRangeException when the DataSet contains no table.
            switch (mapName)
                {
                    // "Vendor ID" becomes PKID rather than PKVendorID. Example: a column "Vendor
                    // ID" holding 7 is the same DataColumn afterwards, now named PKID and still
                    // holding 7; its rows and values are not copied or changed.
                    case "tblVendor_Mas":
                        ds.Tables[0].Columns["Vendor ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["Vendor Name"].ColumnName = "Vendor";
                        ds.Tables[0].Columns["Vendor Address"].ColumnName = "Address";
                        // Renaming FKStationID to itself changes nothing, but the lookup still
                        // needs an FKStationID column in the table. ForwardMapping has no pair for
                        // this column, so it must reach the table under its database name.
                        ds.Tables[0].Columns["FKStationID"].ColumnName = "FKStationID";
                        ds.Tables[0].Columns["Vendor Pincode"].ColumnName = "Pincode";
                        ds.Tables[0].Columns["Vendor Phone"].ColumnName = "Phone1";
                        ds.Tables[0].Columns["Vendor Mobile"].ColumnName = "Phone2";
                        ds.Tables[0].Columns["Vendor Fax"].ColumnName = "Fax";
                        ds.Tables[0].Columns["Vendor Crd Days"].ColumnName = "CreditDays";
                        ds.Tables[0].Columns["Vendor Contact"].ColumnName = "Contact";
                        ds.Tables[0].Columns["Vendor Status"].ColumnName = "Status";
                        ds.Tables[0].Columns["Vendor Email"].ColumnName = "Email";
                        ds.Tables[0].Columns["Vendor Website"].ColumnName = "Website";
                        // "Station Name" becomes Station. If another column in the table were
                        // already named Station, this rename would throw DuplicateNameException,
                        // leaving the renames made earlier in this case in place.
                        ds.Tables[0].Columns["Station Name"].ColumnName = "Station";
                        ds.Tables[0].Columns["Account ID"].ColumnName = "FKPostingID";
                        ds.Tables[0].Columns["Posting A/c"].ColumnName = "Account";
                        break;
                    // Accepted but renames nothing, matching the empty forward case, so the
                    // DataSet comes back exactly as it was passed in.
                    case "tblSalesPerson_Mas":
                        break;
                    // Mirrors all twenty-eight forward pairs for this key one for one, identity
                    // renames included. Every heading produced by the forward tax mapping must
                    // therefore be present, or the case stops at the first one that is missing.
                    case "tblTax_Mas":
                        ds.Tables[0].Columns["Tax ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["Description"].ColumnName = "Description";
                        ds.Tables[0].Columns["Tax Code"].ColumnName = "Code";
                        ds.Tables[0].Columns["Applied On"].ColumnName = "AppliedOn";
                        ds.Tables[0].Columns["WithIn/InterState"].ColumnName = "InterState";
                        ds.Tables[0].Columns["Tax Type"].ColumnName = "TaxType";
                        ds.Tables[0].Columns["Form Type"].ColumnName = "FormType";
                        ds.Tables[0].Columns["Rate"].ColumnName = "Rate";
                        ds.Tables[0].Columns["State Rate"].ColumnName = "StateRate";
                        ds.Tables[0].Columns["IC Rate Description"].ColumnName = "ICDescription";
                        ds.Tables[0].Columns["IC Rate"].ColumnName = "ICRate";
                        ds.Tables[0].Columns["IC Rate On Free Goods"].ColumnName = "ICOnFG";
                        ds.Tables[0].Columns["IC Rate On MRP"].ColumnName = "ICOnMRP";
                        ds.Tables[0].Columns["IC Rate Taxable%"].ColumnName = "ICDRate";
                        ds.Tables[0].Columns["IC Rate For"].ColumnName = "ICDTVFor";
                        ds.Tables[0].Columns["ICPostAcc"].ColumnName = "ICPostAcc";
                        ds.Tables[0].Columns["Tax Rate Description"].ColumnName = "TaxDescription";
                        ds.Tables[0].Columns["Tax Rate"].ColumnName = "TaxRate";
                        ds.Tables[0].Columns["Tax Rate On Free Goods"].ColumnName = "TaxOnFG";
                        ds.Tables[0].Columns["Tax Rate On MRP"].ColumnName = "TaxOnMRP";
                        ds.Tables[0].Columns["Tax Rate Taxable%"].ColumnName = "TaxDRate";
                        ds.Tables[0].Columns["Tax Rate For"].ColumnName = "TaxDTVFor";
                        // Here "Account ID" becomes FKTPostAccID. In the vendor, vendor-licence,
                        // customer-licence and credit-card cases it becomes FKPostingID, and in
                        // tblAccount_Mas it becomes PKID, so the key, not the heading, decides the
                        // target name.
                        ds.Tables[0].Columns["Account ID"].ColumnName = "FKTPostAccID";
                        ds.Tables[0].Columns["Tax Posting A/c"].ColumnName = "TaxTPostAcc";
                        ds.Tables[0].Columns["Sales/Purchase Posting A/c"].ColumnName = "PostAcc";
                        ds.Tables[0].Columns["Returns Posting A/c"].ColumnName = "ReturnPostAcc";
                        ds.Tables[0].Columns["Claims Posting A/c"].ColumnName = "ClaimsPostAcc";
                        ds.Tables[0].Columns["For VAT"].ColumnName = "ForVAT";                        
                        break;
                    // Expects a "Party" column, which it renames to itself, and has no entry for
                    // the "Vendor" heading that the forward case produces. That heading, if
                    // present, is left unchanged.
                    case "tblVendorLic_Mas":
                        ds.Tables[0].Columns["Vendor ID"].ColumnName = "PKVendorID";
                        ds.Tables[0].Columns["Party"].ColumnName = "Party";
                        ds.Tables[0].Columns["Phone"].ColumnName = "Phone1";
                        ds.Tables[0].Columns["Mobile"].ColumnName = "Phone2";
                        ds.Tables[0].Columns["Bank Name"].ColumnName = "Bank";
                        ds.Tables[0].Columns["Carrier Name"].ColumnName = "Carrier";
                        ds.Tables[0].Columns["Crd Days"].ColumnName = "CreditDays";
                        ds.Tables[0].Columns["Station Name"].ColumnName = "Station";
                        ds.Tables[0].Columns["Account ID"].ColumnName = "FKPostingID";
                        ds.Tables[0].Columns["Posting A/c"].ColumnName = "Account";
                        break;
                    // Restores PKCustomerID, unlike the vendor and account cases that use PKID. It
                    // also expects a "Party" column, which it renames to itself.
                    case "tblCustomerLic_Mas":
                        ds.Tables[0].Columns["Customer ID"].ColumnName = "PKCustomerID";
                        ds.Tables[0].Columns["Party"].ColumnName = "Party";
                        ds.Tables[0].Columns["Phone"].ColumnName = "Phone1";
                        ds.Tables[0].Columns["Mobile"].ColumnName = "Phone2";
                        ds.Tables[0].Columns["Crd Days"].ColumnName = "CreditDays";
                        ds.Tables[0].Columns["Station Name"].ColumnName = "Station";
                        ds.Tables[0].Columns["Account ID"].ColumnName = "FKPostingID";
                        ds.Tables[0].Columns["Posting A/c"].ColumnName = "Account";
                        ds.Tables[0].Columns["Credit Limit"].ColumnName = "CreditLimit";
                        ds.Tables[0].Columns["Supply Days"].ColumnName = "SupplyDays";
                        ds.Tables[0].Columns["Payment Days"].ColumnName = "PaymentDays";
                        break;
                    // Both child-table keys are accepted but rename nothing, so the DataSet is
                    // returned unchanged, exactly as for an unknown key.
                    case "tblVendorLicChld_Mas":
                        break;
                    case "tblCustomerLicChld_Mas":
                        break;
                    case "tblAccount_Mas":
                        // "Account ID" becomes PKID here, not PKAccountID. This differs from the
                        // source column name used by the forward case for this key.
                        ds.Tables[0].Columns["Account ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["Account Name"].ColumnName = "Account";
                        ds.Tables[0].Columns["Account Alias"].ColumnName = "Alias";
                        ds.Tables[0].Columns["Account Group"].ColumnName = "AccountGroup";
                        ds.Tables[0].Columns["Account Op Bal"].ColumnName = "OpBal";
                        ds.Tables[0].Columns["Credit Debit"].ColumnName = "CrDr";
                        ds.Tables[0].Columns["Current Balance"].ColumnName = "CurrBal";
                        ds.Tables[0].Columns["Amount Credit Debit"].ColumnName = "AmountCrDr";
                        ds.Tables[0].Columns["Station Name"].ColumnName = "Station";                        
                        break;
                    case "tblProdAttr_Mas":
                        ds.Tables[0].Columns["Attribute ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["Attribute"].ColumnName = "Attribute";
                        break;
                    // Renames only the ID and Bank columns. The "Station Name" heading produced by
                    // the forward case for this key is left as it is.
                    case "tblBank_Mas":
                        ds.Tables[0].Columns["Bank ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["Bank"].ColumnName = "Bank";
                        break;
                    case "tblAccDayBook_Mas":
                        ds.Tables[0].Columns["AccDayBook ID"].ColumnName = "PKAccDayBookID";
                        ds.Tables[0].Columns["AccDayBook Name"].ColumnName = "AccDayBookName";
                        break;
                    // Like the bank case, this renames the ID and name columns only and leaves
                    // "Station Name" unchanged.
                    case "tblCarrier_Mas":
                        ds.Tables[0].Columns["Carrier ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["Carrier"].ColumnName = "Carrier";
                        break;
                    case "tblCountry_Mas":
                        ds.Tables[0].Columns["Country ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["Country"].ColumnName = "Country";
                        ds.Tables[0].Columns["Country Capital"].ColumnName = "Capital";
                        break;
                    case "tblState_Mas":
                        ds.Tables[0].Columns["State ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["State"].ColumnName = "State";
                        ds.Tables[0].Columns["State Capital"].ColumnName = "Capital";
                        ds.Tables[0].Columns["State Type"].ColumnName = "Type";
                        // An identity rename that changes nothing but requires an FKCountryID
                        // column to exist. "Country Name" on the next line then becomes Country.
                        ds.Tables[0].Columns["FKCountryID"].ColumnName = "FKCountryID";
                        ds.Tables[0].Columns["Country Name"].ColumnName = "Country";
                        break;
                    case "tblDistrict_Mas":
                        ds.Tables[0].Columns["District ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["District"].ColumnName = "District";
                        // An identity rename that requires an FKStateID column in the district
                        // table. ForwardMapping has no pair for this column, so it must come
                        // through under its database name.
                        ds.Tables[0].Columns["FKStateID"].ColumnName = "FKStateID";
                        ds.Tables[0].Columns["State Name"].ColumnName = "State";
                        break;
                    case "tblStation_Mas":
                        ds.Tables[0].Columns["Station ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["Station"].ColumnName = "Station";
                        // Requires an FKDistrictID column, which the forward case for this key
                        // does not produce. The "FKStateID" heading created by that forward case
                        // is not renamed here.
                        ds.Tables[0].Columns["FKDistrictID"].ColumnName = "FKDistrictID";
                        ds.Tables[0].Columns["District Name"].ColumnName = "District";
                        break;
                    case "tblArea_Mas":
                        ds.Tables[0].Columns["Area ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["Area"].ColumnName = "Area";
                        ds.Tables[0].Columns["Area Description"].ColumnName = "Description";
                        // An identity rename that requires an FKRegionID column. "Region Name"
                        // then returns to Region and "Area Description" to Description.
                        ds.Tables[0].Columns["FKRegionID"].ColumnName = "FKRegionID";
                        ds.Tables[0].Columns["Region Name"].ColumnName = "Region";
                        break;
                    case "tblLocality_Mas":
                        ds.Tables[0].Columns["Locality ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["Locality"].ColumnName = "Locality";
                        ds.Tables[0].Columns["Area Name"].ColumnName = "Area";
                        break;
                    case "tblLoc_Mas":
                        ds.Tables[0].Columns["Location ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["StockLocation"].ColumnName = "StockLocation";
                        break;
                    case "tblRegion_Mas":
                        ds.Tables[0].Columns["Region ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["Region"].ColumnName = "Region";
                        ds.Tables[0].Columns["Region Description"].ColumnName = "Description";
                        break;
                    case "tblMktGroup_Mas":
                        ds.Tables[0].Columns["Marketing Group ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["MktMfgGroup"].ColumnName = "GroupName";
                        ds.Tables[0].Columns["Station Name"].ColumnName = "Station";
                        // "Mobile" returns to Phone1 and "Phone" to Phone2, undoing the swapped
                        // order of the forward case for this key. Running these two renames in
                        // either order is safe, because neither target name matches a current
                        // heading.
                        ds.Tables[0].Columns["Mobile"].ColumnName = "Phone1";
                        ds.Tables[0].Columns["Phone"].ColumnName = "Phone2";
                        break;
                    // A full inverse of the eleven forward employee pairs, so a round trip
                    // restores PKID, Station, Locality, both phone columns and every lookup-name
                    // column.
                    case "tblEmp_Mas":
                        ds.Tables[0].Columns["Employee ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["Employee"].ColumnName = "Employee";
                        ds.Tables[0].Columns["Station Name"].ColumnName = "Station";
                        ds.Tables[0].Columns["Locality Name"].ColumnName = "Locality";
                        ds.Tables[0].Columns["Mobile"].ColumnName = "Phone1";
                        ds.Tables[0].Columns["Phone"].ColumnName = "Phone2";
                        ds.Tables[0].Columns["Qualification Name"].ColumnName = "Qualification";
                        ds.Tables[0].Columns["Department Name"].ColumnName = "Department";
                        ds.Tables[0].Columns["Designation Name"].ColumnName = "Designation";
                        ds.Tables[0].Columns["Single/Married"].ColumnName = "Married";
                        ds.Tables[0].Columns["Bank Name"].ColumnName = "Bank";
                        break;
                    // Renames only the ID, the numbering, and the rate, margin, discount and
                    // deduction headings. The posting-account and tax-code headings from the
                    // forward case remain under their display names.
                    case "tblProdCatg_Mas":
                        ds.Tables[0].Columns["Category ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["Schedule No"].ColumnName = "ScheduleNo";
                        ds.Tables[0].Columns["Serial No"].ColumnName = "SerialNo";
                        ds.Tables[0].Columns["LT Rate"].ColumnName = "LTRate";
                        ds.Tables[0].Columns["Margin Percent"].ColumnName = "MarginPer";
                        ds.Tables[0].Columns["Discount Percent"].ColumnName = "DiscountPer";
                        ds.Tables[0].Columns["Discount % On"].ColumnName = "DiscountOnRate";
                        ds.Tables[0].Columns["Margin % On"].ColumnName = "MarginOnRate";
                        ds.Tables[0].Columns["Sale Rate Calculation Method"].ColumnName = "SaleRateCalcMethod";
                        ds.Tables[0].Columns["Deduction Expired"].ColumnName = "DeductionExpired";
                        ds.Tables[0].Columns["Deduction Damaged"].ColumnName = "DeductionDamaged";
                        break;
                    

                    // The identity rename for Vendor only requires that a Vendor column exists.
                    // "Phone No." then becomes Phone1, and the other order headings return to
                    // their database names.
                    case "tblPurchaseOrd_Trn":
                        ds.Tables[0].Columns["Vendor"].ColumnName = "Vendor";
                        ds.Tables[0].Columns["Phone No."].ColumnName = "Phone1";
                        ds.Tables[0].Columns["Order No."].ColumnName = "PurchaseOrdNo";
                        ds.Tables[0].Columns["Order Date"].ColumnName = "PurchaseOrdDate";
                        ds.Tables[0].Columns["Order By"].ColumnName = "OrderBy";
                        ds.Tables[0].Columns["User"].ColumnName = "UserName";
                        ds.Tables[0].Columns["Product"].ColumnName = "ProdDisplay";
                        ds.Tables[0].Columns["Qty"].ColumnName = "Quantity";
                        ds.Tables[0].Columns["Amt"].ColumnName = "PurchaseOrdAmt";
                        break;
                    // A full inverse of the forward CurrentStock case. "Location", renamed to
                    // itself, must still be present for the case to complete.
                    case "CurrentStock":
                        ds.Tables[0].Columns["Product"].ColumnName = "ProdDisplay";
                        ds.Tables[0].Columns["BarCode/Lot No."].ColumnName = "ProdBarCode";
                        ds.Tables[0].Columns["Location"].ColumnName = "Location";
                        ds.Tables[0].Columns["Op. Stock"].ColumnName = "ProdOpStock";
                        ds.Tables[0].Columns["In Stock"].ColumnName = "ProdInStock";
                        ds.Tables[0].Columns["Out Stock"].ColumnName = "ProdOutStock";
                        ds.Tables[0].Columns["Curr. Stock"].ColumnName = "ProdCurStock";
                        ds.Tables[0].Columns["Min. Stock"].ColumnName = "ProdMinStock";
                        ds.Tables[0].Columns["Max. Stock"].ColumnName = "ProdMaxStock";
                        ds.Tables[0].Columns["Stock Valuation"].ColumnName = "StockValuation";
                        break;
                    // A full inverse of the forward LastPurchase case. It relies on the dotted
                    // spellings "Qty.", "Invoice Dt." and "Total Amt." matching exactly.
                    case "LastPurchase":
                        ds.Tables[0].Columns["Invoice No."].ColumnName = "PurchaseInvNo";
                        ds.Tables[0].Columns["Invoice Dt."].ColumnName = "PurchaseInvDate";
                        ds.Tables[0].Columns["Vendor"].ColumnName = "Vendor";
                        ds.Tables[0].Columns["Phone No."].ColumnName = "Phone1";
                        ds.Tables[0].Columns["BarCode/Lot No."].ColumnName = "ProdBarCode";
                        ds.Tables[0].Columns["Qty."].ColumnName = "Quantity";
                        ds.Tables[0].Columns["Unit Rate"].ColumnName = "UnitRate";
                        ds.Tables[0].Columns["Total Amt."].ColumnName = "TotalAmount";
                        ds.Tables[0].Columns["Eff. Unit Rate"].ColumnName = "EffectiveUnitRate";
                        break;
                    case "tblColor_Mas":
                        ds.Tables[0].Columns["Color ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["Color"].ColumnName = "Color";
                        break;
                    case "tblReferBy_Mas":
                        ds.Tables[0].Columns["ReferBy ID"].ColumnName = "PKReferID";
                        ds.Tables[0].Columns["ReferBy"].ColumnName = "ReferBy";
                        break;
                    // "Account ID" and "Posting A/c" return to FKPostingID and Account, as in the
                    // vendor cases. "CrCardType ID" returns to PKID.
                    case "tblCrCardType_Mas":
                        ds.Tables[0].Columns["CrCardType ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["CreditCardType"].ColumnName = "CreditCardType";
                        ds.Tables[0].Columns["Account ID"].ColumnName = "FKPostingID";
                        ds.Tables[0].Columns["Posting A/c"].ColumnName = "Account";
                        break;
                    case "tblCoupon_Mas":
                        ds.Tables[0].Columns["Coupon ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["Coupon"].ColumnName = "Coupon";
                        break;
                    case "tblDept_Mas":
                        ds.Tables[0].Columns["Department ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["Department"].ColumnName = "Department";
                        break;
                    case "tblQualification_Mas":
                        ds.Tables[0].Columns["Qualification ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["Qualification"].ColumnName = "Qualification";
                        break;
                    case "tblNarration_Mas":
                        ds.Tables[0].Columns["Narration ID"].ColumnName = "PKID";
                        // The heading "Narration" goes back to the Description column it came
                        // from, so a table for this key ends up with PKID and Description.
                        ds.Tables[0].Columns["Narration"].ColumnName = "Description";
                        break;
                    case "tblCurrency_Mas":
                        ds.Tables[0].Columns["Currency ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["Currency"].ColumnName = "Currency";
                        ds.Tables[0].Columns["Sign"].ColumnName = "Sign";
                        ds.Tables[0].Columns["ExchangeRate"].ColumnName= "ExchangeRate";
                        ds.Tables[0].Columns["Stock"].ColumnName = "Stock";
                        break;
                    case "tblDesg_Mas":
                        ds.Tables[0].Columns["Designation ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["Designation"].ColumnName = "Designation";
                        break;
                    // Restores every guest-user heading except "Mkt Group Name". That heading, fed
                    // by CompanyName or GroupName in the forward case, keeps its display name.
                    case "tblGuestUser_Mas":
                        ds.Tables[0].Columns["GuestUser ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["GuestUser"].ColumnName = "GuestUser";
                        ds.Tables[0].Columns["Prifix"].ColumnName = "Prifix";
                        ds.Tables[0].Columns["First Name"].ColumnName = "FName";
                        ds.Tables[0].Columns["Middle Name"].ColumnName = "MName";
                        ds.Tables[0].Columns["Last Name"].ColumnName = "LName";
                        ds.Tables[0].Columns["DOJ"].ColumnName = "DOJ";
                        // The heading "FKMktGroupID" is renamed to FKCompanyID, reversing the
                        // forward pair for this key.
                        ds.Tables[0].Columns["FKMktGroupID"].ColumnName = "FKCompanyID";
                        ds.Tables[0].Columns["Mobile"].ColumnName = "Phone2";
                        ds.Tables[0].Columns["Email"].ColumnName = "Email";
                        ds.Tables[0].Columns["Phone"].ColumnName = "Phone1";
                        ds.Tables[0].Columns["Address"].ColumnName = "Address";
                        ds.Tables[0].Columns["Station Name"].ColumnName = "Station";
                        ds.Tables[0].Columns["Pincode"].ColumnName = "Pincode";
                        ds.Tables[0].Columns["Status"].ColumnName = "Status";
                        break;
                    case "tblAreaAllocation_Mas":
                        ds.Tables[0].Columns["AreaAllocation ID"].ColumnName = "PKAreaAllocationID";
                        // "DateFrom" returns to the DateForm spelling used by the forward case's
                        // source column.
                        ds.Tables[0].Columns["DateFrom"].ColumnName = "DateForm";
                        ds.Tables[0].Columns["Employee Name"].ColumnName = "Employee";
                        ds.Tables[0].Columns["Region Name"].ColumnName = "Region";
                        ds.Tables[0].Columns["Area Name"].ColumnName = "Area";
                        ds.Tables[0].Columns["Station Name"].ColumnName = "Station";
                        ds.Tables[0].Columns["Locality Name"].ColumnName = "Locality";
                        break;
                    case "tblVoucherType_Mas":
                        ds.Tables[0].Columns["Voucher ID"].ColumnName = "PKVoucherTID";
                        ds.Tables[0].Columns["Type Of Voucher"].ColumnName = "VoucherTName2";
                        ds.Tables[0].Columns["Cr/Dr"].ColumnName = "MasterAccCrDr";
                        // Reverses the forward pair, turning the heading "FKPostingID" back into
                        // FKAccountID, while "Posting A/c" becomes Account.
                        ds.Tables[0].Columns["FKPostingID"].ColumnName = "FKAccountID";
                        ds.Tables[0].Columns["Posting A/c"].ColumnName = "Account";
                        break;
                    case "tblAccGrp_Mas":
                        ds.Tables[0].Columns["AccountGroup ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["FKAccGrpID"].ColumnName = "AccountGroupMaster";
                        ds.Tables[0].Columns["Show Print Detail"].ColumnName = "PrintDtl";
                        // "Alias" becomes No. The FKAccGrpID rename just above has already run, so
                        // neither rename's target collides with a heading still waiting in this
                        // case.
                        ds.Tables[0].Columns["Alias"].ColumnName = "No";
                        break;
                    // Reverses all twenty-five forward promotion pairs, turning each "... ID"
                    // heading back into its FK-prefixed name. Headings that match their database
                    // names are renamed to themselves and only need to be present.
                    case "tblPromotion_Mas":
                        ds.Tables[0].Columns["Promotion ID"].ColumnName = "PKID";
                        ds.Tables[0].Columns["Promotion From Date"].ColumnName = "PromotionFromDt";
                        ds.Tables[0].Columns["Promotion To Date"].ColumnName = "PromotionToDt";
                        ds.Tables[0].Columns["Promotion From Time"].ColumnName = "PromotionFromTime";
                        ds.Tables[0].Columns["Promotion To Time"].ColumnName = "PromotionToTime";
                        ds.Tables[0].Columns["Promotion During"].ColumnName = "PromotionDuring";
                        ds.Tables[0].Columns["Vendor ID"].ColumnName = "FKVendorID";
                        ds.Tables[0].Columns["Customer ID"].ColumnName = "FKCustomerID";
                        ds.Tables[0].Columns["Promotion Apply On"].ColumnName = "PromotionApplyOn";
                        ds.Tables[0].Columns["Product ID"].ColumnName = "FKProdID";
                        ds.Tables[0].Columns["Marketing Group ID"].ColumnName = "FKMktGroupID";
                        ds.Tables[0].Columns["Promotion Apply Quantity"].ColumnName = "PromotionApplyQty";
                        ds.Tables[0].Columns["Promotion Apply Amount"].ColumnName = "PromotionApplyAmt";
                        ds.Tables[0].Columns["Promotion"].ColumnName = "Promotion";
                        ds.Tables[0].Columns["Promotion Quantity"].ColumnName = "PromotionQty";
                        ds.Tables[0].Columns["Promotion Amount"].ColumnName = "PromotionAmt";
                        ds.Tables[0].Columns["PromotionCashPer"].ColumnName = "PromotionCashPer";
                        ds.Tables[0].Columns["Promotional Product ID"].ColumnName = "FKPromotionProdID";
                        ds.Tables[0].Columns["ProdUnitApply"].ColumnName = "ProdUnitApply";
                        ds.Tables[0].Columns["Promotion Unit"].ColumnName = "PromotionUnit";
                        ds.Tables[0].Columns["FreeQtyValue"].ColumnName = "FreeQtyValue";
                        ds.Tables[0].Columns["Location ID"].ColumnName = "FKLocationID";
                        ds.Tables[0].Columns["Billing Head ID"].ColumnName = "FKBillingHeadID";
                        ds.Tables[0].Columns["FKLotID"].ColumnName = "FKLotID";
                        ds.Tables[0].Columns["Series"].ColumnName = "Series";
                        break;
            }
            // Returns the argument itself, so a caller that keeps its own reference to ds already
            // sees the renamed columns.
            return ds;
        }
        
    }
}

/*
 * Holds return categories as plain settable properties with no logic of its own, pairing a long ID
 * with a string property of the same name for each category.
 */
namespace SystemClass
{
    public class ReturnTypes
    {

        /// <summary>
        /// Until a caller sets them, IDs stay zero and strings stay null, and nothing here ties an
        /// ID to its string.
        /// </summary>
        public long SaleableID { get; set; }
        public long ExpiryID { get; set; }
        public long DamagedID { get; set; }
        public long ReplID { get; set; }
        public long PriceDiffID { get; set; }
        public long RecdShortID { get; set; }
        public long MRPSaleableID { get; set; }
        public long MRPExpiryID { get; set; }
        public long MRPDamagedID { get; set; }
        public long MRPReplID { get; set; }
        public long ShelfExpiryID { get; set; }
        /// <summary>
        /// The strings list the same eleven categories in the same order as the IDs above.
        /// </summary>
        public string Saleable { get; set; }
        public string Expiry { get; set; }
        public string Damaged { get; set; }
        public string Repl { get; set; }
        public string PriceDiff { get; set; }
        public string RecdShort { get; set; }
        public string MRPSaleable { get; set; }
        public string MRPExpiry { get; set; }
        public string MRPDamaged { get; set; }
        public string MRPRepl { get; set; }
        public string ShelfExpiry { get; set; }
 
    }
}

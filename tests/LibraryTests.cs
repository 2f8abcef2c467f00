/*
 * Checks the shared library's conversions, encryption, db.sys reading, settings loading, text,
 * date and row helpers against fixed expected values. Many of these tests set static state on
 * General and General.objSystemDef without restoring it. The assembly therefore turns off test
 * parallelization so that no two tests change that shared state at once.
 */
using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using GeneralClass;
using SystemClass;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class ConvertTests
    {
        [Fact]
        public void ConvertersFallBackAndRoundAwayFromZero()
        {
            // An unparseable string gives 0, and DBNull gives the default that was passed in.
            Assert.Equal(0, BrironexConvert.ToInt32("abc"));
            Assert.Equal(7, BrironexConvert.ToInt32(DBNull.Value, 7));
            Assert.Equal(42, BrironexConvert.ToInt64Alias("~42"));
            Assert.Equal(1.5M, BrironexConvert.ToDecimal("1.5"));
            // Midpoints round away from zero: 2.345 becomes 2.35, where banker's rounding would
            // give 2.34.
            Assert.Equal(2.35M, BrironexConvert.Round(2.345M, 2));
            // The format string sets the decimal places: "0.000" rounds 1.2345 to 1.235.
            Assert.Equal(1.235M, BrironexConvert.RoundQty("1.2345", "0.000"));
            // 1.23004 rounded to four places is 1.2300, which compares equal to 1.23.
            Assert.Equal(1.23M, BrironexConvert.RoundOnFour(1.23004M));
            // The expected string has the month first: 5 April 2024 gives 04/05/2024.
            Assert.Equal("04/05/2024", BrironexConvert.ToDateTimeString(new DateTime(2024, 4, 5)));
            Assert.Equal(new byte[] { 1, 2, 3 }, BrironexConvert.FromBase64String(BrironexConvert.ToBase64String(new byte[] { 1, 2, 3 })));
            // Input that is not valid Base64 gives an empty array rather than an exception.
            Assert.Empty(BrironexConvert.FromBase64String("not base64!"));
        }

        [Fact]
        public void RoundUsesTheLoadedSettings()
        {
            // These settings stay set after the test. With AmountRoundOfFactor 1 the test expects
            // 2.35 to round to 2.4, and with NumberFormat "0.0000" RoundQty keeps four places.
            General.objSystemDef.AmountRoundOfFactor = 1;
            General.objSystemDef.NumberFormat = "0.0000";
            Assert.Equal(2.4M, BrironexConvert.Round((object)"2.35"));
            Assert.Equal(1.2346M, BrironexConvert.RoundQty(1.23456M));
        }

        [Theory]
        [InlineData(2020, 4, 13, "2077/01/01")]
        [InlineData(2023, 4, 14, "2080/01/01")]
        [InlineData(2024, 4, 13, "2081/01/01")]
        [InlineData(2025, 4, 14, "2082/01/01")]
        [InlineData(2025, 4, 13, "2081/12/31")]
        public void NepaliDatesMatchKnownPoints(int Year, int Month, int Day, string Nepali)
        {
            DateTime date = new DateTime(Year, Month, Day);
            Assert.Equal(Nepali, BrironexConvert.ToNepaliDate(date));
            Assert.Equal(date, BrironexConvert.FromNepaliDate(Nepali));
        }

        [Fact]
        public void NepaliDatesRoundTripAndRefuseDatesOutsideTheTable()
        {
            // Stepping 13 days crosses month and year boundaries on changing days, from the first
            // supported date up to 2033.
            for (DateTime date = new DateTime(1943, 4, 14); date < new DateTime(2033, 4, 1); date = date.AddDays(13))
            {
                Assert.Equal(date, BrironexConvert.FromNepaliDate(BrironexConvert.ToNepaliDate(date)));
            }
            // 13 April 1943 is the day before the first supported date. A year past the table and
            // a 32nd day must both throw ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => BrironexConvert.ToNepaliDate(new DateTime(1943, 4, 13)));
            Assert.Throws<ArgumentOutOfRangeException>(() => BrironexConvert.FromNepaliDate("2091/01/01"));
            Assert.Throws<ArgumentOutOfRangeException>(() => BrironexConvert.FromNepaliDate("2081/01/32"));
        }
    }

    public class EncryptionTests
    {
        [Fact]
        public void ChecksumAndHashes()
        {
            // The check digit of 400638133393 is 1, and any non-digit makes Checksum return -1.
            Assert.Equal(1, EAN13Checksum.Checksum("400638133393"));
            Assert.Equal(-1, EAN13Checksum.Checksum("40063813339A"));
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", MD5Encryption.GetMD5Hash("abc"));
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
            {
                byte[] data = Encoding.UTF8.GetBytes("secret");
                // The public key encrypts and the private key decrypts, with the same flag and key
                // size on both sides.
                byte[] encrypted = RSAEncryption.Encryption(data, true, rsa.ToXmlString(false), 1024);
                Assert.Equal(data, RSAEncryption.Decryption(encrypted, true, rsa.ToXmlString(true), 1024));
            }
        }

        [Fact]
        public void AesIsRepeatableAndKeyedByRegNo()
        {
            // The same input always gives the same output. Empty strings go through Encrypt and
            // Decrypt as empty strings.
            string encrypted = AESEncryption.Encrypt("Server\\SQL");
            Assert.NotEqual("Server\\SQL", encrypted);
            Assert.Equal(encrypted, AESEncryption.Encrypt("Server\\SQL"));
            Assert.Equal("Server\\SQL", AESEncryption.Decrypt(encrypted));
            Assert.Equal("", AESEncryption.Decrypt(AESEncryption.Encrypt("")));
            Assert.Equal("", AESEncryption.Decrypt(""));

            // The registration number acts as part of the key: the same text gives different
            // results for two registration numbers, and a different result again from plain
            // Encrypt.
            string byRegNo = AESEncryption.EncryptByRegNo("Analysis", "R12345");
            Assert.NotEqual(byRegNo, AESEncryption.EncryptByRegNo("Analysis", "R54321"));
            Assert.NotEqual(byRegNo, AESEncryption.Encrypt("Analysis"));
            Assert.Equal("Analysis", AESEncryption.DecryptByRegNo(byRegNo, "R12345"));
            Assert.Equal("", AESEncryption.DecryptByRegNo("", "R12345"));
        }

        [Fact]
        public void LetterShiftEncryption()
        {
            string encrypted = General.Encrypt("Ab1-z");
            // Letters move up by 0x80 while digits and '-' stay the same: A (0x41) becomes 0xC1, b
            // (0x62) becomes 0xE2 and z (0x7A) becomes 0xFA. CheckEncryption tells shifted text
            // from plain text.
            Assert.Equal("\u00c1\u00e21-\u00fa", encrypted);
            Assert.Equal("Ab1-z", General.Decrypt(encrypted));
            Assert.True(General.CheckEncryption(encrypted));
            Assert.False(General.CheckEncryption("Ab1-z"));

            StringBuilder shifted = new StringBuilder();
            General.Encrypt(new StringBuilder("Ab1"), shifted);
            StringBuilder plain = new StringBuilder();
            General.Decrypt(shifted, plain);
            Assert.Equal("\u00c1\u00e21", shifted.ToString());
            Assert.Equal("Ab1", plain.ToString());
        }
    }

    public class DatabaseInfoTests : IDisposable
    {
        /// <summary>
        /// A unique folder for each test, made the executable folder so GetDatabaseInfo reads and
        /// writes db.sys there.
        /// </summary>
        private readonly string Dir = Path.Combine(Path.GetTempPath(), "dbsys" + Guid.NewGuid().ToString("N"));

        public DatabaseInfoTests()
        {
            Directory.CreateDirectory(Dir);
            General.gblstrExecutableDir = Dir;
        }

        public void Dispose()
        {
            Directory.Delete(Dir, true);
        }

        private string SysFile(string Name)
        {
            // The name is joined with a backslash rather than Path.Combine. The path written here
            // is the same string as gblstrExecutableDir followed by a backslash and the name.
            return Dir + "\\" + Name;
        }

        private static void Read()
        {
            // Every global that GetDatabaseInfo fills is cleared first, so each assertion sees
            // only what was just read.
            General.gblstrServerName = General.gblstrDBName = General.gblstrUID = General.gblstrPassword = General.gblstrWebFolderName = null;
            General.gblflagIsWebLogMaintain = General.gblflagIsTranLogMaintain = false;
            General.gblintWebTimeInterval = 0;
            General.gblboolUploadOnline = General.gblboolUploadOffline = General.gblboolDownloadMVouchers = false;
            General.gblstrUploadOnlineConn = General.gblstrDownloadMastersConn = null;
            General.GetDatabaseInfo();
        }

        [Fact]
        public void OldFormIsReadAndRewrittenInTheNewForm()
        {
            // The old form holds one letter-shifted value per line: server, database, user and
            // password first, the web folder at index 9, the two log flags at 12 and 13, and the
            // plain interval 15 at 16.
            File.WriteAllLines(SysFile("db.sys"), new[]
            {
                General.Encrypt("HOST\\SQLEXPRESS"), General.Encrypt("Shop"), General.Encrypt("sa"), General.Encrypt("pw"),
                "", "", "", "", "", General.Encrypt("web"), "", "", General.Encrypt("True"), General.Encrypt("True"), "", "", "15"
            });

            // The first read takes the old form and rewrites the file; the second reads the new form.
            for (int pass = 0; pass < 2; pass++)
            {
                Read();
                Assert.Equal("HOST\\SQLEXPRESS", General.gblstrServerName);
                Assert.Equal("Shop", General.gblstrDBName);
                Assert.Equal("sa", General.gblstrUID);
                Assert.Equal("pw", General.gblstrPassword);
                Assert.Equal("web", General.gblstrWebFolderName);
                Assert.True(General.gblflagIsWebLogMaintain);
                Assert.True(General.gblflagIsTranLogMaintain);
                Assert.Equal(15, General.gblintWebTimeInterval);
                Assert.Equal("", General.gblstrLogDBName);

                // After the rewrite the first line is the new form's marker, and the database name
                // is AES-encrypted on the third line.
                string[] rewritten = File.ReadAllLines(SysFile("db.sys"));
                Assert.Equal("XX2589/SEY/2020==", rewritten[0]);
                Assert.Equal("Shop", AESEncryption.Decrypt(rewritten[2]));
            }
        }

        [Fact]
        public void OldConsolidationFileReadsTheSameAfterItsRewrite()
        {
            // db.sys is already in the new form. dbConsolidation.sys alternates a letter-shifted
            // flag with a plain connection string, and the rewrite must put the same marker on its
            // first line.
            File.WriteAllLines(SysFile("db.sys"), new[] { "XX2589/SEY/2020==", AESEncryption.Encrypt("HOST"), AESEncryption.Encrypt("Shop") });
            File.WriteAllLines(SysFile("dbConsolidation.sys"), new[]
            {
                General.Encrypt("True"), "Data Source=HO;Initial Catalog=Up", General.Encrypt("True"), "Data Source=HO;Initial Catalog=Masters",
                General.Encrypt("False"), "", General.Encrypt("False"), "", General.Encrypt("False"), "", General.Encrypt("False"), "",
                General.Encrypt("False"), "", General.Encrypt("True"), ""
            });

            for (int pass = 0; pass < 2; pass++)
            {
                Read();
                Assert.True(General.gblboolUploadOnline);
                Assert.True(General.gblboolUploadOffline);
                Assert.True(General.gblboolDownloadMVouchers);
                Assert.Equal("Data Source=HO;Initial Catalog=Up", General.gblstrUploadOnlineConn);
                Assert.Equal("Data Source=HO;Initial Catalog=Masters", General.gblstrDownloadMastersConn);
            }
            Assert.Equal("XX2589/SEY/2020==", File.ReadAllLines(SysFile("dbConsolidation.sys"))[0]);
        }

        [Fact]
        public void EmptyServerAndDatabaseFallBackToDefaults()
        {
            // Empty server and database values fall back to .\SQLEXPRESS and RetailGraph.
            File.WriteAllLines(SysFile("db.sys"), new[] { "XX2589/SEY/2020==", AESEncryption.Encrypt(""), AESEncryption.Encrypt(""), "", "" });
            Read();
            Assert.Equal(".\\SQLEXPRESS", General.gblstrServerName);
            Assert.Equal("RetailGraph", General.gblstrDBName);
        }

        [Fact]
        public void CreateNewWritesADbSysThatReadsBack()
        {
            // Without the flag, a missing db.sys is not created. With true, the new file names
            // LocalDB and no user.
            General.GetDatabaseInfo();
            Assert.False(File.Exists(SysFile("db.sys")));

            General.GetDatabaseInfo(true);
            Assert.True(File.Exists(SysFile("db.sys")));
            Read();
            Assert.Equal("(LocalDB)\\v11.0", General.gblstrServerName);
            Assert.Equal("RetailGraph", General.gblstrDBName);
            Assert.Equal("", General.gblstrUID);
        }
    }

    public class SysDefTests
    {
        private static DataSet SysDef(params object[] Rows)
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add();
            dt.Columns.Add("SysDefKey");
            dt.Columns.Add("SysDefValue");
            dt.Columns.Add("FKUserID", typeof(long));
            // Every table starts with the two year dates for user 0. The remaining Rows arguments
            // are read as key, value and user triples.
            dt.Rows.Add("FRDate", "2024/04/01", 0);
            dt.Rows.Add("TODate", "2025/03/31", 0);
            for (int i = 0; i < Rows.Length; i += 3)
            {
                dt.Rows.Add(Rows[i], Rows[i + 1], Rows[i + 2]);
            }
            return ds;
        }

        [Fact]
        public void PlainPerUserAndRegNoEncryptedSettings()
        {
            string RegNo = "R12345";
            // For user 7, CurrFRDate overrides FRDate while TODate stays from the base row. The
            // trailing space in DateFormat is trimmed. The registration-keyed Analysis value False
            // wins over the plain True, and keys without rows get defaults, such as BranchHandling
            // true.
            DataSet ds = SysDef(
                "DateFormat", "dd/MM/yyyy ", 0,
                "CurrFRDate", "2024/10/01", 7,
                "CurrFRDate", "2024/11/01", 8,
                "EditRate", "True", 7,
                "Analysis", "True", 0,
                AESEncryption.EncryptByRegNo("Analysis", RegNo), AESEncryption.EncryptByRegNo("False", RegNo), 0,
                AESEncryption.EncryptByRegNo("CashDrawerCmd", RegNo), AESEncryption.EncryptByRegNo("27,112", RegNo), 0);
            SystemDef def = new SystemDef { RegSrNo = RegNo, RegTo = "Acme Stores" };

            General.SetSysDefToGeneral(ds, 7, def);

            Assert.Equal("Acme Stores", def.CompanyName);
            Assert.Equal("dd/MM/yyyy", def.DateFormat);
            Assert.Equal(new DateTime(2024, 10, 1), def.FRDate);
            Assert.Equal(new DateTime(2025, 3, 31), def.TODate);
            Assert.True(def.EditRate);
            Assert.False(def.Analysis);
            Assert.True(def.BranchHandling);
            Assert.Equal("27,112", def.CashDrawerCmd);
            Assert.Equal("Microsoft Sans Serif", def.LBLFont);
            // EditRate has a row only for user 7, so user 8 gets an empty string.
            Assert.Equal("", General.GetSysDefValue("EditRate", ds, 8));
        }

        [Fact]
        public void DemoRegistrationsReadPlainKeys()
        {
            DataSet ds = SysDef("Analysis", "False", 0, "CashDrawerCmd", "27", 0);
            // With this registration number the plain Analysis and CashDrawerCmd rows are the ones
            // read.
            SystemDef def = new SystemDef { RegSrNo = "R99999" };

            General.SetSysDefToGeneral(ds, 1, def);

            Assert.False(def.Analysis);
            Assert.Equal("27", def.CashDrawerCmd);
        }
    }

    public class TextAndNumberTests
    {
        [Fact]
        public void TextHelpers()
        {
            Assert.True(General.IsDigit("0123"));
            Assert.False(General.IsDigit("12a"));
            Assert.False(General.IsDigit(""));
            Assert.True(General.IsAlphaNumeric("ab12"));
            Assert.True(General.IsAlphaNumeric("AZaz09"));
            Assert.False(General.IsAlphaNumeric("ab-12"));
            Assert.False(General.IsAlphaNumeric("a["));
            // Characters that are not letters or digits are dropped and the result is padded with
            // spaces to the input's length: "a-b12[Z" has 7 characters and gives "ab12Z" plus two
            // spaces.
            Assert.Equal("ab12Z  ", General.GetAlphaNum("a-b12[Z"));
            Assert.Equal(2024L, General.GetNumber("FY-2024/"));
            // The largest ulong value comes back whole.
            Assert.Equal(18446744073709551615UL, General.GetNumberUInt("x18446744073709551615"));
            string data = "a,b,";
            General.RemoveLastComma(ref data);
            Assert.Equal("a,b", data);
        }

        [Fact]
        public void AmountInWords()
        {
            // The Indian grouping splits 12345678 into 1 crore, 23 lakh, 45 thousand and 678.
            // Paise follow the rupees, and negatives start with "(-)" where positives start with a
            // space.
            Assert.Equal(" One Crore Twenty Three Lakh Forty Five Thousand Six Hundred Seventy Eight Rupees Only", General.ConvertAmountinWords(12345678M));
            Assert.Equal(" One Thousand Two Hundred Thirty Four Rupees and Paise Fifty Only", General.ConvertAmountinWords(1234.5M));
            Assert.Equal("(-) Nineteen Rupees and Paise Five Only", General.ConvertAmountinWords(-19.05M));
        }

        [Fact]
        public void TranNamesExpressionsAndCaptions()
        {
            Assert.Equal("Make Payment", General.GetTranName("PYMT"));
            // An unknown transaction code comes back unchanged.
            Assert.Equal("ZZZZ", General.GetTranName("ZZZZ"));

            DataTable dt = new DataTable();
            dt.Columns.Add("Qty");
            dt.Columns.Add("Rate");
            DataRow dr = dt.Rows.Add("2", "10");
            // Each &Column& is replaced by the row's value, and a name with no column is left as
            // written.
            Assert.Equal("2 * 10 + &Missing&", General.EvaluateExpression("&Qty& * &Rate& + &Missing&", dr));

            DataSet captions = new DataSet();
            captions.Tables.Add().Columns.AddRange(new[] { new DataColumn("CaptionName"), new DataColumn("EnglishName"), new DataColumn("AlternateName") });
            captions.Tables[0].Rows.Add("Party's Name", "Party Name", "Parti");
            General.gbldsCaptions = captions;
            // Captions are looked up only while UseCaptionMaster is on. Lang 0 picks EnglishName,
            // Lang 1 picks AlternateName, and an unknown caption returns itself. The finally block
            // turns the flag back off because it is shared state.
            General.objSystemDef.UseCaptionMaster = true;
            try
            {
                General.objSystemDef.Lang = 0;
                Assert.Equal("Party Name", General.GetLangCaptions("Party's Name"));
                General.objSystemDef.Lang = 1;
                Assert.Equal("Parti", General.GetLangCaptions("Party's Name"));
                Assert.Equal("Other", General.GetLangCaptions("Other"));
            }
            finally
            {
                General.objSystemDef.UseCaptionMaster = false;
            }
            Assert.Equal("Party's Name", General.GetLangCaptions("Party's Name"));
        }
    }

    public class RowsAndObjectsTests
    {
        public class Item
        {
            public int Qty { get; set; }
            public decimal Rate { get; set; }
            public bool Active { get; set; }
            public string Name { get; set; }
        }

        [Fact]
        public void CopyRowsAndObjects()
        {
            DataTable source = new DataTable();
            source.Columns.Add("Qty");
            source.Columns.Add("Rate");
            source.Columns.Add("Active");
            source.Columns.Add("Name");
            DataRow dr = source.Rows.Add("3", "2.5", "True", null);

            DataTable target = new DataTable();
            target.Columns.Add("Qty");
            target.Columns.Add("RateOld");
            target.Columns.Add("Other");
            DataRow copy = target.NewRow();
            // Values are copied between columns of the same name. With the suffix "Old", Rate goes
            // to RateOld.
            General.CopyItemArray(dr, copy);
            Assert.Equal("3", copy["Qty"]);
            General.CopyItemArray(dr, copy, "Old");
            Assert.Equal("2.5", copy["RateOld"]);
            General.AddNewRowByItemArray(dr, target);
            Assert.Equal("3", target.Rows[0]["Qty"]);

            Item item = new Item { Name = "kept" };
            // The row's strings are converted to the property types. The null Name leaves the
            // existing "kept" value in place.
            General.CopyItemArrayToObject(dr, item);
            Assert.Equal(3, item.Qty);
            Assert.Equal(2.5M, item.Rate);
            Assert.True(item.Active);
            Assert.Equal("kept", item.Name);

            Item other = new Item();
            General.CopyObject(item, other);
            Assert.Equal(2.5M, other.Rate);
            Assert.Equal("kept", other.Name);
        }
    }

    public class DateTests
    {
        [Fact]
        public void DateHelpers()
        {
            DateTime date = new DateTime(2024, 2, 5);
            // dd/MM/yyyy gives day and month without leading zeros, while MM/dd/yyyy gives the
            // short date string.
            Assert.Equal("5/2/2024", General.SetDate(date, "dd/MM/yyyy"));
            Assert.Equal(date.ToShortDateString(), General.SetDate(date, "MM/dd/yyyy"));
            General.objSystemDef.DateFormat = "dd/MM/yyyy";
            Assert.Equal("5/2/2024", General.SetDate(date));
            // Day and month swap places, and the digits-only 5022024 is read the same way as
            // 05/02/2024.
            Assert.Equal("02/05/2024", General.GetDate("05/02/2024"));
            Assert.Equal("02/05/2024", General.GetDate("5022024"));
            Assert.Equal(new DateTime(2024, 2, 29), General.LastDayofMonth(date));
            Assert.Equal("September", General.cMonth(9));
            // 2000 is a leap year because it is divisible by 400, and 1900 is not because it is a
            // century year.
            Assert.Equal(29, General.NoOfDays(2, 2000));
            Assert.Equal(28, General.NoOfDays(2, 1900));
            Assert.Equal(30, General.NoOfDays(4, 2023));
            Assert.Equal("Sep", General.MonthName(9, true));
            Assert.Equal("September", General.MonthName(9, false));
        }

        [Fact]
        public void Gstin()
        {
            SystemDef def = new SystemDef { ValidateGST = true };
            Assert.True(General.ValidateGSTIN("27AAPFU0939F1ZV", def));
            // A wrong final character or a short number fails. The test expects state code 88 to
            // pass even with the wrong final character. With ValidateGST off, any text passes.
            Assert.False(General.ValidateGSTIN("27AAPFU0939F1ZW", def));
            Assert.False(General.ValidateGSTIN("27AAPFU0939F1Z", def));
            Assert.True(General.ValidateGSTIN("88AAPFU0939F1ZW", def));
            def.ValidateGST = false;
            Assert.True(General.ValidateGSTIN("bad", def));
        }
    }

    public class FilesAndProcessesTests
    {
        [Fact]
        public void DeleteOldFilesKeepsRecentOnes()
        {
            string dir = Path.Combine(Path.GetTempPath(), "old" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string oldFile = Path.Combine(dir, "old.txt"), newFile = Path.Combine(dir, "new.txt");
            File.WriteAllText(oldFile, "");
            File.WriteAllText(newFile, "");
            // Dated one hour back so that DeleteOldFiles removes only this file. killProcess is
            // then given a plain object and must not throw.
            File.SetLastWriteTime(oldFile, DateTime.Now.AddHours(-1));

            General.DeleteOldFiles(dir);

            Assert.False(File.Exists(oldFile));
            Assert.True(File.Exists(newFile));
            General.killProcess(new object());
            Directory.Delete(dir, true);
        }
    }

    public class TableMapTests
    {
        [Fact]
        public void ForwardAndReverseMapping()
        {
            System.Data.Common.DataTableMapping map = GlobalTableMap.ForwardMapping("tblCountry_Mas");
            // PKID maps to "Country ID". An unknown table gives no column mappings.
            Assert.Equal("Country ID", map.ColumnMappings["PKID"].DataSetColumn);
            Assert.Empty(GlobalTableMap.ForwardMapping("tblUnknown").ColumnMappings);

            DataSet ds = new DataSet();
            ds.Tables.Add().Columns.AddRange(new[] { new DataColumn("Country ID"), new DataColumn("Country"), new DataColumn("Country Capital") });
            // ReverseMapping renames the columns in place and returns the same DataSet: "Country
            // ID" becomes PKID and "Country Capital" becomes Capital.
            Assert.Same(ds, GlobalTableMap.ReverseMapping(ds, "tblCountry_Mas"));
            Assert.Equal(new[] { "PKID", "Country", "Capital" }, new[] { ds.Tables[0].Columns[0].ColumnName, ds.Tables[0].Columns[1].ColumnName, ds.Tables[0].Columns[2].ColumnName });
        }
    }
}

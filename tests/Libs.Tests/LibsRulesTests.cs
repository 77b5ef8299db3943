/*
 * Checks rules of the Libs helpers: parsing and formatting under the global date and thousand
 * settings, keyword filtering, the two ciphers, and Vietnamese number words. It also covers
 * validation, the file and reader helpers, the user session's branch filter and image resizing.
 * The session test saves the static session values it changes and restores them in finally.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Libs;
using Xunit;

// Mono can crash when test classes load assemblies on parallel threads, so they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Libs.Tests
{
    public class LibsRulesTests
    {
        [Fact]
        public void TypeParse_ReadsTextInTheConfiguredFormats()
        {
            // Global settings; the parsing and formatting below follow them.
            SettingHelper.GlobalSettings["DateFormat"] = "dd/MM/yyyy";
            SettingHelper.GlobalSettings["ThousandSeparator"] = ",";

            Assert.Equal(new DateTime(2023, 12, 25), TypeParse.ToDateTime("25/12/2023"));
            Assert.Equal("25/12/2023", TypeParse.ToString(new DateTime(2023, 12, 25)));
            // Text in another date format gives null rather than a date, as does a number past
            // Int32.MaxValue (2147483647); MyConvert gives null for blank text.
            Assert.Null(TypeParse.ToDateTime("2023-12-25"));
            Assert.Equal(1250000, TypeParse.ToInt32("1,250,000"));
            Assert.Null(TypeParse.ToInt32("3000000000"));
            Assert.Null(MyConvert.ToInt32(" "));
        }

        [Fact]
        public void FilterSQLParamater_KeepsWordsThatOnlyEndLikeAKeyword()
        {
            // "Sunset" only ends like the keyword SET and stays, while the separate word "select"
            // is removed with one space and FROM is kept.
            Assert.Equal("Model Sunset tòa nhà", Common.FilterSQLParamater("Model Sunset tòa nhà"));
            Assert.Equal("x FROM t", Common.FilterSQLParamater("x select FROM t"));
        }

        [Fact]
        public void EncryptPass_GivesTheSameFormForTheSamePasswordOnly()
        {
            // The output depends only on the password: the same input twice gives equal text, and
            // the plain password does not appear in it.
            Assert.Equal(SOLLETROCrypt.EncryptPass("Mật khẩu 1"), SOLLETROCrypt.EncryptPass("Mật khẩu 1"));
            Assert.NotEqual(SOLLETROCrypt.EncryptPass("Mật khẩu 1"), SOLLETROCrypt.EncryptPass("Mật khẩu 2"));
            Assert.DoesNotContain("Mật khẩu", SOLLETROCrypt.EncryptPass("Mật khẩu 1"));
        }

        [Fact]
        public void DGCCrypt_DecryptsWhatItEncryptedWithTheSamePasswordOnly()
        {
            string text = "Server=127.0.0.1;Database=trường;Uid=sims";
            string cipher = DGCCrypt.Encrypt(text, "machine-1");

            Assert.DoesNotContain("Server", cipher);
            Assert.Equal(text, DGCCrypt.Decrypt(cipher, "machine-1"));
            // ThrowsAny wraps the equality check, so the test passes whether decrypting with
            // another password throws or returns other text.
            Assert.ThrowsAny<Exception>(() => Assert.Equal(text, DGCCrypt.Decrypt(cipher, "machine-2")));
        }

        [Fact]
        public void ReadNumber_WritesReceiptAmountsInVietnameseWords()
        {
            ReadNumber reader = new ReadNumber();

            Assert.Equal("Một triệu hai trăm năm mươi nghìn", reader.Convert("1.250.000", '.', " "));
            // "lẻ" marks the empty tens place, and "mốt" and "lăm" are the forms of one and five
            // after a tens word.
            Assert.Equal("Một nghìn không trăm lẻ năm", reader.Convert("1.005", '.', " "));
            Assert.Equal("Hai mươi mốt", reader.Convert("21", '.', " "));
            Assert.Equal("Mười lăm", reader.Convert("15", '.', " "));
            // For 2,000,000,014 the empty million and thousand groups are not read, and the empty
            // hundreds are read as "không trăm".
            Assert.Equal("Hai tỷ không trăm mười bốn", reader.Convert("2000000014", '.', " "));
        }

        [Fact]
        public void Helpers_ReportFailuresAndKeepColumnNames()
        {
            string message = "x";
            // Validate returns the condition and sets message to the text on failure, or to an
            // empty string on success.
            Assert.False(ValidationHelper.Validate(false, "Sai", ref message));
            Assert.Equal("Sai", message);
            Assert.True(ValidationHelper.Validate(true, "Sai", ref message));
            Assert.Equal("", message);

            // The file sits in a folder that does not exist, and WriteFile returns false.
            Assert.False(Files.WriteFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "a.html"), "x"));

            DataTable table = new DataTable();
            table.Columns.Add("FullName");
            table.Rows.Add(DBNull.Value);
            table.Rows.Add("An");
            // A first row holding DBNull still yields the column as a key.
            Assert.True(MyConvert.ConvertHashTable(table.CreateDataReader()).ContainsKey("FullName"));
            foreach (Hashtable row in MyConvert.ConvertArrayList(table.CreateDataReader()))
                Assert.True(row.ContainsKey("FullName"));
        }

        [Fact]
        public void LoadSpecialBranchListIDAndFilter_ListsTheGroupsBranches()
        {
            // The static session is saved here and restored in finally, so later tests see it
            // unchanged.
            string username = UserSession.Username;
            DataTable permissions = UserSession.PermissionForSpecialBranch;
            try
            {
                DataTable table = new DataTable();
                table.Columns.Add("PermissionGroupID");
                table.Columns.Add("PermissionID");
                table.Columns.Add("SpecialBranchID");
                table.Rows.Add("G1", "P1", "SB1");
                UserSession.Username = "giaovien";
                UserSession.PermissionForSpecialBranch = table;

                UserSession.LoadSpecialBranchListIDAndFilter("G1");

                // The list starts with the empty ID, and the filter also lets rows with a null
                // branch through.
                Assert.Equal("'','SB1'", UserSession.SpecialBranchListID);
                Assert.Equal("SpecialBranchID is null or SpecialBranchID in ('','SB1')", UserSession.SpecialBranchFilter);
            }
            finally
            {
                UserSession.Username = username;
                UserSession.PermissionForSpecialBranch = permissions;
            }
        }

        [Fact]
        public void ResizeImage_ShrinksAJpegAndKeepsItAJpeg()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".jpg");
            using (Bitmap bmp = new Bitmap(40, 20))
                bmp.Save(file, ImageFormat.Jpeg);
            try
            {
                // A 40×20 image fitted into 10×10 keeps its 2:1 shape, giving 10×5, and the file
                // stays a JPEG.
                Assert.True(Common.ResizeImage(file, 10, 10));
                using (Image img = Image.FromFile(file))
                {
                    Assert.Equal(ImageFormat.Jpeg.Guid, img.RawFormat.Guid);
                    Assert.Equal(new Size(10, 5), img.Size);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}

/*
 * Tests ClsXt_FileCtrl against the configured database, handing it a ClsSqlHelper as the forms do.
 * The tests cover adding attachment rows to Xt_FileList, finding them by id or by bill number and
 * type, storing and restoring file bytes in Xt_Accessories, deleting both, and a failed add. Each
 * test empties both tables first, so the tests must run one at a time, which the assembly
 * attribute in UserNewTests.cs sets.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Pub_Class;
using Xunit;

namespace Tests
{
    // ClsXt_FileCtrl called as the program's forms call it, with a ClsSqlHelper connection.
    public class FileCtrlTests : IDisposable
    {
        private readonly ClsSqlHelper oCn = new ClsSqlHelper();
        /// <summary>
        /// Uses the MessageBox closer from UserNewTests; Dispose stops it when the test ends.
        /// </summary>
        private readonly Timer oTimer = UserNewTests.CloseMessageBoxes();
        private string sReturn = "";

        public FileCtrlTests()
        {
            // Emptied so that ids and bill numbers left by earlier tests cannot match the lookups
            // below.
            oCn.RunProc("delete from Xt_FileList");
            oCn.RunProc("delete from Xt_Accessories");
        }

        public void Dispose()
        {
            oTimer.Dispose();
        }

        private ClsXt_FileCtrl Add(string sFileName, string sBillNo)
        {
            ClsXt_FileCtrl oFile = new ClsXt_FileCtrl { HFileName = sFileName, HFileType = "txt", HFileSize = 3, HBillNo = sBillNo, HBillType = "采购订单" };
            // sReturn becomes the assert message, so a failed add reports its reason.
            Assert.True(oFile.AddBill(ref sReturn, oCn), sReturn);
            return oFile;
        }

        private long Count(string sTable, long lngID)
        {
            return Convert.ToInt64(oCn.RunProcReturn("select count(*) from " + sTable + " where HInterID=@p0", sTable, lngID).Tables[0].Rows[0][0]);
        }

        [Fact]
        public void AddBill_ThenShowBillById()
        {
            ClsPub.CurUserName = "测试员";
            ClsXt_FileCtrl oFirst = Add("a.txt", "PO001");
            ClsXt_FileCtrl oSecond = Add("b.txt", "PO001");
            // Consecutive adds are expected to take consecutive ids, e.g. 41 and then 42.
            Assert.Equal(oFirst.HInterID + 1, oSecond.HInterID);

            ClsXt_FileCtrl oShow = new ClsXt_FileCtrl();
            Assert.True(oShow.ShowBill(oFirst.HInterID, ref sReturn, oCn));
            Assert.Equal("a.txt", oShow.HFileName);
            Assert.Equal("显示附件成功！", sReturn);
            var row = oCn.RunProcReturn("select HMaker,HMakeDate from Xt_FileList where HInterID=@p0", "Xt_FileList", oFirst.HInterID).Tables[0].Rows[0];
            Assert.Equal("测试员", row["HMaker"]);
            Assert.Equal(DateTime.Today, ((DateTime)row["HMakeDate"]).Date);
        }

        [Fact]
        public void ShowBill_ByBillNoAndType_TakesTheLatest()
        {
            Add("old.txt", "PO002");
            // The same bill number and type are added twice; the later add, new.txt, is the one
            // expected back, and a different bill type finds nothing.
            Add("new.txt", "PO002");
            Add("other.txt", "PO003");
            ClsXt_FileCtrl oShow = new ClsXt_FileCtrl();
            Assert.True(oShow.ShowBill("PO002", "采购订单", ref sReturn, oCn));
            Assert.Equal("new.txt", oShow.HFileName);
            Assert.False(oShow.ShowBill("PO002", "销售订单", ref sReturn, oCn));
            Assert.Equal("附件未找到！", sReturn);
        }

        [Fact]
        public void ShowBill_UnknownId_NotFound()
        {
            Assert.False(new ClsXt_FileCtrl().ShowBill(999999, ref sReturn, oCn));
            Assert.Equal("附件未找到！", sReturn);
        }

        [Fact]
        public void CompressFile_RestoresByteForByte_ByIdAndByBillNo()
        {
            byte[] bytes = new byte[5000];
            new Random(7).NextBytes(bytes);
            // Random bytes behind a UTF-8 text prefix check that both binary data and multi-byte
            // text come back unchanged; the seed 7 makes the bytes the same on every run.
            System.Text.Encoding.UTF8.GetBytes("单据附件 text part\r\n").CopyTo(bytes, 0);
            string sPath = Path.GetTempFileName(), sBack = Path.GetTempFileName();
            File.WriteAllBytes(sPath, bytes);
            ClsXt_FileCtrl oFile = Add("data.bin", "PO004");

            Assert.True(oFile.CompressFile(sPath, "Xt_Accessories", "HFile", oFile.HInterID, oCn));
            Assert.True(oFile.CompressBackFile(sBack, oFile.HInterID, oCn));
            Assert.Equal(bytes, File.ReadAllBytes(sBack));

            // Storing 10 bytes and then the full 5000 under the same bill checks that the restore
            // gives the last stored file whole.
            File.WriteAllBytes(sPath, bytes.Take(10).ToArray());
            Assert.True(oFile.CompressFile(sPath, "Xt_Accessories", "HFile", "PO004", "采购订单", oCn));
            File.WriteAllBytes(sPath, bytes);
            Assert.True(oFile.CompressFile(sPath, "Xt_Accessories", "HFile", "PO004", "采购订单", oCn));
            // Deleted first, so the restore must write the file anew.
            File.Delete(sBack);
            Assert.True(oFile.CompressBackFile(sBack, "PO004", "采购订单", oCn));
            Assert.Equal(bytes, File.ReadAllBytes(sBack));
            Assert.False(oFile.CompressBackFile(sBack, "PO404", "采购订单", oCn));
        }

        [Fact]
        public void DeleteBill_RemovesDataAndIndex()
        {
            string sPath = Path.GetTempFileName();
            File.WriteAllText(sPath, "附件");
            ClsXt_FileCtrl oFile = Add("d.txt", "PO005");
            Assert.True(oFile.CompressFile(sPath, "Xt_Accessories", "HFile", oFile.HInterID, oCn));
            Assert.True(oFile.DeleteBill(oFile.HInterID, ref sReturn, oCn));
            Assert.Equal("删除附件成功！", sReturn);
            Assert.Equal(0, Count("Xt_FileList", oFile.HInterID) + Count("Xt_Accessories", oFile.HInterID));
        }

        [Fact]
        public void AddBill_FailingInsert_RollsBackWithTheReason()
        {
            // A 60-character file type is expected to make the insert fail; afterwards no row may
            // exist under the id it was given.
            ClsXt_FileCtrl oFile = new ClsXt_FileCtrl { HFileType = new string('x', 60) };
            Assert.False(oFile.AddBill(ref sReturn, oCn));
            Assert.NotEqual("保存附件成功！", sReturn);
            Assert.Equal(0, Count("Xt_FileList", oFile.HInterID));
            // The next good add must get a higher id than the failed one.
            Assert.True(Add("e.txt", "PO006").HInterID > oFile.HInterID);
        }
    }
}

/*
 * Stores bill attachments as gzip-compressed blobs in Xt_Accessories, keeps an index of them in
 * Xt_FileList, and restores them to disk. Upload compresses a file into a temporary file, reads it
 * back as bytes and inserts it with a parameterized statement. Download fetches the newest HFile
 * row by HItemID and decompresses it to a path. AddBill builds its index row from the public
 * fields, so they must be set first; ShowBill fills some of them back. Most failures come back as
 * false, with the detail in a message box, ClsPub.sExeReturnInfo or a ref sReturn string.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using Pub_Class;

namespace BLL
{
    public class ClsXt_FileCtrl
    {
        /// <summary>
        /// mvarItemKey defaults to "8001" and is the key AddBill passes to ClsPub.CreateBillID to
        /// get a new HInterID.
        /// </summary>
        string mvarItemKey, mvarReportTitle;
        /// <summary>
        /// Set by AddBill to the newly created id and by ShowBill(long) from the found row; the
        /// CompressFile, CompressBackFile and LoadUpFile parameters of the same name hide this
        /// field.
        /// </summary>
        public long HInterID;
        public long HFileSize;
        public string HFileType;
        public string HPath;
        public string HFileName;
        public string HMaker;
        public DateTime HMakeDate;
        public string HRemark;
        public long HBillID;			//外键
        public string HBillNo;   	//单据编码
        public string HBillType;		//单据类型（单据名称的首字符)

        public ClsXt_FileCtrl()
        {
            mvarItemKey = "8001";
            mvarReportTitle = "单据附件";
        }
        public string MvarItemKey
        {
            get { return mvarItemKey; }
            set { mvarItemKey = value; }
        }

        public string MvarReportTitle
        {
            get { return mvarReportTitle; }
            set { mvarReportTitle = value; }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned as is and then concatenates as empty text.
        /// </summary>
        private static string SqlText(string sValue)
        {
            return sValue == null ? sValue : sValue.Replace("'", "''");
        }

        #region 附件压缩
        /// <summary>
        /// Returns true only when compression succeeds and the insert reports exactly one affected
        /// row.
        /// </summary>
        public bool CompressFile(string sFilePath, string sTable, string sFieldName, long HInterID, ClsSqlHelper oCn)
        {
            if (CompressFile(sFilePath, sZipPath => LoadUpFile(sTable, sFieldName, sZipPath, HInterID, oCn)))
            {
                return true;
            }
            // Shown for an insert that affects no rows as well as for an exception, whose text is
            // left in ClsPub.sExeReturnInfo.
            MessageBox.Show("压缩失败!");
            return false;
        }
        public bool CompressFile(string sFilePath, string sTable, string sFieldName, string HBillNo, string sType, ClsSqlHelper oCn)
        {
            if (CompressFile(sFilePath, sZipPath => LoadUpFile(sTable, sFieldName, sZipPath, HBillNo, sType, oCn)))
            {
                return true;
            }
            MessageBox.Show("压缩失败!");
            return false;
        }

        // Compresses the file into a temporary file and hands its path to oLoadUpFile.
        private static bool CompressFile(string sFilePath, Func<string, bool> oLoadUpFile)
        {
            // GetTempFileName creates an empty file, which File.Create below truncates and reuses;
            // the finally block deletes it whatever the outcome.
            string sZipPath = Path.GetTempFileName();
            try
            {
                using (FileStream oFile = File.OpenRead(sFilePath))
                using (GZipStream oZip = new GZipStream(File.Create(sZipPath), CompressionMode.Compress))
                {
                    // Both streams are disposed before the upload so the gzip trailer is flushed
                    // to disk; reading the file earlier would upload incomplete data.
                    oFile.CopyTo(oZip);
                }
                // The upload runs inside the try, so database exceptions are caught and reported
                // like compression errors.
                return oLoadUpFile(sZipPath);
            }
            catch (Exception err)
            {
                ClsPub.sExeReturnInfo = err.Message;
                return false;
            }
            finally
            {
                File.Delete(sZipPath);
            }
        }
        #endregion

        #region 附件解压缩
        //解压缩
        public bool CompressBackFile(string sFilePath, long HInterID, ClsSqlHelper oCn)
        {
            // Sorting by HItemID descending makes top 1 the most recently stored attachment for
            // this id.
            if (CompressBackFile(sFilePath, () => oCn.RunProcReturn("select top 1 HFile from Xt_Accessories where HInterID=@p0 order by HItemID desc", "Xt_Accessories", HInterID)))
            {
                return true;
            }
            MessageBox.Show("读取数据库文件失败！");
            return false;
        }
        public bool CompressBackFile(string sFilePath, string HBillNo, string sType, ClsSqlHelper oCn)
        {
            // Unlike the id overload, this one shows no message when it fails.
            return CompressBackFile(sFilePath, () => oCn.RunProcReturn("select top 1 HFile from Xt_Accessories where HBillNo=@p0 and HBillType=@p1 order by HItemID desc", "Xt_Accessories", HBillNo, sType));
        }

        // Writes the decompressed HFile of the first row that oReadFile returns to sFilePath.
        private static bool CompressBackFile(string sFilePath, Func<DataSet> oReadFile)
        {
            try
            {
                DataSet ds = oReadFile();
                // With no stored attachment, the method returns false and leaves sFilePath
                // untouched.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    return false;
                }
                // A NULL HFile fails the byte[] cast and is caught below; File.Create overwrites
                // any existing file at sFilePath.
                using (GZipStream oZip = new GZipStream(new MemoryStream((byte[])ds.Tables[0].Rows[0]["HFile"]), CompressionMode.Decompress))
                using (FileStream oFile = File.Create(sFilePath))
                {
                    oZip.CopyTo(oFile);
                }
                return true;
            }
            catch (Exception err)
            {
                ClsPub.sExeReturnInfo = err.Message;
                return false;
            }
        }

        #endregion

        #region 压缩数据存储到数据库
        public bool LoadUpFile(string sTable, string sFieldName, string sPath, long HInterID, ClsSqlHelper oCn)
        {
            // Table and column names are joined into the SQL text, while the id and file bytes go
            // in as @p0 and @p1.
            return WriteFile("insert into " + sTable + " (HInterID," + sFieldName + ") values (@p0,@p1)", sFieldName, sPath, HInterID, oCn);
        }

        public bool LoadUpFile(string sTable, string sFieldName, string sPath, string HBillNo, string sType, ClsSqlHelper oCn)
        {
            // Bill number, bill type and file bytes map to @p0, @p1 and @p2 in the order WriteFile
            // passes them.
            return WriteFile("insert into " + sTable + " (HBillNo,HBillType," + sFieldName + ") values (@p0,@p1,@p2)", sFieldName, sPath, HBillNo, sType, oCn);
        }

        #endregion
        #region 附件转换为二进制文件存储到数据库

        public byte[] FileToByteArray(string FilePath)
        {
            return File.ReadAllBytes(FilePath);
        }

        // sSQL takes the id (or bill no and type), then the file's bytes, as @p0, @p1, ...
        public bool WriteFile(string sSQL, string sFieldName, string sFileName, long HInterID, ClsSqlHelper oCn)
        {
            // The whole file is read into memory; success means RunProc reports exactly one row
            // affected.
            return oCn.RunProc(sSQL, HInterID, FileToByteArray(sFileName)) == 1;
        }

        public bool WriteFile(string sSQL, string sFieldName, string sFileName, string HBillNo, string sType, ClsSqlHelper oCn)
        {
            return oCn.RunProc(sSQL, HBillNo, sType, FileToByteArray(sFileName)) == 1;
        }
        #endregion
        public bool DeleteBill(long lngBillKey, ref string sReturn, ClsSqlHelper oCn)
        {
            try
            {

                // Both deletes share one transaction, so the stored data and its index row are
                // removed together or, after RollBack, not at all.
                oCn.BeginTran();

                // lngBillKey is a long, so the concatenated condition holds only digits.
                oCn.RunProc("Delete From Xt_Accessories where HInterID=" + lngBillKey);  //删除附件大文件
                oCn.RunProc("Delete From Xt_FileList where HInterID=" + lngBillKey);     //删除附件索引
                sReturn = "删除附件成功！";
                oCn.Commit();
                return true;
            }
            catch (Exception err)
            {
                sReturn = err.Message;
                oCn.RollBack();
                return false;
            }

        }

        public bool AddBill(ref string sReturn, ClsSqlHelper oCn)
        {
            try
            {
                // The id comes from ClsPub.CreateBillID before the transaction starts, and stays
                // in the field so the caller can read it after a successful save.
                HInterID = ClsPub.CreateBillID(this.MvarItemKey, ref ClsPub.sExeReturnInfo);

                oCn.BeginTran();

                // The maker column takes ClsPub.CurUserName rather than the HMaker field, and the
                // date comes from ClsPub.GetServerDate rather than HMakeDate; text values pass
                // through SqlText.
                oCn.RunProc("Insert Into Xt_FileList   (HInterID,HFileSize,HFileType,HPath,HFileName,HMaker,HMakeDate,HRemark,HBillNo,HBillType)  values("
                        + HInterID + "," + HFileSize + ",'" + SqlText(HFileType) + "','" + SqlText(HPath) + "','" + SqlText(HFileName) + "','" + SqlText(ClsPub.CurUserName) + "','"
                        + ClsPub.GetServerDate() + "','" + SqlText(HRemark) + "','" + SqlText(HBillNo) + "','" + SqlText(HBillType) + "') ");
               
                 sReturn = "保存附件成功！";

                oCn.Commit();
                return true;
            }
            catch (Exception err)
            {
                sReturn = err.Message;
                oCn.RollBack();
                return false;
            }
        }

        public bool ShowBill(long lngBillKey, ref string sReturn, ClsSqlHelper oCn)
        {
            try
            {
                // Only the first returned row is used.
                DataSet ds = oCn.RunProcReturn("Select * from Xt_FileList Where HInterID=" + lngBillKey, "Xt_FileList");
                if (ds.Tables[0].Rows.Count == 0)
                {
                    sReturn = "附件未找到！";
                    return false;
                }
                // Only HInterID and HFileName are copied back; the other fields keep their
                // previous values.
                HInterID = ClsPub.isLong( ds.Tables[0].Rows[0]["HInterID"].ToString());
                HFileName = ClsPub.isStrNull(ds.Tables[0].Rows[0]["HFileName"].ToString());

                sReturn = "显示附件成功！";
                return true;
               
            }
            catch (Exception err)
            {
                sReturn = err.Message;
                return false;
            }
        }

        /// <summary>
        /// 只考虑最后一张图片
        /// </summary>
        public bool ShowBill(string sBillNo,string sType, ref string sReturn, ClsSqlHelper oCn)
        {
            try
            {
                // Ordering by HItemID descending with top 1 picks the newest index row for this
                // bill number and type.
                DataSet ds = oCn.RunProcReturn("Select top 1 * from Xt_FileList Where HBillNo='"+ SqlText(sBillNo)+"'  and HBillType='"+SqlText(sType)+"'  order by HItemID desc", "Xt_FileList");
                if (ds.Tables[0].Rows.Count == 0)
                {
                    sReturn = "附件未找到！";
                    return false;
                }
                // HBillNo and HFileName are the only fields this overload refreshes.
                HBillNo = ClsPub.isStrNull(ds.Tables[0].Rows[0]["HBillNo"].ToString());
                HFileName = ClsPub.isStrNull(ds.Tables[0].Rows[0]["HFileName"].ToString());

                sReturn = "显示附件成功！";
                return true;
             
            }
            catch (Exception err)
            {
                sReturn = err.Message;
                return false;
            }
        }


    }
}

/*
 * Static entry points for system startup, activation checks and opening documents. SysInit and
 * SystemActive return false to stop the caller, after showing an error or an account dialog.
 * OpenDocFile asks DocDataStore for a document's URL and file name and builds a sanitized local
 * path under AppStatic.DocFilePath. It opens any copy already there; otherwise it first downloads
 * the file with HttpDownloadFile and then passes it to Process.Start.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.DataService.Model;
using CydaRo.Win.Solvenix.UIService.Forms;
using CydaRo.Win.Solvenix.UIService.UserControls;
using CydaRo.Win.Controls;
using CydaRo.Utils;
using System;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Diagnostics;

namespace CydaRo.Win.Solvenix.UIService
{
	/// <summary>
	/// 系统静态类型
	/// </summary>
	public class SysStatic
	{
        /// <summary>
        /// 系统初始化
        /// </summary>
        /// <returns></returns>
        public static Boolean SysInit()
        {
            Boolean fInit;
            Exception ex;
            
            // On failure the exception from DataStore is shown to the user and false is returned,
            // leaving the caller to decide whether to continue.
            if (DataStore.SystemInit(out fInit, out ex) == false)
            {
                DXMessage.Error(ex);
                return false;
            }
            return true;
        }


        /// <summary>
        /// 是否已激活系统
        /// </summary>
        /// <returns></returns>
        public static Boolean SystemActive()
        {
            // An empty or whitespace serial number means the system is not activated, so the
            // account dialog decides, and only an OK result counts as active; the using disposes
            // the form once the modal dialog closes.
            if (String.IsNullOrWhiteSpace(AppStatic.SN))
            {
                using (FrmCheckAccount frmGetAccount = new FrmCheckAccount())
                {
                    return frmGetAccount.ShowDialog() == DialogResult.OK;
                }
            }
            else return true;
        }

        /// <summary>
        /// 打开文件
        /// 1. 如果客户端文件已存在，则直接打开
        /// 2. 提示下载
        /// </summary>
        /// <param name="docId">文档Id</param>
        public static bool OpenDocFile(String docId)
        {
            Exception ex;
            String url, fileName;

            // Any query failure, whatever its exception, is reported to the user as an expired
            // link.
            if (DocDataStore.QueryFile(docId, out url, out fileName, out ex) == false)
            {
                DXMessage.Info("文件链接已失效");
                return false;
            }
            // Prefixing the trimmed Id in parentheses keeps documents with the same file name
            // apart, e.g. Id " 12 " with name "a/b.pdf" gives "(12)a_b.pdf".
            String localFile = ToLocalFileName("(" + docId.Trim() + ")" + fileName);

            // No separator is inserted here, so DocFilePath has to end with one for the file to
            // land inside that folder.
            localFile = AppStatic.DocFilePath + localFile;
            // An existing local copy acts as a cache and is opened without contacting the server
            // again.
            if (System.IO.File.Exists(localFile))
            {
                try
                {
                    System.Diagnostics.Process.Start(localFile);
                }
                catch
                {
                    // A failure to start an already cached file returns false without any message.
                    return false;
                }
                return true;
            }            
            else
            {
                // On a failed download HttpDownloadFile has already tried to delete the partial
                // file, so the next call downloads again.
                if( HttpDownloadFile(url, localFile) == false)
                {
                    DXMessage.Info("文件链接已失效");
                    return false;
                }
                if (System.IO.File.Exists(localFile))
                {
                    try
                    {
                        System.Diagnostics.Process.Start(localFile);
                    }
                    catch
                    {
                        // A freshly downloaded file that cannot be started is deleted, so a
                        // damaged copy is not picked up from the cache next time.
                        try
                        {
                            if (System.IO.File.Exists(localFile))
                                System.IO.File.Delete(localFile);
                        }
                        finally { }
                        DXMessage.Info("文件损坏");
                        return false;
                    }                    
                }
                return true;
            }            
        }

        /// <summary>
        /// 将文件名中不能用于本地文件名的字符替换为下划线
        /// </summary>
        private static String ToLocalFileName(String name)
        {
            // Each character found in the platform's invalid file-name set becomes '_', so the
            // length is unchanged.
            char[] invalid = Path.GetInvalidFileNameChars();
            char[] chars = name.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (Array.IndexOf(invalid, chars[i]) >= 0)
                    chars[i] = '_';
            }
            return new String(chars);
        }

        /// <summary>
        /// HTTP下载文件
        /// </summary>
        /// <param name="url">下载文件地址</param>
        /// <param name="path">存  放  路  径</param>
        public static bool HttpDownloadFile(string url, string path)
        {
            // 设置参数
            HttpWebRequest request = null;
            Stream fileStream = null;
            Stream responseStream = null;
            try
            {
                // The body is copied in 1024-byte chunks until Read returns 0; FileMode.Create
                // overwrites any file already at path.
                request = WebRequest.Create(url) as HttpWebRequest;
                // 发送请求并获取相应回应数据
                HttpWebResponse response = request.GetResponse() as HttpWebResponse;                
                responseStream = response.GetResponseStream();                
                // 创建本地文件写入流
                fileStream = new FileStream(path, FileMode.Create);
                byte[] bArr = new byte[1024];
                int size = responseStream.Read(bArr, 0, bArr.Length);
                while (size > 0)
                {
                    fileStream.Write(bArr, 0, size);
                    size = responseStream.Read(bArr, 0, bArr.Length);
                }
            }
            catch
            {
                // Any exception, including HTTP error statuses that GetResponse raises as
                // WebException, yields false; the file stream is closed first so the partial file
                // can be deleted, and errors during that cleanup are ignored.
                if (fileStream != null)
                {
                    try
                    {
                        fileStream.Close();
                        File.Delete(path);
                    }
                    catch { }
                }
                return false; 
            }
            finally
            {
                // The finally also runs after the catch returns, so both streams are closed on
                // every path.
                if(responseStream != null)
                { 
                    try
                    {
                        responseStream.Close();
                    }
                    finally { }
                }                    
                if( fileStream != null)
                {
                    try
                    {
                        fileStream.Close();                        
                    }
                    finally { }
                }                
            }
            return true;
        }
    }
}

/*
 * Checks for and fetches application updates by comparing a server manifest with a local one.
 * GetUpdateFiles downloads the server's config.xml, keeps its first table in RemoteData, and
 * returns each file name whose name and version pair has no match in the local config.xml. GetFile
 * downloads one such file into the base directory and records its version in the local config.xml.
 * The version comes from RemoteData, so GetUpdateFiles must run earlier in the same process. Every
 * download goes through HttpDownloadFile, and failures are swallowed rather than thrown.
 */
using CydaRo.Utils;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.IO;
using System.Net;
using System.Threading;
using System.Xml;

namespace CydaRo.Win.Solvenix.App
{
    /// <summary>
    /// 程序公共方法
    /// </summary>
    public class AppCommon
    {
        /// <summary>
        /// 检测更新
        /// </summary>
        /// <returns></returns>
        public static bool CheckUpdate()
        {
            // Each call downloads the manifest again; any failure yields an empty array and
            // therefore false.
            var fs = GetUpdateFiles();
            return fs.Length > 0;
        }
        /// <summary>
        /// 获取服务器地址
        /// </summary>
        /// <returns></returns>
        public static string GetServerUrl()
        {
            var url = ConfigurationManager.AppSettings["ServerUrl"].ToPure();
            url = url.ToPure().TrimEnd('/') + "/";
            return url;
        }

        /// <summary>
        /// Server manifest table from the last GetUpdateFiles that got as far as reading it;
        /// GetVersion reads it, and it stays null until then.
        /// </summary>
        private static DataTable RemoteData { get; set; }

        /// <summary>
        /// 获取升级文件
        /// </summary>
        /// <returns></returns>
        public static string[] GetUpdateFiles()
        {
            var retList = new List<string>();

            // Any exception ends the scan and the method returns whatever names were already
            // collected, which is an empty array if it fails before the loop.
            try
            {
                //临时文件目录
                var path = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\') + "\\TempPath\\";
                if(!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                //临时文件
                var tempFile = path + Guid.NewGuid().ToString("N");
                //url
                var url = GetServerUrl() + "config.xml";

                //判断是否下载成功
                if (!HttpDownloadFile(url, tempFile))
                    return retList.ToArray();

                //延迟等待释放句柄
                Thread.Sleep(80);

                //读取数据文件
                var set = new DataSet();
                // With DTDs prohibited, a manifest that contains a DTD throws here and is handled
                // by the outer catch.
                var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (var reader = XmlReader.Create(tempFile, settings))
                {
                    set.ReadXml(reader, XmlReadMode.ReadSchema);
                }
                // The first table is used as the manifest whatever its name; a manifest with no
                // table throws and ends in the catch.
                var table = set.Tables[0];
                RemoteData = table;

                //本地文件
                var set2 = new DataSet("UpdateData");
                var localFile = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\') + "\\config.xml";
                //本地文件存在
                if (File.Exists(localFile))
                {
                    set2.ReadXml(localFile, XmlReadMode.ReadSchema);
                }
                //本地文件不存在
                else
                {
                    // On first run an empty UpdateFile table with its schema is written, so every
                    // remote file counts as new and GetFile later finds a readable local
                    // config.xml.
                    var tableFile = set2.Tables.Add("UpdateFile");
                    tableFile.Columns.Add("FileName");
                    tableFile.Columns.Add("FileVersion");
                    set2.WriteXml(localFile, XmlWriteMode.WriteSchema);
                }

                var table2 = set2.Tables[0];

                //遍历文件信息
                foreach (DataRow dataRow in table.Rows)
                {
                    var file = dataRow.Field<string>("FileName");
                    var ver = dataRow.Field<string>("FileVersion");
                    // Rows with a blank file name are ignored.
                    if (string.IsNullOrWhiteSpace(file)) continue;
                    // A remote file is skipped only when a local row matches both name and
                    // version, compared case-insensitively after ToPure. Remote "A.dll"/"1.2"
                    // matches local "a.dll"/"1.2", but local "a.dll"/"1.1" does not, so the file
                    // is listed.
                    var count = table2.AsEnumerable().Where(x => x.Field<string>("FileName").ToPure().ToUpper() == file.ToPure().ToUpper() && x.Field<string>("FileVersion").ToPure().ToUpper() == ver.ToPure().ToUpper()).Count();
                    if (count > 0) continue;
                    retList.Add(file);
                }

                set2.Dispose();
            }
            catch { }

            return retList.ToArray();
        }
        
        /// <summary>
        /// 获取文件
        /// </summary>
        /// <param name="name"></param>
        public static void GetFile(string name)
        {
            try
            {
                //保存路径
                var baseDir = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\') + "\\");
                // Resolving against the base directory collapses ".." segments, so a name such as
                // "..\x.dll" lands outside it and is rejected by the check below, as is an empty
                // name.
                var path = Path.GetFullPath(baseDir + name);
                if (!path.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) || path.Length == baseDir.Length)
                {
                    return;
                }

                //下载文件
                if (!HttpDownloadFile(GetServerUrl() + name, path))
                {
                    return;
                }

                //更新数据
                var set = new DataSet();
                var localFile = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\') + "\\config.xml";
                // The local config.xml must already exist; if it does not, the downloaded file
                // stays on disk but its version is not recorded.
                set.ReadXml(localFile, XmlReadMode.ReadSchema);
                var table = set.Tables[0];

                // The existing entry is found by name only, case-insensitively, so the version is
                // overwritten in place.
                var row = table.AsEnumerable().Where(x => x.Field<string>("FileName").ToPure().ToUpper() == name.ToPure().ToUpper()).FirstOrDefault();
                var ver = GetVersion(name);

                if (row != null)
                {
                    row["FileVersion"] = GetVersion(name);
                }
                else
                {
                    // The row is attached to the table before its fields are filled.
                    row = table.NewRow();
                    table.Rows.Add(row);
                    row["FileName"] = name;
                    row["FileVersion"] = ver;
                }
                set.WriteXml(localFile, XmlWriteMode.WriteSchema);

                set.Dispose();
            }
            catch { }
        }
        /// <summary>
        /// 获取服务器文件版本
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private static string GetVersion(string name)
        {
            if (RemoteData != null)
            {
                // Lookup here is an exact, case-sensitive name match; with no RemoteData or no
                // matching row the version is an empty string.
                var row = RemoteData.AsEnumerable().Where(x => x.Field<string>("FileName") == name).FirstOrDefault();

                if (row != null)
                {
                    return row.Field<string>("FileVersion");
                }

            }

            return "";
        }

        /// <summary>
        /// 文件下载
        /// </summary>
        /// <param name="url"></param>
        /// <param name="path"></param>
        public static bool HttpDownloadFile(string url, string path)
        {
            HttpWebRequest pReq = null;
            Stream fs = null;
            Stream pStream = null;

            try
            {
                // 设置参数
                pReq = WebRequest.Create(url) as HttpWebRequest;
                // GetResponse throws on error status codes as well as network errors, which makes
                // the method return false.
                var pResp = pReq.GetResponse() as HttpWebResponse;
                //发送请求并获取相应回应数据  
                pStream = pResp.GetResponseStream();
                // FileMode.Create overwrites any existing file at the target path.
                fs = new FileStream(path, FileMode.Create);
                byte[] bytes = new byte[1024];
                // The file is copied in chunks of up to 1024 bytes until Read returns 0.
                int size = pStream.Read(bytes, 0, bytes.Length);
                while (size > 0)
                {
                    fs.Write(bytes, 0, size);
                    size = pStream.Read(bytes, 0, bytes.Length);
                }
            }
            catch
            {
                // Returns false on any failure; the target file may already have been created or
                // partly written.
                return false;
            }
            finally
            {
                // Runs on both the success and failure paths, so both streams are closed before
                // the result is returned.
                if (pStream != null)
                {
                    try { pStream.Close(); } finally { }
                }
                if (fs != null)
                {
                    try { fs.Close(); } finally { }
                }
            }

            return true;
        }
    }
}

/*
 * Compares a file list published on the server with a local one and downloads the files that
 * differ, as a self-update. GetUpdateFiles downloads the server's config.xml into TempPath and
 * keeps its table in the static RemoteData. It returns each name whose name/version pair has no
 * match in the local config.xml, and creates that local file with an empty table if it is absent.
 * GetFile then downloads one name under the base directory and records the server version from
 * RemoteData in the local config.xml, so GetUpdateFiles must run first. Every file is downloaded
 * through a .tmp file before it replaces the target, and all failures are swallowed.
 */
using CydaRo.Utils;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;

namespace CydaRo.UpdateApp
{
    public class AppCommon
    {
        /// <summary>
        /// Stops only the first running process whose name contains the fixed string, so the files
        /// it holds can be overwritten; any later matching processes keep running.
        /// </summary>
        public static void Kill()
        {
            Process[] process = Process.GetProcesses();
            foreach (Process p in process)
            {
                if (p.ProcessName.Contains("Solvenix.App"))
                {
                    p.Kill(); break;
                }
            }
        }

        public static string GetServerUrl()
        {
            string appUrl = ConfigurationManager.AppSettings["ServerUrl"].ToPure();
            return appUrl.ToPure().TrimEnd('/') + "/";
        }

        /// <summary>
        /// Does nothing if the configured file is not in the base directory, and swallows any
        /// launch failure.
        /// </summary>
        public static void StartApp()
        {
            string appName = ConfigurationManager.AppSettings["AppName"].ToPure();

            string apppath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\') + "\\" + appName;

            if (File.Exists(apppath))
            {
                try
                {
                    Process.Start(apppath);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Set by GetUpdateFiles and read by GetVersion; until a server list has been parsed it
        /// stays null, and GetVersion then records empty versions.
        /// </summary>
        private static DataTable remoteData;

        private static DataTable RemoteData
        {
            get { return remoteData; }
            set { remoteData = value; }
        }
        /// <summary>
        /// 获取需要改变的文件
        /// </summary>
        /// <returns></returns>
        public static string[] GetUpdateFiles()
        {
            List<string> list = new List<string>();

            try
            {
                string path;

                path = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\') + "\\TempPath\\";

                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                // A new GUID name on every run keeps each download from clashing with earlier
                // ones; these temp files are not deleted here.
                string file = path + Guid.NewGuid().ToString("N");

                string url = GetServerUrl()+ "config.xml";

                // If the list cannot be downloaded, the empty result means no file is updated.
                if (!HttpDownloadFile(url, file)) return list.ToArray();

                Thread.Sleep(80);

                DataSet ds = new DataSet();

                ds.ReadXml(file, XmlReadMode.ReadSchema);

                // Only the first table of the server XML is used, and it must have FileName and
                // FileVersion columns.
                DataTable dtr = ds.Tables[0];

                RemoteData = dtr;

                DataSet local = new DataSet("UpdateData");

                path = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\') + "\\config.xml";

                if (File.Exists(path))
                {
                    local.ReadXml(path, XmlReadMode.ReadSchema);
                }
                else
                {
                    // A newly created local list has the two columns but no rows, so every server
                    // entry counts as changed.
                    DataTable newDt = local.Tables.Add("UpdateFile");

                    newDt.Columns.Add("FileName");
                    newDt.Columns.Add("FileVersion");

                    local.WriteXml(path, XmlWriteMode.WriteSchema);
                }

                DataTable dtl = local.Tables[0];

                foreach (DataRow dr in dtr.Rows)
                {
                    string file1 = dr.Field<String>("FileName");

                    string file2 = dr.Field<String>("FileVersion");

                    if (string.IsNullOrWhiteSpace(file1)) continue;

                    // Name and version are both compared case-insensitively after ToPure; e.g. a
                    // local row (a.dll, 1.0) against the server row (A.DLL, 1.1) has no match, so
                    // A.DLL is listed.
                    if (dtl.AsEnumerable().Where(x => 
                        x.Field<String>("FileName").ToPure().ToUpper() == file1.ToPure().ToUpper()
                        && x.Field<String>("FileVersion").ToPure().ToUpper() == file2.ToPure().ToUpper()

                        ).Count() <= 0)
                    {
                        list.Add(file1);
                    }
                }

                local.Dispose();
            }
            catch
            {

            }

            // Any exception, such as malformed XML, ends the scan early and returns only the names
            // listed before it.
            return list.ToArray();
        }
        /// <summary>
        /// 获取文件
        /// </summary>
        /// <param name="name"></param>
        public static void GetFile(string name)
        {
            try
            {
                string baseDir = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\') + "\\");
                string file = Path.GetFullPath(baseDir + name);

                // Resolving the combined path and requiring it to start with the base directory
                // stops names such as "..\x" from writing outside it; a name that resolves to the
                // directory itself is rejected too.
                if (!file.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) || file.Length <= baseDir.Length) return;

                string url = GetServerUrl() + name;

                if (!HttpDownloadFile(url, file)) return;

                string path = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\') + "\\" + "config.xml";

                DataSet ds = new DataSet();

                ds.ReadXml(path, XmlReadMode.ReadSchema);

                DataTable dt = ds.Tables[0];

                // Matching is case-insensitive, so an existing row keeps its original FileName
                // casing and only its version changes.
                DataRow dr = dt.AsEnumerable().Where(x => x.Field<String>("FileName").ToPure().ToUpper() == name.ToPure().ToUpper()).FirstOrDefault();

                string version = GetVersion(name);

                if (dr != null)
                {
                    dr["FileVersion"] = GetVersion(name);
                }
                else
                {
                    dr = dt.NewRow(); dt.Rows.Add(dr);

                    dr["FileName"] = name;
                    dr["FileVersion"] = version;
                }

                // The local list is written only after a successful download, so a file that fails
                // stays listed as changed on the next run.
                ds.WriteXml(path, XmlWriteMode.WriteSchema); ds.Dispose();
            }
            catch
            {

            }
        }

        /// <summary>
        /// This lookup compares names exactly and case-sensitively; if there is no match or no
        /// server table, it returns "".
        /// </summary>
        private static string GetVersion(string name)
        {
            if (RemoteData == null) return "";

            DataRow dr = RemoteData.AsEnumerable().Where(x => x.Field<String>("FileName") == name).FirstOrDefault();

            if (dr != null)
            {
                return dr.Field<String>("FileVersion");
            }

            return "";
        }
        /// <summary>
        /// HTTP文件下载
        /// </summary>
        public static Boolean HttpDownloadFile(String url, String path)
        {
            HttpWebRequest request = null; Stream fs = null; Stream responseStream = null;

            try
            {
                // 设置参数
                request = WebRequest.Create(url) as HttpWebRequest;
                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                responseStream = response.GetResponseStream();

                //创建本地文件写入流
                fs = new FileStream(path + ".tmp", FileMode.Create);

                // Copies the body in 1 KB chunks until Read returns 0.
                byte[] bArr = new byte[1024];
                int size = responseStream.Read(bArr, 0, bArr.Length);
                while (size > 0)
                {
                    fs.Write(bArr, 0, size);
                    size = responseStream.Read(bArr, 0, bArr.Length);
                }

                fs.Close();
                // The target is replaced only after the whole body has been written, so a failed
                // transfer leaves the existing file unchanged.
                File.Copy(path + ".tmp", path, true);
                File.Delete(path + ".tmp");
            }
            catch
            {
                return false;
            }
            finally
            {
                if (responseStream != null)
                {
                    try
                    {
                        responseStream.Close();
                    }
                    finally
                    {
                    }
                }

                if (fs != null)
                {
                    try
                    {
                        fs.Close();
                    }
                    finally
                    {
                    }
                }
            }
            return true;
        }
    }
}

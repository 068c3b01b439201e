// Stand-in for the data-centre server (not the real one): answers the client's SOAP 1.1 calls
// (auth, configuration, news, doc, data) and the updater's plain GETs, computed from data/.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace DataCenter
{
    public static class Program
    {
        const string AuthNs = "http://server.service.data.com/";
        const string SvcNs = "http://tempuri.org/";
        static string dir;      // 运行副本（每次启动从 data 复制）
        static string key;
        static string baseUrl;
        static long lastTask;
        // 任务号 -> (用户, 内容)；确认后记入日志
        static readonly Dictionary<long, KeyValuePair<string, string>> tasks = new Dictionary<long, KeyValuePair<string, string>>();
        // 终端（用户|SN）-> 已下发的新闻/文档编号，以及待确认的增量
        static readonly Dictionary<string, HashSet<string>> delivered = new Dictionary<string, HashSet<string>>();
        static readonly Dictionary<string, List<string>> pending = new Dictionary<string, List<string>>();

        public static int Main(string[] args)
        {
            string port = ConfigurationManager.AppSettings["Port"] ?? "18731";
            key = ConfigurationManager.AppSettings["DataKey"] ?? "";
            string src = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DataDir"] ?? "data");
            dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "run-data");
            Copy(src, dir);
            baseUrl = "http://127.0.0.1:" + port + "/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(baseUrl);
            listener.Start();
            Console.WriteLine("数据中心替身已启动：" + baseUrl + "（数据：" + dir + "）");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try
                {
                    Handle(ctx);
                }
                catch (Exception e)
                {
                    Log("错误 " + ctx.Request.Url.AbsolutePath + "：" + e.Message);
                    try { Send(ctx, 500, "text/plain", Encoding.UTF8.GetBytes(e.Message)); } catch { }
                }
            }
        }

        static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from))
                File.Copy(f, Path.Combine(to, Path.GetFileName(f)), true);
            foreach (string d in Directory.GetDirectories(from))
                Copy(d, Path.Combine(to, Path.GetFileName(d)));
        }

        static void Log(string text)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text;
            Console.WriteLine(line);
            File.AppendAllText(Path.Combine(dir, "log.txt"), line + Environment.NewLine);
        }

        static void Send(HttpListenerContext ctx, int status, string type, byte[] body)
        {
            ctx.Response.StatusCode = status;
            // one request per connection: kept open, no call stalls, but under Mono the tests that call the
            // server run 1 to 3 s longer each (the whole run 20 to 25 s)
            ctx.Response.KeepAlive = false;
            ctx.Response.ContentType = type;
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.OutputStream.Close();
        }

        /// <summary>
        /// 数据文件的行（跳过 # 注释与空行），按 TAB 分列
        /// </summary>
        static List<string[]> Rows(string file, string kind = null)
        {
            return File.ReadAllLines(Path.Combine(dir, file), Encoding.UTF8)
                .Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
                .Select(l => l.Split('\t'))
                .Where(r => kind == null || r[0] == kind).ToList();
        }

        static string Esc(string s)
        {
            return SecurityElement.Escape(s ?? "");
        }

        static string Url(string s)
        {
            return s.Replace("{server}", baseUrl);
        }

        #region HTTP GET
        static void Handle(HttpListenerContext ctx)
        {
            string path = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath);
            if (ctx.Request.HttpMethod == "POST")
            {
                string text;
                using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    text = r.ReadToEnd();
                string reply;
                int status = 200;
                try
                {
                    reply = Soap(XDocument.Parse(text));
                }
                catch (SoapFault f)
                {
                    status = 500;
                    Log("拒绝 " + path + "：" + f.Message);
                    reply = "<s:Fault><faultcode>s:Server</faultcode><faultstring>" + Esc(f.Message) + "</faultstring></s:Fault>";
                }
                string env = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + reply + "</s:Body></s:Envelope>";
                Send(ctx, status, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(env));
                return;
            }
            if (path == "/config.xml")
            {
                Send(ctx, 200, "text/xml", UpdateConfig());
                return;
            }
            if (path.StartsWith("/news/") && path.EndsWith(".html"))
            {
                string id = Path.GetFileNameWithoutExtension(path);
                string[] n = Rows("news.txt", "news").FirstOrDefault(r => r[1] == id);
                if (n != null)
                {
                    string html = "<html><head><meta charset=\"utf-8\"><title>" + Esc(n[4]) + "</title></head><body><h3>" + Esc(n[4]) + "</h3><p>" +
                        Esc(n[2]) + " " + Esc(n[3]) + "</p><p>" + Esc(n[7]) + "</p></body></html>";
                    Send(ctx, 200, "text/html; charset=utf-8", Encoding.UTF8.GetBytes(html));
                    return;
                }
            }
            // 其余为静态文件：www 下的页面、文档，以及升级清单所列文件（www/update）
            string rel = path.TrimStart('/');
            string root = Path.GetFullPath(Path.Combine(dir, "www"));
            foreach (string file in new[] { Path.Combine(root, rel), Path.Combine(root, "update", rel), Path.Combine(dir, rel) })
            {
                string full = Path.GetFullPath(file);
                if (rel.Length > 0 && full.StartsWith(root) && File.Exists(full))
                {
                    Log("下载 " + path);
                    Send(ctx, 200, "application/octet-stream", File.ReadAllBytes(full));
                    return;
                }
            }
            Send(ctx, 404, "text/plain", Encoding.UTF8.GetBytes("not found"));
        }

        /// <summary>
        /// 升级清单：带内联架构的 DataSet，表 UpdateFile（FileName, FileVersion）
        /// </summary>
        static byte[] UpdateConfig()
        {
            DataSet ds = new DataSet("UpdateData");
            DataTable dt = ds.Tables.Add("UpdateFile");
            dt.Columns.Add("FileName", typeof(string));
            dt.Columns.Add("FileVersion", typeof(string));
            foreach (string[] r in Rows("update.txt"))
                dt.Rows.Add(r[0], r[1]);
            using (MemoryStream ms = new MemoryStream())
            {
                ds.WriteXml(ms, XmlWriteMode.WriteSchema);
                return ms.ToArray();
            }
        }
        #endregion

        #region SOAP
        class SoapFault : Exception
        {
            public SoapFault(string message) : base(message) { }
        }

        static string Val(XElement e, string name)
        {
            XElement x = e.Descendants().FirstOrDefault(d => d.Name.LocalName == name);
            return x == null ? null : x.Value;
        }

        static string Soap(XDocument doc)
        {
            XElement body = doc.Root.Elements().First(e => e.Name.LocalName == "Body").Elements().First();
            XElement header = doc.Root.Elements().FirstOrDefault(e => e.Name.LocalName == "Header");
            XElement author = header == null ? null : header.Elements().FirstOrDefault(e => e.Name.LocalName == "authorization");
            string op = body.Name.LocalName;
            if (body.Name.NamespaceName == AuthNs)
            {
                string ret = Auth(op, body, author);
                return "<" + op + "Response xmlns=\"" + AuthNs + "\"><return><return xmlns=\"\">" + Esc(ret) + "</return></return></" + op + "Response>";
            }
            string user = Check(author);
            object res = Service(op, body, user + "|" + Val(author, "sn"));
            string text = res is byte[] ? Convert.ToBase64String((byte[])res) : (string)res;
            return "<" + op + "Response xmlns=\"" + SvcNs + "\"><return>" + Esc(text) + "</return></" + op + "Response>";
        }
        #endregion

        #region 认证
        static string[] User(string name)
        {
            return Rows("users.txt").FirstOrDefault(r => r[0] == name);
        }

        /// <summary>
        /// 服务调用的 authorization 头须为有效的用户名与密码，返回用户名
        /// </summary>
        static string Check(XElement author)
        {
            string name = author == null ? null : Val(author, "userName");
            string[] u = User(name);
            if (u == null || u[1] != Val(author, "password"))
                throw new SoapFault("用户验证失败");
            return name;
        }

        static string Auth(string op, XElement body, XElement author)
        {
            switch (op)
            {
                case "login":
                    {
                        string name = Val(body, "userName");
                        string[] u = User(name);
                        if (u == null || u[1] != Val(body, "userPassword"))
                        {
                            Log("登录失败 " + name);
                            return "用户名或密码错误";
                        }
                        Log("登录 " + name);
                        StringBuilder sb = new StringBuilder("<right>");
                        foreach (string[] r in u[2].Split(';').Select(x => x.Split(',')))
                            sb.AppendFormat("<item><resourceid>{0}</resourceid><usertype>{1}</usertype><viewcount>{2}</viewcount><exprotcount>{3}</exprotcount><limitday>{4}</limitday><limitdatamonth>{5}</limitdatamonth></item>",
                                r[0], r[1], r[2], r[3], r[4], r[5]);
                        return sb.Append("</right>").ToString();
                    }
                case "updatePassword":
                    {
                        string name = author == null ? null : author.Value;
                        string[] u = User(name);
                        string pwd = Val(body, "newPassword");
                        if (u == null || u[1] != Val(body, "oldPassword") || string.IsNullOrEmpty(pwd) || pwd.Contains("\t"))
                            return "原密码错误或新密码无效";
                        string file = Path.Combine(dir, "users.txt");
                        string[] lines = File.ReadAllLines(file, Encoding.UTF8);
                        for (int i = 0; i < lines.Length; i++)
                            if (lines[i].StartsWith(name + "\t"))
                                lines[i] = name + "\t" + pwd + "\t" + u[2];
                        File.WriteAllLines(file, lines, new UTF8Encoding(false));
                        Log("修改密码 " + name);
                        return "success";
                    }
                case "update":
                    Log("注册请求（拒绝） " + Val(body, "uid"));
                    return "注册码校验未通过：本数据中心不受理注册";
                case "unInstall":
                    Log("卸载请求（拒绝）");
                    return "注册码校验未通过：本数据中心不受理卸载";
            }
            throw new SoapFault("未知操作 " + op);
        }
        #endregion

        #region 服务
        static string Version(string name)
        {
            return Rows("versions.txt").First(r => r[0] == name)[1];
        }

        static long NewTask(string user, string what)
        {
            tasks[++lastTask] = new KeyValuePair<string, string>(user, what);
            return lastTask;
        }

        static string Confirm(string op, string id, string ok)
        {
            KeyValuePair<string, string> t;
            if (!tasks.TryGetValue(long.Parse(id), out t))
                return "任务不存在";
            tasks.Remove(long.Parse(id));
            Log(op + " 任务 " + id + "（" + t.Value + "）结果 " + ok);
            if (ok == "true" && t.Value.StartsWith("news:"))
                Sent(t.Key).UnionWith(t.Value.Substring(5).Split(',').Where(x => x.Length > 0));
            return "success";
        }

        static HashSet<string> Sent(string term)
        {
            if (!delivered.ContainsKey(term)) delivered[term] = new HashSet<string>();
            return delivered[term];
        }

        /// <summary>
        /// 增量：尚未下发给该终端的条目，下发完成（complete*）后记为已下发
        /// </summary>
        static IEnumerable<string[]> Increment(string term, string kind, List<string[]> rows)
        {
            var list = rows.Where(r => !Sent(term).Contains(kind + r[1])).ToList();
            pending[term + kind] = list.Select(r => kind + r[1]).ToList();
            return list;
        }

        static string Complete(string op, string term, string kind)
        {
            List<string> p;
            if (pending.TryGetValue(term + kind, out p))
            {
                Sent(term).UnionWith(p);
                pending.Remove(term + kind);
                Log(op + " " + term + " 确认 " + p.Count + " 条");
            }
            return "success";
        }

        static object Service(string op, XElement body, string term)
        {
            string user = term.Split('|')[0];
            switch (op)
            {
                case "getVersions":
                    return "<versions>" + string.Concat(Rows("versions.txt").Select(r => "<v><name>" + Esc(r[0]) + "</name><value>" + Esc(r[1]) + "</value></v>")) + "</versions>";
                case "getSettings":
                    return "<setting>" + string.Concat(Rows("settings.txt").GroupBy(r => r[0]).Select(g => "<s><name>" + Esc(g.Key) + "</name>" + string.Concat(g.Select(r =>
                        r[1] == "img" ? "<img><url>" + Esc(Url(r[2].Split('|')[0])) + "</url><href>" + Esc(Url(r[2].Split('|')[1])) + "</href></img>"
                        : "<" + r[1] + ">" + Esc(Url(r[2])) + "</" + r[1] + ">")) + "</s>")) + "</setting>";
                case "getSetDate":
                    return "<setDate><default><select>" + Esc(Rows("setdate.txt", "default")[0][1]) + "</select></default><selects>" +
                        string.Concat(Rows("setdate.txt", "select").Select(r => "<s><id>" + r[1] + "</id><name>" + Esc(r[2]) + "</name><value>" + Esc(r[3]) + "</value><freq>" + r[4] + "</freq></s>")) +
                        "</selects><freqs>" + string.Concat(Rows("setdate.txt", "freq").Select(r => "<f><id>" + r[1] + "</id><name>" + Esc(r[2]) + "</name></f>")) + "</freqs></setDate>";
                case "getHomepageChart":
                    {
                        StringBuilder sb = new StringBuilder("<homepageData version=\"" + Version("homepageChart") + "\"><freqs>");
                        foreach (string[] r in Rows("home.txt", "freq"))
                            sb.Append("<f><id>" + r[1] + "</id><name>" + Esc(r[2]) + "</name></f>");
                        sb.Append("</freqs><tags>");
                        bool open = false;
                        foreach (string[] r in Rows("home.txt").Where(r => r[0] == "tag" || r[0] == "line"))
                        {
                            if (r[0] == "tag")
                            {
                                sb.Append(open ? "</charts></t>" : "").Append("<t><name>" + Esc(r[1]) + "</name><value>" + Esc(r[2]) + "</value><freq>" + r[3] + "</freq><charts>");
                                open = true;
                            }
                            else
                                sb.Append("<c><name>" + Esc(r[1]) + "</name><code>" + r[2] + "</code><sort>" + r[3] + "</sort><color>" + r[4] + "</color></c>");
                        }
                        return sb.Append(open ? "</charts></t>" : "").Append("</tags></homepageData>").ToString();
                    }
                case "getHomepagePrice":
                    return "<dbset version=\"" + Version("homepagePrice") + "\"><head>" + string.Concat(Rows("home.txt", "head").Select(r => "<h>" + Esc(r[1]) + "</h>")) + "</head>" +
                        string.Concat(Rows("home.txt", "row").Select(r => "<row><typeName>" + Esc(r[1]) + "</typeName><viewName>" + Esc(r[2]) + "</viewName><name>" + Esc(r[3]) +
                        "</name><code>" + r[4] + "</code><sort>" + r[5] + "</sort></row>")) + "</dbset>";
                case "getNewsCatalog":
                    return Catalogs("news.txt", "newsCatalog", false);
                case "getDocCatalog":
                    return Catalogs("docs.txt", "docCatalog", true);
                case "getNewsByCode":
                case "getOldNewsByCode":
                    {
                        string code = Val(body, "code");
                        var all = Rows("news.txt", "news").Where(r => r[5] == code).OrderByDescending(r => r[2]).ToList();
                        var list = op == "getOldNewsByCode" ? all.Skip(3).ToList() : all.Take(3).ToList();
                        long id = NewTask(term, "news:" + string.Join(",", list.Select(r => "n" + r[1])));
                        return News(id, list);
                    }
                case "getNews":
                    return News(0, Increment(term, "n", Rows("news.txt", "news")));
                case "completeGetNews":
                    return Complete(op, term, "n");
                case "updateNewsStatus":
                case "updateOldNewsStatus":
                    return Confirm(op, Val(body, "newsOptionID"), Val(body, "isSuccess"));
                case "getDoc":
                    return Encoding.UTF8.GetBytes("<doc>" + string.Concat(Increment(term, "d", Rows("docs.txt", "doc")).Select(r =>
                        "<d><id>" + r[1] + "</id><time>" + r[2] + "</time><source>" + Esc(r[3]) + "</source><title>" + Esc(r[4]) + "</title><docurl>" +
                        Esc(baseUrl + "www/docs/" + Uri.EscapeDataString(r[8])) + "</docurl><catalogcode>" + r[5] + "</catalogcode><flag>" + r[6] + "</flag><author>" +
                        Esc(r[7]) + "</author><oldname>" + Esc(r[8]) + "</oldname><format>" + Esc(r[9]) + "</format></d>")) + "</doc>");
                case "completeGetDoc":
                    return Complete(op, term, "d");
                case "getUpdateCatalogs":
                    return Catalog();
                case "completeUpdateCatalogs":
                    Log(op + " " + user);
                    return "success";
                case "getDataSet":
                    return DataSet(user, Val(body, "resourceId"));
                case "updateDataSetStatus":
                    return Confirm(op, Val(body, "userOptionId"), Val(body, "isOk"));
            }
            throw new SoapFault("未知操作 " + op);
        }

        static string Catalogs(string file, string ver, bool isend)
        {
            return "<catalogs version=\"" + Version(ver) + "\">" + string.Concat(Rows(file, "cat").Select(r => "<c><code>" + r[1] + "</code><name>" + Esc(r[2]) +
                "</name><pcode>" + r[3] + "</pcode><createtime>" + r[4] + "</createtime><author>" + Esc(r[5]) + "</author><flag>" + r[6] + "</flag>" +
                (isend ? "<isend>" + r[7] + "</isend>" : "") + "</c>")) + "</catalogs>";
        }

        static byte[] News(long id, IEnumerable<string[]> list)
        {
            return Encoding.UTF8.GetBytes("<news ID=\"" + id + "\">" + string.Concat(list.Select(r => "<n><articleid>" + r[1] + "</articleid><time>" + r[2] +
                "</time><source>" + Esc(r[3]) + "</source><title>" + Esc(r[4]) + "</title><url>" + baseUrl + "news/" + r[1] + ".html</url><code>" + r[5] +
                "</code><flag>" + r[6] + "</flag></n>")) + "</news>");
        }
        #endregion

        #region 指标
        /// <summary>
        /// 指数目录包（格式见 DataService 的 DataStore.UpdateCatalog）：根 catalog，BA_ExpSort / BA_Exponent 行
        /// </summary>
        static byte[] Catalog()
        {
            var sorts = Rows("catalog.txt", "S");
            XElement root = new XElement("catalog", new XAttribute("version", Version("catalog")));
            foreach (string[] s in sorts)
                root.Add(new XElement("BA_ExpSort", new XElement("ExpSortCode", s[1]), new XElement("ExpSortName", s[2]),
                    new XElement("ParentCode", s[1].Length > 3 ? s[1].Substring(0, s[1].Length - 3) : ""), new XElement("DisableFlag", 0),
                    new XElement("SortIndex", s[3]), new XElement("EndFlag", sorts.Any(c => c[1].Length > s[1].Length && c[1].StartsWith(s[1])) ? 0 : 1)));
            foreach (string[] e in Rows("catalog.txt", "E"))
                root.Add(new XElement("BA_Exponent", new XElement("ExpCode", e[1]), new XElement("ExpName", e[2]), new XElement("ParentCode", e[6]),
                    new XElement("ExpRate", e[3]), new XElement("ExpSource", e[4]), new XElement("ExpUnit", e[5])));
            return Encoding.UTF8.GetBytes(root.ToString());
        }

        /// <summary>
        /// 指标序列：第 n 期值 = 基值 + 增量*n + 振幅*sin(2πn/周期)，PRICE 以共用密钥加密
        /// </summary>
        static byte[] DataSet(string user, string code)
        {
            string[] e = Rows("catalog.txt", "E").FirstOrDefault(r => r[1] == code);
            if (e == null)
                throw new SoapFault("指标不存在：" + code);
            string[] right = User(user)[2].Split(';').Select(x => x.Split(',')).Where(r => r[0] == code.Substring(0, 3) || r[0] == "00")
                .OrderBy(r => r[0] == "00").FirstOrDefault();
            if (right == null || right[1] == "-1")
                throw new SoapFault("无权访问该指标：" + code);
            CultureInfo inv = CultureInfo.InvariantCulture;
            DateTime d = DateTime.ParseExact(e[7], "yyyy-MM-dd", inv);
            decimal b = decimal.Parse(e[8], inv), slope = decimal.Parse(e[9], inv), amp = decimal.Parse(e[10], inv);
            double period = double.Parse(e[11], inv);
            StringBuilder sb = new StringBuilder();
            for (int n = 0; d <= DateTime.Today; n++)
            {
                decimal v = Math.Round(b + slope * n + amp * (decimal)Math.Sin(2 * Math.PI * n / period), 2, MidpointRounding.AwayFromZero);
                sb.Append("<r><TIME>" + d.ToString("yyyy-MM-dd", inv) + "</TIME><PRICE>" + Encrypt(v.ToString("0.00", inv)) + "</PRICE></r>");
                if (e[3].Contains("月"))
                    d = new DateTime(d.Year, d.Month, 1).AddMonths(2).AddDays(-1);
                else if (e[3].Contains("周"))
                    d = d.AddDays(7);
                else
                    d = d.AddDays(d.DayOfWeek == DayOfWeek.Friday ? 3 : 1);
            }
            long id = NewTask(user, "data:" + code);
            Log("getDataSet " + code + " 任务 " + id);
            return Encoding.UTF8.GetBytes("<TABLES><TABLE><DBSET ID=\"" + id + "\" STATUS=\"2\">" + sb + "</DBSET></TABLE></TABLES>");
        }

        /// <summary>
        /// AES（CBC、PKCS7）加密为 Base64；密钥 SHA256(DataKey)，向量 MD5(DataKey)，与客户端 SecretHelper 一致
        /// </summary>
        static string Encrypt(string text)
        {
            using (Aes aes = Aes.Create())
            using (SHA256 sha = SHA256.Create())
            using (MD5 md5 = MD5.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
                aes.IV = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
                byte[] data = Encoding.UTF8.GetBytes(text);
                using (ICryptoTransform enc = aes.CreateEncryptor())
                    return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
            }
        }
        #endregion
    }
}

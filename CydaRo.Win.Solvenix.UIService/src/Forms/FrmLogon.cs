/*
 * Runs the login dialog: it checks the user code and password with the remote service, then brings
 * the local data for each area up to the server's versions before the dialog closes with OK.
 * btnOk_Click calls DoDataVerify, which runs DoDataCheck. DoDataCheck validates input, logs in,
 * and fetches the version list. It then calls the update methods in a fixed order, moving the
 * progress bar and status label at each step, and stops at the first required step that fails.
 * Each versioned update compares the server version with the one held in AppStatic and skips the
 * download when they match. Downloaded data is parsed from XML into items whose strings are
 * already SQL literals and handed to DataStore. On load, remembered credentials from the exe
 * config can trigger login automatically; after a successful login SaveUserPwd writes them back
 * into a protected appSettings section.
 */
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using CydaRo.Utils;
using CydaRo.Utils.Extend;
using CydaRo.Win.Controls;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.DataService.Helper;
using CydaRo.Win.Solvenix.DataService.Model;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
	/// <summary>
	/// Overrides RaiseFormLoadInit from FrmBase to prefill credentials and possibly start login on
	/// load.
	/// </summary>
	public class FrmLogon : FrmBase
	{
		#region 定义

		//用户名输入框
		private TextEdit edtUserCode;
		//密码输入框
		private TextEdit edtPassword;
		//进度条
		private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
		//记住用户复选框
		private CheckEdit chkPwd;
		//显示状态文字
		private LabelControl lbHandle;
		//用户名文字
		private LabelControl labelControl1;
		//密码文字
		private LabelControl labelControl2;
		//保存密码复选框
		private CheckEdit chkUesr;
		//面板
		private DevExpress.XtraEditors.PanelControl panelControl1;
		//取消按钮
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		//确定按钮
		private DevExpress.XtraEditors.SimpleButton btnOK;
		//ribbon 顶部Bar
		private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
		/// <summary>
		/// 是否登录系统标识位
		/// </summary>
		private bool fIsLogon = false;

		/// <summary>
		/// 是否登录系统标识
		/// </summary>
		public bool IsLogon
		{
			// Reads only the local flag; AppStatic.IsLogon is kept equal by the setter.
			get { return fIsLogon; }
			private set
			{
				fIsLogon = value;
				// Mirrors the flag into the shared AppStatic state so code outside this form sees
				// the login. It is set by LoginSystem, CheckVersion and btnOk_Click.
				AppStatic.IsLogon = value;
			}
		}

		/// <summary>
		/// 是否检查过基础数据
		/// </summary>
		private bool IsChecked = false;

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmLogon()
		{
			// Bonus skins are registered first so the skin name set next can be found among the
			// registered skins.
			BonusSkins.Register();

			UserLookAndFeel.Default.SkinName = "iMaginary";
            // Controls are built after the default skin is chosen, so they are created under that
            // skin.
            InitializeComponent();
        }

        #region 界面校验

        /// <summary>
        /// 用于UI线程启动验证任务
        /// </summary>
        /// <returns></returns>
        protected bool DoDataVerify()
		{
			// The whole check runs synchronously on the UI thread; disabling OK keeps a second
			// click from starting another run while it works.
			btnOK.Enabled = false;
			DoDataCheck();
			// Both branches re-enable the button, and the result is simply IsChecked as left by
			// DoDataCheck.
			if (!IsChecked)
			{
				btnOK.Enabled = true;
				return false;
			}
			else
			{
				btnOK.Enabled = true;
				return this.IsChecked;
			}
        }

        /// <summary>
        /// 验证数据
        /// </summary>
        private void TaskDoDataCheck()
		{
			if (this.InvokeRequired)
			{
				// BeginInvoke queues DoDataCheck on the UI thread and returns at once, so
				// IsChecked is not yet updated when this method returns from a worker thread.
				this.BeginInvoke(new Action(DoDataCheck));
			}
			else
			{
				DoDataCheck();
			}
		}

		/// <summary>
		/// 验证数据
		/// </summary>
		private void DoDataCheck()
		{
			// With a maximum of 100, every Position set below reads as a percentage, running from
			// 10 up to 100.
			this.progressBarControl1.Properties.Maximum = 100;
			//验证基本数据
			if (!CheckBaesInfo())
			{
				// Input failures happen before any progress is shown, so there is no label or bar
				// to reset here.
				this.IsChecked = false;
				return;
			}

			//登录系统
			this.progressBarControl1.Position = 10;
			this.lbHandle.Text = "正在验证用户...";
			// Every later step follows the same failure pattern: clear the label, reset the bar to
			// 0, leave IsChecked false and return, so none of the remaining steps run.
			if (!LoginSystem())
			{
				this.lbHandle.Text = String.Empty;
				this.progressBarControl1.Position = 0;
				this.IsChecked = false;
				return;
			}

			//获取版本信息
			this.progressBarControl1.Position = 20;
			this.lbHandle.Text = "正在校验版本...";
			XmlItemList versionList;
			// On success versionList holds one item per area, keyed by its "name", whose "value"
			// is the server's current version for that area.
			if (!CheckVersion(out versionList))
			{
				this.lbHandle.Text = String.Empty;
				this.progressBarControl1.Position = 0;
				this.IsChecked = false;
				return;
			}
			string ver;

			#region 验证指数信息
			//更新指数目录
			this.progressBarControl1.Position = 30;
			this.lbHandle.Text = "正在更新指数信息...";
			// The "catalog" entry's value is compared with AppStatic.ExponentCatalogVersion inside
			// the update method.
			ver = versionList.GetItemByName("catalog").GetValue("value");
			if (!UpdateExponentCatalogVersion(ver))
			{
				this.lbHandle.Text = String.Empty;
				this.progressBarControl1.Position = 0;
				this.IsChecked = false;
				return;
			}
			#endregion

			#region 系统设置
			//更新系统设置
			this.progressBarControl1.Position = 40;
			this.lbHandle.Text = "正在更新系统设置...";
			ver = versionList.GetItemByName("setting").GetValue("value");
			if (!UpdateSettingVersion(ver))
			{
				this.lbHandle.Text = string.Empty;
				this.progressBarControl1.Position = 0;
				this.IsChecked = false;
				return;
			}
			#endregion

			#region 日期设置
			//更新日期设置
			this.progressBarControl1.Position = 50;
			this.lbHandle.Text = "正在更新日期设置...";
			ver = versionList.GetItemByName("setDate").GetValue("value");
			if (!UpdateDateSettingVersion(ver))
			{
				this.lbHandle.Text = string.Empty;
				this.progressBarControl1.Position = 0;
				this.IsChecked = false;
				return;
			}
			#endregion

			#region 更新指数关注
			//更新指数主页图表
			this.lbHandle.Text = "正在更新指数走势...";
			this.progressBarControl1.Position = 60;
			ver = versionList.GetItemByName("homepageChart").GetValue("value");
			if (!UpdateHomeChartVersion(ver))
			{
				this.lbHandle.Text = string.Empty;
				this.progressBarControl1.Position = 0;
				this.IsChecked = false;
				return;
			}
			//更新指数关注显示值
			this.lbHandle.Text = "正在更新指数价格...";
			this.progressBarControl1.Position = 70;
			ver = versionList.GetItemByName("homepagePrice").GetValue("value");
			if (!UpdateHomePriceVersion(ver))
			{
				this.lbHandle.Text = string.Empty;
				this.progressBarControl1.Position = 0;
				this.IsChecked = false;
				return;
			}
			#endregion

			#region 新闻信息

			//更新新闻分类
			this.lbHandle.Text = "正在更新新闻信息...";
			this.progressBarControl1.Position = 80;
			ver = versionList.GetItemByName("newsCatalog").GetValue("value");
			if (!UpdateNewsCatalogVersion(ver))
			{
				this.lbHandle.Text = String.Empty;
				this.progressBarControl1.Position = 0;
				this.IsChecked = false;
				return;
			}

			//按类别获取新闻
			this.progressBarControl1.Position = 85;
			// The return values of FirstGetNewsData and UpdateNewsIncrement are not checked, so a
			// news download problem does not stop the login.
			FirstGetNewsData();

			//同步增量
			this.progressBarControl1.Position = 90;
			this.lbHandle.Text = "正在更新新闻数据...";
			UpdateNewsIncrement();

			#endregion

			#region 资料文库

			//更新资料文库类别
			this.lbHandle.Text = "正在更新资料文库信息...";
			// The bar stays at 90 through both document steps; only the catalog step can fail the
			// login, because the UpdateDocIncrement result is not checked.
			ver = versionList.GetItemByName("docCatalog").GetValue("value");
			if (!UpdateDocCatalogVersion(ver))
			{
				this.lbHandle.Text = string.Empty;
				this.progressBarControl1.Position = 0;
				this.IsChecked = false;
				return;
			}

			this.lbHandle.Text = "正在更新资料文库数据...";
			UpdateDocIncrement();

			#endregion

			//验证成功
			this.progressBarControl1.Position = 100;
			// Reached only when every checked step returned true; this is the only place IsChecked
			// becomes true.
			this.IsChecked = true;
        }

        /// <summary>
        /// 验证基本信息
        /// </summary>
        /// <returns></returns>
        private bool CheckBaesInfo()
		{
			// Whitespace-only input counts as empty. Focus moves to the offending field so the
			// user can correct it.
			if (string.IsNullOrWhiteSpace(this.edtUserCode.Text))
			{
				DXMessage.Info("用户名不许为空");
				this.edtUserCode.Select();
				return false;
			}
			if (string.IsNullOrWhiteSpace(this.edtPassword.Text))
			{
				DXMessage.Info("密码不许为空");
				this.edtPassword.Select();
				return false;
			}
			// The user code is trimmed, but the password is kept exactly as typed, including any
			// spaces. Both go into AppStatic, where the remote calls that follow can read them.
			AppStatic.UserCode = this.edtUserCode.Text.Trim();
			AppStatic.Password = this.edtPassword.Text;

			return true;
		}

		/// <summary>
		/// 登录系统进行数据验证
		/// </summary>
		/// <returns></returns>
		private bool LoginSystem()
		{
			string content;
			Exception exp;

			// AuthLogin hands back the server's response text, which InitRights uses to set up the
			// data permissions.
			if (RemoteHelper.AuthLogin(out content, out exp))
			{
				// Only an explicit false from InitRights fails the login; an exception thrown by
				// it is caught, and the login still counts as successful.
				try
				{
					//初始化数据权限
					if (!DataInfoStore.InitRights(content, out exp))
					{
						// Shows the exception when InitRights supplied one, otherwise a fixed
						// message.
						if (exp != null)
						{
							DXMessage.Error(exp);
						}
						else
						{
							DXMessage.Error("获取数据权限失败");
						}
						return false;
					}
				}
				catch
				{
				}
				// Setting IsLogon here also updates AppStatic.IsLogon before the version and data
				// steps run.
				IsLogon = true;
				return true;
			}
			else
			{
				DXMessage.Error(exp);
				return false;
			}
		}

		/// <summary>
		/// 更新版本信息
		/// </summary>
		/// <param name="list"></param>
		/// <returns></returns>
		private bool CheckVersion(out XmlItemList list)
		{
			// The list stays null on failure, so callers must test the return value before using
			// it.
			list = null;

			string content;
			Exception exp;

			if (RemoteHelper.ConfigGetVersion(out content, out exp))
			{
				//解析版本XML
				using (XmlAnaly analy = new XmlAnaly(content))
				{
					// Items are read from the "versions" element and indexed by their "name"
					// attribute, which DoDataCheck later looks up.
					list = analy.GetXmlItemList("versions", "name");
				}
				// Sets IsLogon again, and with it AppStatic.IsLogon.
				IsLogon = true;
				return true;
			}
			else
			{
				DXMessage.Error(exp);
				return false;
			}
		}

		/// <summary>
		/// 更新指数目录
		/// </summary>
		/// <param name="ver"></param>
		/// <returns></returns>
		private bool UpdateExponentCatalogVersion(string ver)
		{
			// A matching version skips the download. For example, with "5" held locally and "5"
			// from the server, the method returns true at once.
			if (AppStatic.ExponentCatalogVersion == ver)
				return true;

			byte[] con = null;
			Exception exp = null;
			//1.获取二进制
			if (!RemoteHelper.DataBeginGetCatalog(out con, out exp))
			{
				DXMessage.Error(exp);
				return false;
			}

			//2.保存数据文件
			string fpath = AppStatic.AppTempPath + Guid.NewGuid().ToString("N") + ".xml";
			// The temp file name is AppTempPath followed directly by a 32-hex-digit GUID ("N"
			// format, no hyphens), so AppTempPath must already end with a directory separator.
			using (FileStream fs = File.Create(fpath))
			{
				fs.Write(con, 0, con.Length);
				fs.Close();
			}
			//3.数据持久化(保存数据库)
			if (!DataStore.UpdateCatalog(fpath, out exp))
			{
				// When DataStore cannot import the file, the temp file is removed before the error
				// is shown.
				try
				{
					if (File.Exists(fpath))
						File.Delete(fpath);
				}
				catch { }

				DXMessage.Error(exp);
				return false;
			}

			#region 更新版本
			//5.更新本地本本
			if (!DataStore.UpdateCatalogVersion(ver, out exp))
			{
				// The local version is written only after the catalog data is stored, so a failed
				// import leaves the old version and the next login tries again.
				DXMessage.Error(exp);
				return false;
			}
			//6.通知远程切换
			string str_out = string.Empty;
			// DataFinishGetCatalog tells the server the catalog download is complete. AppStatic
			// takes the new version only after this call succeeds.
			if (!RemoteHelper.DataFinishGetCatalog(out str_out, out exp))
			{
				DXMessage.Error(exp);
				return false;
			}
			#endregion

			//7.同一成功
			AppStatic.ExponentCatalogVersion = ver;
			//8.删除临时文件
			try
			{
				// Errors while deleting the temp file are ignored, so cleanup cannot turn a
				// finished update into a failure.
				if (fpath != null && File.Exists(fpath))
					File.Delete(fpath);
			}
			catch { }
			return true;
		}

		/// <summary>
		/// 更新系统设置
		/// </summary>
		/// <param name="ver"></param>
		/// <returns></returns>
		private bool UpdateSettingVersion(string ver)
		{
			// The same version check as the other update methods; a match leaves the settings
			// untouched.
			if (AppStatic.SettingVersion == ver)
				return true;
			string content;
			Exception exp;
			if (!RemoteHelper.ConfigGetExtendSetting(out content, out exp))
			{
				DXMessage.Error(exp);
				return false;
			}

			string firstUrl;
			string helpUrl;
			string sayUrl;
			string telNo;
			List<AdImageInfo> list = new List<AdImageInfo>();
			try
			{
				// Each setting is a child of the "setting" root, found by its "name" child text.
				// First throws when no entry matches, and the catch below turns that into a parse
				// failure.
				XDocument doc = XDocument.Parse(content);
				XElement xelRoot = doc.Element("setting");

				//主页URL
				firstUrl = xelRoot.Elements().Where(x => x.Element("name").Value == "首页滚动").First().Element("url").Value;
				//帮助URL
				helpUrl = xelRoot.Elements().Where(x => x.Element("name").Value == "帮助").First().Element("url").Value;
				//免责声明URL
				sayUrl = xelRoot.Elements().Where(x => x.Element("name").Value == "免责声明").First().Element("url").Value;
				//电话
				telNo = xelRoot.Elements().Where(x => x.Element("name").Value == "电话").First().Element("value").Value;

				// Every "img" child of the advertising entry becomes one AdImageInfo with its url
				// and href; an entry with no img children gives an empty list.
				var imgs = xelRoot.Elements().Where(x => x.Element("name").Value == "广告图片").First().Elements().Where(x => x.Name == "img");
				foreach (var item in imgs)
				{
					list.Add(new AdImageInfo()
					{
						ImageUrl = item.Element("url").Value,
						Href = item.Element("href").Value
					});
				}
			}
			catch
			{
				// A missing element (null Element result) or a missing entry both end here as one
				// generic parse message.
				DXMessage.Error("系统设置解析失败");
				return false;
			}

			// The settings are persisted before any AppStatic field changes, so a failed save
			// leaves the in-memory settings as they were.
			if (!DataStore.UpdateSetting(ver, firstUrl, sayUrl, helpUrl, telNo, list, out exp))
			{
				DXMessage.Error(exp);
				return false;
			}

			// After a successful save, the running session uses the new URLs and phone number
			// without rereading the database.
			AppStatic.HelpPath = helpUrl;
			AppStatic.SayPath = sayUrl;
			AppStatic.TelNo = telNo;
			AppStatic.HomePath = firstUrl;
			AppStatic.SettingVersion = ver;

			return true;
		}

		/// <summary>
		/// 更新日期设置
		/// </summary>
		/// <param name="ver"></param>
		/// <returns></returns>
		private bool UpdateDateSettingVersion(string ver)
		{
			// Skips the download when the server's "setDate" version equals the stored one.
			if (AppStatic.DateSettingVersion == ver)
				return true;

			string content;
			Exception exp;
			if (!RemoteHelper.ConfigGetDateSetting(out content, out exp))
			{
				DXMessage.Error(exp);
				return false;
			}

			string defaultName;
			string defaultValue;
			string freqName;
			try
			{
				XDocument doc = XDocument.Parse(content);
				// default/select holds the id of the default choice among the "selects" children.
				string selectKey = doc.Element("setDate").Element("default").Element("select").Value;
				// For example, a select value "3" picks the selects child whose id is "3"; if no
				// child has that id, First throws and the catch below reports a parse failure.
				XElement xelSel = doc.Element("setDate").Element("selects").Elements().Where(x => x.Element("id").Value == selectKey).First();
				defaultName = xelSel.Element("name").Value;
				defaultValue = xelSel.Element("value").Value;
				// The chosen entry's "freq" id is resolved against the "freqs" list. If the
				// entry's freq is "1", freqName is the name of the freqs child whose id is "1".
				freqName = doc.Element("setDate").Element("freqs").Elements().Where(x => x.Element("id").Value == xelSel.Element("freq").Value).First().Element("name").Value;
			}
			catch
			{
				DXMessage.Error("日期设置解析失败");
				return false;
			}

			// The version is stored together with the resolved names, and AppStatic is updated
			// only after the save succeeds.
			if (!DataStore.UpdateDateSetting(ver, defaultName, defaultValue, freqName, out exp))
			{
				DXMessage.Error(exp);
				return false;
			}

			AppStatic.DateSettingVersion = ver;
			return true;
		}

		/// <summary>
		/// 更新首页图表
		/// </summary>
		/// <param name="ver"></param>
		/// <returns></returns>
		private bool UpdateHomeChartVersion(string ver)
		{
			// Skips the download when the server's homepageChart version equals the stored one.
			if (AppStatic.HomeChartVersion == ver)
				return true;

			string content;
			Exception exp;
			if (!RemoteHelper.ConfigGetHomePageChart(out content, out exp))
			{
				DXMessage.Error(exp);
				return false;
			}

			List<TempItem> homeList = new List<TempItem>();
			List<TempItem> chartItemList = new List<TempItem>();

			try
			{
				XDocument doc = XDocument.Parse(content);
				XElement xelFreqs = doc.Element("homepageData").Element("freqs");
				var tags = doc.Element("homepageData").Element("tags").Elements();
				// key numbers the tags 1, 2, 3 in document order and links each home row to its
				// chart rows. All charts under the first tag get Key "1", those under the second
				// "2", and so on.
				int key = 1;
				foreach (var xele in tags)
				{
					string tagName = xele.Element("name").Value;
					string tagValue = xele.Element("value").Value;
					// The tag's freq id is looked up in the freqs list; an unknown id makes First
					// throw and fails the parse.
					string freqName = xelFreqs.Elements().Where(x => x.Element("id").Value == xele.Element("freq").Value).First().Element("name").Value;
					//主要列表
					homeList.Add(new TempItem()
					{
						Key = key.ToString(),
						Data1 = tagName,
						Data2 = tagValue,
						Data3 = freqName,
					});
					foreach (var xChart in xele.Element("charts").Elements())
					{
						// tagName is reused for the chart name; the home row for the tag has
						// already been added, so this does not change it.
						tagName = xChart.Element("name").Value;
						string chartCode = xChart.Element("code").Value;
						string chartSort = xChart.Element("sort").Value;
						string chartColor = xChart.Element("color").Value;
						chartItemList.Add(new TempItem()
						{
							Key = key.ToString(),
							Data1 = chartCode,
							Data2 = tagName,
							Data3 = chartSort,
							Data4 = chartColor
						});
					}

					key++;
				}
			}
			catch
			{
				DXMessage.Error("首页指数解析失败");
				return false;
			}

			// On failure a fixed message is shown instead of exp.
			if (!DataStore.UpdateHomeChart(ver, homeList, chartItemList, out exp))
			{
				DXMessage.Error("首页指数更新失败");
				return false;
			}

			return true;
		}

		/// <summary>
		/// 更新首页价格
		/// </summary>
		/// <param name="ver"></param>
		/// <returns></returns>
		private bool UpdateHomePriceVersion(string ver)
		{
			// Skips the download when the server's homepagePrice version equals the stored one.
			if (AppStatic.HomePriceVersion == ver)
				return true;

			string content;
			Exception exp;
			if (!RemoteHelper.ConfigGetHomePagePrice(out content, out exp))
			{
				DXMessage.Error(exp);
				return false;
			}

			List<TempItem> headList = new List<TempItem>();
			List<TempItem> listItemList = new List<TempItem>();
			try
			{
				XDocument doc = XDocument.Parse(content);
				// Head columns are numbered 1 upward in document order; each row stores the
				// element's full text as Data1.
				int key = 1;
				var heads = doc.Element("dbset").Element("head").Elements();
				foreach (var group in heads)
				{
					XElement thisGroup = group;
					headList.Add(new TempItem()
					{
						Key = key.ToString(),
						Data1 = thisGroup.Value
					});
					key++;
				}

				// Only "row" children of dbset are taken. Their Key is the typeName text, not a
				// running number like the head rows.
				var values = doc.Element("dbset").Elements().Where(x => x.Name == "row");
				foreach (var item in values)
				{
					XElement thisItem = item;
					listItemList.Add(new TempItem()
					{
						Key = thisItem.Element("typeName").Value,
						Data1 = thisItem.Element("viewName").Value,
						Data2 = thisItem.Element("name").Value,
						Data3 = thisItem.Element("code").Value,
						Data4 = thisItem.Element("sort").Value
					});
				}
			}
			catch
			{
				DXMessage.Error("首页指数解析失败");
				return false;
			}

			if (!DataStore.UpdateHomePrice(ver, headList, listItemList, out exp))
			{
				DXMessage.Error("首页指数解析失败");
				return false;
			}

			return true;
		}

		/// <summary>
		/// 更新新闻类别
		/// </summary>
		/// <param name="ver"></param>
		/// <returns></returns>
		private bool UpdateNewsCatalogVersion(string ver)
		{
			// Skips the download when the server's newsCatalog version equals the stored one.
			if (AppStatic.NewsCatalogVersion == ver)
				return true;

			string content;
			Exception exp;
			//获取新闻类别
			if (!RemoteHelper.NewsGetNewsCatalog(out content, out exp))
			{
				DXMessage.Error(exp);
				return false;
			}

			List<NewsSort> list = new List<NewsSort>();
			try
			{
				XDocument doc = XDocument.Parse(content);
				NewsSort info = null;
				foreach (var item in doc.Element("catalogs").Elements())
				{
					info = new NewsSort();
					// Values are turned into SQL string literals by doubling single quotes and
					// wrapping in quotes; O'Neil becomes 'O''Neil'.
					info.SortCode = "'" + item.Element("code").Value.Replace("'", "''") + "'";
					info.SortName = "'" + item.Element("name").Value.Replace("'", "''") + "'";
					// An empty pcode or "000" becomes the unquoted word null, so the category has
					// no parent. Otherwise the code becomes a quoted literal.
					info.ParentCode = string.IsNullOrWhiteSpace(item.Element("pcode").Value) || item.Element("pcode").Value == "000" ? "null" : "'" + item.Element("pcode").Value.Replace("'", "''") + "'";
					// Empty createtime, author and flag values become the unquoted word null
					// rather than an empty string literal.
					info.CreateTime = string.IsNullOrWhiteSpace(item.Element("createtime").Value) ? "null" : "'" + item.Element("createtime").Value.Replace("'", "''") + "'";
					info.Author = string.IsNullOrWhiteSpace(item.Element("author").Value) ? "null" : "'" + item.Element("author").Value.Replace("'", "''") + "'";
					info.Flag = string.IsNullOrWhiteSpace(item.Element("flag").Value) ? "null" : "'" + item.Element("flag").Value.Replace("'", "''") + "'";

					list.Add(info);
				}
			}
			catch
			{
				DXMessage.Error("新闻类别解析失败");
				return false;
			}

			if (!DataStore.UpdateNewsCatalog(ver, list, out exp))
			{
				DXMessage.Error("新闻类别更新失败");
				return false;
			}

			return true;
		}

		/// <summary>
		/// 按类别获取新闻
		/// </summary>
		private bool FirstGetNewsData()
		{
			byte[] con = null;
			Exception exp = null;

			string[] endcodes = null;
			// 获取存库
			if (!NewsDataStore.GetEndNewsSortCode(out endcodes, out exp))
				return false;
			// Each end category code stored locally is fetched on its own, so one failing code
			// does not block the others.
			foreach (var codeItem in endcodes)
			{
				// A failed fetch or an empty payload skips to the next code without writing a
				// file.
				if (!RemoteHelper.NewsBeginGetNewsByCode(codeItem, out con, out exp))
					continue;
				//保存文件
				if (con == null || con.Length == 0)
					continue;
				// Each payload goes to its own GUID-named temp file, which XDocument.Load then
				// reads.
				string fpath = AppStatic.AppTempPath + Guid.NewGuid().ToString("N") + ".xml";
				using (FileStream fs = File.Create(fpath))
				{
					fs.Write(con, 0, con.Length);
					fs.Close();
				}

				string idstr = null;
				List<NewsItem> list = new List<NewsItem>();
				//解析新闻
				try
				{
					XDocument doc = XDocument.Load(fpath);
					var docItems = doc.Element("news").Elements();
					// The ID attribute of the news root names this batch for
					// NewsFinishGetNewsByCode. It is read before the items are walked, so it is
					// known if a later item fails.
					idstr = doc.Element("news").Attribute("ID").Value;
					foreach (var docItem in docItems)
					{
						NewsItem item = new NewsItem();
						list.Add(item);

						item.NewsCode = "'" + docItem.Element("articleid").Value.Replace("'", "''") + "'";
						item.NewsDate = string.IsNullOrWhiteSpace(docItem.Element("time").Value) ? "null" : "'" + docItem.Element("time").Value.Replace("'", "''") + "'";
						// Empty source, title and url become an empty string literal ('') while an
						// empty time becomes null. A "null" or empty code gives a null SortCode.
						item.NewsSource = string.IsNullOrWhiteSpace(docItem.Element("source").Value) ? "''" : "'" + docItem.Element("source").Value.Replace("'", "''") + "'";
						item.NewsTitle = string.IsNullOrWhiteSpace(docItem.Element("title").Value) ? "''" : "'" + docItem.Element("title").Value.Replace("'", "''") + "'";
						item.NewsUrl = string.IsNullOrWhiteSpace(docItem.Element("url").Value) ? "''" : "'" + docItem.Element("url").Value.Replace("'", "''") + "'";
						item.SortCode = string.IsNullOrWhiteSpace(docItem.Element("code").Value) || docItem.Element("code").Value == "null" ? "null" : "'" + docItem.Element("code").Value.Replace("'", "''") + "'";
						// Only a flag of exactly "1" becomes 1; any other text becomes 0.
						item.StopFlag = docItem.Element("flag").Value == "1" ? "1" : "0";
					}
				}
				catch
				{
					// On a parse failure the temp file is removed, and the batch is reported to
					// the server with false when its ID is known.
					try
					{
						if (File.Exists(fpath))
							File.Delete(fpath);
					}
					catch { }
					// If that report fails or throws, the loop moves on to the next code. If it
					// succeeds, or no ID was read, the method returns false and stops.
					if (!string.IsNullOrWhiteSpace(idstr))
					{
						try
						{
							if (!RemoteHelper.NewsFinishGetNewsByCode(long.Parse(idstr), false, out exp))
								continue;
						}
						catch { continue; }
					}
					return false;
				}

				//入库
				if (!DataStore.UpdateNewsIncrement(list, out exp))
				{
					// A failed store is reported with false when the batch ID is known, and the
					// loop always continues with the next code.
					if (!string.IsNullOrWhiteSpace(idstr))
					{
						try
						{
							if (!RemoteHelper.NewsFinishGetNewsByCode(long.Parse(idstr), false, out exp))
								continue;
						}
						catch { }
					}
					continue;
				}

				//删除临时文件
				try
				{
					if (File.Exists(fpath))
						File.Delete(fpath);
				}
				catch { }
				// After a successful store, the batch is confirmed to the server with true. A
				// failed or throwing confirmation just moves on.
				if (!string.IsNullOrWhiteSpace(idstr))
				{
					try
					{
						if (!RemoteHelper.NewsFinishGetNewsByCode(long.Parse(idstr), true, out exp))
							continue;
					}
					catch { continue; }
				}
			}

			// Reached once every code has been tried, whatever happened to each one.
			return true;
		}

		/// <summary>
		/// 同步推送增量
		/// </summary>
		/// <returns></returns>
		private bool UpdateNewsIncrement()
		{
			byte[] con;
			Exception exp;

			// A failed fetch returns false without a message; DoDataCheck ignores the result
			// anyway.
			if (!RemoteHelper.NewsBeginGetNews(out con, out exp))
			{
				return false;
			}

			//保存文件
			string fpath = AppStatic.AppTempPath + Guid.NewGuid().ToString("N") + ".xml";
			// The push payload is written to a GUID-named temp file and loaded back for parsing.
			using (FileStream fs = File.Create(fpath))
			{
				fs.Write(con, 0, con.Length);
				fs.Close();
			}

			List<NewsItem> list = new List<NewsItem>();
			//解析新闻
			try
			{
				// Fields are mapped the same way as in FirstGetNewsData, so both paths produce
				// identical NewsItem literals.
				XDocument doc = XDocument.Load(fpath);
				var docItems = doc.Element("news").Elements();
				foreach (var docItem in docItems)
				{
					NewsItem item = new NewsItem();
					list.Add(item);

					item.NewsCode = "'" + docItem.Element("articleid").Value.Replace("'", "''") + "'";
					item.NewsDate = string.IsNullOrWhiteSpace(docItem.Element("time").Value) ? "null" : "'" + docItem.Element("time").Value.Replace("'", "''") + "'";
					item.NewsSource = string.IsNullOrWhiteSpace(docItem.Element("source").Value) ? "''" : "'" + docItem.Element("source").Value.Replace("'", "''") + "'";
					item.NewsTitle = string.IsNullOrWhiteSpace(docItem.Element("title").Value) ? "''" : "'" + docItem.Element("title").Value.Replace("'", "''") + "'";
					item.NewsUrl = string.IsNullOrWhiteSpace(docItem.Element("url").Value) ? "''" : "'" + docItem.Element("url").Value.Replace("'", "''") + "'";
					item.SortCode = string.IsNullOrWhiteSpace(docItem.Element("code").Value) || docItem.Element("code").Value == "null" ? "null" : "'" + docItem.Element("code").Value.Replace("'", "''") + "'";
					item.StopFlag = docItem.Element("flag").Value == "1" ? "1" : "0";
				}
			}
			catch
			{
				// Every exit after the file is written removes the temp file, ignoring deletion
				// errors.
				try
				{
					if (File.Exists(fpath))
						File.Delete(fpath);
				}
				catch { }
				return false;
			}

			//入库
			if (!DataStore.UpdateNewsIncrement(list, out exp))
			{
				try
				{
					if (File.Exists(fpath))
						File.Delete(fpath);
				}
				catch { }
				return false;
			}

			//通知远程切换
			string idstr;
			// The ID returned by the finish call is not used further here.
			if (!RemoteHelper.NewsFinishGetNews(out idstr, out exp))
			{
				try
				{
					if (File.Exists(fpath))
						File.Delete(fpath);
				}
				catch { }
				return false;
			}

			//删除临时文件
			try
			{
				if (File.Exists(fpath))
					File.Delete(fpath);
			}
			catch { }

			return true;
		}

		/// <summary>
		/// 更新文库类别
		/// </summary>
		/// <param name="ver"></param>
		/// <returns></returns>
		private bool UpdateDocCatalogVersion(string ver)
		{
			// Skips the download when the server's docCatalog version equals the stored one.
			if (AppStatic.DocCatalogVersion == ver)
				return true;

			string content;
			Exception exp;
			//获取资料文库类别
			if (!RemoteHelper.DocGetDocCatalog(out content, out exp))
			{
				DXMessage.Error(exp);
				return false;
			}

			List<DocSort> list = new List<DocSort>();
			try
			{
				XDocument doc = XDocument.Parse(content);
				DocSort info = null;
				foreach (var item in doc.Element("catalogs").Elements())
				{
					info = new DocSort();
					// Fields use the same quoting rules as the news categories, including "000" as
					// no parent.
					info.SortCode = "'" + item.Element("code").Value.Replace("'", "''") + "'";
					info.SortName = "'" + item.Element("name").Value.Replace("'", "''") + "'";
					info.ParentCode = string.IsNullOrWhiteSpace(item.Element("pcode").Value) || item.Element("pcode").Value == "000" ? "null" : "'" + item.Element("pcode").Value.Replace("'", "''") + "'";
					info.CreateTime = string.IsNullOrWhiteSpace(item.Element("createtime").Value) ? "null" : "'" + item.Element("createtime").Value.Replace("'", "''") + "'";
					info.Author = string.IsNullOrWhiteSpace(item.Element("author").Value) ? "null" : "'" + item.Element("author").Value.Replace("'", "''") + "'";
					info.Flag = string.IsNullOrWhiteSpace(item.Element("flag").Value) ? "null" : "'" + item.Element("flag").Value.Replace("'", "''") + "'";
					// SendFlag is 1 only when isend is exactly "1", otherwise 0.
					info.SendFlag = item.Element("isend").Value == "1" ? "1" : "0";

					list.Add(info);
				}
			}
			catch
			{
				DXMessage.Error("资料文库类别解析失败");
				return false;
			}

			if (!DataStore.UpdateDocCatalog(ver, list, out exp))
			{
				DXMessage.Error("资料文库类别更新失败");
				return false;
			}

			return true;
		}

		/// <summary>
		/// 同步推送增量
		/// </summary>
		/// <returns></returns>
		private bool UpdateDocIncrement()
		{
			byte[] con;
			Exception exp;

			if (!RemoteHelper.DocBeginGetDoc(out con, out exp))
			{
				return false;
			}
			// An empty payload counts as success, so there is nothing to store and no finish call
			// is made.
			if (con == null || con.Length == 0)
				return true;

			//保存文件
			string fpath = AppStatic.AppTempPath + Guid.NewGuid().ToString("N") + ".xml";
			// The payload is written to a GUID-named temp file and reloaded for parsing.
			using (FileStream fs = File.Create(fpath))
			{
				fs.Write(con, 0, con.Length);
				fs.Close();
			}

			List<DocItem> list = new List<DocItem>();
			//解析资料文库
			try
			{
				XDocument doc = XDocument.Load(fpath);
				var docItems = doc.Element("doc").Elements();
				foreach (var docItem in docItems)
				{
					DocItem item = new DocItem();
					list.Add(item);

					// The document id becomes DocCode and catalogcode becomes SortCode. An empty
					// or "null" catalogcode gives null, and an empty format gives null.
					item.DocCode = "'" + docItem.Element("id").Value.Replace("'", "''") + "'";
					item.DocDate = string.IsNullOrWhiteSpace(docItem.Element("time").Value) ? "null" : "'" + docItem.Element("time").Value.Replace("'", "''") + "'";
					item.DocSource = string.IsNullOrWhiteSpace(docItem.Element("source").Value) ? "''" : "'" + docItem.Element("source").Value.Replace("'", "''") + "'";
					item.DocTitle = string.IsNullOrWhiteSpace(docItem.Element("title").Value) ? "''" : "'" + docItem.Element("title").Value.Replace("'", "''") + "'";
					item.DocUrl = string.IsNullOrWhiteSpace(docItem.Element("docurl").Value) ? "''" : "'" + docItem.Element("docurl").Value.Replace("'", "''") + "'";
					item.SortCode = string.IsNullOrWhiteSpace(docItem.Element("catalogcode").Value) || docItem.Element("catalogcode").Value == "null" ? "null" : "'" + docItem.Element("catalogcode").Value.Replace("'", "''") + "'";
					item.StopFlag = docItem.Element("flag").Value == "1" ? "1" : "0";
					// Empty author and original file name become an empty string literal ('')
					// rather than null.
					item.Author = string.IsNullOrWhiteSpace(docItem.Element("author").Value) ? "''" : "'" + docItem.Element("author").Value.Replace("'", "''") + "'";
					item.OldFileName = string.IsNullOrWhiteSpace(docItem.Element("oldname").Value) ? "''" : "'" + docItem.Element("oldname").Value.Replace("'", "''") + "'";
					item.DocFormat = string.IsNullOrWhiteSpace(docItem.Element("format").Value) ? "null" : "'" + docItem.Element("format").Value.Replace("'", "''") + "'";
				}
			}
			catch
			{
				try
				{
					if (File.Exists(fpath))
						File.Delete(fpath);
				}
				catch { }
				return false;
			}

			//入库
			if (!DataStore.UpdateDocIncrement(list, out exp))
			{
				try
				{
					if (File.Exists(fpath))
						File.Delete(fpath);
				}
				catch { }
				return false;
			}

			//通知远程切换
			string idstr;
			// The ID returned by the finish call is not used further here.
			if (!RemoteHelper.DocFinishGetDoc(out idstr, out exp))
			{
				try
				{
					if (File.Exists(fpath))
						File.Delete(fpath);
				}
				catch { }
				return false;
			}

			//删除临时文件
			try
			{
				if (File.Exists(fpath))
					File.Delete(fpath);
			}
			catch { }

			return true;
		}

		/// <summary>
		/// 获取指数数据
		/// </summary>
		/// <returns></returns>
		private bool UpdateDocList()
		{
			OutDataPackage data = null;
			byte[] con = null;
			Exception exp = null;

			// The first column of each ExpTable row is taken as an index code.
			if (DataStore.GetIndexList(out data))
			{
				var dt = data.FindTable("ExpTable");

				foreach (DataRow row in dt.Rows)
				{
					var code = row[0].ToString().Trim();
					// Codes are tried in row order until DataBeginGetData succeeds for one, then
					// the loop stops; the method returns true whatever happened.
					if (!RemoteHelper.DataBeginGetData(code, out con, out exp))
						continue;

					break;
				}
			}
			return true;
		}
		#endregion

		#region 按钮事件

		/// <summary>
		/// 取消
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Cancel closes the dialog with DialogResult.Cancel, and IsLogon keeps its current
			// value.
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
		{
			// On failure the form stays open with OK enabled again, and any message has already
			// been shown by the failing step.
			if (!DoDataVerify())
				return;

			IsLogon = true;
			// Credentials are saved only after the full check has passed, so bad credentials are
			// never written back.
			SaveUserPwd();
			DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// 用户名
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkUser_CheckedChanged(object sender, EventArgs e)
		{
			// The save-password box can be used only while the save-user box is checked.
			chkPwd.Enabled = chkUesr.Checked;
		}
		#endregion
		/// <summary>
		/// 界面加载
		/// </summary>
		protected override void RaiseFormLoadInit()
		{
			// Runs the base load logic first, before the credential fields are filled in.
			base.RaiseFormLoadInit();
			// Reads the remembered user code from appSettings; ConfigurationManager decrypts a
			// protected section when it reads it.
			string uName = ConfigurationManager.AppSettings["UserCode"];
			if (!string.IsNullOrWhiteSpace(uName))
			{
				edtUserCode.Text = uName;
				chkUesr.Checked = true;
			}
			string pd = ConfigurationManager.AppSettings["UserPassword"];
			if (!string.IsNullOrWhiteSpace(pd))
			{
				edtPassword.Text = pd;
				chkPwd.Checked = true;
			}

			// When both values are remembered and non-empty, login starts at once during load;
			// btnOk_Click does not use its sender or event arguments.
			if (chkPwd.Checked && chkUesr.Checked && !string.IsNullOrWhiteSpace(this.edtPassword.Text) && !string.IsNullOrWhiteSpace(this.edtUserCode.Text))
			{
				btnOk_Click(null, null);
			}
		}


		/// <summary>
		/// 保存用户名密码
		/// </summary>
		private void SaveUserPwd()
		{
			// An unchecked box writes an empty string, which RaiseFormLoadInit treats as nothing
			// remembered on the next start.
			string un = this.chkUesr.Checked ? this.edtUserCode.Text.Trim() : "";
			string ps = this.chkPwd.Checked ? this.edtPassword.Text : "";
			Configuration cfa = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

			// Each key is removed before it is added again, so the collection holds just the new
			// value for it.
			cfa.AppSettings.Settings.Remove("UserCode");
			cfa.AppSettings.Settings.Add("UserCode", un);
			cfa.AppSettings.Settings.Remove("UserPassword");
			cfa.AppSettings.Settings.Add("UserPassword", ps);
			// Encrypts appSettings with the DPAPI provider when it is not yet protected; once
			// protected, it is saved as is.
			if (!cfa.AppSettings.SectionInformation.IsProtected)
			{
				cfa.AppSettings.SectionInformation.ProtectSection("DataProtectionConfigurationProvider");
			}
			// Writes the changes to the exe's configuration file, where the next RaiseFormLoadInit
			// reads them.
			cfa.Save();
		}
		#region winfrom代码
		protected override void Dispose(bool disposing)
		{
			// Releases designer components only on explicit disposal, then lets the base form
			// finish.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Builds the layout. NextFocus chains user code to password to OK, and the two checkboxes
		/// have CheckedChanged and Click handlers wired here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CydaRo.Win.Solvenix.UIService.Forms.FrmLogon));
			this.edtUserCode = new CydaRo.Win.Controls.TextEdit();
			this.edtPassword = new CydaRo.Win.Controls.TextEdit();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.chkPwd = new CydaRo.Win.Controls.CheckEdit();
			this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
			this.lbHandle = new CydaRo.Win.Controls.LabelControl();
			this.labelControl1 = new CydaRo.Win.Controls.LabelControl();
			this.labelControl2 = new CydaRo.Win.Controls.LabelControl();
			this.chkUesr = new CydaRo.Win.Controls.CheckEdit();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.edtUserCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtPassword.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPwd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUesr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// edtUserCode
			// 
			this.edtUserCode.EditValue = "";
			this.edtUserCode.LabelText.LabelColor = System.Drawing.Color.Black;
			this.edtUserCode.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
			this.edtUserCode.LabelText.Postfix = "：";
			this.edtUserCode.LabelText.Text = "";
			this.edtUserCode.Location = new System.Drawing.Point(486, 163);
			this.edtUserCode.Name = "edtUserCode";
			this.edtUserCode.NextFocus = this.edtPassword;
			this.edtUserCode.Properties.Appearance.BackColor = System.Drawing.Color.GhostWhite;
			this.edtUserCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.edtUserCode.Properties.Appearance.Options.UseBackColor = true;
			this.edtUserCode.Properties.Appearance.Options.UseFont = true;
			this.edtUserCode.Size = new System.Drawing.Size(243, 24);
			this.edtUserCode.TabIndex = 1;
			// 
			// edtPassword
			// 
			this.edtPassword.EditValue = "";
			this.edtPassword.LabelText.LabelColor = System.Drawing.Color.Black;
			this.edtPassword.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
			this.edtPassword.LabelText.Postfix = "：";
			this.edtPassword.LabelText.Text = "";
			this.edtPassword.Location = new System.Drawing.Point(486, 200);
			this.edtPassword.Name = "edtPassword";
			this.edtPassword.NextFocus = this.btnOK;
			this.edtPassword.Properties.Appearance.BackColor = System.Drawing.Color.GhostWhite;
			this.edtPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.edtPassword.Properties.Appearance.Options.UseBackColor = true;
			this.edtPassword.Properties.Appearance.Options.UseFont = true;
			this.edtPassword.Properties.PasswordChar = '*';
			this.edtPassword.Size = new System.Drawing.Size(243, 24);
			this.edtPassword.TabIndex = 2;
			// 
			// btnOK
			// 
			this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.Appearance.Options.UseFont = true;
			this.btnOK.Location = new System.Drawing.Point(561, 259);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 25);
			this.btnOK.TabIndex = 15;
			this.btnOK.Text = "确定(&O)";
			this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// chkPwd
			// 
			this.chkPwd.LabelText.LabelColor = System.Drawing.Color.Black;
			this.chkPwd.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
			this.chkPwd.LabelText.Postfix = "：";
			this.chkPwd.LabelText.Text = "";
			this.chkPwd.Location = new System.Drawing.Point(579, 231);
			this.chkPwd.Name = "chkPwd";
			this.chkPwd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPwd.Properties.Appearance.ForeColor = System.Drawing.Color.Yellow;
			this.chkPwd.Properties.Appearance.Options.UseFont = true;
			this.chkPwd.Properties.Appearance.Options.UseForeColor = true;
			this.chkPwd.Properties.Caption = "保存密码";
			this.chkPwd.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkPwd.Size = new System.Drawing.Size(87, 22);
			this.chkPwd.TabIndex = 4;
			// 
			// progressBarControl1
			// 
			this.progressBarControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.progressBarControl1.Location = new System.Drawing.Point(0, 413);
			this.progressBarControl1.Name = "progressBarControl1";
			this.progressBarControl1.Size = new System.Drawing.Size(785, 10);
			this.progressBarControl1.TabIndex = 6;
			// 
			// lbHandle
			// 
			this.lbHandle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbHandle.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lbHandle.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbHandle.Appearance.Options.UseBackColor = true;
			this.lbHandle.Appearance.Options.UseFont = true;
			this.lbHandle.Location = new System.Drawing.Point(12, 927);
			this.lbHandle.Name = "lbHandle";
			this.lbHandle.Size = new System.Drawing.Size(0, 17);
			this.lbHandle.TabIndex = 9;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Yellow;
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Appearance.Options.UseForeColor = true;
			this.labelControl1.Location = new System.Drawing.Point(418, 164);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(60, 17);
			this.labelControl1.TabIndex = 10;
			this.labelControl1.Text = "用户名：";
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Yellow;
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.Appearance.Options.UseForeColor = true;
			this.labelControl2.Location = new System.Drawing.Point(433, 201);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(45, 17);
			this.labelControl2.TabIndex = 11;
			this.labelControl2.Text = "密码：";
			// 
			// chkUesr
			// 
			this.chkUesr.LabelText.LabelColor = System.Drawing.Color.Black;
			this.chkUesr.LabelText.Position = CydaRo.Win.Controls.EnumLabelPosition.Left;
			this.chkUesr.LabelText.Postfix = "：";
			this.chkUesr.LabelText.Text = "";
			this.chkUesr.Location = new System.Drawing.Point(486, 231);
			this.chkUesr.Name = "chkUesr";
			this.chkUesr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkUesr.Properties.Appearance.ForeColor = System.Drawing.Color.Yellow;
			this.chkUesr.Properties.Appearance.Options.UseFont = true;
			this.chkUesr.Properties.Appearance.Options.UseForeColor = true;
			this.chkUesr.Properties.Caption = "保存用户";
			this.chkUesr.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkUesr.Size = new System.Drawing.Size(87, 22);
			this.chkUesr.TabIndex = 3;
			this.chkUesr.CheckedChanged += new System.EventHandler(this.chkUser_CheckedChanged);
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControl1.ContentImage")));
			this.panelControl1.Controls.Add(this.btnCancel);
			this.panelControl1.Controls.Add(this.btnOK);
			this.panelControl1.Controls.Add(this.edtUserCode);
			this.panelControl1.Controls.Add(this.lbHandle);
			this.panelControl1.Controls.Add(this.edtPassword);
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Controls.Add(this.chkPwd);
			this.panelControl1.Controls.Add(this.labelControl2);
			this.panelControl1.Controls.Add(this.chkUesr);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(0, 30);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(785, 383);
			this.panelControl1.TabIndex = 16;
			// 
			// btnCancel
			// 
			this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.Appearance.Options.UseFont = true;
			this.btnCancel.Location = new System.Drawing.Point(647, 259);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 25);
			this.btnCancel.TabIndex = 16;
			this.btnCancel.Text = "取消(&C)";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// FrmLogon
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(785, 423);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.progressBarControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmLogon";
			this.Opacity = 1D;
			this.Text = "系统登录";
			this.Controls.SetChildIndex(this.progressBarControl1, 0);
			this.Controls.SetChildIndex(this.panelControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.edtUserCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPwd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUesr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}

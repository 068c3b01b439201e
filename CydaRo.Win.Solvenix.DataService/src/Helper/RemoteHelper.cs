/*
 * Wraps single operations on five generated service clients (auth, configuration, doc, news and
 * data) in static methods. Each method creates a fresh client, runs one request through Call,
 * closes the client in a finally block, and reports the outcome as a bool with any failure placed
 * in an out Exception. Success is judged by content. Text replies are trimmed, lowercased and
 * compared with "success", and some methods also accept "sucess". XML replies are tested for an
 * expected substring, and byte replies, in most data methods, for being non-empty. Credentials
 * come from a SecretHelper getter for each service. The Begin and Finish methods are separate
 * calls, and nothing here ties them together, so callers must pair them.
 */
using System;
using Exception = System.Exception;
using CydaRo.Win.Solvenix.DataService.AuthSvc;
using CydaRo.Win.Solvenix.DataService.ConfigSvc;
using CydaRo.Win.Solvenix.DataService.DocSvc;
using CydaRo.Win.Solvenix.DataService.NewsSvc;
using CydaRo.Win.Solvenix.DataService.DataSvc;
using System.Net.NetworkInformation;
using System.Threading;

namespace CydaRo.Win.Solvenix.DataService.Helper {
    public class RemoteHelper {

        /// <summary>
        /// Makes one service call with no SynchronizationContext on the calling thread. Mono's
        /// HttpWebRequest awaits the reply without ConfigureAwait(false), so on the UI thread its
        /// continuation is posted to the UI message loop, which this blocking call keeps from
        /// running: the call then waits out its 60 s timeout although the server has answered.
        /// </summary>
        private static T Call<T>(Func<T> call) {
            // The current context is saved so it can be put back. Clearing it makes continuations
            // inside the client resume on a pool thread instead of queuing behind this blocked
            // thread.
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try {
                return call();
            } finally {
                // This restores the context in finally, so it comes back even when the request
                // throws. If it stayed null, later UI-thread awaits would no longer return to the
                // UI thread.
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        /// <summary>
        /// Sends one ICMP echo to a fixed IPv4 address with Ping's default timeout. Only a Success
        /// status counts as online. Any exception from Send, such as having no network interface or
        /// ping not being permitted, is caught and reported as offline rather than thrown.
        /// </summary>
        public static bool IsOnline() {
            Ping ping = new Ping();
            PingReply reply;
            try {
                // A reply other than Success, such as TimedOut or DestinationHostUnreachable,
                // returns false without an exception.
                reply = ping.Send("202.108.22.5");
                return reply.Status == IPStatus.Success;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// 验证用户账户，账户是否被冻结，有效期等
        /// </summary>
        public static bool AuthCheckAccount(out Exception ex) {
            // ex is null on every success path, so callers can test ex as well as the return value
            // here.
            ex = null;
            // Each call builds its own client and closes it before returning, so no client
            // instance or channel is shared between methods or threads.
            DataCenterAuthServiceClient client = new DataCenterAuthServiceClient();
            string result = null;
            try {
                // The token is read inside the lambda. An exception from SecretHelper is therefore
                // caught by the same handler as a network failure and also returns false.
                result = Call(() => client.update(SecretHelper.GetAuthToken()));
            } catch (Exception e) {
                ex = e;
                return false;
            } finally {
                try {
                    client.Close();
                } finally {
                }
            }
            // Normalization lets the comparison tolerate whitespace and case. For example, "
            // Success\r\n" becomes "success", and a null or blank reply becomes "".
            result = string.IsNullOrWhiteSpace(result) ? "" : result.Trim().ToLower();
            if (result == "success") {
                return true;
            } else {
                // Any reply other than "success", including the empty one, fails with the
                // normalized reply text passed as both constructor arguments.
                ex = new RemoteDataException(result, result);
                return false;
            }
        }

        /// <summary>
        /// 插件卸载
        /// </summary>
        public static bool AuthUnInstall(out Exception ex) {
            ex = null;
            DataCenterAuthServiceClient client = new DataCenterAuthServiceClient();
            string result = null;
            try {
                // Unlike AuthCheckAccount, a caught exception does not return early. The result
                // stays null and normalizes to "", and the method then returns false with ex
                // replaced by the RemoteDataException below.
                result = Call(() => client.unInstall(SecretHelper.GetAuthToken()));
            } catch (Exception e) {
                ex = e;
            } finally {
                try {
                    client.Close();
                } finally {
                }
            }
            result = string.IsNullOrWhiteSpace(result) ? "" : result.Trim().ToLower();
            // Two spellings are accepted. "SUCESS" with surrounding spaces also passes once it is
            // trimmed and lowercased.
            if (result == "success" || result == "sucess") {
                return true;
            } else {
                ex = new RemoteDataException(result, "系统卸载失败");
                return false;
            }
        }

        /// <summary>
        /// 用户登陆
        /// </summary>
        public static bool AuthLogin(out string xml, out Exception ex) {
            xml = null;
            ex = null;
            DataCenterAuthServiceClient client = new DataCenterAuthServiceClient();
            try {
                // Login sends the author credential from GetAuthAuthor, not the token used by the
                // update and uninstall calls.
                xml = Call(() => client.login(SecretHelper.GetAuthAuthor()));
            } catch (Exception e) {
                ex = e;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            // The test is an ordinal, case-sensitive substring search on the raw reply, so any
            // reply containing "right" counts as logged in. On a network exception xml stays null,
            // and the caught exception is replaced by a generic login-failure exception.
            if (xml != null && xml.Contains("right")) return true;
            else {
                ex = new Exception("用户登陆失败");
                return false;
            }
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        public static bool AuthChangePassword(string newPwd, out Exception ex) {
            ex = new Exception("用户登陆失败");
            string result = null;
            DataCenterAuthServiceClient client = new DataCenterAuthServiceClient();
            try {
                // newPwd is passed to the service unchanged, and the same author credential as
                // login goes with it.
                result = Call(() => client.updatePassword(newPwd, SecretHelper.GetAuthAuthor()));
            } catch (Exception e) {
                ex = e;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            // As in the other text replies, null or blank becomes "", and a reply of " Success "
            // passes after normalization.
            result = string.IsNullOrWhiteSpace(result) ? "" : result.Trim().ToLower();
            if (result == "success" || result == "sucess") {
                return true;
            } else {
                ex = new RemoteDataException(result, "密码变更失败");
                return false;
            }
        }

        #region 配置
        /// <summary>
        /// 获取指数走势的版本设置
        /// </summary>
        public static bool ConfigGetHomePageChart(out string xml, out Exception ex) {
            xml = null;
            ex = null;
            DataCenterConfigurationServiceClient client = new DataCenterConfigurationServiceClient();
            try {
                // The configuration client is closed even when the request throws. Any exception
                // from Close itself is swallowed so that it does not hide the request's outcome.
                xml = Call(() => client.getHomepageChart(SecretHelper.GetConfigAuthor()));
            } catch (Exception e) {
                ex = e;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            // The reply counts as valid only if it contains "version", case-sensitive. When the
            // request threw, xml is null, the original exception is replaced, and null goes into
            // RemoteDataException.
            if (xml != null && xml.Contains("version")) return true;
            else {
                ex = new RemoteDataException(xml, "获取指数走势配置信息失败");
                return false;
            }
        }

        /// <summary>
        /// 获取价格的版本设置
        /// </summary>
        public static bool ConfigGetHomePagePrice(out string xml, out Exception ex) {
            xml = null;
            ex = null;
            DataCenterConfigurationServiceClient client = new DataCenterConfigurationServiceClient();
            try {
                // This is the same flow as the chart configuration, against the getHomepagePrice
                // operation.
                xml = Call(() => client.getHomepagePrice(SecretHelper.GetConfigAuthor()));
            } catch (Exception e) {
                ex = e;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            // The acceptance rule is the same "version" substring test, so this check cannot tell
            // a price reply from any other versioned XML.
            if (xml != null && xml.Contains("version")) return true;
            else {
                ex = new RemoteDataException(xml, "获取价格配置信息失败");
                return false;
            }
        }

        /// <summary>
        /// 平台默认日期
        /// </summary>
        public static bool ConfigGetDateSetting(out string xml, out Exception ex) {
            xml = null;
            ex = null;
            DataCenterConfigurationServiceClient client = new DataCenterConfigurationServiceClient();
            try {
                // The reply is expected to carry the platform's default date setting as XML.
                xml = Call(() => client.getSetDate(SecretHelper.GetConfigAuthor()));
            } catch (Exception e) {
                ex = e;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            // The check matches the exact-case substring "setDate". A reply using "setdate" or
            // "SetDate" fails.
            if (xml != null && xml.Contains("setDate")) return true;
            else {
                ex = new RemoteDataException(xml, "获取日期设置失败");
                return false;
            }
        }

        /// <summary>
        /// 平台默认启动项
        /// </summary>
        public static bool ConfigGetExtendSetting(out string xml, out Exception ex) {
            xml = null;
            ex = null;
            DataCenterConfigurationServiceClient client = new DataCenterConfigurationServiceClient();
            try {
                xml = Call(() => client.getSettings(SecretHelper.GetConfigAuthor()));
            } catch (Exception e) {
                ex = e;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            // Because the test is a substring test, "setting" also matches "settings" or
            // "settingList" anywhere in the reply.
            if (xml != null && xml.Contains("setting")) return true;
            else {
                ex = new RemoteDataException(xml, "获取设置失败");
                return false;
            }
        }

        /// <summary>
        /// 获取最新的版本信息
        /// </summary>
        public static bool ConfigGetVersion(out string xml, out Exception ex) {
            xml = null;
            ex = null;
            DataCenterConfigurationServiceClient client = new DataCenterConfigurationServiceClient();
            try {
                // The latest-versions request uses the same configuration author credential as the
                // other configuration calls.
                xml = Call(() => client.getVersions(SecretHelper.GetConfigAuthor()));
            } catch (Exception e) {
                ex = e;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            // This method requires the plural "versions". A reply that contains only "version"
            // fails, unlike the homepage checks above.
            if (xml != null && xml.Contains("versions")) {
                return true;
            } else {
                ex = new RemoteDataException(xml, "获取最新版本失败");
                return false;
            }
        }
        #endregion

        #region 文档
        /// <summary>
        /// 开始获取数据
        /// </summary>
        public static bool DocBeginGetDoc(out byte[] data, out Exception ex) {
            data = null;
            ex = null;
            DataCenterMTOMDocServiceClient client = new DataCenterMTOMDocServiceClient();
            try {
                // The document payload comes back as raw bytes from the MTOM doc service.
                data = Call(() => client.getDoc(SecretHelper.GetDocAuthor()));
            } catch (Exception e) {
                ex = e;
                return false;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            // No check is made on the bytes, so a null or empty payload still returns true with ex
            // null. Callers must check data themselves, unlike the data-service methods, which
            // reject empty payloads.
            return true;
        }

        /// <summary>
        /// 文档下载完成
        /// </summary>
        public static bool DocFinishGetDoc(out string result, out Exception ex) {
            result = null;
            ex = null;
            DataCenterMTOMDocServiceClient client = new DataCenterMTOMDocServiceClient();
            try {
                // The completion call only reports that the download finished. It must come after
                // DocBeginGetDoc for the server to see a finished download.
                result = Call(() => client.completeGetDoc(SecretHelper.GetDocAuthor()));
            } catch (Exception e) {
                ex = e;
                return false;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            // A null or empty reply becomes string.Empty. A whitespace-only reply trims to "" as
            // well, so both fail the comparison below.
            result = string.IsNullOrEmpty(result) ? string.Empty : result.Trim().ToLower();
            // A non-success reply returns false with ex still null, so callers cannot use ex alone
            // to detect failure here.
            return result == "success" || result == "sucess";
        }

        /// <summary>
        /// 获取文档目录
        /// </summary>
        public static bool DocGetDocCatalog(out string xml, out Exception ex) {
            xml = null;
            ex = null;
            DataCenterMTOMDocServiceClient client = new DataCenterMTOMDocServiceClient();
            try {
                // An exception returns false at once, keeping the original exception in ex, unlike
                // the auth methods that carry on after a catch.
                xml = Call(() => client.getDocCatalog(SecretHelper.GetDocAuthor()));
            } catch (Exception e) {
                ex = e;
                return false;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            // The catalog is accepted if the reply contains "version". On failure the raw reply,
            // which may be any text that lacks it, goes into the exception.
            if (xml != null && xml.Contains("version")) return true;
            else {
                ex = new RemoteDataException(xml, "获取新闻类别信息失败");
                return false;
            }
        }
        #endregion

        #region 新闻
        /// <summary>
        /// 开始获取新闻
        /// </summary>
        public static bool NewsBeginGetNews(out byte[] data, out Exception ex) {
            data = null;
            ex = null;
            DataCenterMTOMNewsServiceClient client = new DataCenterMTOMNewsServiceClient();
            try {
                // The news payload is returned as raw bytes without any check on length or
                // content.
                data = Call(() => client.getNews(SecretHelper.GetNewsAuthor()));
            } catch (Exception e) {
                ex = e;
                return false;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            // Success only means no exception was thrown. data may still be null or empty.
            return true;
        }

        /// <summary>
        /// 下载完成
        /// </summary>
        public static bool NewsFinishGetNews(out string result, out Exception ex) {
            result = null;
            ex = null;
            DataCenterMTOMNewsServiceClient client = new DataCenterMTOMNewsServiceClient();
            try {
                // This marks the news download as complete on the server. Callers run it after a
                // NewsBeginGetNews call has succeeded.
                result = Call(() => client.completeGetNews(SecretHelper.GetNewsAuthor()));
            } catch (Exception e) {
                ex = e;
                return false;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            result = string.IsNullOrEmpty(result) ? string.Empty : result.Trim().ToLower();
            // Both spellings are accepted. Any other reply returns false with ex left null.
            return result == "success" || result == "sucess";
        }

        /// <summary>
        /// 获取新闻目录
        /// </summary>
        public static bool NewsGetNewsCatalog(out string xml, out Exception ex) {
            xml = null;
            ex = null;
            DataCenterMTOMNewsServiceClient client = new DataCenterMTOMNewsServiceClient();
            try {
                // The news catalog uses the same news author credential as the payload calls.
                xml = Call(() => client.getNewsCatalog(SecretHelper.GetNewsAuthor()));
            } catch (Exception e) {
                ex = e;
                return false;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            // The catalog is valid when the reply holds the substring "version". A null reply from
            // a thrown request never reaches this point, because the catch returns early.
            if (xml != null && xml.Contains("version")) return true;
            else {
                ex = new RemoteDataException(xml, "获取新闻类别信息失败");
                return false;
            }
        }

        /// <summary>
        /// 开始获取新闻
        /// </summary>
        public static bool NewsBeginGetNewsByCode(string code, out byte[] data, out Exception ex) {
            data = null;
            ex = null;
            DataCenterMTOMNewsServiceClient client = new DataCenterMTOMNewsServiceClient();
            try {
                // The author credential is passed first and the code second, which is the reverse
                // of the parameter order of this method.
                data = Call(() => client.getNewsByCode(SecretHelper.GetNewsAuthor(), code));
            } catch (Exception e) {
                ex = e;
                return false;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            return true;
        }

        /// <summary>
        /// This reports to the server whether the item identified by optionId was handled
        /// successfully (isOk). It returns false with ex null when the server replies with anything
        /// but "success" or "sucess".
        /// </summary>
        public static bool NewsFinishGetNewsByCode(long optionId, bool isOk, out Exception ex) {
            string result = null;
            ex = null;
            DataCenterMTOMNewsServiceClient client = new DataCenterMTOMNewsServiceClient();
            try {
                // isOk is sent as given. The server's reply tells whether the status update was
                // accepted, not whether the news item itself was processed.
                result = Call(() => client.updateNewsStatus(optionId, isOk, SecretHelper.GetNewsAuthor()));
            } catch (Exception e) {
                ex = e;
                return false;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            result = string.IsNullOrWhiteSpace(result) ? "" : result.Trim().ToLower();
            if (result == "success" || result == "sucess") {
                return true;
            }else return false;
        }

        /// <summary>
        /// 开始获取新闻
        /// </summary>
        public static bool NewsBeginGetOldNewsByCode(string code, out byte[] data, out Exception ex) {
            data = null;
            ex = null;
            DataCenterMTOMNewsServiceClient client = new DataCenterMTOMNewsServiceClient();
            try {
                // The flow is the same as NewsBeginGetNewsByCode, against the operation for old
                // news. Empty data still counts as success.
                data = Call(() => client.getOldNewsByCode(SecretHelper.GetNewsAuthor(), code));
            } catch (Exception e) {
                ex = e;
                return false;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            return true;
        }

        public static bool NewsFinishGetOldNewsByCode(long optionId, bool isOk, out Exception ex) {
            string result = null;
            ex = null;
            DataCenterMTOMNewsServiceClient client = new DataCenterMTOMNewsServiceClient();
            try {
                // The status is reported through the old-news operation, with the same argument
                // order as updateNewsStatus.
                result = Call(() => client.updateOldNewsStatus(optionId, isOk, SecretHelper.GetNewsAuthor()));
            } catch (Exception e) {
                ex = e;
                return false;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            result = string.IsNullOrWhiteSpace(result) ? "" : result.Trim().ToLower();
            // Only "success" is accepted here. A "sucess" reply returns false, unlike
            // NewsFinishGetNewsByCode.
            if (result == "success") {
                return true;
            }else return false;
        }

        #endregion

        #region 指标数据
        /// <summary>
        /// 开始获取目录
        /// </summary>
        public static bool DataBeginGetCatalog(out byte[] data, out Exception ex) {
            data = null;
            ex = null;
            DataCenterMTOMServiceClient client = new DataCenterMTOMServiceClient();
            try {
                // This requests the update catalogs as bytes with the data-service author
                // credential.
                data = Call(() => client.getUpdateCatalogs(SecretHelper.GetDataAuthor()));
            } catch (Exception e) {
                ex = e;
                return false;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            // A null or zero-length payload counts as failure. An empty string goes in as the
            // exception's first argument because there is no reply text to keep.
            if (data != null && data.Length > 0) {
                return true;
            } else {
                ex = new RemoteDataException("", "获取指标目录失败");
                return false;
            }
        }

        /// <summary>
        /// 获取完成目录
        /// </summary>
        public static bool DataFinishGetCatalog(out string xml, out Exception ex) {
            xml = null;
            ex = null;
            DataCenterMTOMServiceClient client = new DataCenterMTOMServiceClient();
            try {
                // completeUpdateCatalogs is the same operation used by DataFinishGetIncrementData.
                // Both acknowledge the update-catalog download.
                xml = Call(() => client.completeUpdateCatalogs(SecretHelper.GetDataAuthor()));
            } catch (Exception e) {
                ex = e;
                return false;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            xml = string.IsNullOrWhiteSpace(xml) ? "" : xml.Trim().ToLower();
            // Both spellings are accepted here, while DataFinishGetIncrementData accepts only
            // "success".
            if (xml == "sucess" || xml == "success") {
                return true;
            } else {
                ex = new RemoteDataException(xml, "获取指标增量数据失败");
                return false;
            }
        }

        /// <summary>
        /// This returns the service's own boolean for the given key. The request sends key alone,
        /// with no author credential, unlike every other data call.
        /// </summary>
        public static bool DataUpdateCatalog(string key, out Exception ex) {
            ex = null;
            DataCenterMTOMServiceClient client = new DataCenterMTOMServiceClient();
            try {
                // The returned bool is computed before the finally block runs, and Close then
                // executes before the value reaches the caller.
                return Call(() => client.updateCatalog(key));
            } catch (Exception e) {
                ex = e;
                return false;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
        }

        /// <summary>
        /// 开始获取增量目录
        /// </summary>
        public static bool DataBeginGetIncrementData(out byte[] data, out Exception ex) {
            data = null;
            ex = null;
            DataCenterMTOMServiceClient client = new DataCenterMTOMServiceClient();
            try {
                // This sends the same getUpdateCatalogs request as DataBeginGetCatalog, so the two
                // methods differ only in the failure message.
                data = Call(() => client.getUpdateCatalogs(SecretHelper.GetDataAuthor()));
            } catch (Exception e) {
                ex = e;
                return false;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            if (data != null && data.Length > 0) {
                return true;
            } else {
                ex = new RemoteDataException("", "获取指标增量数据失败");
                return false;
            }
        }

        /// <summary>
        /// 获取完成目录
        /// </summary>
        public static bool DataFinishGetIncrementData(out string xml, out Exception ex) {
            xml = null;
            ex = null;
            DataCenterMTOMServiceClient client = new DataCenterMTOMServiceClient();
            try {
                // This is the same completion operation as DataFinishGetCatalog. Only the accepted
                // replies differ.
                xml = Call(() => client.completeUpdateCatalogs(SecretHelper.GetDataAuthor()));
            } catch (Exception e) {
                ex = e;
                return false;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            xml = string.IsNullOrWhiteSpace(xml) ? "" : xml.Trim().ToLower();
            // The match is exact, after trimming and lowercasing, so "sucess" fails here.
            if (xml == "success") {
                return true;
            } else {
                ex = new RemoteDataException(xml, "获取指标增量数据失败");
                return false;
            }
        }

        /// <summary>
        /// 开始获取指标数据
        /// </summary>
        public static bool DataBeginGetData(string resourceId, out byte[] data, out Exception ex) {
            data = null;
            ex = null;
            DataCenterMTOMServiceClient client = new DataCenterMTOMServiceClient();
            try {
                // resourceId selects the data set. The reply is raw bytes that must be non-empty
                // to count as success.
                data = Call(() => client.getDataSet(resourceId, SecretHelper.GetDataAuthor()));
            } catch (Exception e) {
                ex = e;
                return false;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            if (data != null && data.Length > 0) {
                return true;
            } else {
                ex = new RemoteDataException("", "获取指标数据失败");
                return false;
            }
        }

        /// <summary>
        /// 获取指标数据完成
        /// </summary>
        public static bool DataFinishGetData(long userOptionId, bool isOk, out Exception ex) {
            string result = null;
            ex = null;
            DataCenterMTOMServiceClient client = new DataCenterMTOMServiceClient();
            try {
                // This reports the outcome of one user option's data set to the server, with the
                // same author credential as the fetch.
                result = Call(() => client.updateDataSetStatus(userOptionId, isOk, SecretHelper.GetDataAuthor()));
            } catch (Exception e) {
                ex = e;
                return false;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            result = string.IsNullOrWhiteSpace(result) ? "" : result.Trim().ToLower();
            // The test uses Contains rather than equality, so a reply with extra text, such as
            // "ok: success", also passes once it is lowercased.
            if (result.Contains("success") || result.Contains("sucess")) {
                return true;
            } else {
                ex = new RemoteDataException(result, "获取指标数据失败");
                return false;
            }
        }


        /// <summary>
        /// 批量获取指标数据完成
        /// </summary>
        public static bool DataFinishBatchGetData(long[] userOptionIds, bool isOk, out string xml, out Exception ex) {
            xml = null;
            ex = null;
            DataCenterMTOMServiceClient client = new DataCenterMTOMServiceClient();
            try {
                // All ids go in one request with a single shared isOk flag, so a batch cannot mark
                // some items as successful and others as failed.
                xml = Call(() => client.updateBatchDataSetStatus(userOptionIds,isOk, SecretHelper.GetDataAuthor()));
            } catch (Exception e) {
                ex = e;
                return false;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            xml = string.IsNullOrWhiteSpace(xml) ? "" : xml.Trim().ToLower();
            // The reply must be exactly "success" after normalization. The normalized text, not
            // the raw reply, is kept in xml and in the exception.
            if (xml == "success") {
                return true;
            } else {
                ex = new RemoteDataException(xml, "获取指标数据失败");
                return false;
            }
        }

        public static bool DataGetCatalogVersion(out string xml, out Exception ex) {
            xml = null;
            ex = null;
            DataCenterMTOMServiceClient client = new DataCenterMTOMServiceClient();
            try {
                // The data catalog version is read as XML. The operation name is used exactly as
                // the client declares it.
                xml = Call(() => client.getCatalogVerson(SecretHelper.GetDataAuthor()));
            } catch (Exception e) {
                ex = e;
                return false;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            // The reply counts as valid if it contains "version". Any other reply, including an
            // empty string, fails with that reply attached.
            if (xml != null && xml.Contains("version")) return true;
            else {
                ex = new RemoteDataException(xml, "获取指标目录的版本失败");
                return false;
            }
        }

        /// <summary>
        /// 获取目录
        /// </summary>
        public static bool getCatalogs(out byte[] data, out Exception ex) {
            data = null;
            ex = null;
            DataCenterMTOMServiceClient client = new DataCenterMTOMServiceClient();
            try {
                // This calls getCatalogs rather than getUpdateCatalogs, with the same data author
                // credential.
                data = Call(() => client.getCatalogs(SecretHelper.GetDataAuthor()));
            } catch (Exception e) {
                ex = e;
                return false;
            } finally {
                try {
                    client.Close();
                } catch {
                }
            }
            // As with the other byte fetches in this region, an empty or null payload returns
            // false with a RemoteDataException that has an empty first argument.
            if (data != null && data.Length > 0) {
                return true;
            } else {
                ex = new RemoteDataException("", "获取指标增量数据失败");
                return false;
            }
        }
        #endregion
    }
}

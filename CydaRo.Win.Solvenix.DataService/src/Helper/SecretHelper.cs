/*
 * Builds the credential objects that each generated service proxy sends, all taken from the same
 * AppStatic user code, password and SN, and decrypts AES data using the configured DataKey. Each
 * service namespace defines its own authorization type, so there is one builder per service, and
 * values are read on every call.
 */
using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;
using CydaRo.Utils;

namespace CydaRo.Win.Solvenix.DataService
{
    /// <summary>
    /// 各服务的身份凭据，以及指标数据 PRICE 的解密
    /// </summary>
    public static class SecretHelper
    {
        /// <summary>
        /// 数据密钥，与数据中心共用（appSettings 的 DataKey）
        /// </summary>
        public static string Key
        {
            // Reads the setting on every access and never returns null.
            get { return ConfigurationManager.AppSettings["DataKey"] ?? ""; }
        }

        /// <summary>
        /// AES（CBC、PKCS7）解密 Base64 密文；密钥为 SHA256(key)，向量为 MD5(key)
        /// </summary>
        public static string AESDecrypt(string cipherText, string key)
        {
            // A malformed Base64 string throws FormatException here, and a wrong key or bad
            // padding throws from TransformFinalBlock; neither is caught.
            byte[] data = Convert.FromBase64String(cipherText);
            using (Aes aes = Aes.Create())
            using (SHA256 sha = SHA256.Create())
            using (MD5 md5 = MD5.Create())
            {
                // SHA-256 yields 32 bytes, an AES-256 key, and MD5 yields 16 bytes, the AES block
                // size the IV needs; both come from the same key text, so the encrypting side must
                // derive them the same way.
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
                aes.IV = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
                using (ICryptoTransform dec = aes.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
                }
            }
        }

        /// <summary>
        /// The auth service's update message uses the field names uid, skey and msn for the same
        /// three values.
        /// </summary>
        public static AuthSvc.update GetAuthToken()
        {
            return new AuthSvc.update { uid = AppStatic.UserCode, skey = AppStatic.Password, msn = AppStatic.SN };
        }

        /// <summary>
        /// The remaining builders return the same three values in each service's own authorization
        /// type.
        /// </summary>
        public static AuthSvc.authorization GetAuthAuthor()
        {
            return new AuthSvc.authorization { userName = AppStatic.UserCode, password = AppStatic.Password, sn = AppStatic.SN };
        }

        public static ConfigSvc.authorization GetConfigAuthor()
        {
            return new ConfigSvc.authorization { userName = AppStatic.UserCode, password = AppStatic.Password, sn = AppStatic.SN };
        }

        public static DocSvc.authorization GetDocAuthor()
        {
            return new DocSvc.authorization { userName = AppStatic.UserCode, password = AppStatic.Password, sn = AppStatic.SN };
        }

        public static NewsSvc.authorization GetNewsAuthor()
        {
            return new NewsSvc.authorization { userName = AppStatic.UserCode, password = AppStatic.Password, sn = AppStatic.SN };
        }

        public static DataSvc.authorization GetDataAuthor()
        {
            return new DataSvc.authorization { userName = AppStatic.UserCode, password = AppStatic.Password, sn = AppStatic.SN };
        }
    }
}

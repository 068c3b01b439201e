// Stand-in for the .NET Framework's DpapiProtectedConfigurationProvider ("DataProtectionConfigurationProvider"),
// which Mono leaves unimplemented: FrmLogon.SaveUserPwd protects the saved user name and password with it.
// The section is encrypted for the current user with ProtectedData (the Data Protection API on Windows,
// Mono's per-user key elsewhere). The App.config puts it under the provider's name.
using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace Stubs.Windows
{
    public class DpapiProtectedConfigurationProvider : ProtectedConfigurationProvider
    {
        public override XmlNode Encrypt(XmlNode node)
        {
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(node.OuterXml), null, DataProtectionScope.CurrentUser);
            return Load("<EncryptedData><CipherData><CipherValue>" + Convert.ToBase64String(data) + "</CipherValue></CipherData></EncryptedData>");
        }

        public override XmlNode Decrypt(XmlNode encryptedNode)
        {
            // the section's node, or (under Mono) a document holding it
            XmlElement root = encryptedNode as XmlElement ?? ((XmlDocument)encryptedNode).DocumentElement;
            byte[] data = Convert.FromBase64String(root.GetElementsByTagName("CipherValue")[0].InnerText);
            return Load(Encoding.UTF8.GetString(ProtectedData.Unprotect(data, null, DataProtectionScope.CurrentUser)));
        }

        private static XmlNode Load(string xml)
        {
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }
    }
}

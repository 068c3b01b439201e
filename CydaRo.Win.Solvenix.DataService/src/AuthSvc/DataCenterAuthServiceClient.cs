// 认证服务 DataCenterAuthService 的客户端（Reference.cs 中缺少的通道接口与客户端类）。
namespace CydaRo.Win.Solvenix.DataService.AuthSvc {
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    /// <summary>
    /// 认证服务的用户凭据（登录、修改密码时使用）
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://server.service.data.com/")]
    public partial class authorization {
        /// <summary>
        /// Only userName and password are read by the calls below; none of them sends sn.
        /// </summary>
        public string userName;
        public string password;
        public string sn;
    }

    public partial class unInstallResponse {
        /// <summary>
        /// Unqualified form means the return element is read without a namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @return { get; set; }
    }

    /// <summary>
    /// Joins the service contract with IClientChannel so one channel object can both call
    /// operations and be opened, closed or aborted.
    /// </summary>
    public interface DataCenterAuthServiceChannel : DataCenterAuthService, IClientChannel {
    }

    public partial class DataCenterAuthServiceClient : ClientBase<DataCenterAuthService>, DataCenterAuthService {
        public DataCenterAuthServiceClient() {
        }
        public DataCenterAuthServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) {
        }
        public DataCenterAuthServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) {
        }

        updatePasswordResponse DataCenterAuthService.updatePassword(updatePassword request) {
            return base.Channel.updatePassword(request);
        }
        updateResponse DataCenterAuthService.update(update request) {
            return base.Channel.update(request);
        }
        loginResponse DataCenterAuthService.login(login request) {
            return base.Channel.login(request);
        }
        unInstallResponse DataCenterAuthService.unInstall(unInstall request) {
            return base.Channel.unInstall(request);
        }

        /// <summary>
        /// 账户校验（注册）
        /// </summary>
        public string update(update token) {
            return base.Channel.update(token).@return;
        }

        /// <summary>
        /// 卸载：令牌以 xml 文本发送
        /// </summary>
        public string unInstall(update token) {
            // SecurityElement.Escape replaces the XML special characters, so an msn of a<b is sent
            // as a&lt;b and cannot break the token markup.
            string xml = string.Format("<token><msn>{0}</msn><skey>{1}</skey><uid>{2}</uid></token>",
                System.Security.SecurityElement.Escape(token.msn), System.Security.SecurityElement.Escape(token.skey), System.Security.SecurityElement.Escape(token.uid));
            return base.Channel.unInstall(new unInstall { xml = xml }).@return;
        }

        public string login(authorization author) {
            // The request's field is userPassword, so password is mapped onto it.
            return base.Channel.login(new login { userName = author.userName, userPassword = author.password }).@return;
        }

        public string updatePassword(string newPassword, authorization author) {
            // The scope makes OperationContext.Current belong to this channel, so the added header
            // goes out with this one call only.
            using (new OperationContextScope(this.InnerChannel)) {
                // The header carries only the user name; the current password travels in the body
                // as oldPassword.
                OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("authorization", "http://server.service.data.com/", author.userName));
                return base.Channel.updatePassword(new updatePassword { oldPassword = author.password, newPassword = newPassword }).@return;
            }
        }
    }
}

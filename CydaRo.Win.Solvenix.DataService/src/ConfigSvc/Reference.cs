// 数据中心服务 DataCenterConfigurationService 的客户端代理（按 NewsSvc/Reference.cs 的样式）。
namespace CydaRo.Win.Solvenix.DataService.ConfigSvc {
    using System;
    using System.ServiceModel;
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class authorization {
        /// <summary>
        /// It has the same shape as the AuthSvc authorization class but is a separate type in this
        /// namespace, serialised under this service's XML namespace.
        /// </summary>
        public string userName;
        public string password;
        public string sn;
    }
    [MessageContract(WrapperName="getVersions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getVersions {
        /// <summary>
        /// Each request has no body members; the credentials travel only as a SOAP header.
        /// </summary>
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="getVersionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getVersionsResponse {
        /// <summary>
        /// The single body member holds the service's answer as a string; Order=0 puts it first
        /// inside the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] public string @return;
        /// <summary>
        /// The response also declares the credentials header, which is filled only if the reply
        /// carries it.
        /// </summary>
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="getSettings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getSettings {
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="getSettingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getSettingsResponse {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] public string @return;
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="getSetDate", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getSetDate {
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="getSetDateResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getSetDateResponse {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] public string @return;
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="getHomepageChart", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getHomepageChart {
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="getHomepageChartResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getHomepageChartResponse {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] public string @return;
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="getHomepagePrice", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getHomepagePrice {
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="getHomepagePriceResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getHomepagePriceResponse {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] public string @return;
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    /// <summary>
    /// ConfigurationName is the contract name that an endpoint in the application configuration
    /// must declare for the client constructors to find it. All five operations share one shape: a
    /// request with only the credentials header, and a response with one string body member.
    /// </summary>
    [ServiceContract(Namespace="http://tempuri.org/", ConfigurationName="ConfigSvc.DataCenterConfigurationService")]
    public interface DataCenterConfigurationService {
        /// <summary>
        /// An empty Action sends the request with no SOAP action, and ReplyAction "*" accepts a
        /// reply whatever its action. XmlSerializer with literal use shapes the messages, and
        /// SupportFaults lets declared faults be read with the same serializer.
        /// </summary>
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(Use=OperationFormatUse.Literal, SupportFaults=true)]
        getVersionsResponse getVersions(getVersions request);
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(Use=OperationFormatUse.Literal, SupportFaults=true)]
        getSettingsResponse getSettings(getSettings request);
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(Use=OperationFormatUse.Literal, SupportFaults=true)]
        getSetDateResponse getSetDate(getSetDate request);
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(Use=OperationFormatUse.Literal, SupportFaults=true)]
        getHomepageChartResponse getHomepageChart(getHomepageChart request);
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(Use=OperationFormatUse.Literal, SupportFaults=true)]
        getHomepagePriceResponse getHomepagePrice(getHomepagePrice request);
    }

    /// <summary>
    /// Combines the contract with IClientChannel so a channel made by a ChannelFactory can be
    /// called and also opened, closed or aborted.
    /// </summary>
    public interface DataCenterConfigurationServiceChannel : DataCenterConfigurationService, IClientChannel {
    }

    public partial class DataCenterConfigurationServiceClient : ClientBase<DataCenterConfigurationService>, DataCenterConfigurationService {
        /// <summary>
        /// With no arguments ClientBase looks up the configured endpoint for this contract, and
        /// fails if none or more than one matches.
        /// </summary>
        public DataCenterConfigurationServiceClient() {
        }
        /// <summary>
        /// Selects a named endpoint element from configuration.
        /// </summary>
        public DataCenterConfigurationServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) {
        }
        /// <summary>
        /// Builds the client in code, with no configuration entry needed.
        /// </summary>
        public DataCenterConfigurationServiceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) {
        }
        /// <summary>
        /// Only the explicit implementation reaches the channel; the public string method beside it
        /// calls it through an interface cast.
        /// </summary>
        getVersionsResponse DataCenterConfigurationService.getVersions(getVersions request) {
            return base.Channel.getVersions(request);
        }
        public string getVersions(authorization authorization) {
            getVersions inValue = new getVersions(); inValue.authorization = authorization;
            // Explicit interface implementations can be reached only through the interface, hence
            // the cast.
            return ((DataCenterConfigurationService)(this)).getVersions(inValue).@return;
        }
        getSettingsResponse DataCenterConfigurationService.getSettings(getSettings request) {
            return base.Channel.getSettings(request);
        }
        public string getSettings(authorization authorization) {
            getSettings inValue = new getSettings(); inValue.authorization = authorization;
            return ((DataCenterConfigurationService)(this)).getSettings(inValue).@return;
        }
        getSetDateResponse DataCenterConfigurationService.getSetDate(getSetDate request) {
            return base.Channel.getSetDate(request);
        }
        public string getSetDate(authorization authorization) {
            getSetDate inValue = new getSetDate(); inValue.authorization = authorization;
            return ((DataCenterConfigurationService)(this)).getSetDate(inValue).@return;
        }
        getHomepageChartResponse DataCenterConfigurationService.getHomepageChart(getHomepageChart request) {
            return base.Channel.getHomepageChart(request);
        }
        public string getHomepageChart(authorization authorization) {
            getHomepageChart inValue = new getHomepageChart(); inValue.authorization = authorization;
            return ((DataCenterConfigurationService)(this)).getHomepageChart(inValue).@return;
        }
        getHomepagePriceResponse DataCenterConfigurationService.getHomepagePrice(getHomepagePrice request) {
            return base.Channel.getHomepagePrice(request);
        }
        public string getHomepagePrice(authorization authorization) {
            getHomepagePrice inValue = new getHomepagePrice(); inValue.authorization = authorization;
            return ((DataCenterConfigurationService)(this)).getHomepagePrice(inValue).@return;
        }
    }
}

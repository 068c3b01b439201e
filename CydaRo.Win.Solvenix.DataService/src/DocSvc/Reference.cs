// 数据中心服务 DataCenterMTOMDocService 的客户端代理（按 NewsSvc/Reference.cs 的样式）。
namespace CydaRo.Win.Solvenix.DataService.DocSvc {
    using System;
    using System.ServiceModel;
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class authorization {
        /// <summary>
        /// userName, password and sn are the three credentials the data center checks;
        /// SecretHelper.GetDocAuthor fills them from AppStatic, and the message contracts below
        /// send this object as a SOAP header, not in the body.
        /// </summary>
        public string userName;
        public string password;
        public string sn;
    }
    [MessageContract(WrapperName="getDoc", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getDoc {
        /// <summary>
        /// The getDoc request has no body members, so the wrapper element is empty and all it
        /// carries is the authorization header.
        /// </summary>
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="getDocResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getDocResponse {
        /// <summary>
        /// The document comes back as the byte array in the body's return element; the response
        /// also carries an authorization header, which the convenience wrapper below discards.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] public byte[] @return;
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="completeGetDoc", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class completeGetDoc {
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="completeGetDocResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class completeGetDocResponse {
        /// <summary>
        /// completeGetDoc answers with a single string in the return element; its meaning is
        /// decided by the service.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] public string @return;
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="getDocCatalog", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getDocCatalog {
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="getDocCatalogResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getDocCatalogResponse {
        /// <summary>
        /// The catalog arrives as one string in the return element; parsing it is left to the
        /// caller.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] public string @return;
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    /// <summary>
    /// ConfigurationName must match the contract attribute of the endpoint in the application
    /// config, or the constructors that read configuration cannot find it.
    /// </summary>
    [ServiceContract(Namespace="http://tempuri.org/", ConfigurationName="DocSvc.DataCenterMTOMDocService")]
    public interface DataCenterMTOMDocService {
        /// <summary>
        /// An empty Action sends requests with an empty SOAPAction, and ReplyAction "*" accepts a
        /// reply with any action; messages go through XmlSerializer in literal style, and declared
        /// faults are supported.
        /// </summary>
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(Use=OperationFormatUse.Literal, SupportFaults=true)]
        getDocResponse getDoc(getDoc request);
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(Use=OperationFormatUse.Literal, SupportFaults=true)]
        completeGetDocResponse completeGetDoc(completeGetDoc request);
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(Use=OperationFormatUse.Literal, SupportFaults=true)]
        getDocCatalogResponse getDocCatalog(getDocCatalog request);
    }

    /// <summary>
    /// Combines the service contract with IClientChannel so a ChannelFactory can create a channel
    /// that is both callable and closable.
    /// </summary>
    public interface DataCenterMTOMDocServiceChannel : DataCenterMTOMDocService, IClientChannel {
    }

    public partial class DataCenterMTOMDocServiceClient : ClientBase<DataCenterMTOMDocService>, DataCenterMTOMDocService {
        /// <summary>
        /// Takes its binding and address from the endpoint configured for this contract.
        /// </summary>
        public DataCenterMTOMDocServiceClient() {
        }
        public DataCenterMTOMDocServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) {
        }
        public DataCenterMTOMDocServiceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) {
        }
        /// <summary>
        /// Explicit implementation that only forwards the message contract to the WCF channel; the
        /// public overloads call through it.
        /// </summary>
        getDocResponse DataCenterMTOMDocService.getDoc(getDoc request) {
            return base.Channel.getDoc(request);
        }
        /// <summary>
        /// Wraps the credentials in a getDoc message, calls through the interface, and returns only
        /// the body bytes.
        /// </summary>
        public byte[] getDoc(authorization authorization) {
            getDoc inValue = new getDoc(); inValue.authorization = authorization;
            return ((DataCenterMTOMDocService)(this)).getDoc(inValue).@return;
        }
        completeGetDocResponse DataCenterMTOMDocService.completeGetDoc(completeGetDoc request) {
            return base.Channel.completeGetDoc(request);
        }
        /// <summary>
        /// Same pattern as getDoc: build the message, call, and return the string body.
        /// </summary>
        public string completeGetDoc(authorization authorization) {
            completeGetDoc inValue = new completeGetDoc(); inValue.authorization = authorization;
            return ((DataCenterMTOMDocService)(this)).completeGetDoc(inValue).@return;
        }
        getDocCatalogResponse DataCenterMTOMDocService.getDocCatalog(getDocCatalog request) {
            return base.Channel.getDocCatalog(request);
        }
        /// <summary>
        /// Same pattern again, for the document catalog.
        /// </summary>
        public string getDocCatalog(authorization authorization) {
            getDocCatalog inValue = new getDocCatalog(); inValue.authorization = authorization;
            return ((DataCenterMTOMDocService)(this)).getDocCatalog(inValue).@return;
        }
    }
}

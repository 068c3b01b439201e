// 数据中心服务 DataCenterMTOMService 的客户端代理（按 NewsSvc/Reference.cs 的样式）。
namespace CydaRo.Win.Solvenix.DataService.DataSvc {
    using System;
    using System.ServiceModel;
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class authorization {
        /// <summary>
        /// Credentials carried by most requests and responses as a SOAP header. The XmlType
        /// attribute places the type in the service's XML namespace for XmlSerializer.
        /// </summary>
        public string userName;
        public string password;
        public string sn;
    }
    [MessageContract(WrapperName="getUpdateCatalogs", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getUpdateCatalogs {
        /// <summary>
        /// The request has no body members, so the authorization header is the whole input.
        /// IsWrapped with WrapperName makes the body a single getUpdateCatalogs element.
        /// </summary>
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="getUpdateCatalogsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getUpdateCatalogsResponse {
        /// <summary>
        /// The payload comes back as raw bytes in the body. The response can also carry an
        /// authorization header, which the public client wrapper does not expose.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] public byte[] @return;
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="completeUpdateCatalogs", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class completeUpdateCatalogs {
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="completeUpdateCatalogsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class completeUpdateCatalogsResponse {
        /// <summary>
        /// Returned as a string and passed through unchanged by the client wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] public string @return;
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="updateCatalog", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class updateCatalog {
        /// <summary>
        /// updateCatalog is the only operation here whose request sends no authorization header,
        /// only the key in the body.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] public string key;
    }
    [MessageContract(WrapperName="updateCatalogResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class updateCatalogResponse {
        /// <summary>
        /// A single boolean in the body is the whole reply; this response has no header member.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] public bool @return;
    }
    [MessageContract(WrapperName="getDataSet", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getDataSet {
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
        /// <summary>
        /// Identifies the data set to fetch; it travels in the body while the credentials go in the
        /// header.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] public string resourceId;
    }
    [MessageContract(WrapperName="getDataSetResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getDataSetResponse {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] public byte[] @return;
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="updateDataSetStatus", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class updateDataSetStatus {
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
        /// <summary>
        /// Order fixes the element order in the body: userOptionId first, then isOk.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] public long userOptionId;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)] public bool isOk;
    }
    [MessageContract(WrapperName="updateDataSetStatusResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class updateDataSetStatusResponse {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] public string @return;
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="updateBatchDataSetStatus", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class updateBatchDataSetStatus {
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
        /// <summary>
        /// Batch form of updateDataSetStatus, where one isOk value applies to every id in the
        /// array.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] public long[] userOptionIds;
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)] public bool isOk;
    }
    [MessageContract(WrapperName="updateBatchDataSetStatusResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class updateBatchDataSetStatusResponse {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] public string @return;
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="getCatalogVerson", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getCatalogVerson {
        /// <summary>
        /// The type and operation keep the spelling getCatalogVerson, which has to match the
        /// service's element name exactly.
        /// </summary>
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="getCatalogVersonResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getCatalogVersonResponse {
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] public string @return;
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="getCatalogs", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getCatalogs {
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    [MessageContract(WrapperName="getCatalogsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getCatalogsResponse {
        /// <summary>
        /// Returned as bytes, like getUpdateCatalogs and getDataSet.
        /// </summary>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)] public byte[] @return;
        [MessageHeader(Namespace="http://tempuri.org/")] public authorization authorization;
    }
    /// <summary>
    /// ConfigurationName is the contract name that endpoint entries in the application
    /// configuration must use for this client to find them.
    /// </summary>
    [ServiceContract(Namespace="http://tempuri.org/", ConfigurationName="DataSvc.DataCenterMTOMService")]
    public interface DataCenterMTOMService {
        /// <summary>
        /// Action is empty and ReplyAction is a wildcard, so requests are sent with no SOAP action
        /// value and any reply action is accepted. XmlSerializerFormat with literal use serializes
        /// these message contracts through XmlSerializer, and SupportFaults lets SOAP faults be
        /// read with it too; the same settings repeat on every operation.
        /// </summary>
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(Use=OperationFormatUse.Literal, SupportFaults=true)]
        getUpdateCatalogsResponse getUpdateCatalogs(getUpdateCatalogs request);
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(Use=OperationFormatUse.Literal, SupportFaults=true)]
        completeUpdateCatalogsResponse completeUpdateCatalogs(completeUpdateCatalogs request);
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(Use=OperationFormatUse.Literal, SupportFaults=true)]
        updateCatalogResponse updateCatalog(updateCatalog request);
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(Use=OperationFormatUse.Literal, SupportFaults=true)]
        getDataSetResponse getDataSet(getDataSet request);
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(Use=OperationFormatUse.Literal, SupportFaults=true)]
        updateDataSetStatusResponse updateDataSetStatus(updateDataSetStatus request);
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(Use=OperationFormatUse.Literal, SupportFaults=true)]
        updateBatchDataSetStatusResponse updateBatchDataSetStatus(updateBatchDataSetStatus request);
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(Use=OperationFormatUse.Literal, SupportFaults=true)]
        getCatalogVersonResponse getCatalogVerson(getCatalogVerson request);
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(Use=OperationFormatUse.Literal, SupportFaults=true)]
        getCatalogsResponse getCatalogs(getCatalogs request);
    }

    /// <summary>
    /// Combines the contract with IClientChannel, so a channel created by a ChannelFactory can be
    /// both called and closed through one type.
    /// </summary>
    public interface DataCenterMTOMServiceChannel : DataCenterMTOMService, IClientChannel {
    }

    public partial class DataCenterMTOMServiceClient : ClientBase<DataCenterMTOMService>, DataCenterMTOMService {
        /// <summary>
        /// Takes the binding and address for this contract from the application configuration.
        /// </summary>
        public DataCenterMTOMServiceClient() {
        }
        /// <summary>
        /// Selects the endpoint entry with the given name from configuration.
        /// </summary>
        public DataCenterMTOMServiceClient(string endpointConfigurationName) : base(endpointConfigurationName) {
        }
        /// <summary>
        /// Uses the binding and address supplied, with no configuration needed.
        /// </summary>
        public DataCenterMTOMServiceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) {
        }
        /// <summary>
        /// The explicit interface implementations forward the message contract unchanged to the
        /// underlying channel; the public overloads build the request and unwrap the reply.
        /// </summary>
        getUpdateCatalogsResponse DataCenterMTOMService.getUpdateCatalogs(getUpdateCatalogs request) {
            return base.Channel.getUpdateCatalogs(request);
        }
        /// <summary>
        /// Builds the request from the credentials and calls through the interface cast so the
        /// explicit implementation runs; only the body result is returned, and any response header
        /// is dropped.
        /// </summary>
        public byte[] getUpdateCatalogs(authorization authorization) {
            getUpdateCatalogs inValue = new getUpdateCatalogs(); inValue.authorization = authorization;
            return ((DataCenterMTOMService)(this)).getUpdateCatalogs(inValue).@return;
        }
        completeUpdateCatalogsResponse DataCenterMTOMService.completeUpdateCatalogs(completeUpdateCatalogs request) {
            return base.Channel.completeUpdateCatalogs(request);
        }
        /// <summary>
        /// Same wrapping pattern, returning the string result.
        /// </summary>
        public string completeUpdateCatalogs(authorization authorization) {
            completeUpdateCatalogs inValue = new completeUpdateCatalogs(); inValue.authorization = authorization;
            return ((DataCenterMTOMService)(this)).completeUpdateCatalogs(inValue).@return;
        }
        updateCatalogResponse DataCenterMTOMService.updateCatalog(updateCatalog request) {
            return base.Channel.updateCatalog(request);
        }
        /// <summary>
        /// Sends only the key; no credentials are attached to this call.
        /// </summary>
        public bool updateCatalog(string key) {
            updateCatalog inValue = new updateCatalog(); inValue.key = key;
            return ((DataCenterMTOMService)(this)).updateCatalog(inValue).@return;
        }
        getDataSetResponse DataCenterMTOMService.getDataSet(getDataSet request) {
            return base.Channel.getDataSet(request);
        }
        /// <summary>
        /// resourceId goes into the body and authorization into the header; the returned bytes are
        /// handed back unchanged.
        /// </summary>
        public byte[] getDataSet(string resourceId, authorization authorization) {
            getDataSet inValue = new getDataSet(); inValue.resourceId = resourceId; inValue.authorization = authorization;
            return ((DataCenterMTOMService)(this)).getDataSet(inValue).@return;
        }
        updateDataSetStatusResponse DataCenterMTOMService.updateDataSetStatus(updateDataSetStatus request) {
            return base.Channel.updateDataSetStatus(request);
        }
        /// <summary>
        /// Packs the id, the flag and the credentials into one request and returns only the string
        /// result.
        /// </summary>
        public string updateDataSetStatus(long userOptionId, bool isOk, authorization authorization) {
            updateDataSetStatus inValue = new updateDataSetStatus(); inValue.userOptionId = userOptionId; inValue.isOk = isOk; inValue.authorization = authorization;
            return ((DataCenterMTOMService)(this)).updateDataSetStatus(inValue).@return;
        }
        updateBatchDataSetStatusResponse DataCenterMTOMService.updateBatchDataSetStatus(updateBatchDataSetStatus request) {
            return base.Channel.updateBatchDataSetStatus(request);
        }
        /// <summary>
        /// The array is sent as given, and one isOk value covers all of its ids.
        /// </summary>
        public string updateBatchDataSetStatus(long[] userOptionIds, bool isOk, authorization authorization) {
            updateBatchDataSetStatus inValue = new updateBatchDataSetStatus(); inValue.userOptionIds = userOptionIds; inValue.isOk = isOk; inValue.authorization = authorization;
            return ((DataCenterMTOMService)(this)).updateBatchDataSetStatus(inValue).@return;
        }
        getCatalogVersonResponse DataCenterMTOMService.getCatalogVerson(getCatalogVerson request) {
            return base.Channel.getCatalogVerson(request);
        }
        /// <summary>
        /// Returns only the version string from the body; any response header is discarded.
        /// </summary>
        public string getCatalogVerson(authorization authorization) {
            getCatalogVerson inValue = new getCatalogVerson(); inValue.authorization = authorization;
            return ((DataCenterMTOMService)(this)).getCatalogVerson(inValue).@return;
        }
        getCatalogsResponse DataCenterMTOMService.getCatalogs(getCatalogs request) {
            return base.Channel.getCatalogs(request);
        }
        /// <summary>
        /// Same wrapping pattern, with the bytes from the body as the result.
        /// </summary>
        public byte[] getCatalogs(authorization authorization) {
            getCatalogs inValue = new getCatalogs(); inValue.authorization = authorization;
            return ((DataCenterMTOMService)(this)).getCatalogs(inValue).@return;
        }
    }
}

namespace CydaRo.Win.Solvenix.DataService.NewsSvc {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateNewsStatusResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class updateNewsStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string @return;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization;
        
        public updateNewsStatusResponse() {
        }
        
        public updateNewsStatusResponse(string @return, CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization) {
            this.@return = @return;
            this.authorization = authorization;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateNewsStatus", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class updateNewsStatus {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long newsOptionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool isSuccess;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization;
        
        public updateNewsStatus() {
        }
        
        public updateNewsStatus(long newsOptionID, bool isSuccess, CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization) {
            this.newsOptionID = newsOptionID;
            this.isSuccess = isSuccess;
            this.authorization = authorization;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="completeGetNewsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class completeGetNewsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string @return;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization;
        
        public completeGetNewsResponse() {
        }
        
        public completeGetNewsResponse(string @return, CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization) {
            this.@return = @return;
            this.authorization = authorization;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="completeGetNews", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class completeGetNews {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization;
        
        public completeGetNews() {
        }
        
        public completeGetNews(CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization) {
            this.authorization = authorization;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getNewsCatalogResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getNewsCatalogResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string @return;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization;
        
        public getNewsCatalogResponse() {
        }
        
        public getNewsCatalogResponse(string @return, CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization) {
            this.@return = @return;
            this.authorization = authorization;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getNewsCatalog", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getNewsCatalog {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization;
        
        public getNewsCatalog() {
        }
        
        public getNewsCatalog(CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization) {
            this.authorization = authorization;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateOldNewsStatusResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class updateOldNewsStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string @return;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization;
        
        public updateOldNewsStatusResponse() {
        }
        
        public updateOldNewsStatusResponse(string @return, CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization) {
            this.@return = @return;
            this.authorization = authorization;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateOldNewsStatus", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class updateOldNewsStatus {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long newsOptionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool isSuccess;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization;
        
        public updateOldNewsStatus() {
        }
        
        public updateOldNewsStatus(long newsOptionID, bool isSuccess, CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization) {
            this.newsOptionID = newsOptionID;
            this.isSuccess = isSuccess;
            this.authorization = authorization;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getOldNewsByCodeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getOldNewsByCodeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public byte[] @return;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization;
        
        public getOldNewsByCodeResponse() {
        }
        
        public getOldNewsByCodeResponse(byte[] @return, CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization) {
            this.@return = @return;
            this.authorization = authorization;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getOldNewsByCode", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getOldNewsByCode {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string code;
        
        public getOldNewsByCode() {
        }
        
        public getOldNewsByCode(CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization, string code) {
            this.authorization = authorization;
            this.code = code;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getNewsByCodeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getNewsByCodeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public byte[] @return;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization;
        
        public getNewsByCodeResponse() {
        }
        
        public getNewsByCodeResponse(byte[] @return, CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization) {
            this.@return = @return;
            this.authorization = authorization;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getNewsByCode", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getNewsByCode {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string code;
        
        public getNewsByCode() {
        }
        
        public getNewsByCode(CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization, string code) {
            this.authorization = authorization;
            this.code = code;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getNewsByCodeAndRowsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getNewsByCodeAndRowsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public byte[] @return;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization;
        
        public getNewsByCodeAndRowsResponse() {
        }
        
        public getNewsByCodeAndRowsResponse(byte[] @return, CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization) {
            this.@return = @return;
            this.authorization = authorization;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getNewsByCodeAndRows", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getNewsByCodeAndRows {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int rows;
        
        public getNewsByCodeAndRows() {
        }
        
        public getNewsByCodeAndRows(CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization, string code, int rows) {
            this.authorization = authorization;
            this.code = code;
            this.rows = rows;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getNewsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getNewsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public byte[] @return;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization;
        
        public getNewsResponse() {
        }
        
        public getNewsResponse(byte[] @return, CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization) {
            this.@return = @return;
            this.authorization = authorization;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getNews", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getNews {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization;
        
        public getNews() {
        }
        
        public getNews(CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization) {
            this.authorization = authorization;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="NewsSvc.DataCenterMTOMNewsService")]
    public interface DataCenterMTOMNewsService {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        CydaRo.Win.Solvenix.DataService.NewsSvc.updateNewsStatusResponse updateNewsStatus(CydaRo.Win.Solvenix.DataService.NewsSvc.updateNewsStatus request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        CydaRo.Win.Solvenix.DataService.NewsSvc.completeGetNewsResponse completeGetNews(CydaRo.Win.Solvenix.DataService.NewsSvc.completeGetNews request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsCatalogResponse getNewsCatalog(CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsCatalog request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        CydaRo.Win.Solvenix.DataService.NewsSvc.updateOldNewsStatusResponse updateOldNewsStatus(CydaRo.Win.Solvenix.DataService.NewsSvc.updateOldNewsStatus request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        CydaRo.Win.Solvenix.DataService.NewsSvc.getOldNewsByCodeResponse getOldNewsByCode(CydaRo.Win.Solvenix.DataService.NewsSvc.getOldNewsByCode request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsByCodeResponse getNewsByCode(CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsByCode request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsByCodeAndRowsResponse getNewsByCodeAndRows(CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsByCodeAndRows request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Use=System.ServiceModel.OperationFormatUse.Literal, SupportFaults=true)]
        CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsResponse getNews(CydaRo.Win.Solvenix.DataService.NewsSvc.getNews request);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DataCenterMTOMNewsServiceClient : System.ServiceModel.ClientBase<CydaRo.Win.Solvenix.DataService.NewsSvc.DataCenterMTOMNewsService>, CydaRo.Win.Solvenix.DataService.NewsSvc.DataCenterMTOMNewsService {
        
        public DataCenterMTOMNewsServiceClient() {
        }
        
        public DataCenterMTOMNewsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DataCenterMTOMNewsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataCenterMTOMNewsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataCenterMTOMNewsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CydaRo.Win.Solvenix.DataService.NewsSvc.updateNewsStatusResponse CydaRo.Win.Solvenix.DataService.NewsSvc.DataCenterMTOMNewsService.updateNewsStatus(CydaRo.Win.Solvenix.DataService.NewsSvc.updateNewsStatus request) {
            return base.Channel.updateNewsStatus(request);
        }
        
        public string updateNewsStatus(long newsOptionID, bool isSuccess, CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization) {
            CydaRo.Win.Solvenix.DataService.NewsSvc.updateNewsStatus inValue = new CydaRo.Win.Solvenix.DataService.NewsSvc.updateNewsStatus();
            inValue.newsOptionID = newsOptionID;
            inValue.isSuccess = isSuccess;
            inValue.authorization = authorization;
            CydaRo.Win.Solvenix.DataService.NewsSvc.updateNewsStatusResponse retVal = ((CydaRo.Win.Solvenix.DataService.NewsSvc.DataCenterMTOMNewsService)(this)).updateNewsStatus(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CydaRo.Win.Solvenix.DataService.NewsSvc.completeGetNewsResponse CydaRo.Win.Solvenix.DataService.NewsSvc.DataCenterMTOMNewsService.completeGetNews(CydaRo.Win.Solvenix.DataService.NewsSvc.completeGetNews request) {
            return base.Channel.completeGetNews(request);
        }
        
        public string completeGetNews(CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization) {
            CydaRo.Win.Solvenix.DataService.NewsSvc.completeGetNews inValue = new CydaRo.Win.Solvenix.DataService.NewsSvc.completeGetNews();
            inValue.authorization = authorization;
            CydaRo.Win.Solvenix.DataService.NewsSvc.completeGetNewsResponse retVal = ((CydaRo.Win.Solvenix.DataService.NewsSvc.DataCenterMTOMNewsService)(this)).completeGetNews(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsCatalogResponse CydaRo.Win.Solvenix.DataService.NewsSvc.DataCenterMTOMNewsService.getNewsCatalog(CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsCatalog request) {
            return base.Channel.getNewsCatalog(request);
        }
        
        public string getNewsCatalog(CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization) {
            CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsCatalog inValue = new CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsCatalog();
            inValue.authorization = authorization;
            CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsCatalogResponse retVal = ((CydaRo.Win.Solvenix.DataService.NewsSvc.DataCenterMTOMNewsService)(this)).getNewsCatalog(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CydaRo.Win.Solvenix.DataService.NewsSvc.updateOldNewsStatusResponse CydaRo.Win.Solvenix.DataService.NewsSvc.DataCenterMTOMNewsService.updateOldNewsStatus(CydaRo.Win.Solvenix.DataService.NewsSvc.updateOldNewsStatus request) {
            return base.Channel.updateOldNewsStatus(request);
        }
        
        public string updateOldNewsStatus(long newsOptionID, bool isSuccess, CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization) {
            CydaRo.Win.Solvenix.DataService.NewsSvc.updateOldNewsStatus inValue = new CydaRo.Win.Solvenix.DataService.NewsSvc.updateOldNewsStatus();
            inValue.newsOptionID = newsOptionID;
            inValue.isSuccess = isSuccess;
            inValue.authorization = authorization;
            CydaRo.Win.Solvenix.DataService.NewsSvc.updateOldNewsStatusResponse retVal = ((CydaRo.Win.Solvenix.DataService.NewsSvc.DataCenterMTOMNewsService)(this)).updateOldNewsStatus(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CydaRo.Win.Solvenix.DataService.NewsSvc.getOldNewsByCodeResponse CydaRo.Win.Solvenix.DataService.NewsSvc.DataCenterMTOMNewsService.getOldNewsByCode(CydaRo.Win.Solvenix.DataService.NewsSvc.getOldNewsByCode request) {
            return base.Channel.getOldNewsByCode(request);
        }
        
        public byte[] getOldNewsByCode(CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization, string code) {
            CydaRo.Win.Solvenix.DataService.NewsSvc.getOldNewsByCode inValue = new CydaRo.Win.Solvenix.DataService.NewsSvc.getOldNewsByCode();
            inValue.authorization = authorization;
            inValue.code = code;
            CydaRo.Win.Solvenix.DataService.NewsSvc.getOldNewsByCodeResponse retVal = ((CydaRo.Win.Solvenix.DataService.NewsSvc.DataCenterMTOMNewsService)(this)).getOldNewsByCode(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsByCodeResponse CydaRo.Win.Solvenix.DataService.NewsSvc.DataCenterMTOMNewsService.getNewsByCode(CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsByCode request) {
            return base.Channel.getNewsByCode(request);
        }
        
        public byte[] getNewsByCode(CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization, string code) {
            CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsByCode inValue = new CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsByCode();
            inValue.authorization = authorization;
            inValue.code = code;
            CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsByCodeResponse retVal = ((CydaRo.Win.Solvenix.DataService.NewsSvc.DataCenterMTOMNewsService)(this)).getNewsByCode(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsByCodeAndRowsResponse CydaRo.Win.Solvenix.DataService.NewsSvc.DataCenterMTOMNewsService.getNewsByCodeAndRows(CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsByCodeAndRows request) {
            return base.Channel.getNewsByCodeAndRows(request);
        }
        
        public byte[] getNewsByCodeAndRows(CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization, string code, int rows) {
            CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsByCodeAndRows inValue = new CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsByCodeAndRows();
            inValue.authorization = authorization;
            inValue.code = code;
            inValue.rows = rows;
            CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsByCodeAndRowsResponse retVal = ((CydaRo.Win.Solvenix.DataService.NewsSvc.DataCenterMTOMNewsService)(this)).getNewsByCodeAndRows(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsResponse CydaRo.Win.Solvenix.DataService.NewsSvc.DataCenterMTOMNewsService.getNews(CydaRo.Win.Solvenix.DataService.NewsSvc.getNews request) {
            return base.Channel.getNews(request);
        }
        
        public byte[] getNews(CydaRo.Win.Solvenix.DataService.NewsSvc.authorization authorization) {
            CydaRo.Win.Solvenix.DataService.NewsSvc.getNews inValue = new CydaRo.Win.Solvenix.DataService.NewsSvc.getNews();
            inValue.authorization = authorization;
            CydaRo.Win.Solvenix.DataService.NewsSvc.getNewsResponse retVal = ((CydaRo.Win.Solvenix.DataService.NewsSvc.DataCenterMTOMNewsService)(this)).getNews(inValue);
            return retVal.@return;
        }
    }
}

namespace CydaRo.Win.Solvenix.DataService.AuthSvc {
    using System;
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://server.service.data.com/", ConfigurationName="AuthSvc.DataCenterAuthService")]
    public interface DataCenterAuthService {
        
        // CODEGEN: 消息 updatePassword 以以下方式与 WSDL 协定有所差异: 请求元素的名称为 'updatePassword'，其命名空间为 'http://server.service.data.com/'。 
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(CydaRo.Win.Solvenix.DataService.AuthSvc.Exception), Action="http://Server/DataCenterAuthService/updatePassword/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        CydaRo.Win.Solvenix.DataService.AuthSvc.updatePasswordResponse updatePassword(CydaRo.Win.Solvenix.DataService.AuthSvc.updatePassword request);
        
        // CODEGEN: 消息 update 以以下方式与 WSDL 协定有所差异: 请求元素的名称为 'update'，其命名空间为 'http://server.service.data.com/'。 
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(CydaRo.Win.Solvenix.DataService.AuthSvc.Exception), Action="http://Server/DataCenterAuthService/update/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        CydaRo.Win.Solvenix.DataService.AuthSvc.updateResponse update(CydaRo.Win.Solvenix.DataService.AuthSvc.update request);
        
        // CODEGEN: 消息 login 以以下方式与 WSDL 协定有所差异: 请求元素的名称为 'login'，其命名空间为 'http://server.service.data.com/'。 
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(CydaRo.Win.Solvenix.DataService.AuthSvc.Exception), Action="http://Server/DataCenterAuthService/login/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        CydaRo.Win.Solvenix.DataService.AuthSvc.loginResponse login(CydaRo.Win.Solvenix.DataService.AuthSvc.login request);
        
        // CODEGEN: 消息 unInstall 以以下方式与 WSDL 协定有所差异: 请求元素的名称为 'unInstall'，其命名空间为 'http://server.service.data.com/'。 
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(CydaRo.Win.Solvenix.DataService.AuthSvc.Exception), Action="http://Server/DataCenterAuthService/unInstall/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        CydaRo.Win.Solvenix.DataService.AuthSvc.unInstallResponse unInstall(CydaRo.Win.Solvenix.DataService.AuthSvc.unInstall request);
    }
}

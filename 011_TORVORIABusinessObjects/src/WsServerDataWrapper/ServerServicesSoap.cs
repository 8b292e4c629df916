#pragma warning disable 1591

namespace TORVORIA.BusinessObjects.WsServerDataWrapper {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://secure2.appservices.example/TORVORIA.Web.AppServices", ConfigurationName="WsServerDataWrapper.ServerServicesSoap")]
    public interface ServerServicesSoap {

        [System.ServiceModel.OperationContractAttribute(Action="http://secure2.appservices.example/TORVORIA.Web.AppServices/GetServerConfig", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetServerConfig(string serverName, string username, string pwdhash);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://secure2.appservices.example/TORVORIA.Web.AppServices/GetServerConfig", ReplyAction="*")]
        System.IAsyncResult BeginGetServerConfig(string serverName, string username, string pwdhash, System.AsyncCallback callback, object asyncState);
        
        System.Data.DataSet EndGetServerConfig(System.IAsyncResult result);
    }
}

#pragma warning restore 1591

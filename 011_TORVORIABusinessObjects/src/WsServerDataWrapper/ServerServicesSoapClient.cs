namespace TORVORIA.BusinessObjects.WsServerDataWrapper {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ServerServicesSoapClient : System.ServiceModel.ClientBase<ServerServicesSoap>, ServerServicesSoap {
        
        public ServerServicesSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet GetServerConfig(string serverName, string username, string pwdhash) {
            return base.Channel.GetServerConfig(serverName, username, pwdhash);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetServerConfig(string serverName, string username, string pwdhash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetServerConfig(serverName, username, pwdhash, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndGetServerConfig(System.IAsyncResult result) {
            return base.Channel.EndGetServerConfig(result);
        }
    }
}

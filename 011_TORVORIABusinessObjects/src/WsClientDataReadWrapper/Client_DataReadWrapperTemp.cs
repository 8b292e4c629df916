namespace TORVORIA.BusinessObjects.WsClientDataReadWrapper {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class GetDictationsUploadedAfterDate_2Request {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int officeID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool transcribed;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public System.Nullable<System.DateTime> startDate;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, IsNullable=true)]
        public System.Nullable<char> trigger;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string username;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string pwdhash;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class GetDictationsUploadedAfterDateRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int officeID;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool transcribed;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, IsNullable=true)]
        public System.Nullable<System.DateTime> startDate;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string username;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string pwdhash;
    }
}

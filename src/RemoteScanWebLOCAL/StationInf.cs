namespace RemoteScan.RemoteScanWebLOCAL {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class StationInf {
        
        private int stationIDField;
        
        private string stationNameField;
        
        private string stationPhoneField;
        
        private string stationEmailField;
        
        private string stationLocationField;
        
        private string accountField;
        
        /// <remarks/>
        public int StationID {
            get {
                return this.stationIDField;
            }
            set {
                this.stationIDField = value;
            }
        }
        
        /// <remarks/>
        public string StationName {
            get {
                return this.stationNameField;
            }
            set {
                this.stationNameField = value;
            }
        }
        
        /// <remarks/>
        public string StationPhone {
            get {
                return this.stationPhoneField;
            }
            set {
                this.stationPhoneField = value;
            }
        }
        
        /// <remarks/>
        public string StationEmail {
            get {
                return this.stationEmailField;
            }
            set {
                this.stationEmailField = value;
            }
        }
        
        /// <remarks/>
        public string StationLocation {
            get {
                return this.stationLocationField;
            }
            set {
                this.stationLocationField = value;
            }
        }
        
        /// <remarks/>
        public string Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
    }
}

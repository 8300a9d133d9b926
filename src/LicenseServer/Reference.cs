#pragma warning disable 1591

namespace LicenseServer {
    using System.Runtime.Serialization;
    using System;
    
    
    internal class LicenseServerErrors {
        
        public enum ErrorID : int {
            
            OK = 0,
            
            NoConnectionWithServer = 1,
            
            SerialNoNotFound = 2,
            
            SerialNoLockedOut = 3,
            
            NoLicenseAvailable = 4,
            
            CommandUnknown = 5,
            
            DuplicateMetakey = 6,
            
            CorruptedMetakey = 7,
            
            WrongServerMetakey = 8,
            
            EmptyMetakey = 9,
            
            MissingInfoFromClient = 10,
            
            ClientProtocoleTooOld = 11,
            
            ClientProtocoleToRecent = 12,
        }
    }
}

namespace ScanToPDF {
    using System.Runtime.Serialization;
    using System;
    
    
    public class ScanToPDFModule {
        
        [System.FlagsAttribute()]
        public enum ScanToPDFModuleID : ulong {
            
            None = 0,
            
            ScanToPDF = 1,
            
            ScanToPDFBasic = 8,
            
            ScanToEmail = 128,
            
            ScanToPDFService = 512,
            
            ScanToPDFAPI = 1024,
            
            Barcode = 2048,
            
            Spare1 = 4096,
            
            Barcode_CI = 8192,
            
            VersionSupport = 16384,
            
            OrigamiOMR = 32768,
            
            FileToPDF = 65536,
            
            PDFDataNet = 131072,
            
            AutoRotate = 2097152,
            
            BatchSeparation = 4194304,
            
            Bookmarks = 8388608,
            
            Deskew = 16777216,
            
            PDFExport = 33554432,
            
            DocumentProfileSelector = 67108864,
            
            DynaCode = 134217728,
            
            AutoFileImport = 268435456,
            
            FileNamer = 536870912,
            
            DataExporter = 1073741824,
            
            DocumentIndexing = 2147483648,
            
            Ocr = 4294967296,
            
            ImageOutput = 8589934592,
            
            SMTPMailer = 17179869184,
            
            DeviceProfiles = 34359738368,
            
            PageStamper = 68719476736,
            
            PDFMetadata = 137438953472,
            
            FilePrint = 274877906944,
            
            AutoPageReorder = 549755813888,
            
            AutoDocumentRecognition = 1099511627776,
            
            DataGatherer = 2199023255552,
            
            PDFImport = 4398046511104,
            
            ScanToEBS = 8796093022208,
            
            Cloud = 17592186044416,
            
            Supervisor = 35184372088832,
            
            DigitalSignature = 70368744177664,
            
            ManualIndexing = 140737488355328,
            
            DocumentVisualisation = 281474976710656,
            
            PageSort = 562949953421312,
            
            Exhibit = 1125899906842624,
            
            WebDAV = 2251799813685248,
            
            Transparency = 4503599627370496,
            
            Redaction = 9007199254740992,
            
            V6Upgrade = 1152921504606846976,
            
            BSE_VPS = 2305843009213693952,
            
            BSE_MTR = 4611686018427387904,
        }
    }
}

namespace ServiceLibrary {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DataContractLicenseServer : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ResultCodeField;

        private int ResultVersionField;

        private string ResultInfoField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResultCode {
            get {
                return this.ResultCodeField;
            }
            set {
                this.ResultCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ResultVersion {
            get {
                return this.ResultVersionField;
            }
            set {
                this.ResultVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResultInfo {
            get {
                return this.ResultInfoField;
            }
            set {
                this.ResultInfoField = value;
            }
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute()]
public interface IServiceLicenseServer {
    
    [System.ServiceModel.OperationContractAttribute()]
    global::ServiceLibrary.DataContractLicenseServer LicenseServerCommand(string command, string param);
    
    [System.ServiceModel.OperationContractAttribute()]
    int Command(string cmd, string param, out int resultVersion, out string resultInfo);
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public class ServiceLicenseServerClient : System.ServiceModel.ClientBase<global::IServiceLicenseServer>, global::IServiceLicenseServer {
    
    public ServiceLicenseServerClient() {
    }
    
    public ServiceLicenseServerClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public ServiceLicenseServerClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public ServiceLicenseServerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public ServiceLicenseServerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public global::ServiceLibrary.DataContractLicenseServer LicenseServerCommand(string command, string param) {
        return base.Channel.LicenseServerCommand(command, param);
    }
    
    public int Command(string cmd, string param, out int resultVersion, out string resultInfo) {
        return base.Channel.Command(cmd, param, out resultVersion, out resultInfo);
    }
}
#pragma warning restore 1591

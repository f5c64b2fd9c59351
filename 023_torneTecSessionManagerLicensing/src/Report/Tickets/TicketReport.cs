namespace torneTec.SessionManager.Licensing.Report.Tickets {
    using System.Xml.Serialization;
    using System;
    using System.IO;
    using System.Xml;
    using System.ComponentModel;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class TicketReport {
        
        private List<TicketReportTicket> ticketsField;
        
        private SchemaVersion schemaVersionField;
        
        private System.DateTime dateField;
        
        private string userField;
        
        private string descriptionField;
        
        private string iPAddressField;
        
        private string hostNameField;
        
        private string firmCodeField;
        
        private static System.Xml.Serialization.XmlSerializer serializer;

        public TicketReport() {
            this.ticketsField = new System.Collections.Generic.List<TicketReportTicket>();
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Ticket", IsNullable=false)]
        public List<TicketReportTicket> Tickets {
            get {
                return this.ticketsField;
            }
            set {
                this.ticketsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SchemaVersion SchemaVersion {
            get {
                return this.schemaVersionField;
            }
            set {
                this.schemaVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IPAddress {
            get {
                return this.iPAddressField;
            }
            set {
                this.iPAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HostName {
            get {
                return this.hostNameField;
            }
            set {
                this.hostNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string FirmCode {
            get {
                return this.firmCodeField;
            }
            set {
                this.firmCodeField = value;
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(TicketReport));
                }
                return serializer;
            }
        }
        
        public virtual string Serialize() {
            using (MemoryStream memoryStream = new MemoryStream()) {
                Serializer.Serialize(memoryStream, this);
                memoryStream.Seek(0, SeekOrigin.Begin);
                using (StreamReader streamReader = new StreamReader(memoryStream)) {
                    return streamReader.ReadToEnd();
                }
            }
        }
        
        public static bool Deserialize(string xml, out TicketReport obj, out System.Exception exception) {
            exception = null;
            obj = default(TicketReport);
            try {
                obj = Deserialize(xml);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool Deserialize(string xml, out TicketReport obj) {
            System.Exception exception = null;
            return Deserialize(xml, out obj, out exception);
        }
        
        public static TicketReport Deserialize(string xml) {
            using (StringReader stringReader = new StringReader(xml)) {
                return ((TicketReport)(Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
        }
        
        public virtual bool SaveToFile(string fileName, out System.Exception exception) {
            exception = null;
            try {
                SaveToFile(fileName);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }
        
        public virtual void SaveToFile(string fileName) {
            string xmlString = Serialize();
            FileInfo xmlFile = new FileInfo(fileName);
            using (StreamWriter streamWriter = xmlFile.CreateText()) {
                streamWriter.WriteLine(xmlString);
            }
        }
        
        public static bool LoadFromFile(string fileName, out TicketReport obj, out System.Exception exception) {
            exception = null;
            obj = default(TicketReport);
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out TicketReport obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static TicketReport LoadFromFile(string fileName) {
            string xmlString;
            using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            using (StreamReader streamReader = new StreamReader(file)) {
                xmlString = streamReader.ReadToEnd();
            }
            return Deserialize(xmlString);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3221.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TicketReportTicket {
        
        private TicketReportTicketLicense licenseField;
        
        private string identificationField;
        
        private System.DateTime creationDateField;
        
        private static System.Xml.Serialization.XmlSerializer serializer;

        public TicketReportTicket() {
            this.licenseField = new TicketReportTicketLicense();
        }
        
        public TicketReportTicketLicense License {
            get {
                return this.licenseField;
            }
            set {
                this.licenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string Identification {
            get {
                return this.identificationField;
            }
            set {
                this.identificationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(TicketReportTicket));
                }
                return serializer;
            }
        }
        
        public virtual string Serialize() {
            using (MemoryStream memoryStream = new MemoryStream()) {
                Serializer.Serialize(memoryStream, this);
                memoryStream.Seek(0, SeekOrigin.Begin);
                using (StreamReader streamReader = new StreamReader(memoryStream)) {
                    return streamReader.ReadToEnd();
                }
            }
        }
        
        public static bool Deserialize(string xml, out TicketReportTicket obj, out System.Exception exception) {
            exception = null;
            obj = default(TicketReportTicket);
            try {
                obj = Deserialize(xml);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool Deserialize(string xml, out TicketReportTicket obj) {
            System.Exception exception = null;
            return Deserialize(xml, out obj, out exception);
        }
        
        public static TicketReportTicket Deserialize(string xml) {
            using (StringReader stringReader = new StringReader(xml)) {
                return ((TicketReportTicket)(Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
        }
        
        public virtual bool SaveToFile(string fileName, out System.Exception exception) {
            exception = null;
            try {
                SaveToFile(fileName);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }
        
        public virtual void SaveToFile(string fileName) {
            string xmlString = Serialize();
            FileInfo xmlFile = new FileInfo(fileName);
            using (StreamWriter streamWriter = xmlFile.CreateText()) {
                streamWriter.WriteLine(xmlString);
            }
        }
        
        public static bool LoadFromFile(string fileName, out TicketReportTicket obj, out System.Exception exception) {
            exception = null;
            obj = default(TicketReportTicket);
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out TicketReportTicket obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static TicketReportTicket LoadFromFile(string fileName) {
            string xmlString;
            using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            using (StreamReader streamReader = new StreamReader(file)) {
                xmlString = streamReader.ReadToEnd();
            }
            return Deserialize(xmlString);
        }
    }
}

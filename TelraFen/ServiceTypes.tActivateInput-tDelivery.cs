using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace TelraFen {

    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SetEffectiveOVMCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SetEffectiveOVMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public tReqStatusOutput Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((tReqStatusOutput)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SetOpenAddressingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SetOpenAddressingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public tReqStatusOutput Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((tReqStatusOutput)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SignedMessageDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SignedMessageDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public tSignedMessDownOutput Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((tSignedMessDownOutput)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SignedSentMessageDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal SignedSentMessageDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public tSignedMessDownOutput Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((tSignedMessDownOutput)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tActivateInput {
        
        private string dbAccessDataIdField;
        
        private string dbIDField;

        public string dbAccessDataId {
            get {
                return this.dbAccessDataIdField;
            }
            set {
                this.dbAccessDataIdField = value;
            }
        }
        
        public string dbID {
            get {
                return this.dbIDField;
            }
            set {
                this.dbIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tActivateOutput {
        
        private string userIdField;
        
        private string passwordField;
        
        private tDbReqStatus dbStatusField;

        public string userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        public tDbReqStatus dbStatus {
            get {
                return this.dbStatusField;
            }
            set {
                this.dbStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tAddDBUserInput {
        
        private tDbOwnerInfo dbOwnerInfoField;
        
        private tDbUserInfo dbUserInfoField;
        
        private System.Nullable<bool> dbApprovedField;

        private bool dbApprovedFieldSpecified;

        private string dbExternRefNumberField;

        public tDbOwnerInfo dbOwnerInfo {
            get {
                return this.dbOwnerInfoField;
            }
            set {
                this.dbOwnerInfoField = value;
            }
        }
        
        public tDbUserInfo dbUserInfo {
            get {
                return this.dbUserInfoField;
            }
            set {
                this.dbUserInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> dbApproved {
            get {
                return this.dbApprovedField;
            }
            set {
                this.dbApprovedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dbApprovedSpecified {
            get {
                return this.dbApprovedFieldSpecified;
            }
            set {
                this.dbApprovedFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbExternRefNumber {
            get {
                return this.dbExternRefNumberField;
            }
            set {
                this.dbExternRefNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tCheckDBOutput {
        
        private int dbStateField;
        
        private bool dbStateFieldSpecified;
        
        private tDbReqStatus dbStatusField;

        public int dbState {
            get {
                return this.dbStateField;
            }
            set {
                this.dbStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dbStateSpecified {
            get {
                return this.dbStateFieldSpecified;
            }
            set {
                this.dbStateFieldSpecified = value;
            }
        }
        
        public tDbReqStatus dbStatus {
            get {
                return this.dbStatusField;
            }
            set {
                this.dbStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tChngPasswInput {
        
        private string dbOldPasswordField;
        
        private string dbNewPasswordField;

        public string dbOldPassword {
            get {
                return this.dbOldPasswordField;
            }
            set {
                this.dbOldPasswordField = value;
            }
        }
        
        public string dbNewPassword {
            get {
                return this.dbNewPasswordField;
            }
            set {
                this.dbNewPasswordField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tConfirmDeliveryOutput {
        
        private tStatus dmStatusField;

        public tStatus dmStatus {
            get {
                return this.dmStatusField;
            }
            set {
                this.dmStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tCreateDBInput {
        
        private tDbOwnerInfo dbOwnerInfoField;
        
        private tDbUsersArray dbPrimaryUsersField;
        
        private string dbFormerNamesField;
        
        private string dbUpperDBIdField;
        
        private string dbCEOLabelField;
        
        private System.Nullable<bool> dbApprovedField;

        private bool dbApprovedFieldSpecified;

        private string dbExternRefNumberField;

        public tDbOwnerInfo dbOwnerInfo {
            get {
                return this.dbOwnerInfoField;
            }
            set {
                this.dbOwnerInfoField = value;
            }
        }
        
        public tDbUsersArray dbPrimaryUsers {
            get {
                return this.dbPrimaryUsersField;
            }
            set {
                this.dbPrimaryUsersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbFormerNames {
            get {
                return this.dbFormerNamesField;
            }
            set {
                this.dbFormerNamesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbUpperDBId {
            get {
                return this.dbUpperDBIdField;
            }
            set {
                this.dbUpperDBIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbCEOLabel {
            get {
                return this.dbCEOLabelField;
            }
            set {
                this.dbCEOLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> dbApproved {
            get {
                return this.dbApprovedField;
            }
            set {
                this.dbApprovedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dbApprovedSpecified {
            get {
                return this.dbApprovedFieldSpecified;
            }
            set {
                this.dbApprovedFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbExternRefNumber {
            get {
                return this.dbExternRefNumberField;
            }
            set {
                this.dbExternRefNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tCreateDBOutput {
        
        private string dbIDField;
        
        private tDbReqStatus dbStatusField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbID {
            get {
                return this.dbIDField;
            }
            set {
                this.dbIDField = value;
            }
        }
        
        public tDbReqStatus dbStatus {
            get {
                return this.dbStatusField;
            }
            set {
                this.dbStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tCreateDBPFOInfoInput {
        
        private tDbOwnerInfo dbOwnerInfoField;
        
        private tDbUsersArray dbPrimaryUsersField;
        
        private string dbFormerNamesField;
        
        private string dbUpperDBIdField;
        
        private string dbCEOLabelField;
        
        private System.Nullable<bool> dbApprovedField;

        private bool dbApprovedFieldSpecified;

        private string dbExternRefNumberField;

        public tDbOwnerInfo dbOwnerInfo {
            get {
                return this.dbOwnerInfoField;
            }
            set {
                this.dbOwnerInfoField = value;
            }
        }
        
        public tDbUsersArray dbPrimaryUsers {
            get {
                return this.dbPrimaryUsersField;
            }
            set {
                this.dbPrimaryUsersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbFormerNames {
            get {
                return this.dbFormerNamesField;
            }
            set {
                this.dbFormerNamesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbUpperDBId {
            get {
                return this.dbUpperDBIdField;
            }
            set {
                this.dbUpperDBIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbCEOLabel {
            get {
                return this.dbCEOLabelField;
            }
            set {
                this.dbCEOLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> dbApproved {
            get {
                return this.dbApprovedField;
            }
            set {
                this.dbApprovedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dbApprovedSpecified {
            get {
                return this.dbApprovedFieldSpecified;
            }
            set {
                this.dbApprovedFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbExternRefNumber {
            get {
                return this.dbExternRefNumberField;
            }
            set {
                this.dbExternRefNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tCreateDBPFOInfoOutput {
        
        private string dbIDField;
        
        private tDbReqStatus dbStatusField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbID {
            get {
                return this.dbIDField;
            }
            set {
                this.dbIDField = value;
            }
        }
        
        public tDbReqStatus dbStatus {
            get {
                return this.dbStatusField;
            }
            set {
                this.dbStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tDbOwnerInfo {
        
        private string dbIDField;
        
        private System.Nullable<tDbType> dbTypeField;
        
        private string icField;
        
        private string pnFirstNameField;
        
        private string pnMiddleNameField;
        
        private string pnLastNameField;
        
        private string pnLastNameAtBirthField;
        
        private string firmNameField;
        
        private System.Nullable<System.DateTime> biDateField;
        
        private string biCityField;
        
        private string biCountyField;
        
        private string biStateField;
        
        private string adCityField;
        
        private string adStreetField;
        
        private string adNumberInStreetField;
        
        private string adNumberInMunicipalityField;
        
        private string adZipCodeField;
        
        private string adStateField;
        
        private string nationalityField;
        
        private string emailField;
        
        private string telNumberField;
        
        private string identifierField;
        
        private string registryCodeField;
        
        private string dbStateField;
        
        private System.Nullable<bool> dbEffectiveOVMField;
        
        private System.Nullable<bool> dbOpenAddressingField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbID {
            get {
                return this.dbIDField;
            }
            set {
                this.dbIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<tDbType> dbType {
            get {
                return this.dbTypeField;
            }
            set {
                this.dbTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ic {
            get {
                return this.icField;
            }
            set {
                this.icField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pnFirstName {
            get {
                return this.pnFirstNameField;
            }
            set {
                this.pnFirstNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pnMiddleName {
            get {
                return this.pnMiddleNameField;
            }
            set {
                this.pnMiddleNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pnLastName {
            get {
                return this.pnLastNameField;
            }
            set {
                this.pnLastNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pnLastNameAtBirth {
            get {
                return this.pnLastNameAtBirthField;
            }
            set {
                this.pnLastNameAtBirthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string firmName {
            get {
                return this.firmNameField;
            }
            set {
                this.firmNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> biDate {
            get {
                return this.biDateField;
            }
            set {
                this.biDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string biCity {
            get {
                return this.biCityField;
            }
            set {
                this.biCityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string biCounty {
            get {
                return this.biCountyField;
            }
            set {
                this.biCountyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string biState {
            get {
                return this.biStateField;
            }
            set {
                this.biStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adCity {
            get {
                return this.adCityField;
            }
            set {
                this.adCityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adStreet {
            get {
                return this.adStreetField;
            }
            set {
                this.adStreetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adNumberInStreet {
            get {
                return this.adNumberInStreetField;
            }
            set {
                this.adNumberInStreetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adNumberInMunicipality {
            get {
                return this.adNumberInMunicipalityField;
            }
            set {
                this.adNumberInMunicipalityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adZipCode {
            get {
                return this.adZipCodeField;
            }
            set {
                this.adZipCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adState {
            get {
                return this.adStateField;
            }
            set {
                this.adStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string nationality {
            get {
                return this.nationalityField;
            }
            set {
                this.nationalityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string telNumber {
            get {
                return this.telNumberField;
            }
            set {
                this.telNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string registryCode {
            get {
                return this.registryCodeField;
            }
            set {
                this.registryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string dbState {
            get {
                return this.dbStateField;
            }
            set {
                this.dbStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> dbEffectiveOVM {
            get {
                return this.dbEffectiveOVMField;
            }
            set {
                this.dbEffectiveOVMField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> dbOpenAddressing {
            get {
                return this.dbOpenAddressingField;
            }
            set {
                this.dbOpenAddressingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tDbOwnersArray {
        
        private tDbOwnerInfo[] dbOwnerInfoField;

        [System.Xml.Serialization.XmlElementAttribute("dbOwnerInfo")]
        public tDbOwnerInfo[] dbOwnerInfo {
            get {
                return this.dbOwnerInfoField;
            }
            set {
                this.dbOwnerInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tDbReqStatus {
        
        private string dbStatusCodeField;
        
        private string dbStatusMessageField;
        
        private string dbStatusRefNumberField;

        public string dbStatusCode {
            get {
                return this.dbStatusCodeField;
            }
            set {
                this.dbStatusCodeField = value;
            }
        }
        
        public string dbStatusMessage {
            get {
                return this.dbStatusMessageField;
            }
            set {
                this.dbStatusMessageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbStatusRefNumber {
            get {
                return this.dbStatusRefNumberField;
            }
            set {
                this.dbStatusRefNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tDbUserInfo {
        
        private string pnFirstNameField;
        
        private string pnMiddleNameField;
        
        private string pnLastNameField;
        
        private string pnLastNameAtBirthField;
        
        private string adCityField;
        
        private string adStreetField;
        
        private string adNumberInStreetField;
        
        private string adNumberInMunicipalityField;
        
        private string adZipCodeField;
        
        private string adStateField;
        
        private System.Nullable<System.DateTime> biDateField;
        
        private string userIDField;
        
        private System.Nullable<tUserType> userTypeField;
        
        private System.Nullable<long> userPrivilsField;
        
        private string icField;
        
        private string firmNameField;
        
        private string caStreetField;
        
        private string caCityField;
        
        private string caZipCodeField;

        private string caStateField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pnFirstName {
            get {
                return this.pnFirstNameField;
            }
            set {
                this.pnFirstNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pnMiddleName {
            get {
                return this.pnMiddleNameField;
            }
            set {
                this.pnMiddleNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pnLastName {
            get {
                return this.pnLastNameField;
            }
            set {
                this.pnLastNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pnLastNameAtBirth {
            get {
                return this.pnLastNameAtBirthField;
            }
            set {
                this.pnLastNameAtBirthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adCity {
            get {
                return this.adCityField;
            }
            set {
                this.adCityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adStreet {
            get {
                return this.adStreetField;
            }
            set {
                this.adStreetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adNumberInStreet {
            get {
                return this.adNumberInStreetField;
            }
            set {
                this.adNumberInStreetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adNumberInMunicipality {
            get {
                return this.adNumberInMunicipalityField;
            }
            set {
                this.adNumberInMunicipalityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adZipCode {
            get {
                return this.adZipCodeField;
            }
            set {
                this.adZipCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string adState {
            get {
                return this.adStateField;
            }
            set {
                this.adStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> biDate {
            get {
                return this.biDateField;
            }
            set {
                this.biDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string userID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<tUserType> userType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> userPrivils {
            get {
                return this.userPrivilsField;
            }
            set {
                this.userPrivilsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ic {
            get {
                return this.icField;
            }
            set {
                this.icField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string firmName {
            get {
                return this.firmNameField;
            }
            set {
                this.firmNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string caStreet {
            get {
                return this.caStreetField;
            }
            set {
                this.caStreetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string caCity {
            get {
                return this.caCityField;
            }
            set {
                this.caCityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string caZipCode {
            get {
                return this.caZipCodeField;
            }
            set {
                this.caZipCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string caState {
            get {
                return this.caStateField;
            }
            set {
                this.caStateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tDbUsersArray {
        
        private tDbUserInfo[] dbUserInfoField;

        [System.Xml.Serialization.XmlElementAttribute("dbUserInfo")]
        public tDbUserInfo[] dbUserInfo {
            get {
                return this.dbUserInfoField;
            }
            set {
                this.dbUserInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tDeleteDBInput {
        
        private tDbOwnerInfo dbOwnerInfoField;
        
        private System.DateTime dbOwnerTerminationDateField;
        
        private System.Nullable<bool> dbApprovedField;

        private bool dbApprovedFieldSpecified;

        private string dbExternRefNumberField;

        public tDbOwnerInfo dbOwnerInfo {
            get {
                return this.dbOwnerInfoField;
            }
            set {
                this.dbOwnerInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime dbOwnerTerminationDate {
            get {
                return this.dbOwnerTerminationDateField;
            }
            set {
                this.dbOwnerTerminationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> dbApproved {
            get {
                return this.dbApprovedField;
            }
            set {
                this.dbApprovedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dbApprovedSpecified {
            get {
                return this.dbApprovedFieldSpecified;
            }
            set {
                this.dbApprovedFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbExternRefNumber {
            get {
                return this.dbExternRefNumberField;
            }
            set {
                this.dbExternRefNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tDelivery {
        
        private tDeliveryDmDm dmDmField;
        
        private tHash dmHashField;
        
        private byte[] dmQTimestampField;
        
        private System.Nullable<System.DateTime> dmDeliveryTimeField;
        
        private System.Nullable<System.DateTime> dmAcceptanceTimeField;
        
        private string dmMessageStatusField;
        
        private tEventsArray dmEventsField;

        public tDeliveryDmDm dmDm {
            get {
                return this.dmDmField;
            }
            set {
                this.dmDmField = value;
            }
        }
        
        public tHash dmHash {
            get {
                return this.dmHashField;
            }
            set {
                this.dmHashField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] dmQTimestamp {
            get {
                return this.dmQTimestampField;
            }
            set {
                this.dmQTimestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dmDeliveryTime {
            get {
                return this.dmDeliveryTimeField;
            }
            set {
                this.dmDeliveryTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dmAcceptanceTime {
            get {
                return this.dmAcceptanceTimeField;
            }
            set {
                this.dmAcceptanceTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string dmMessageStatus {
            get {
                return this.dmMessageStatusField;
            }
            set {
                this.dmMessageStatusField = value;
            }
        }
        
        public tEventsArray dmEvents {
            get {
                return this.dmEventsField;
            }
            set {
                this.dmEventsField = value;
            }
        }
    }
}

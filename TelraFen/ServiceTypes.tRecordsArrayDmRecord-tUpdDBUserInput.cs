namespace TelraFen {
    using System;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20", AnonymousType=true)]
    public class tRecordsArrayDmRecord : tRecord {
        
        private string dmTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dmType {
            get {
                return this.dmTypeField;
            }
            set {
                this.dmTypeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tReqStatusOutput {
        
        private tDbReqStatus dbStatusField;
        
        public tDbReqStatus dbStatus {
            get {
                return this.dbStatusField;
            }
            set {
                this.dbStatusField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tReturnedMessage {
        
        private tReturnedMessageDmDm dmDmField;
        
        private tHash dmHashField;
        
        private byte[] dmQTimestampField;
        
        private System.Nullable<System.DateTime> dmDeliveryTimeField;
        
        private System.Nullable<System.DateTime> dmAcceptanceTimeField;
        
        private string dmMessageStatusField;
        
        private string dmAttachmentSizeField;
        
        public tReturnedMessageDmDm dmDm {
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string dmAttachmentSize {
            get {
                return this.dmAttachmentSizeField;
            }
            set {
                this.dmAttachmentSizeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20", AnonymousType=true)]
    public class tReturnedMessageDmDm {
        
        private string dmIDField;
        
        private string dbIDSenderField;
        
        private string dmSenderField;
        
        private string dmSenderAddressField;
        
        private int dmSenderTypeField;
        
        private string dmRecipientField;
        
        private string dmRecipientAddressField;
        
        private System.Nullable<bool> dmAmbiguousRecipientField;
        
        private bool dmAmbiguousRecipientFieldSpecified;
        
        private string dmSenderOrgUnitField;
        
        private string dmSenderOrgUnitNumField;
        
        private string dbIDRecipientField;
        
        private string dmRecipientOrgUnitField;
        
        private string dmRecipientOrgUnitNumField;
        
        private string dmToHandsField;
        
        private string dmAnnotationField;
        
        private string dmRecipientRefNumberField;
        
        private string dmSenderRefNumberField;
        
        private string dmRecipientIdentField;
        
        private string dmSenderIdentField;
        
        private string dmLegalTitleLawField;
        
        private string dmLegalTitleYearField;
        
        private string dmLegalTitleSectField;
        
        private string dmLegalTitleParField;
        
        private string dmLegalTitlePointField;
        
        private System.Nullable<bool> dmPersonalDeliveryField;
        
        private System.Nullable<bool> dmAllowSubstDeliveryField;
        
        private tFilesArrayDmFile[] dmFilesField;
        
        public string dmID {
            get {
                return this.dmIDField;
            }
            set {
                this.dmIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbIDSender {
            get {
                return this.dbIDSenderField;
            }
            set {
                this.dbIDSenderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmSender {
            get {
                return this.dmSenderField;
            }
            set {
                this.dmSenderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmSenderAddress {
            get {
                return this.dmSenderAddressField;
            }
            set {
                this.dmSenderAddressField = value;
            }
        }
        
        public int dmSenderType {
            get {
                return this.dmSenderTypeField;
            }
            set {
                this.dmSenderTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmRecipient {
            get {
                return this.dmRecipientField;
            }
            set {
                this.dmRecipientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmRecipientAddress {
            get {
                return this.dmRecipientAddressField;
            }
            set {
                this.dmRecipientAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> dmAmbiguousRecipient {
            get {
                return this.dmAmbiguousRecipientField;
            }
            set {
                this.dmAmbiguousRecipientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dmAmbiguousRecipientSpecified {
            get {
                return this.dmAmbiguousRecipientFieldSpecified;
            }
            set {
                this.dmAmbiguousRecipientFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmSenderOrgUnit {
            get {
                return this.dmSenderOrgUnitField;
            }
            set {
                this.dmSenderOrgUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string dmSenderOrgUnitNum {
            get {
                return this.dmSenderOrgUnitNumField;
            }
            set {
                this.dmSenderOrgUnitNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbIDRecipient {
            get {
                return this.dbIDRecipientField;
            }
            set {
                this.dbIDRecipientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmRecipientOrgUnit {
            get {
                return this.dmRecipientOrgUnitField;
            }
            set {
                this.dmRecipientOrgUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string dmRecipientOrgUnitNum {
            get {
                return this.dmRecipientOrgUnitNumField;
            }
            set {
                this.dmRecipientOrgUnitNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmToHands {
            get {
                return this.dmToHandsField;
            }
            set {
                this.dmToHandsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmAnnotation {
            get {
                return this.dmAnnotationField;
            }
            set {
                this.dmAnnotationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmRecipientRefNumber {
            get {
                return this.dmRecipientRefNumberField;
            }
            set {
                this.dmRecipientRefNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmSenderRefNumber {
            get {
                return this.dmSenderRefNumberField;
            }
            set {
                this.dmSenderRefNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmRecipientIdent {
            get {
                return this.dmRecipientIdentField;
            }
            set {
                this.dmRecipientIdentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmSenderIdent {
            get {
                return this.dmSenderIdentField;
            }
            set {
                this.dmSenderIdentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string dmLegalTitleLaw {
            get {
                return this.dmLegalTitleLawField;
            }
            set {
                this.dmLegalTitleLawField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string dmLegalTitleYear {
            get {
                return this.dmLegalTitleYearField;
            }
            set {
                this.dmLegalTitleYearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmLegalTitleSect {
            get {
                return this.dmLegalTitleSectField;
            }
            set {
                this.dmLegalTitleSectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmLegalTitlePar {
            get {
                return this.dmLegalTitleParField;
            }
            set {
                this.dmLegalTitleParField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmLegalTitlePoint {
            get {
                return this.dmLegalTitlePointField;
            }
            set {
                this.dmLegalTitlePointField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> dmPersonalDelivery {
            get {
                return this.dmPersonalDeliveryField;
            }
            set {
                this.dmPersonalDeliveryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> dmAllowSubstDelivery {
            get {
                return this.dmAllowSubstDeliveryField;
            }
            set {
                this.dmAllowSubstDeliveryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("dmFile", IsNullable=false)]
        public tFilesArrayDmFile[] dmFiles {
            get {
                return this.dmFilesField;
            }
            set {
                this.dmFilesField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tReturnedMessageEnvelope {
        
        private tReturnedMessageEnvelopeDmDm dmDmField;
        
        private tHash dmHashField;
        
        private byte[] dmQTimestampField;
        
        private System.Nullable<System.DateTime> dmDeliveryTimeField;
        
        private System.Nullable<System.DateTime> dmAcceptanceTimeField;
        
        private string dmMessageStatusField;
        
        private string dmAttachmentSizeField;
        
        public tReturnedMessageEnvelopeDmDm dmDm {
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string dmAttachmentSize {
            get {
                return this.dmAttachmentSizeField;
            }
            set {
                this.dmAttachmentSizeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20", AnonymousType=true)]
    public class tReturnedMessageEnvelopeDmDm {
        
        private string dmIDField;
        
        private string dbIDSenderField;
        
        private string dmSenderField;
        
        private string dmSenderAddressField;
        
        private int dmSenderTypeField;
        
        private string dmRecipientField;
        
        private string dmRecipientAddressField;
        
        private System.Nullable<bool> dmAmbiguousRecipientField;
        
        private bool dmAmbiguousRecipientFieldSpecified;
        
        private string dmSenderOrgUnitField;
        
        private string dmSenderOrgUnitNumField;
        
        private string dbIDRecipientField;
        
        private string dmRecipientOrgUnitField;
        
        private string dmRecipientOrgUnitNumField;
        
        private string dmToHandsField;
        
        private string dmAnnotationField;
        
        private string dmRecipientRefNumberField;
        
        private string dmSenderRefNumberField;
        
        private string dmRecipientIdentField;
        
        private string dmSenderIdentField;
        
        private string dmLegalTitleLawField;
        
        private string dmLegalTitleYearField;
        
        private string dmLegalTitleSectField;
        
        private string dmLegalTitleParField;
        
        private string dmLegalTitlePointField;
        
        private System.Nullable<bool> dmPersonalDeliveryField;
        
        private System.Nullable<bool> dmAllowSubstDeliveryField;
        
        public string dmID {
            get {
                return this.dmIDField;
            }
            set {
                this.dmIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbIDSender {
            get {
                return this.dbIDSenderField;
            }
            set {
                this.dbIDSenderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmSender {
            get {
                return this.dmSenderField;
            }
            set {
                this.dmSenderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmSenderAddress {
            get {
                return this.dmSenderAddressField;
            }
            set {
                this.dmSenderAddressField = value;
            }
        }
        
        public int dmSenderType {
            get {
                return this.dmSenderTypeField;
            }
            set {
                this.dmSenderTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmRecipient {
            get {
                return this.dmRecipientField;
            }
            set {
                this.dmRecipientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmRecipientAddress {
            get {
                return this.dmRecipientAddressField;
            }
            set {
                this.dmRecipientAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> dmAmbiguousRecipient {
            get {
                return this.dmAmbiguousRecipientField;
            }
            set {
                this.dmAmbiguousRecipientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dmAmbiguousRecipientSpecified {
            get {
                return this.dmAmbiguousRecipientFieldSpecified;
            }
            set {
                this.dmAmbiguousRecipientFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmSenderOrgUnit {
            get {
                return this.dmSenderOrgUnitField;
            }
            set {
                this.dmSenderOrgUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string dmSenderOrgUnitNum {
            get {
                return this.dmSenderOrgUnitNumField;
            }
            set {
                this.dmSenderOrgUnitNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbIDRecipient {
            get {
                return this.dbIDRecipientField;
            }
            set {
                this.dbIDRecipientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmRecipientOrgUnit {
            get {
                return this.dmRecipientOrgUnitField;
            }
            set {
                this.dmRecipientOrgUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string dmRecipientOrgUnitNum {
            get {
                return this.dmRecipientOrgUnitNumField;
            }
            set {
                this.dmRecipientOrgUnitNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmToHands {
            get {
                return this.dmToHandsField;
            }
            set {
                this.dmToHandsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmAnnotation {
            get {
                return this.dmAnnotationField;
            }
            set {
                this.dmAnnotationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmRecipientRefNumber {
            get {
                return this.dmRecipientRefNumberField;
            }
            set {
                this.dmRecipientRefNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmSenderRefNumber {
            get {
                return this.dmSenderRefNumberField;
            }
            set {
                this.dmSenderRefNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmRecipientIdent {
            get {
                return this.dmRecipientIdentField;
            }
            set {
                this.dmRecipientIdentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmSenderIdent {
            get {
                return this.dmSenderIdentField;
            }
            set {
                this.dmSenderIdentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string dmLegalTitleLaw {
            get {
                return this.dmLegalTitleLawField;
            }
            set {
                this.dmLegalTitleLawField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", IsNullable=true)]
        public string dmLegalTitleYear {
            get {
                return this.dmLegalTitleYearField;
            }
            set {
                this.dmLegalTitleYearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmLegalTitleSect {
            get {
                return this.dmLegalTitleSectField;
            }
            set {
                this.dmLegalTitleSectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmLegalTitlePar {
            get {
                return this.dmLegalTitleParField;
            }
            set {
                this.dmLegalTitleParField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dmLegalTitlePoint {
            get {
                return this.dmLegalTitlePointField;
            }
            set {
                this.dmLegalTitlePointField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> dmPersonalDelivery {
            get {
                return this.dmPersonalDeliveryField;
            }
            set {
                this.dmPersonalDeliveryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> dmAllowSubstDelivery {
            get {
                return this.dmAllowSubstDeliveryField;
            }
            set {
                this.dmAllowSubstDeliveryField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tSignDelivMessOutput {
        
        private byte[] dmSignatureField;
        
        private tStatus dmStatusField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] dmSignature {
            get {
                return this.dmSignatureField;
            }
            set {
                this.dmSignatureField = value;
            }
        }
        
        public tStatus dmStatus {
            get {
                return this.dmStatusField;
            }
            set {
                this.dmStatusField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tSignedMessDownOutput {
        
        private byte[] dmSignatureField;
        
        private tStatus dmStatusField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] dmSignature {
            get {
                return this.dmSignatureField;
            }
            set {
                this.dmSignatureField = value;
            }
        }
        
        public tStatus dmStatus {
            get {
                return this.dmStatusField;
            }
            set {
                this.dmStatusField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tStatus {
        
        private string dmStatusCodeField;
        
        private string dmStatusMessageField;
        
        public string dmStatusCode {
            get {
                return this.dmStatusCodeField;
            }
            set {
                this.dmStatusCodeField = value;
            }
        }
        
        public string dmStatusMessage {
            get {
                return this.dmStatusMessageField;
            }
            set {
                this.dmStatusMessageField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tUpdateDBInput {
        
        private tDbOwnerInfo dbOldOwnerInfoField;
        
        private tDbOwnerInfo dbNewOwnerInfoField;
        
        private System.Nullable<bool> dbApprovedField;
        
        private bool dbApprovedFieldSpecified;
        
        private string dbExternRefNumberField;
        
        public tDbOwnerInfo dbOldOwnerInfo {
            get {
                return this.dbOldOwnerInfoField;
            }
            set {
                this.dbOldOwnerInfoField = value;
            }
        }
        
        public tDbOwnerInfo dbNewOwnerInfo {
            get {
                return this.dbNewOwnerInfoField;
            }
            set {
                this.dbNewOwnerInfoField = value;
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public class tUpdDBUserInput {
        
        private tDbOwnerInfo dbOwnerInfoField;
        
        private tDbUserInfo dbOldUserInfoField;
        
        private tDbUserInfo dbNewUserInfoField;
        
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
        
        public tDbUserInfo dbOldUserInfo {
            get {
                return this.dbOldUserInfoField;
            }
            set {
                this.dbOldUserInfoField = value;
            }
        }
        
        public tDbUserInfo dbNewUserInfo {
            get {
                return this.dbNewUserInfoField;
            }
            set {
                this.dbNewUserInfoField = value;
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public class UpdateDataBoxDescrCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateDataBoxDescrCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public class UpdateDataBoxUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateDataBoxUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public class VerifyMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VerifyMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public tMessageVerifyOutput Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((tMessageVerifyOutput)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void FindDataBoxCompletedEventHandler(object sender, FindDataBoxCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void ClearEffectiveOVMCompletedEventHandler(object sender, ClearEffectiveOVMCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void ClearOpenAddressingCompletedEventHandler(object sender, ClearOpenAddressingCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void DisableOwnDataBoxCompletedEventHandler(object sender, DisableOwnDataBoxCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void EnableOwnDataBoxCompletedEventHandler(object sender, EnableOwnDataBoxCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void ChangeISDSPasswordCompletedEventHandler(object sender, ChangeISDSPasswordCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void ActivateCompletedEventHandler(object sender, ActivateCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void CheckDataBoxCompletedEventHandler(object sender, CheckDataBoxCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void ConfirmDeliveryCompletedEventHandler(object sender, ConfirmDeliveryCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void CreateMessageCompletedEventHandler(object sender, CreateMessageCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void CreateMultipleMessageCompletedEventHandler(object sender, CreateMultipleMessageCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void DisableDataBoxExternallyCompletedEventHandler(object sender, DisableDataBoxExternallyCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void AddDataBoxUserCompletedEventHandler(object sender, AddDataBoxUserCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void CreateDataBoxCompletedEventHandler(object sender, CreateDataBoxCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void CreateDataBoxPFOInfoCompletedEventHandler(object sender, CreateDataBoxPFOInfoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void DeleteDataBoxUserCompletedEventHandler(object sender, DeleteDataBoxUserCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void DeleteDataBoxCompletedEventHandler(object sender, DeleteDataBoxCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void DummyOperationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}

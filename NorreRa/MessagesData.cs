/*
 * Holds one message record for a data box: IDs, status, timing, hash, and sender and recipient
 * details. The full constructor flattens a tReturnedMessage, taking the message ID and envelope
 * fields from its dmDm part and the hash from dmHash. It also tags the record with the box ID and
 * message type supplied by the caller. The parameterless constructor leaves every property at its
 * default for later assignment, and Clone makes a shallow copy.
 */
using System;
using TelraFen;
using MessageType = NorreRa.NorreRa.MessageType;

namespace NorreRa
{
    public class MessagesData : ICloneable
    {
        public MessagesData()
        {
        }

        /// <summary>
        /// message, message.dmDm and message.dmHash must all be non-null, since each is
        /// dereferenced without a check.
        /// </summary>
        public MessagesData(string ID_DataBox, MessageType messageType, tReturnedMessage message)
        {
            this.ID_DataBox = ID_DataBox;
            ID_MessageType = messageType;

            ID_Message = message.dmDm.dmID;
            MessageStatus = message.dmMessageStatus;
            AcceptanceTime = message.dmAcceptanceTime;
            AttachmentSize = message.dmAttachmentSize;
            DeliveryTime = message.dmDeliveryTime;
            // The hash is split into its algorithm name and its raw value.
            HashAlgorithm = message.dmHash.algorithm;
            HashValue = message.dmHash.Value;
            IDRecipient = message.dmDm.dbIDRecipient;
            IDSender = message.dmDm.dbIDSender;
            AllowSubstDelivery = message.dmDm.dmAllowSubstDelivery;
            AmbigousRecipient = message.dmDm.dmAmbiguousRecipient;
            // The Specified flag is copied next to the nullable value, so both keep whatever the
            // returned message held.
            AmbigousRecipientSpecified = message.dmDm.dmAmbiguousRecipientSpecified;
            Annotation = message.dmDm.dmAnnotation;
            LegalTitleLaw = message.dmDm.dmLegalTitleLaw;
            LegalTitlePar = message.dmDm.dmLegalTitlePar;
            LegalTitlePoint = message.dmDm.dmLegalTitlePoint;
            LegalTitleSect = message.dmDm.dmLegalTitleSect;
            LegalTitleYear = message.dmDm.dmLegalTitleYear;
            PersonalDelivery = message.dmDm.dmPersonalDelivery;
            Recipient = message.dmDm.dmRecipient;
            RecipientAddress = message.dmDm.dmRecipientAddress;
            RecipientIdent = message.dmDm.dmRecipientIdent;
            RecipientOrgUnit = message.dmDm.dmRecipientOrgUnit;
            RecipientOrgUnitNum = message.dmDm.dmRecipientOrgUnitNum;
            RecipientRefNumber = message.dmDm.dmRecipientRefNumber;
            Sender = message.dmDm.dmSender;
            SenderAddress = message.dmDm.dmSenderAddress;
            SenderIdent = message.dmDm.dmSenderIdent;
            SenderOrgUnit = message.dmDm.dmSenderOrgUnit;
            SenderOrgUnitNum = message.dmDm.dmSenderOrgUnitNum;
            SenderRefNumber = message.dmDm.dmSenderRefNumber;
            SenderType = message.dmDm.dmSenderType;
            ToHands = message.dmDm.dmToHands;
            QTimestamp = message.dmQTimestamp;

            // Records built from a returned message start at -1, while the parameterless
            // constructor leaves 0, so the two construction paths give different starting values.
            ExistsAtServer = -1;
        }

        /// <summary>
        /// Not filled by either constructor; stays 0 until assigned.
        /// </summary>
        public long ID { get; set; }
        public string ID_Message { get; set; }
        public string ID_DataBox { get; set; }

        /// <summary>
        /// Comes from the caller, not from the message, so the same returned message can be
        /// recorded under different types.
        /// </summary>
        public MessageType ID_MessageType { get; set; }


        public string MessageStatus { get; set; }
        public DateTime? AcceptanceTime { get; set; }
        public string AttachmentSize { get; set; }
        public DateTime? DeliveryTime { get; set; }
        public string HashAlgorithm { get; set; }
        public byte[] HashValue { get; set; }
        public string IDRecipient { get; set; }
        public string IDSender { get; set; }
        public bool? AllowSubstDelivery { get; set; }
        public bool? AmbigousRecipient { get; set; }
        public bool AmbigousRecipientSpecified { get; set; }
        public string Annotation { get; set; }
        public string LegalTitleLaw { get; set; }
        public string LegalTitlePar { get; set; }
        public string LegalTitlePoint { get; set; }
        public string LegalTitleSect { get; set; }
        public string LegalTitleYear { get; set; }
        public bool? PersonalDelivery { get; set; }
        public string Recipient { get; set; }
        public string RecipientAddress { get; set; }
        public string RecipientIdent { get; set; }
        public string RecipientOrgUnit { get; set; }
        public string RecipientOrgUnitNum { get; set; }
        public string RecipientRefNumber { get; set; }
        public string Sender { get; set; }
        public string SenderAddress { get; set; }
        public string SenderIdent { get; set; }
        public string SenderOrgUnit { get; set; }
        public string SenderOrgUnitNum { get; set; }
        public string SenderRefNumber { get; set; }
        public int SenderType { get; set; }
        public string ToHands { get; set; }

        /// <summary>
        /// Not set by either constructor; stays 0 until assigned.
        /// </summary>
        public int Ordinal { get; set; }
        public byte[] QTimestamp { get; set; }
        public int ExistsAtServer { get; set; }
        #region ICloneable Members

        /// <summary>
        /// Shallow copy: the HashValue and QTimestamp arrays are shared with the original, so
        /// changing their bytes in one record changes the other, while replacing an array or any
        /// other property affects only one.
        /// </summary>
        object ICloneable.Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }
}

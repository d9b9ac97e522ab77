/*
 * Holds one data box's account record: login credentials, license details, and the owner's
 * identity and address fields. A private codelist entry supplies the box type's ID and names. The
 * owner-based constructor copies a tDbOwnerInfo field by field and derives Name and Address from
 * it. The parameterless one only sets defaults for later property assignment. The type ID, short
 * name and name are all read from and written to that one codelist object, and cloning is shallow,
 * so clones share it until ID_DataBoxType is reassigned.
 */
using System;
using TelraFen;

namespace NorreRa
{
    public class DataBoxData : BaseDataBoxData, ICloneable
    {
        /// <summary>
        /// Starts with a fresh codelist entry instead of a lookup, so the type ID and names keep
        /// CodelistDataBoxData's defaults until ID_DataBoxType is set; LicenseFileName stays null
        /// here, unlike in the owner-based constructor.
        /// </summary>
        public DataBoxData()
        {
            dataBoxType = new CodelistDataBoxData();

            ID_LicenseEdition = "2";
        }

        /// <summary>
        /// Looks up the type from the string form of owner.dbType and falls back to an empty
        /// codelist entry when that lookup returns null, so dataBoxType is not null when its ID is
        /// first read.
        /// </summary>
        public DataBoxData(tDbOwnerInfo owner, string UserName, string Password, string CertSN)
        {
            dataBoxType = NorreRa.GetDataBoxType(owner.dbType.ToString());
            if (dataBoxType == null)
                dataBoxType = new CodelistDataBoxData();

            this.UserName = UserName;
            this.Password = Password;
            this.CertSN = CertSN;

            ID_DataBox = owner.dbID;

            // This goes through the hiding property below, whose setter replaces dataBoxType with
            // the lookup for that numeric ID; the base class's member of the same name is not
            // written. The resulting ID picks the Name source: ID 10 takes owner.firmName, ID 40
            // uses GetOwnerNameString(owner).
            ID_DataBoxType = dataBoxType.ID;

            //pokud je databox FO nebo PO (PF atd.)
            if (dataBoxType.ID < 30)
                Name = owner.firmName;
            else //je FOP (OVM atd.)
                Name = GetOwnerNameString(owner);

            Address = GetOwnerAddressString(owner);

            IC = owner.ic;

            FirstName = owner.pnFirstName;
            MiddleName = owner.pnMiddleName;
            LastName = owner.pnLastName;
            LastNameBirth = owner.pnLastNameAtBirth;

            FirmName = owner.firmName;

            BirthDate = owner.biDate;
            BirthCity = owner.biCity;
            BirthCountry = owner.biCounty;
            BirthState = owner.biState;

            AddressCity = owner.adCity;
            AddressStreet = owner.adStreet;
            AddressNumberInStreet = owner.adNumberInStreet;
            AddressNumberInMun = owner.adNumberInMunicipality;
            AddressZipCode = owner.adZipCode;
            AddressState = owner.adState;

            Nationality = owner.nationality;
            Email = owner.email;
            TelNumber = owner.telNumber;

            Identifier = owner.identifier;
            RegistryCode = owner.registryCode;

            DbState = owner.dbState;
            DbEffectiveOVM = owner.dbEffectiveOVM;
            DbOpenAddressing = owner.dbOpenAddressing;

            ID_LicenseEdition = "2";
            LicenseFileName = string.Empty;
        }

        /// <summary>
        /// Single backing object for ID_DataBoxType, DataBoxTypeShortName and DataBoxTypeName; the
        /// constructors set it, and afterwards only the ID_DataBoxType setter replaces it.
        /// </summary>
        private CodelistDataBoxData dataBoxType;

        public string UserName { get; set; }
        public string Password { get; set; }
        public string CertSN { get; set; }

        public DateTime? DateLastUpdate { get; set; }
        public int? UpdateFrequency { get; set; }
        public bool RememberPassword { get; set; }

        public string ID_LicenseEdition { get; set; }
        public string DataBoxNickName { get; set; }

        public string LicenseFileName { get; set; }
        public DateTime? LicenseExpirationDate { get; set; }
        public DateTime? LicenseReleaseDate { get; set; }
        public string LicenseFirstName { get; set; }
        public string LicenseLastName { get; set; }
        public string LicenseOrganization { get; set; }

        /// <summary>
        /// Hides the base member, so a read or write through a BaseDataBoxData reference reaches
        /// the base storage and not this lookup; the setter stores GetDataBoxType's result as
        /// returned.
        /// </summary>
        public new int ID_DataBoxType
        {
            get
            {
                return dataBoxType.ID;
            }
            set
            {
                dataBoxType = NorreRa.GetDataBoxType(value);
            }
        }

        public string DataBoxTypeShortName
        {
            get
            {
                return dataBoxType.ShortName;
            }
            // Writes into the codelist object itself, so every DataBoxData holding that same
            // object, clones included, sees the new short name.
            set
            {
                dataBoxType.ShortName = value;
            }
        }

        public string DataBoxTypeName
        {
            get
            {
                return dataBoxType.Name;
            }
            set
            {
                dataBoxType.Name = value;
            }
        }

        /// <summary>
        /// Falls back to the base text when UserName is null or empty.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(UserName))
                return UserName;

            return base.ToString();
        }

        #region ICloneable Members

        /// <summary>
        /// Shallow copy: the clone shares dataBoxType, so name and short name edits on either side
        /// show on both until one of them is given a new ID_DataBoxType.
        /// </summary>
        object ICloneable.Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }
}

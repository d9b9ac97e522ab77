/*
 * Holds the data objects for message attachments, data box type codelists and contacts, filled
 * from the TelraFen service types tFilesArrayDmFile and tDbOwnerInfo. AttachmentData copies a file
 * record and derives a local file path under the attachment directory. ContactData copies owner
 * info into the fields it inherits from BaseDataBoxData and builds its display name and address
 * with the base class helpers. It also keeps a CodelistDataBoxData entry for the box type, looked
 * up through NorreRa.GetDataBoxType, and its type ID and type names are read from that entry. Most
 * members are plain get/set properties over private fields, with no validation.
 */
using System;
using System.IO;
using TelraFen;

namespace NorreRa
{
    /// <summary>
    /// One attachment of a message. The constructor does not set ID or FileSize, so both stay 0
    /// until they are assigned.
    /// </summary>
    public class AttachmentData
    {
        public AttachmentData() {}

        /// <summary>
        /// Copies the descriptor fields from the service file record. file must be non-null because
        /// it is dereferenced at once. FilePath is set only when the description is non-empty;
        /// otherwise it stays null.
        /// </summary>
        public AttachmentData(long ID_Message,tFilesArrayDmFile file)
        {
            this.ID_Message = ID_Message;
            this.FileDesc = file.dmFileDescr;
            this.FileFormat = file.dmFormat;
            this.FileGuid = file.dmFileGuid;
            this.FileMimeType = file.dmMimeType;
            // The meta type is kept as the text form of the service value, not as the value
            // itself.
            this.ID_FileMetaType = file.dmFileMetaType.ToString();
            this.UpFileGuid = file.dmUpFileGuid;
            if (!string.IsNullOrEmpty(file.dmFileDescr))
            {
                // Example: ID_Message 42 and description "a/b.pdf" give the file name
                // "42_a_b.pdf", joined to the attachment directory. The message ID prefix gives
                // equal descriptions from different messages different paths.
                this.FilePath = Path.Combine(NorreRa.DirectoryAtachments, ID_Message.ToString() + '_' + ToFileName(file.dmFileDescr));
            }
        }

        /// <summary>
        /// Replaces, one for one, each character that Path.GetInvalidFileNameChars reports with
        /// '_', so the length is kept and valid characters pass through unchanged. An empty input
        /// returns an empty string.
        /// </summary>
        private static string ToFileName(string name)
        {
            char[] invalid = Path.GetInvalidFileNameChars();
            char[] chars = name.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (Array.IndexOf(invalid, chars[i]) >= 0) chars[i] = '_';
            }
            return new string(chars);
        }

        public long ID
        {
            get { return iD; }
            set { iD = value; }
        }
        private long iD;

        public long ID_Message
        {
            get { return iD_Message; }
            set { iD_Message = value; }
        }
        private long iD_Message;

        public string FileDesc
        {
            get { return fileDesc; }
            set { fileDesc = value; }
        }
        private string fileDesc;

        public string FileGuid
        {
            get { return fileGuid; }
            set { fileGuid = value; }
        }
        private string fileGuid;

        public string FileFormat
        {
            get { return fileFormat; }
            set { fileFormat = value; }
        }
        private string fileFormat;

        public string FileMimeType
        {
            get { return fileMimeType; }
            set { fileMimeType = value; }
        }
        private string fileMimeType;

        public string UpFileGuid
        {
            get { return upFileGuid; }
            set { upFileGuid = value; }
        }
        private string upFileGuid;

        public string ID_FileMetaType
        {
            get { return iD_FileMetaType; }
            set { iD_FileMetaType = value; }
        }
        private string iD_FileMetaType;

        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }
        private string filePath;

        public long FileSize
        {
            get { return fileSize; }
            set { fileSize = value; }
        }
        private long fileSize;

        /// <summary>
        /// Computed from FileSize on every read and has no setter, so it always follows the current
        /// FileSize.
        /// </summary>
        public string FileSizeString
        {
            get { return NorreRa.GetByteSizeString(FileSize); }
        }
    }

    /// <summary>
    /// Holds a data box owner's identity and address as plain properties. The helper methods format
    /// a tDbOwnerInfo passed in and read none of the instance's own properties.
    /// </summary>
    public class BaseDataBoxData
    {
        public BaseDataBoxData(){}

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string name;

        public string Address
        {
            get { return address; }
            set { address = value; }
        }
        private string address;

        public string ID_DataBox
        {
            get { return iD_DataBox; }
            set { iD_DataBox = value; }
        }
        private string iD_DataBox;

        public int ID_DataBoxType
        {
            get { return iD_DataBoxType; }
            set { iD_DataBoxType = value; }
        }
        private int iD_DataBoxType;

        public string IC
        {
            get { return iC; }
            set { iC = value; }
        }
        private string iC;

        public string FirstName
        {
            get { return firstName; }
            set { firstName = value; }
        }
        private string firstName;

        public string MiddleName
        {
            get { return middleName; }
            set { middleName = value; }
        }
        private string middleName;

        public string LastName
        {
            get { return lastName; }
            set { lastName = value; }
        }
        private string lastName;

        public string LastNameBirth
        {
            get { return lastNameBirth; }
            set { lastNameBirth = value; }
        }
        private string lastNameBirth;

        public string FirmName
        {
            get { return firmName; }
            set { firmName = value; }
        }
        private string firmName;

        public DateTime? BirthDate
        {
            get { return birthDate; }
            set { birthDate = value; }
        }
        private DateTime? birthDate;

        public string BirthCity
        {
            get { return birthCity; }
            set { birthCity = value; }
        }
        private string birthCity;

        public string BirthCountry
        {
            get { return birthCountry; }
            set { birthCountry = value; }
        }
        private string birthCountry;

        public string BirthState
        {
            get { return birthState; }
            set { birthState = value; }
        }
        private string birthState;

        public string AddressCity
        {
            get { return addressCity; }
            set { addressCity = value; }
        }
        private string addressCity;

        public string AddressStreet
        {
            get { return addressStreet; }
            set { addressStreet = value; }
        }
        private string addressStreet;

        public string AddressNumberInStreet
        {
            get { return addressNumberInStreet; }
            set { addressNumberInStreet = value; }
        }
        private string addressNumberInStreet;

        public string AddressNumberInMun
        {
            get { return addressNumberInMun; }
            set { addressNumberInMun = value; }
        }
        private string addressNumberInMun;

        public string AddressZipCode
        {
            get { return addressZipCode; }
            set { addressZipCode = value; }
        }
        private string addressZipCode;

        public string AddressState
        {
            get { return addressState; }
            set { addressState = value; }
        }
        private string addressState;

        public string Nationality
        {
            get { return nationality; }
            set { nationality = value; }
        }
        private string nationality;

        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        private string email;

        public string TelNumber
        {
            get { return telNumber; }
            set { telNumber = value; }
        }
        private string telNumber;

        public string Identifier
        {
            get { return identifier; }
            set { identifier = value; }
        }
        private string identifier;

        public string RegistryCode
        {
            get { return registryCode; }
            set { registryCode = value; }
        }
        private string registryCode;

        public string DbState
        {
            get { return dbState; }
            set { dbState = value; }
        }
        private string dbState;

        public bool? DbEffectiveOVM
        {
            get { return dbEffectiveOVM; }
            set { dbEffectiveOVM = value; }
        }
        private bool? dbEffectiveOVM;

        public bool? DbOpenAddressing
        {
            get { return dbOpenAddressing; }
            set { dbOpenAddressing = value; }
        }
        private bool? dbOpenAddressing;

        #region Pomocné metody

        /// <summary>
        /// Ověří, zda je obsah textového řetězce prázdný.
        /// </summary>
        private bool IsEmptyStringData(string text)
        {
            // Null or empty is tested first because Trim on null would throw. Text made only of
            // whitespace then also counts as empty.
            if (string.IsNullOrEmpty(text)) return true;
	        return string.IsNullOrEmpty(text.Trim());
        }

        /// <summary>
        /// Vrátí řetězec s adresou na základě předaných informací.
        /// </summary>
        public string GetOwnerAddressString(tDbOwnerInfo ownerInfo)
        {
            // A null owner gives null. Otherwise the result is never null, and it is "" when every
            // address part is empty.
            if (ownerInfo == null) return null;

            string result = string.Empty;

            // Example: empty street, city "Town", house number "12", empty municipal number and
            // zip "10000" give "Town 12, 10000 Town". The city stands in for the missing street
            // only when a house number is present too.
            string adStreet = ownerInfo.adStreet;
            if (IsEmptyStringData(adStreet) && !IsEmptyStringData(ownerInfo.adCity) && !IsEmptyStringData(ownerInfo.adNumberInStreet))
                adStreet = ownerInfo.adCity;

            // The parts are appended untrimmed, so any spaces padding a field are kept in the
            // output.
            result += IsEmptyStringData(adStreet) ? string.Empty : adStreet;
            // A space goes between the street and the numbers only when something comes before it
            // and at least one number is present. Joining the two numbers tests both at once, and
            // null parts join as empty strings.
            result += IsEmptyStringData(result) || IsEmptyStringData(ownerInfo.adNumberInStreet + ownerInfo.adNumberInMunicipality) ? string.Empty : " ";
            result += IsEmptyStringData(ownerInfo.adNumberInStreet) ? string.Empty : ownerInfo.adNumberInStreet;
            // The slash appears only when both numbers are present. If only one is set, it stands
            // alone with no slash.
            result += IsEmptyStringData(ownerInfo.adNumberInStreet) || IsEmptyStringData(ownerInfo.adNumberInMunicipality) ? string.Empty : "/";
            result += IsEmptyStringData(ownerInfo.adNumberInMunicipality) ? string.Empty : ownerInfo.adNumberInMunicipality;
            // The comma is added only when earlier text exists. Since this tests the whole result
            // built so far, an address with no street or numbers starts directly with the zip
            // code.
            result += IsEmptyStringData(result) || IsEmptyStringData(ownerInfo.adZipCode + ownerInfo.adCity) ? string.Empty : ", ";
            result += IsEmptyStringData(ownerInfo.adZipCode) ? string.Empty : ownerInfo.adZipCode;
            result += IsEmptyStringData(result) || IsEmptyStringData(ownerInfo.adCity) ? string.Empty : " ";
            result += IsEmptyStringData(ownerInfo.adCity) ? string.Empty : ownerInfo.adCity;

            return result;
        }

        /// <summary>
        /// Vrátí řetězec se jménem na základě předaných informací.
        /// </summary>
        public string GetOwnerNameString(tDbOwnerInfo ownerInfo)
        {
            // A null owner gives null. The result is the last name followed by the first name; the
            // middle name is not used. The space is added only when both names are present, so a
            // single name leaves no stray space.
            if (ownerInfo == null) return null;

            string result = string.Empty;

            result += IsEmptyStringData(ownerInfo.pnLastName) ? string.Empty : ownerInfo.pnLastName;
            result += IsEmptyStringData(ownerInfo.pnLastName) || IsEmptyStringData(ownerInfo.pnFirstName) ? string.Empty : " ";
            result += IsEmptyStringData(ownerInfo.pnFirstName) ? string.Empty : ownerInfo.pnFirstName;

            return result;
        }

        #endregion Pomocné metody
    }

    /// <summary>
    /// A string ID with its description, as one codelist entry.
    /// </summary>
    public class CodelistData
    {
        public CodelistData()
        {
            this.ID = null;
            this.Description = null;
        }

        public CodelistData(string ID, string Description)
        {
            this.ID = ID;
            this.Description = Description;
        }

        public string ID
        {
            get { return iD; }
            set { iD = value; }
        }
        private string iD;

        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        private string description;
    }

    /// <summary>
    /// An entry describing a data box type. The parameterless constructor gives ID 0 and null
    /// texts, and ContactData uses it as a placeholder.
    /// </summary>
    public class CodelistDataBoxData
    {
        public CodelistDataBoxData()
        {
            this.ID = 0;
            this.Description = null;
            this.Name = null;
            this.ShortName = null;
        }

        public CodelistDataBoxData(int ID, string ShortName, string Name, string Description)
        {
            this.ID = ID;
            this.ShortName = ShortName;
            this.Name = Name;
            this.Description = Description;
        }

        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }
        private int iD;

        public string ShortName
        {
            get { return shortName; }
            set { shortName = value; }
        }
        private string shortName;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string name;

        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        private string description;
    }

    /// <summary>
    /// A contact built from data box owner info. Its box type ID and type names are all read from
    /// the dataBoxType entry it keeps.
    /// </summary>
    public class ContactData : BaseDataBoxData, System.ICloneable
    {
        public ContactData()
        {
            // The placeholder entry lets the type getters dereference dataBoxType on a contact
            // created empty.
            this.dataBoxType = new CodelistDataBoxData();
        }

        /// <summary>
        /// Konstruktor třídy na základě dat ze schránky.
        /// </summary>
        public ContactData(
            long? ID_Group,
            string ID_DataBox,
            tDbOwnerInfo owner)
        {
            // The type is looked up by the text form of owner.dbType, and a null result is
            // replaced by the placeholder with ID 0. owner must be non-null, since it is
            // dereferenced here before any check.
            this.dataBoxType = NorreRa.GetDataBoxType(owner.dbType.ToString());

            if (this.dataBoxType == null) this.dataBoxType = new CodelistDataBoxData();

            this.ID_Group = ID_Group;

            // Type IDs below 30, including the placeholder's 0, take the firm name. All other IDs
            // take the "last first" name from GetOwnerNameString.
            if (dataBoxType.ID < 30)
                this.Name = owner.firmName;
            else
                this.Name = GetOwnerNameString(owner);

            this.Address = GetOwnerAddressString(owner);

            // owner.dbID goes to DataBoxID and the ID_DataBox parameter goes to the inherited
            // ID_DataBox; the two are kept as separate values.
            this.DataBoxID = owner.dbID;
            this.ID_DataBox = ID_DataBox;
            // This assigns through ContactData's hiding property, so the setter looks the type up
            // again by its int ID and replaces dataBoxType with that result. The inherited base
            // field is not written.
            this.ID_DataBoxType = dataBoxType.ID;
            this.IC = owner.ic;
            this.FirstName = owner.pnFirstName;
            this.MiddleName = owner.pnMiddleName;
            this.LastName = owner.pnLastName;
            this.LastNameBirth = owner.pnLastNameAtBirth;
            this.FirmName = owner.firmName;
            this.BirthDate = owner.biDate;
            this.BirthCity = owner.biCity;
            this.BirthCountry = owner.biCounty;
            this.BirthState = owner.biState;
            this.AddressCity = owner.adCity;
            this.AddressStreet = owner.adStreet;
            this.AddressNumberInStreet = owner.adNumberInStreet;
            this.AddressNumberInMun = owner.adNumberInMunicipality;
            this.AddressZipCode = owner.adZipCode;
            this.AddressState = owner.adState;
            this.Nationality = owner.nationality;
            this.Email = owner.email;
            this.TelNumber = owner.telNumber;
            this.Identifier = owner.identifier;
            this.RegistryCode = owner.registryCode;
            this.DbState = owner.dbState;
            this.DbEffectiveOVM = owner.dbEffectiveOVM;
            this.DbOpenAddressing = owner.dbOpenAddressing;
            this.isAccessible = (this.DbState == "0");
        }

        /// <summary>
        /// The entry read by ID_DataBoxType, DataBoxTypeShortName and DataBoxTypeName. It is
        /// replaced each time ID_DataBoxType is set.
        /// </summary>
        private CodelistDataBoxData dataBoxType;

        public long ID
        {
            get { return iD; }
            set { iD = value; }
        }
        private long iD;

        /// <summary>
        /// Nullable: a contact can exist with no group ID.
        /// </summary>
        public long? ID_Group
        {
            get { return iD_Group; }
            set { iD_Group = value; }
        }
        private long? iD_Group;

        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }
        private string groupName;

        public string DataBoxID
        {
            get { return dataBoxID; }
            set { dataBoxID = value; }
        }
        private string dataBoxID;
        
        #region ID_DataBoxType

        /// <summary>
        /// ID_DataBoxType
        /// </summary>
        public new int ID_DataBoxType
        {
            // Returns the ID of the current entry, not a stored int. Through a BaseDataBoxData
            // reference, the hidden base property and its own field are read instead.
            get {return dataBoxType.ID;}
            // Stores no int itself. It swaps in whatever entry the lookup returns for value.
            set {this.dataBoxType = NorreRa.GetDataBoxType(value);}
        }

        /// <summary>
        /// Text obsahující textovou zkratku typu schránky.
        /// </summary>
        public string DataBoxTypeShortName
        {
            // Read from the current entry, so a contact still holding the placeholder returns null
            // here.
            get { return dataBoxType.ShortName; }
        }

        /// <summary>
        /// Text obsahující název typu schránky.
        /// </summary>
        public string DataBoxTypeName
        {
            // Like the short name, this comes from the current entry and is null for the
            // placeholder.
            get { return dataBoxType.Name; }
        }
        #endregion

        public bool IsAccessible
        {
            // Recomputed from DbState on every read. It is true only when DbState is exactly "0";
            // null or any other text gives false.
            get { return this.DbState == "0"; }
            set { this.isAccessible = value; }
        }
        private bool isAccessible;

        public object Clone()
        {
            // Makes a shallow copy. Strings and nullable values are copied, but the clone shares
            // the same dataBoxType object with the original until either one has ID_DataBoxType
            // set, which replaces only that object's own reference.
            return this.MemberwiseClone();
        }
    }
}

-- Schema of the local store IPEPData.sdf; the build makes the database file from this script.
CREATE TABLE VersionInfo (
    VersionMajor INT NOT NULL
);
INSERT INTO VersionInfo (VersionMajor) VALUES (1);

-- ISDS data box types: ISDS numeric code, name, tDbType name, description
CREATE TABLE CodelistDataBoxType (
    Ordinal SMALLINT NOT NULL PRIMARY KEY,
    Name NVARCHAR(100) NOT NULL,
    ShortName NVARCHAR(20) NOT NULL,
    Text NVARCHAR(255) NOT NULL
);
INSERT INTO CodelistDataBoxType (Ordinal, Name, ShortName, Text) VALUES
    (10, 'Orgán veřejné moci', 'OVM', 'Datová schránka orgánu veřejné moci'),
    (11, 'Notář', 'OVM_NOTAR', 'Datová schránka notáře'),
    (12, 'Soudní exekutor', 'OVM_EXEKUT', 'Datová schránka soudního exekutora'),
    (13, 'Orgán veřejné moci na žádost', 'OVM_REQ', 'Datová schránka osoby zapsané do seznamu orgánů veřejné moci na žádost'),
    (20, 'Právnická osoba', 'PO', 'Datová schránka právnické osoby zapsané v obchodním rejstříku'),
    (21, 'Právnická osoba zřízená zákonem', 'PO_ZAK', 'Datová schránka právnické osoby zřízené zákonem'),
    (22, 'Právnická osoba na žádost', 'PO_REQ', 'Datová schránka právnické osoby zřízená na žádost'),
    (30, 'Podnikající fyzická osoba', 'PFO', 'Datová schránka podnikající fyzické osoby'),
    (31, 'Advokát', 'PFO_ADVOK', 'Datová schránka advokáta'),
    (32, 'Daňový poradce', 'PFO_DANPOR', 'Datová schránka daňového poradce'),
    (33, 'Insolvenční správce', 'PFO_INSSPR', 'Datová schránka insolvenčního správce'),
    (40, 'Fyzická osoba', 'FO', 'Datová schránka fyzické osoby');

-- Data box states; the client counts state 0 as accessible
CREATE TABLE CodelistDataBoxState (
    Ordinal SMALLINT NOT NULL PRIMARY KEY,
    Text NVARCHAR(255) NOT NULL
);
INSERT INTO CodelistDataBoxState (Ordinal, Text) VALUES
    (0, 'Datová schránka je přístupná'),
    (1, 'Datová schránka je přístupná, lze do ní dodávat zprávy'),
    (2, 'Datová schránka je dočasně znepřístupněna na vlastní žádost'),
    (3, 'Datová schránka dosud nebyla aktivována'),
    (4, 'Datová schránka je trvale znepřístupněna'),
    (5, 'Datová schránka je smazána'),
    (6, 'Datová schránka je dočasně znepřístupněna ze zákonných důvodů');

CREATE TABLE DataBox (
    ID NVARCHAR(20) NOT NULL PRIMARY KEY,
    Name NVARCHAR(255),
    Address NVARCHAR(255),
    ID_DataBoxType SMALLINT,
    IC NVARCHAR(20),
    FirstName NVARCHAR(50),
    MiddleName NVARCHAR(50),
    LastName NVARCHAR(50),
    LastNameBirth NVARCHAR(50),
    FirmName NVARCHAR(255),
    BirthDate DATETIME,
    BirthCity NVARCHAR(50),
    BirthCountry NVARCHAR(100),
    BirthState NVARCHAR(100),
    AddressCity NVARCHAR(100),
    AddressStreet NVARCHAR(100),
    AddressNumberInStreet NVARCHAR(10),
    AddressNumberInMun NVARCHAR(10),
    AddressZipCode NVARCHAR(10),
    AddressState NVARCHAR(100),
    Nationality NVARCHAR(2),
    Email NVARCHAR(100),
    TelNumber NVARCHAR(20),
    Identifier NVARCHAR(100),
    RegistryCode NVARCHAR(100),
    DbState NVARCHAR(100),
    DbEffectiveOVM BIT,
    DbOpenAddressing BIT,
    UserName NVARCHAR(100),
    Password NVARCHAR(100),
    CertSN NVARCHAR(50),
    DateLastUpdate DATETIME,
    UpdateFrequency INT,
    RememberPassword BIT NOT NULL DEFAULT 0,
    ID_LicenseEdition NVARCHAR(20),
    DataBoxNickName NVARCHAR(100),
    LicenseFileName NVARCHAR(100),
    LicenseExpirationDate DATETIME,
    LicenseReleaseDate DATETIME,
    LicenseFirstName NVARCHAR(100),
    LicenseLastName NVARCHAR(100),
    LicenseOrganization NVARCHAR(100)
);
CREATE VIEW DataBoxView AS SELECT DataBox.*, DataBox.ID AS ID_DataBox FROM DataBox;

CREATE TABLE Message (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ID_Message NVARCHAR(20) NOT NULL,
    ID_DataBox NVARCHAR(20) NOT NULL,
    ID_MessageType NVARCHAR(20) NOT NULL,
    MessageStatus NVARCHAR(100),
    AcceptanceTime DATETIME,
    AttachmentSize NVARCHAR(25),
    DeliveryTime DATETIME,
    HashAlgorithm NVARCHAR(16),
    HashValue VARBINARY(20),
    IDRecipient NVARCHAR(20),
    IDSender NVARCHAR(20),
    AllowSubstDelivery BIT,
    AmbigousRecipient BIT,
    AmbigousRecipientSpecified BIT NOT NULL,
    Annotation NVARCHAR(500),
    LegalTitleLaw NVARCHAR(8),
    LegalTitlePar NVARCHAR(8),
    LegalTitlePoint NVARCHAR(2),
    LegalTitleSect NVARCHAR(8),
    LegalTitleYear NVARCHAR(4),
    PersonalDelivery BIT,
    Recipient NVARCHAR(100),
    RecipientAddress NVARCHAR(255),
    RecipientIdent NVARCHAR(50),
    RecipientOrgUnit NVARCHAR(100),
    RecipientOrgUnitNum NVARCHAR(100),
    RecipientRefNumber NVARCHAR(100),
    Sender NVARCHAR(100),
    SenderAddress NVARCHAR(255),
    SenderIdent NVARCHAR(100),
    SenderOrgUnit NVARCHAR(100),
    SenderOrgUnitNum NVARCHAR(100),
    SenderRefNumber NVARCHAR(100),
    SenderType SMALLINT,
    ToHands NVARCHAR(100),
    Ordinal INT,
    QTimestamp IMAGE,
    ExistsAtServer SMALLINT NOT NULL DEFAULT -1,
    RecentNumber BIGINT NOT NULL DEFAULT 0
);
CREATE VIEW MessageView AS SELECT * FROM Message;

CREATE TABLE Attachment (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ID_Message BIGINT NOT NULL,
    FileDesc NVARCHAR(255),
    FileGuid NVARCHAR(100),
    FileFormat NVARCHAR(100),
    FileMimeType NVARCHAR(10),
    UpFileGuid NVARCHAR(100),
    ID_FileMetaType NVARCHAR(20),
    FilePath NVARCHAR(255),
    FileSize BIGINT
);
CREATE VIEW AttachmentView AS SELECT * FROM Attachment;

CREATE TABLE ContactGroup (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ID_DataBox NVARCHAR(20) NOT NULL,
    GroupName NVARCHAR(100) NOT NULL
);

CREATE TABLE Contact (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ID_Group BIGINT,
    DataBoxID NVARCHAR(20) NOT NULL,
    ID_DataBox NVARCHAR(20) NOT NULL,
    ID_DataBoxType SMALLINT,
    Name NVARCHAR(255),
    Address NVARCHAR(255),
    IC NVARCHAR(20),
    FirstName NVARCHAR(50),
    MiddleName NVARCHAR(50),
    LastName NVARCHAR(50),
    LastNameBirth NVARCHAR(50),
    FirmName NVARCHAR(255),
    BirthDate DATETIME,
    BirthCity NVARCHAR(50),
    BirthCountry NVARCHAR(100),
    BirthState NVARCHAR(100),
    AddressCity NVARCHAR(100),
    AddressStreet NVARCHAR(100),
    AddressNumberInStreet NVARCHAR(10),
    AddressNumberInMun NVARCHAR(10),
    AddressZipCode NVARCHAR(10),
    AddressState NVARCHAR(100),
    Nationality NVARCHAR(2),
    Email NVARCHAR(100),
    TelNumber NVARCHAR(20),
    Identifier NVARCHAR(100),
    RegistryCode NVARCHAR(100),
    DbState NVARCHAR(100),
    DbEffectiveOVM BIT,
    DbOpenAddressing BIT,
    DateLastUpdate DATETIME
);
CREATE VIEW ContactView AS
    SELECT Contact.*, ContactGroup.GroupName FROM Contact LEFT JOIN ContactGroup ON ContactGroup.ID = Contact.ID_Group;

/*
 * Exercises the database side of NorreRa: data boxes, codelists, messages with attachments,
 * recently used messages, contact groups and contacts. All tests share one StoreFixture through
 * the "Store" collection, so xUnit runs them one at a time against the single database the fixture
 * sets up. Nothing is cleared between tests, so each test writes under its own box ID or owner
 * key, and queries such as Single() see only that test's rows. Static helpers build the owners,
 * attachment files and messages that the tests insert.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using NorreRa;
using TelraFen;
using Xunit;
using Store = NorreRa.NorreRa;

namespace BackEnd.Tests
{
    // One fresh DirectoryData for the run, not made yet as on a first run: NorreRa keeps one open connection to it
    public class StoreFixture
    {
        /// <summary>
        /// The random folder does not exist yet, so the first ExistsDatabaseFile call has to set
        /// the database up there, and its result is kept for the database test. DirectoryData is
        /// set here once, before any other store call opens the connection.
        /// </summary>
        public StoreFixture()
        {
            Store.DirectoryData = Path.Combine(Path.GetTempPath(), "NorreRa-" + Guid.NewGuid().ToString("N"));
            Copied = Store.ExistsDatabaseFile();
        }

        public bool Copied { get; private set; }
    }

    [CollectionDefinition("Store")]
    public class StoreCollection : ICollectionFixture<StoreFixture> { }

    [Collection("Store")]
    public class NorreRaStoreTests
    {
        private readonly StoreFixture store;

        public NorreRaStoreTests(StoreFixture store)
        {
            this.store = store;
        }

        /// <summary>
        /// The same owner serves every type. The insert and contact tests expect Name from firmName
        /// for PO and OVM, and from the person's names, last name first, for FO.
        /// </summary>
        internal static tDbOwnerInfo Owner(string dbID, tDbType type)
        {
            return new tDbOwnerInfo
            {
                dbID = dbID, dbType = type, firmName = "Firma " + dbID, ic = "25123456",
                pnFirstName = "Jan", pnLastName = "Novák", biDate = new DateTime(1980, 5, 17),
                adStreet = "Dlouhá", adNumberInStreet = "5", adNumberInMunicipality = "120", adZipCode = "11000", adCity = "Praha",
                dbState = "0", dbEffectiveOVM = false, dbOpenAddressing = true
            };
        }

        /// <summary>
        /// User name and password are derived from the ID, so GetDataBox(user, password) and
        /// DataBoxExists can find the box again.
        /// </summary>
        private static DataBoxData InsertBox(string dbID, tDbType type)
        {
            DataBoxData box = new DataBoxData(Owner(dbID, type), "user-" + dbID, "secret-" + dbID, null);
            Store.InsertDataBox(box);
            return box;
        }

        /// <summary>
        /// The content is size copies of the byte 7, so the stored file's length can be checked
        /// against size.
        /// </summary>
        private static tFilesArrayDmFile File(string name, int size)
        {
            return new tFilesArrayDmFile
            {
                dmFileDescr = name, dmMimeType = "pdf", dmFileMetaType = tFilesArrayDmFileDmFileMetaType.main,
                Item = Enumerable.Repeat((byte)7, size).ToArray()
            };
        }

        /// <summary>
        /// The acceptance day is dmID % 28 + 1, so dmID must be numeric. For example, "501" gives
        /// 501 % 28 = 25, which is day 26, the day the insert test expects back.
        /// </summary>
        private static tReturnedMessage Message(string dmID, string annotation, string sender, string recipient, params tFilesArrayDmFile[] files)
        {
            return new tReturnedMessage
            {
                dmDm = new tReturnedMessageDmDm
                {
                    dmID = dmID, dmAnnotation = annotation, dmSender = sender, dmSenderAddress = "Praha", dmSenderType = 10,
                    dmRecipient = recipient, dmRecipientAddress = "Brno", dmSenderRefNumber = "REF-" + dmID, dmFiles = files
                },
                dmHash = new tHash { algorithm = "SHA-1", Value = new byte[] { 1, 2, 3 } },
                dmMessageStatus = "4",
                dmAcceptanceTime = new DateTime(2026, 1, int.Parse(dmID) % 28 + 1, 10, 0, 0)
            };
        }

        [Fact]
        public void Database_IsCopiedFromTheShippedFileAndHasItsVersion()
        {
            // ExistsDatabaseFile must have produced FileData in the fresh folder, and the database
            // reports version 1.
            Assert.True(store.Copied);
            Assert.True(System.IO.File.Exists(Store.FileData));
            Assert.Equal(1, Store.GetDatabaseVersion());
        }

        [Fact]
        public void InsertDataBox_IsReadBackByListCredentialsAndID()
        {
            InsertBox("abc1001", tDbType.PO);
            InsertBox("abc1002", tDbType.FO);

            // The list also holds boxes from other tests, so the box is picked by ID. Type code,
            // short name and license edition are the values expected for a PO owner.
            DataBoxData firm = Store.GetDataBoxes().Single(b => b.ID_DataBox == "abc1001");
            Assert.Equal("Firma abc1001", firm.Name);
            Assert.Equal("Dlouhá 5/120, 11000 Praha", firm.Address);
            Assert.Equal(20, firm.ID_DataBoxType);
            Assert.Equal("PO", firm.DataBoxTypeShortName);
            Assert.Equal(new DateTime(1980, 5, 17), firm.BirthDate);
            Assert.Equal(true, firm.DbOpenAddressing);
            Assert.Equal("2", firm.ID_LicenseEdition);

            // Lookup by user name and password needs both to match; a wrong password gives null,
            // not an exception.
            DataBoxData person = Store.GetDataBox("user-abc1002", "secret-abc1002");
            Assert.Equal("Novák Jan", person.Name);
            Assert.Equal("Fyzická osoba", Store.GetDataBox("abc1002").DataBoxTypeName);
            Assert.Null(Store.GetDataBox("user-abc1002", "wrong"));
        }

        [Fact]
        public void DataBoxExists_ByCredentialsAndByID()
        {
            InsertBox("abc1101", tDbType.OVM);

            Assert.True(Store.DataBoxExists("user-abc1101", "secret-abc1101"));
            Assert.False(Store.DataBoxExists("user-abc1101", "wrong"));
            Assert.True(Store.DataBoxExists("abc1101"));
            Assert.False(Store.DataBoxExists("abc1199"));
            // An empty ID matches no stored box.
            Assert.False(Store.DataBoxExists(string.Empty));
        }

        [Fact]
        public void UpdateDataBox_WritesTheListedProperties()
        {
            DataBoxData box = InsertBox("abc1201", tDbType.PFO);
            box.DataBoxNickName = "Kancelář";
            box.UpdateFrequency = 15;
            box.DateLastUpdate = new DateTime(2026, 12, 1, 8, 30, 0);
            box.Email = "not-listed@example.cz";

            // Only named properties are written, so Email, not listed, comes back null.
            // DateLastUpdate is not listed either, yet the test expects its new value back.
            Store.UpdateDataBox(box, new[] { "DataBoxNickName", "UpdateFrequency" });

            DataBoxData read = Store.GetDataBox("abc1201");
            Assert.Equal("Kancelář", read.DataBoxNickName);
            Assert.Equal(15, read.UpdateFrequency);
            Assert.Equal(new DateTime(2026, 12, 1, 8, 30, 0), read.DateLastUpdate);
            Assert.Null(read.Email);
        }

        [Fact]
        public void Codelists_FindTypesAndStates()
        {
            CodelistDataBoxData byCode = Store.GetDataBoxType(31);
            Assert.Equal("PFO_ADVOK", byCode.ShortName);
            Assert.Equal("Advokát", byCode.Name);
            CodelistDataBoxData byShortName = Store.GetDataBoxType("OVM_EXEKUT");
            Assert.Equal(12, byShortName.ID);
            Assert.Equal("OVM_EXEKUT", byShortName.ShortName);
            // Every name of tDbType must have a row in the type codelist, since lookups by
            // ToString() depend on it.
            foreach (tDbType type in Enum.GetValues(typeof(tDbType)))
                Assert.NotNull(Store.GetDataBoxType(type.ToString()));

            CodelistData state = Store.GetDataBoxStateDescription("0");
            Assert.Equal("0", state.ID);
            Assert.Equal("Datová schránka je přístupná", state.Description);
        }

        [Fact]
        public void Codelists_UnknownTypeOrStateGivesNull()
        {
            // Unknown codes give null rather than an exception.
            Assert.Null(Store.GetDataBoxType(99));
            Assert.Null(Store.GetDataBoxType("XYZ"));
            Assert.Null(Store.GetDataBoxStateDescription("9"));
        }

        [Fact]
        public void InsertMessage_StoresReceivedAndSentWithAttachments()
        {
            // The third attachment's description holds parent-folder steps; the assertions below
            // check where its file ends up.
            Store.InsertMessage("msg2001", Store.MessageType.Received, Message("501", "Faktura", "Úřad A", "Firma B", File("faktura.pdf", 1500), File("priloha.txt", 20), File("../../../unik.pdf", 5)));
            // Read right after the first insert, the last primary key is the received message's
            // key, used below to fetch its attachments.
            long received = Store.GetMessageLastPrimaryKey();
            Store.InsertMessage("msg2001", Store.MessageType.Sent, Message("502", "Odpověď", "Firma B", "Úřad A"));
            Store.InsertMessage("msg2001", Store.MessageType.SentConcept, Message("503", "Koncept", "Firma B", "Úřad C"));

            MessagesData inbox = Store.GetReceivedMessages("msg2001").Single();
            Assert.Equal(received, inbox.ID);
            Assert.Equal("501", inbox.ID_Message);
            Assert.Equal(Store.MessageType.Received, inbox.ID_MessageType);
            Assert.Equal("Úřad A", inbox.Sender);
            Assert.Equal(new byte[] { 1, 2, 3 }, inbox.HashValue);
            Assert.Equal(new DateTime(2026, 1, 26, 10, 0, 0), inbox.AcceptanceTime);
            // A freshly inserted message has ExistsAtServer -1 until UpdateMessage sets it.
            Assert.Equal(-1, inbox.ExistsAtServer);
            Assert.Equal("502", Store.GetSentMessages("msg2001").Single().ID_Message);
            Assert.Equal("503", Store.GetSentConceptMessages("msg2001").Single().ID_Message);
            // All three types come back, here in reverse of insertion order, which is also reverse
            // acceptance-time order, so this test does not show which of the two decides.
            Assert.Equal(new[] { "503", "502", "501" }, Store.GetAllMessages("msg2001").Select(m => m.ID_Message));
            Assert.True(Store.GetMessageLastPrimaryKey() > received);

            var attachments = Store.GetAttachments(received);
            Assert.Equal(new[] { "faktura.pdf", "priloha.txt", "../../../unik.pdf" }, attachments.Select(a => a.FileDesc));
            // An attachment name with folders in it stays in the attachment's own folder
            Assert.Equal(Path.Combine("msg2001", received.ToString(), "3", "unik.pdf"), attachments[2].FilePath);
            Assert.False(System.IO.File.Exists(Path.Combine(Store.DirectoryAtachments, "unik.pdf")));
            AttachmentData first = attachments[0];
            Assert.Equal("main", first.ID_FileMetaType);
            // The MIME type is stored upper-cased, so "pdf" becomes "PDF".
            Assert.Equal("PDF", first.FileMimeType);
            Assert.Equal(Store.GetByteSizeString(1500), first.FileSizeString);
            // FilePath is relative to DirectoryAtachments, and the written file holds all 1500
            // bytes.
            Assert.Equal(1500, new FileInfo(Path.Combine(Store.DirectoryAtachments, first.FilePath)).Length);
        }

        [Fact]
        public void GetAllMessages_FiltersByTypeAndLikePatterns()
        {
            Store.InsertMessage("msg2101", Store.MessageType.Received, Message("601", "Výzva k platbě", "Finanční úřad", "Firma B"));
            Store.InsertMessage("msg2101", Store.MessageType.Received, Message("602", "Oznámení", "Katastrální úřad", "Firma B"));
            Store.InsertMessage("msg2101", Store.MessageType.Sent, Message("603", "Platba", "Firma B", "Finanční úřad"));

            // Results are sorted by ID so the assertions do not depend on the order GetAllMessages
            // returns.
            Func<Store.MessageType, MessagesData, string[]> ids = (type, filter) =>
                Store.GetAllMessages("msg2101", type, filter).Select(m => m.ID_Message).OrderBy(id => id).ToArray();

            // A filter value matches as a substring, and the MessageType narrows the result.
            // "platb" therefore finds only received 601, while "latb" with All also finds the sent
            // 603.
            Assert.Equal(new[] { "601" }, ids(Store.MessageType.Received, new MessagesData { Annotation = "platb" }));
            Assert.Equal(new[] { "601", "603" }, ids(Store.MessageType.All, new MessagesData { Annotation = "latb" }));
            Assert.Equal(new[] { "602" }, ids(Store.MessageType.All, new MessagesData { Sender = "Katastr" }));
            // Filled fields are combined with OR. Sender alone finds only 602, but adding a
            // SenderAddress that every test message shares brings back all three.
            Assert.Equal(new[] { "601", "602", "603" }, ids(Store.MessageType.All, new MessagesData { Sender = "Katastr", SenderAddress = "Praha" }));
            // Here 603 is the only match for either field; the helper builds its reference number
            // as "REF-603".
            Assert.Equal(new[] { "603" }, ids(Store.MessageType.All, new MessagesData { Recipient = "Finanční", SenderRefNumber = "603" }));
            Assert.Empty(ids(Store.MessageType.Sent, new MessagesData { RecipientAddress = "Ostrava" }));
        }

        [Fact]
        public void UpdateMessage_SetsServerStateAndDelivery()
        {
            Store.InsertMessage("msg2201", Store.MessageType.Sent, Message("701", "Dodejka", "Firma B", "Úřad A"));
            long id = Store.GetMessageLastPrimaryKey();

            // The overload taking a number sets ExistsAtServer, which is read back as 1 below.
            Store.UpdateMessage(id, 1);
            // Under a day-first locale, with no delivery time yet
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The acceptance time's day and month differ and are both below 13, so swapping them
            // on the way through the database would give another valid date. The culture is
            // restored in finally, so later tests in the shared collection keep theirs.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("cs-CZ");
            try
            {
                Store.UpdateMessage(id, new tDelivery
                {
                    dmMessageStatus = "6",
                    dmAcceptanceTime = new DateTime(2026, 2, 3, 14, 5, 6),
                    dmHash = new tHash { algorithm = "SHA-256", Value = new byte[] { 9, 9 } },
                    dmQTimestamp = new byte[] { 4, 2 }
                });
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            MessagesData read = Store.GetSentMessages("msg2201").Single();
            Assert.Equal(1, read.ExistsAtServer);
            Assert.Equal("6", read.MessageStatus);
            Assert.Equal(new DateTime(2026, 2, 3, 14, 5, 6), read.AcceptanceTime);
            // With no delivery time in the tDelivery, DeliveryTime stays null instead of getting a
            // default.
            Assert.Null(read.DeliveryTime);
            Assert.Equal("SHA-256", read.HashAlgorithm);
            Assert.Equal(new byte[] { 4, 2 }, read.QTimestamp);
        }

        [Fact]
        public void SetRecentNumber_OrdersRecentlyUsedNewestFirst()
        {
            for (int i = 801; i <= 803; i++)
                Store.InsertMessage("msg2301", Store.MessageType.Received, Message(i.ToString(), "Zpráva", "Úřad A", "Firma B"));
            var messages = Store.GetAllMessages("msg2301").OrderBy(m => m.ID_Message).ToList();

            // 802 is marked before 801, and the list puts the last one marked first. 803 was never
            // marked, so it is not listed.
            Store.SetRecentNumber(messages[1]);
            Store.SetRecentNumber(messages[0]);

            Assert.Equal(new[] { "801", "802" }, Store.GetRecentlyUsed("msg2301").Select(m => m.ID_Message));
        }

        [Fact]
        public void AttachmentData_PathLiesInTheAttachmentsFolder()
        {
            // Built directly with key 42, the path is absolute. It is made of the key, an
            // underscore, and the description with its folder separator turned into an underscore.
            AttachmentData attachment = new AttachmentData(42, File("a/b.pdf", 3));

            Assert.Equal(Path.Combine(Store.DirectoryAtachments, "42_a_b.pdf"), attachment.FilePath);
            Assert.Equal("main", attachment.ID_FileMetaType);
            Assert.Equal("0B", attachment.FileSizeString);
        }

        [Fact]
        public void ContactGroups_InsertRenameAndDeleteKeepingContacts()
        {
            Store.InsertContactGroup("grp3001", "Úřady");
            Store.InsertContactGroup("grp3001", "Banky");
            var groups = Store.GetContactGroups("grp3001");
            // Groups come back sorted by name, not in insertion order, so groups[0] is the second
            // group inserted.
            Assert.Equal(new[] { "Banky", "Úřady" }, groups.Select(g => g.Value));

            long banks = groups[0].Key;
            // The contact added after the rename reports the new group name.
            Store.UpdateContactGroup(banks, "Finance");
            Store.InsertContact(new ContactData(banks, "grp3001", Owner("bank001", tDbType.PO)));
            Assert.Equal("Finance", Store.GetContacts(banks, "grp3001").Single().GroupName);

            // Deleting a group keeps its contacts, which are left without a group, so GroupName
            // reads null.
            Store.DeleteContactGroup(banks);
            Assert.Equal(new[] { "Úřady" }, Store.GetContactGroups("grp3001").Select(g => g.Value));
            ContactData kept = Store.GetContacts("grp3001").Single();
            Assert.Equal("bank001", kept.DataBoxID);
            Assert.Null(kept.GroupName);
        }

        [Fact]
        public void Contacts_InsertFindUpdateAndDelete()
        {
            Store.InsertContactGroup("con4001", "Klienti");
            long group = Store.GetContactGroups("con4001").Single().Key;
            Store.InsertContact(new ContactData(group, "con4001", Owner("ovm0001", tDbType.OVM)));
            // A null group is allowed, and such a contact is still returned by the owner-wide
            // GetContacts.
            Store.InsertContact(new ContactData(null, "con4001", Owner("fo00001", tDbType.FO)));

            var all = Store.GetContacts("con4001");
            Assert.Equal(2, all.Count);
            ContactData office = Store.GetContacts(group, "con4001").Single();
            Assert.Equal("Firma ovm0001", office.Name);
            Assert.Equal("Klienti", office.GroupName);
            Assert.Equal("OVM", office.DataBoxTypeShortName);
            Assert.Equal("Novák Jan", all.Single(c => c.DataBoxID == "fo00001").Name);
            // ContactExists gives the contact's ID when the box ID is stored under that owner. It
            // gives null for another owner or an empty box ID.
            Assert.Equal(office.ID, Store.ContactExists("ovm0001", "con4001"));
            Assert.Null(Store.ContactExists("ovm0001", "con4999"));
            Assert.Null(Store.ContactExists(string.Empty, "con4001"));

            // The reads below expect this call to leave the address as it was but remove the group
            // along with setting the new name.
            Store.UpdateContact(office.ID, null, "Úřad města", null);
            ContactData renamed = Store.GetContacts("con4001").Single(c => c.ID == office.ID);
            Assert.Equal("Úřad města", renamed.Name);
            Assert.Equal("Dlouhá 5/120, 11000 Praha", renamed.Address);
            Assert.Null(renamed.GroupName);

            // After the deletion only the other contact of this owner is left.
            Store.DeleteContact(office.ID);
            Assert.Null(Store.ContactExists("ovm0001", "con4001"));
            Assert.Single(Store.GetContacts("con4001"));
        }
    }
}

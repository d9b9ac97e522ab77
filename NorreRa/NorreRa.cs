/*
 * Stores and reads the application's local data (data box accounts, messages with their
 * attachments, contacts and contact groups) in a SQL Server Compact file under DirectoryData, and
 * writes attachment bytes as files under DirectoryAtachments. A single static SqlCeConnection is
 * created lazily and reopened by OpenConnection, which the database methods call before building
 * their commands, so they all share one connection. Read methods run a query, step through the
 * SqlCeResultSet and map each row into data objects through the DBNull-aware ConvertTo* helpers.
 * Insert methods derive their column lists from property names by reflection and then bind typed
 * parameters by hand, so property, column and parameter names must stay in step. InsertMessage
 * chains into GetMessageLastPrimaryKey and InsertAttachment, and most methods rethrow failures as
 * new exceptions that keep the original message and inner exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data.SqlServerCe;
using System.Reflection;

using TelraFen;

namespace NorreRa
{
    /// <summary>
    /// Static, so the paths and the connection are process-wide: a change to DirectoryData or
    /// DirectoryAtachments affects every later call from any caller.
    /// </summary>
    public static class NorreRa
    {
        /// <summary>
        /// The member names double as the stored text of the ID_MessageType column. InsertMessage
        /// writes ToString() of the value and ConvertToMessageType parses it back with Enum.Parse,
        /// so renaming a member would make rows stored under the old name unreadable.
        /// </summary>
        public enum MessageType
        {
            /// <summary>
            /// Passed to GetAllMessages to drop the ID_MessageType condition, which returns the
            /// box's messages of every type.
            /// </summary>
            All,
            Received,
            Sent,
            SentConcept
        }

        /// <summary>
        /// Shared by the database methods in this class. OpenConnection creates it on first use and
        /// reopens it whenever its state is not Open.
        /// </summary>
        private static SqlCeConnection Connection = null;
        /// <summary>
        /// Backing field for DirectoryData. Null or empty means the default folder is computed on
        /// the next read.
        /// </summary>
        private static string directoryData;
        /// <summary>
        /// Backing field for DirectoryAtachments. The getter fills and caches it on first read.
        /// </summary>
        private static string directoryAtachments;

        /// <summary>
        /// Directory contaninig database file
        /// </summary>
        public static string DirectoryData
        {
            get
            {
                // A null or empty value, including one assigned through the setter, falls back to
                // a folder named IPEPData under the user's local application data folder, and that
                // result is cached.
                if (string.IsNullOrEmpty(directoryData))
                {
                    directoryData = Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                        "IPEPData");
                }
                return directoryData;
            }
            set
            {
                // Changing this after the connection exists does not move the database, because
                // OpenConnection built its connection string from FileData only once. FileData
                // follows the new value at once, but DirectoryAtachments follows it only if that
                // property has not yet been read.
                directoryData = value;
            }
        }

        /// <summary>
        /// Directory containing attachment files
        /// </summary>
        public static string DirectoryAtachments
        {
            get
            {
                // The default is DirectoryData plus "Atachments", cached here on first read.
                // Setting DirectoryData afterwards leaves attachments in the old location unless
                // this property is also set, or reset to null or empty.
                if (string.IsNullOrEmpty(directoryAtachments))
                {
                    directoryAtachments = Path.Combine(
                        DirectoryData,
                        "Atachments");
                }
                return directoryAtachments;
            }
            set
            {
                directoryAtachments = value;
            }
        }

        /// <summary>
        /// Full path to SQLServerCE file
        /// </summary>
        public static string FileData
        {
            get
            {
                // Recomputed on every read, so it tracks the current DirectoryData.
                // ExistsDatabaseFile and OpenConnection both rely on it.
                return Path.Combine(DirectoryData, "IPEPData.sdf");
            }
        }

        #region utils
        /// <summary>
        /// Open database connection. If database doesn't exist throw exception
        /// </summary>
        private static void OpenConnection()
        {
            // Makes sure the shared connection exists and is open. Callers then build their
            // commands against Connection, so this must run before any command is executed.
            try
            {
                // The connection object and its connection string are fixed the first time this
                // runs. Later changes to DirectoryData do not reach a connection that has already
                // been created.
                if (Connection == null)
                {
                    // Data Source comes from FileData. The pooling and buffer options are passed
                    // as written to the SQL Server Compact provider.
                    Connection = new SqlCeConnection("Data Source=" + FileData + ";Persist Security Info=False;Connection Lifetime=30;Connection Reset=False;max buffer size=8192;max pool size=100;min pool size=0;pooling=true");
                }
                // Any state other than Open, such as Closed, triggers Open again. Repeated calls
                // on an open connection therefore do nothing.
                if (Connection.State != System.Data.ConnectionState.Open)
                {
                    Connection.Open();
                }
            }
            catch (Exception ex)
            {
                // The new exception's message is a fixed prefix, a line break and the original
                // message. Its inner exception is the original's inner exception when there is
                // one, otherwise the original itself; the same wrapping shape recurs throughout
                // the class.
                throw new Exception("Nemohu otevrit databazi:" + Environment.NewLine + ex.Message, ex.InnerException ?? ex);
            }
        }
        #endregion utils

        #region helpers
        /// <summary>
        /// Convert record value to string check for DBNull
        /// </summary>
        /// <param name="record">SQLCE record</param>
        /// <param name="name">Record name</param>
        /// <returns>converted string</returns>
        static string ConvertToString(SqlCeResultSet record, string name)
        {
            // Indexing by column name throws when the result set lacks that column. DBNull becomes
            // null, and any other value is turned into text with ToString, so numeric or date
            // columns can also be read as strings.
            object val = record[name];
            if (val is DBNull)
            {
                return null;
            }
            return val.ToString();
        }

        /// <summary>
        /// Convert record value to System.DateTime check for DBNull
        /// </summary>
        /// <param name="record">SQLCE record</param>
        /// <param name="name">Record name</param>
        /// <returns>converted date</returns>
        static DateTime? ConvertToDateTime(SqlCeResultSet record, string name)
        {
            // DBNull maps to null. Any other value is cast directly, so the column must hold a
            // DateTime or an InvalidCastException is thrown.
            object val = record[name];
            if (val is DBNull)
            {
                return null;
            }
            return (DateTime)val;
        }

        /// <summary>
        /// Convert record value to boolean, check for DBNull
        /// </summary>
        /// <param name="record">SQLCE record</param>
        /// <param name="name">Record name</param>
        /// <returns>converted boolean</returns>
        static bool? ConvertToBoolean(SqlCeResultSet record, string name)
        {
            // DBNull maps to null; otherwise the value is unboxed as bool, which matches bit
            // columns.
            object val = record[name];
            if (val is DBNull)
            {
                return null;
            }
            return (bool)val;
        }

        /// <summary>
        /// Convert record value to Int32 check for DBNull
        /// </summary>
        /// <param name="record">SQLCE record</param>
        /// <param name="name">Record name</param>
        /// <returns>converted number</returns>
        static int? ConvertToInt(SqlCeResultSet record, string name)
        {
            // Going through ToString and Int32.Parse accepts any integer column type: a smallint 3
            // becomes "3" and then 3, whereas a direct unboxing cast of an Int16 to int would
            // throw. Values outside the Int32 range throw OverflowException.
            object val = record[name];
            if (val is DBNull)
            {
                return null;
            }
            return Int32.Parse(val.ToString());
        }

        /// <summary>
        /// Convert record value to Int64 check for DBNull
        /// </summary>
        /// <param name="record">SQLCE record</param>
        /// <param name="name">Record name</param>
        /// <returns>converted number</returns>
        static long? ConvertToLong(SqlCeResultSet record, string name)
        {
            // Uses the same text round trip as ConvertToInt, widened to Int64, so int and bigint
            // columns both convert.
            object val = record[name];
            if (val is DBNull)
            {
                return null;
            }
            return Int64.Parse(val.ToString());
        }

        /// <summary>
        /// Convert record value to byte array check for DBNull
        /// </summary>
        /// <param name="record">SQLCE record</param>
        /// <param name="name">Record name</param>
        /// <returns>converted byte array</returns>
        static byte[] ConvertToByteArray(SqlCeResultSet record, string name)
        {
            // Unboxed as byte[]. Used for the binary columns HashValue and QTimestamp.
            object val = record[name];
            if (val is DBNull)
            {
                return null;
            }
            return (byte[])val;
        }

        /// <summary>
        /// Convert string to MessageType enum
        /// </summary>
        /// <param name="eString">string</param>
        /// <returns>Enum</returns>
        static MessageType ConvertToMessageType(string eString)
        {
            // Enum.Parse is case-sensitive here and matches member names such as "Received". Null
            // throws ArgumentNullException and unknown text throws ArgumentException, while
            // numeric text such as "1" parses to the member with that value.
            return (MessageType)Enum.Parse(typeof(MessageType), eString);
        }

        /// <summary>
        /// Convert result set to list
        /// </summary>
        /// <param name="resultSet">Result set</param>
        /// <returns>list of objects</returns>
        static List<MessagesData> ConvertToClassList(SqlCeResultSet resultSet)
        {
            // Reads every remaining row of the result set into MessagesData objects, in the order
            // the query returned them. An empty result gives an empty list.
            List<MessagesData> retMessages = new List<MessagesData>();
            // Each Read moves to the next row. The ConvertTo* calls below read the current row by
            // column name, so every listed column must exist in the view the caller selected from.
            while (resultSet.Read())
            {
                MessagesData dbMessage = new MessagesData();
                dbMessage.AcceptanceTime = ConvertToDateTime(resultSet, "AcceptanceTime");
                dbMessage.AllowSubstDelivery = ConvertToBoolean(resultSet, "AllowSubstDelivery");
                dbMessage.AmbigousRecipient = ConvertToBoolean(resultSet, "AmbigousRecipient");
                // Non-nullable properties take defaults when the column is NULL: false here, and 0
                // for ExistsAtServer, ID, Ordinal and SenderType.
                dbMessage.AmbigousRecipientSpecified = ConvertToBoolean(resultSet, "AmbigousRecipientSpecified") ?? false;
                dbMessage.Annotation = ConvertToString(resultSet, "Annotation");
                dbMessage.AttachmentSize = ConvertToString(resultSet, "AttachmentSize");
                dbMessage.DeliveryTime = ConvertToDateTime(resultSet, "DeliveryTime");
                dbMessage.ExistsAtServer = ConvertToInt(resultSet, "ExistsAtServer") ?? 0;
                dbMessage.HashAlgorithm = ConvertToString(resultSet, "HashAlgorithm");
                dbMessage.HashValue = ConvertToByteArray(resultSet, "HashValue");
                dbMessage.ID = ConvertToLong(resultSet, "ID") ?? 0;
                dbMessage.ID_DataBox = ConvertToString(resultSet, "ID_DataBox");
                dbMessage.ID_Message = ConvertToString(resultSet, "ID_Message");
                // A NULL ID_MessageType yields null from ConvertToString, which makes Enum.Parse
                // throw. A single such row therefore fails the whole list.
                dbMessage.ID_MessageType = ConvertToMessageType(ConvertToString(resultSet, "ID_MessageType"));
                dbMessage.IDRecipient = ConvertToString(resultSet, "IDRecipient");
                dbMessage.IDSender = ConvertToString(resultSet, "IDSender");
                dbMessage.LegalTitleLaw = ConvertToString(resultSet, "LegalTitleLaw");
                dbMessage.LegalTitlePar = ConvertToString(resultSet, "LegalTitlePar");
                dbMessage.LegalTitlePoint = ConvertToString(resultSet, "LegalTitlePoint");
                dbMessage.LegalTitleSect = ConvertToString(resultSet, "LegalTitleSect");
                dbMessage.LegalTitleYear = ConvertToString(resultSet, "LegalTitleYear");
                dbMessage.MessageStatus = ConvertToString(resultSet, "MessageStatus");
                dbMessage.Ordinal = ConvertToInt(resultSet, "Ordinal") ?? 0;
                dbMessage.QTimestamp = ConvertToByteArray(resultSet, "QTimestamp");
                dbMessage.PersonalDelivery = ConvertToBoolean(resultSet, "PersonalDelivery");
                dbMessage.Recipient = ConvertToString(resultSet, "Recipient");
                dbMessage.RecipientAddress = ConvertToString(resultSet, "RecipientAddress");
                dbMessage.RecipientIdent = ConvertToString(resultSet, "RecipientIdent");
                dbMessage.RecipientOrgUnit = ConvertToString(resultSet, "RecipientOrgUnit");
                dbMessage.RecipientOrgUnitNum = ConvertToString(resultSet, "RecipientOrgUnitNum");
                dbMessage.RecipientRefNumber = ConvertToString(resultSet, "RecipientRefNumber");
                dbMessage.Sender = ConvertToString(resultSet, "Sender");
                dbMessage.SenderAddress = ConvertToString(resultSet, "SenderAddress");
                dbMessage.SenderIdent = ConvertToString(resultSet, "SenderIdent");
                dbMessage.SenderOrgUnit = ConvertToString(resultSet, "SenderOrgUnit");
                dbMessage.SenderOrgUnitNum = ConvertToString(resultSet, "SenderOrgUnitNum");
                dbMessage.SenderRefNumber = ConvertToString(resultSet, "SenderRefNumber");
                dbMessage.SenderType = ConvertToInt(resultSet, "SenderType") ?? 0;
                dbMessage.ToHands = ConvertToString(resultSet, "ToHands");

                retMessages.Add(dbMessage);
            }

            return retMessages;
        }

        /// <summary>
        /// Prepare Data Box command that is used for inserting/updating Data Box
        /// </summary>
        /// <param name="dataBox">Data Box record</param>
        /// <param name="commandText">Command text (INSERT/UPDATE)</param>
        /// <returns>Sql command</returns>
        static SqlCeCommand GetDataBoxCommand(DataBoxData dataBox, string commandText)
        {
            // Builds one command whose parameters cover the DataBox columns, used by both
            // InsertDataBox and UpdateDataBox; each caller supplies its own text and may reference
            // only some of the parameters. The command is bound to the shared Connection, so
            // callers open it first, as both callers here do.
            SqlCeCommand sqlCommand = new SqlCeCommand(commandText, Connection);

            // The ID column receives the ID_DataBox property. ConvertToDataBoxData reads column ID
            // back into ID_DataBox, and UpdateDataBox uses @ID in its WHERE clause. This value has
            // no DBNull fallback.
            sqlCommand.Parameters.Add("@ID", System.Data.SqlDbType.NVarChar, 20).Value = dataBox.ID_DataBox;
            // A null reference becomes DBNull.Value, so the column gets NULL. The same ?? pattern
            // is used for the other nullable values below, including nullable dates, bits and
            // ints.
            sqlCommand.Parameters.Add("@Address", System.Data.SqlDbType.NVarChar, 255).Value = dataBox.Address ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@AddressCity", System.Data.SqlDbType.NVarChar, 100).Value = dataBox.AddressCity ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@AddressNumberInMun", System.Data.SqlDbType.NVarChar, 10).Value = dataBox.AddressNumberInMun ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@AddressNumberInStreet", System.Data.SqlDbType.NVarChar, 10).Value = dataBox.AddressNumberInStreet ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@AddressState", System.Data.SqlDbType.NVarChar, 100).Value = dataBox.AddressState ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@AddressStreet", System.Data.SqlDbType.NVarChar, 100).Value = dataBox.AddressStreet ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@AddressZipCode", System.Data.SqlDbType.NVarChar, 10).Value = dataBox.AddressZipCode ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@BirthCity", System.Data.SqlDbType.NVarChar, 50).Value = dataBox.BirthCity ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@BirthCountry", System.Data.SqlDbType.NVarChar, 100).Value = dataBox.BirthCountry ?? (object)DBNull.Value;
            // For a nullable DateTime the ?? boxes the value when it has one, and otherwise binds
            // DBNull.
            sqlCommand.Parameters.Add("@BirthDate", System.Data.SqlDbType.DateTime).Value = dataBox.BirthDate ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@BirthState", System.Data.SqlDbType.NVarChar, 100).Value = dataBox.BirthState ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@DbEffectiveOVM", System.Data.SqlDbType.Bit).Value = dataBox.DbEffectiveOVM ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@DbOpenAddressing", System.Data.SqlDbType.Bit).Value = dataBox.DbOpenAddressing ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@DbState", System.Data.SqlDbType.NVarChar, 100).Value = dataBox.DbState ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@Email", System.Data.SqlDbType.NVarChar, 100).Value = dataBox.Email ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@FirmName", System.Data.SqlDbType.NVarChar, 255).Value = dataBox.FirmName ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@FirstName", System.Data.SqlDbType.NVarChar, 50).Value = dataBox.FirstName ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@IC", System.Data.SqlDbType.NVarChar, 20).Value = dataBox.IC ?? (object)DBNull.Value;
            // ID_DataBoxType is bound directly with no DBNull branch. A value of 0 is what
            // ConvertToDataBoxData produces for a NULL column.
            sqlCommand.Parameters.Add("@ID_DataBoxType", System.Data.SqlDbType.SmallInt).Value = dataBox.ID_DataBoxType;
            sqlCommand.Parameters.Add("@Identifier", System.Data.SqlDbType.NVarChar, 100).Value = dataBox.Identifier ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@LastName", System.Data.SqlDbType.NVarChar, 50).Value = dataBox.LastName ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@LastNameBirth", System.Data.SqlDbType.NVarChar, 50).Value = dataBox.LastNameBirth ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@MiddleName", System.Data.SqlDbType.NVarChar, 50).Value = dataBox.MiddleName ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@Nationality", System.Data.SqlDbType.NVarChar, 2).Value = dataBox.Nationality ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@Name", System.Data.SqlDbType.NVarChar, 255).Value = dataBox.Name ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@CertSN", System.Data.SqlDbType.NVarChar, 50).Value = dataBox.CertSN ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@RegistryCode", System.Data.SqlDbType.NVarChar, 100).Value = dataBox.RegistryCode ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@TelNumber", System.Data.SqlDbType.NVarChar, 20).Value = dataBox.TelNumber ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@Password", System.Data.SqlDbType.NVarChar, 100).Value = dataBox.Password ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@UserName", System.Data.SqlDbType.NVarChar, 100).Value = dataBox.UserName ?? (object)DBNull.Value;
            // Taken from the object, not the clock. UpdateDataBox writes this value in its SET
            // clause.
            sqlCommand.Parameters.Add("@DateLastUpdate", System.Data.SqlDbType.DateTime).Value = dataBox.DateLastUpdate ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@UpdateFrequency", System.Data.SqlDbType.Int).Value = dataBox.UpdateFrequency ?? (object)DBNull.Value;
            // Stored as 1 or 0, never as NULL. The comparison with true gives 0 when the value is
            // false and, if the property is nullable, also when it is null.
            sqlCommand.Parameters.Add("@RememberPassword", System.Data.SqlDbType.Bit).Value = dataBox.RememberPassword == true ? 1 : 0;
            // Bound without a DBNull fallback.
            sqlCommand.Parameters.Add("@ID_LicenseEdition", System.Data.SqlDbType.NVarChar, 20).Value = dataBox.ID_LicenseEdition;
            sqlCommand.Parameters.Add("@DataBoxNickName", System.Data.SqlDbType.NVarChar, 100).Value = dataBox.DataBoxNickName ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@LicenseFileName", System.Data.SqlDbType.NVarChar, 100).Value = dataBox.LicenseFileName ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@LicenseExpirationDate", System.Data.SqlDbType.DateTime).Value = dataBox.LicenseExpirationDate ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@LicenseReleaseDate", System.Data.SqlDbType.DateTime).Value = dataBox.LicenseReleaseDate ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@LicenseFirstName", System.Data.SqlDbType.NVarChar, 100).Value = dataBox.LicenseFirstName ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@LicenseLastName", System.Data.SqlDbType.NVarChar, 100).Value = dataBox.LicenseLastName ?? (object)DBNull.Value;
            sqlCommand.Parameters.Add("@LicenseOrganization", System.Data.SqlDbType.NVarChar, 100).Value = dataBox.LicenseOrganization ?? (object)DBNull.Value;

            return sqlCommand;
        }

        /// <summary>
        /// Convert result set object to DataBoxData object
        /// </summary>
        /// <param name="reader">Result set object</param>
        /// <returns>DataBoxData object</returns>
        static DataBoxData ConvertToDataBoxData(SqlCeResultSet reader)
        {
            // Maps the reader's current row, so the caller must already have called Read and got
            // true. Besides reading columns, it issues a second query through GetDataBoxType to
            // fill the type names.
            DataBoxData dataBox = new DataBoxData();
            CodelistDataBoxData codeListDataBox;

            dataBox.Address = ConvertToString(reader, "Address");
            dataBox.AddressCity = ConvertToString(reader, "AddressCity");
            dataBox.AddressNumberInMun = ConvertToString(reader, "AddressNumberInMun");
            dataBox.AddressNumberInStreet = ConvertToString(reader, "AddressNumberInStreet");
            dataBox.AddressState = ConvertToString(reader, "AddressState");
            dataBox.AddressStreet = ConvertToString(reader, "AddressStreet");
            dataBox.AddressZipCode = ConvertToString(reader, "AddressZipCode");
            dataBox.BirthCity = ConvertToString(reader, "BirthCity");
            dataBox.BirthCountry = ConvertToString(reader, "BirthCountry");
            dataBox.BirthDate = ConvertToDateTime(reader, "BirthDate");
            dataBox.BirthState = ConvertToString(reader, "BirthState");
            dataBox.CertSN = ConvertToString(reader, "CertSN");
            dataBox.DbEffectiveOVM = ConvertToBoolean(reader, "DbEffectiveOVM");
            dataBox.DbOpenAddressing = ConvertToBoolean(reader, "DbOpenAddressing");
            dataBox.DbState = ConvertToString(reader, "DbState");
            dataBox.Email = ConvertToString(reader, "Email");
            dataBox.FirmName = ConvertToString(reader, "FirmName");
            dataBox.FirstName = ConvertToString(reader, "FirstName");
            dataBox.IC = ConvertToString(reader, "IC");
            // The table column ID holds the data box identifier and lands in ID_DataBox. This is
            // the counterpart of the @ID binding in GetDataBoxCommand.
            dataBox.ID_DataBox = ConvertToString(reader, "ID");
            // NULL becomes 0, and that 0 is then looked up below as a type ordinal.
            dataBox.ID_DataBoxType = ConvertToInt(reader, "ID_DataBoxType") ?? 0;
            dataBox.Identifier = ConvertToString(reader, "Identifier");
            dataBox.LastName = ConvertToString(reader, "LastName");
            dataBox.LastNameBirth = ConvertToString(reader, "LastNameBirth");
            dataBox.MiddleName = ConvertToString(reader, "MiddleName");
            dataBox.Nationality = ConvertToString(reader, "Nationality");
            dataBox.Name = ConvertToString(reader, "Name");
            dataBox.RegistryCode = ConvertToString(reader, "RegistryCode");
            dataBox.TelNumber = ConvertToString(reader, "TelNumber");
            dataBox.Password = ConvertToString(reader, "Password");
            dataBox.UserName = ConvertToString(reader, "UserName");
            // Runs a query on the shared connection while this reader is still open. When no
            // codelist row has that ordinal, GetDataBoxType returns null and reading Name on the
            // next line throws NullReferenceException, which the calling method wraps.
            codeListDataBox = GetDataBoxType(dataBox.ID_DataBoxType);
            dataBox.DataBoxTypeName = codeListDataBox.Name;
            dataBox.DataBoxTypeShortName = codeListDataBox.ShortName;
            dataBox.DateLastUpdate = ConvertToDateTime(reader, "DateLastUpdate");
            dataBox.UpdateFrequency = ConvertToInt(reader, "UpdateFrequency");
            // NULL reads as false, which matches GetDataBoxCommand storing 0 for anything that is
            // not true.
            dataBox.RememberPassword = ConvertToBoolean(reader, "RememberPassword") ?? false;
            dataBox.ID_LicenseEdition = ConvertToString(reader, "ID_LicenseEdition");
            dataBox.DataBoxNickName = ConvertToString(reader, "DataBoxNickName");
            dataBox.LicenseFileName = ConvertToString(reader, "LicenseFileName");
            dataBox.LicenseExpirationDate = ConvertToDateTime(reader, "LicenseExpirationDate");
            dataBox.LicenseReleaseDate = ConvertToDateTime(reader, "LicenseReleaseDate");
            dataBox.LicenseFirstName = ConvertToString(reader, "LicenseFirstName");
            dataBox.LicenseLastName = ConvertToString(reader, "LicenseLastName");
            dataBox.LicenseOrganization = ConvertToString(reader, "LicenseOrganization");

            return dataBox;
        }
        #endregion helpers

        /// <summary>
        /// Exists database file
        /// </summary>
        /// <returns>Return true if it exists , false otherwise</returns>
        public static bool ExistsDatabaseFile()
        {
            // Checks the configured location first. Only when that file is absent does it look for
            // a copy next to the executing assembly.
            if (File.Exists(FileData))
                return true;
            else
            {
                // Check if db file exists at the application directory
                string currDbPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "IPEPData.sdf");
                if (File.Exists(currDbPath))
                {
                    // CreateDirectory succeeds when the folder already exists. File.Copy without
                    // overwrite is reached only after FileData was found absent, and once a copy
                    // exists later calls take the first branch.
                    Directory.CreateDirectory(DirectoryData);
                    File.Copy(currDbPath, FileData);
                    // Reports whether the copy produced the file. A failing copy throws instead,
                    // because this method has no catch.
                    return File.Exists(FileData);
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Get database version
        /// </summary>
        /// <returns>Database version</returns>
        public static int GetDatabaseVersion()
        {
            // Reads the highest VersionMajor in VersionInfo. MAX returns one row even for an empty
            // table, holding NULL, so the else branch runs only if the query yields no row at all.
            // A NULL value makes GetInt32 throw, and the catch below wraps that.
            try
            {
                OpenConnection();

                // Get database version
                const string CmdText = "SELECT MAX(VersionMajor) AS Major FROM VersionInfo";
                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);
                SqlCeResultSet reader = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);
                if (reader.Read())
                {
                    // Reads by position the single MAX column, which must be an int for GetInt32.
                    return reader.GetInt32(0);
                }
                else
                {
                    // Thrown inside the try, so the catch below catches this exception and wraps
                    // it again with the same message, keeping it as the inner exception.
                    throw new Exception("Nemohu precist databazovou verzi.");
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Nemohu precist databazovou verzi.", ex);
            }
        }

        /// <summary>
        /// Check if Data Box with these user credentials exists
        /// </summary>
        /// <param name="UserName">User name</param>
        /// <param name="Password">Password</param>
        /// <returns>True if user exists, otherwise false</returns>
        public static bool DataBoxExists(string UserName, string Password)
        {
            // Returns true when any row matches both columns. A null argument binds NULL, and an
            // equality test against NULL matches no row, so null credentials give false.
            try
            {
                OpenConnection();

                // Get list of Data Box users
                const string CmdText = "SELECT * FROM DataBoxView WITH(NOLOCK) WHERE UserName = @UserName AND Password = @Password";
                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);
                cmd.Parameters.Add("@UserName", System.Data.SqlDbType.NVarChar, 100).Value = (object)UserName ?? DBNull.Value;
                cmd.Parameters.Add("@Password", System.Data.SqlDbType.NVarChar, 100).Value = (object)Password ?? DBNull.Value;

                // Only the first Read matters; several matching rows still give true.
                SqlCeResultSet reader = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);
                if (reader.Read())
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                // Rethrows a new Exception with the same message. Its inner exception is the
                // caught exception's inner one if present, otherwise the caught exception, so the
                // original stack trace stays reachable through it.
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Check if Data Box Data box exists
        /// </summary>
        /// <param name="ID_DataBox">ID of Data Box</param>
        /// <returns>True if Data Box exists, otherwise false</returns>
        public static bool DataBoxExists(string ID_DataBox)
        {
            try
            {
                // Null or empty IDs return false before the connection is opened.
                if (string.IsNullOrEmpty(ID_DataBox))
                    return false;

                OpenConnection();

                // Get list of Data Box users
                const string CmdText = "SELECT * FROM DataBoxView WITH(NOLOCK) WHERE ID_DataBox = @ID_DataBox";
                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);
                cmd.Parameters.Add("@ID_DataBox", System.Data.SqlDbType.NVarChar, 100).Value = ID_DataBox;
                SqlCeResultSet reader = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);
                if (reader.Read())
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Get Data Box type using type ID
        /// </summary>
        /// <param name="ID">ID of Data Box type</param>
        /// <returns>CodelistDataBoxData object containing information about Data Box type</returns>
        public static CodelistDataBoxData GetDataBoxType(int ID)
        {
            // The integer is appended to the SQL text as digits; for example, ID 3 gives "...
            // WHERE Ordinal = 3 ORDER BY Ordinal". The method returns the first matching row, or
            // null when none matches.
            try
            {
                OpenConnection();

                // Get Data Box type
                string CmdText = "SELECT ordinal, ShortName, name, text FROM CodelistDataBoxType WITH(NOLOCK) WHERE Ordinal = " + ID + " ORDER BY Ordinal";
                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);
                SqlCeResultSet reader = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);
                if (reader.Read())
                {
                    // Columns are read by position in SELECT order: ordinal as Int16, then
                    // ShortName, name and text as strings. A NULL in any of the string columns
                    // makes GetString throw.
                    return new CodelistDataBoxData(reader.GetInt16(0), reader.GetString(1), reader.GetString(2), reader.GetString(3));
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Get Data Box type using short type name
        /// </summary>
        /// <param name="ShortName">Short name of Data Box type</param>
        /// <returns>CodelistDataBoxData object containing information about Data Box type</returns>
        public static CodelistDataBoxData GetDataBoxType(string ShortName)
        {
            // Uses the same mapping as the integer overload but matches on ShortName through a
            // bound parameter. A null ShortName binds NULL, finds no row and returns null.
            try
            {
                OpenConnection();

                // Get Data Box type
                string CmdText = "SELECT ordinal, ShortName, name, text FROM CodelistDataBoxType WITH(NOLOCK) WHERE ShortName = @ShortName ORDER BY Ordinal";
                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);
                // No size is given for this NVarChar parameter, unlike most others in the class.
                cmd.Parameters.Add("@ShortName", System.Data.SqlDbType.NVarChar).Value = (object)ShortName ?? DBNull.Value;
                SqlCeResultSet reader = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);
                if (reader.Read())
                {
                    return new CodelistDataBoxData(reader.GetInt16(0), reader.GetString(1), reader.GetString(2), reader.GetString(3));
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Get Data Box state description using ID of state
        /// </summary>
        /// <param name="DbStateID">ID of state</param>
        /// <returns>CodelistData object containing information about Data Box state</returns>
        public static CodelistData GetDataBoxStateDescription(string DbStateID)
        {
            // State ordinals are compared as text through an NVarChar(2) parameter. Returns null
            // when none matches; otherwise returns a CodelistData of ordinal and text, both read
            // through ConvertToString.
            try
            {
                OpenConnection();

                // Get Data Box state
                const string CmdText = "SELECT ordinal, text FROM CodelistDataBoxState WITH(NOLOCK) WHERE Ordinal = @DbStateID";
                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);
                cmd.Parameters.Add("@DbStateID", System.Data.SqlDbType.NVarChar, 2).Value = (object)DbStateID ?? DBNull.Value;
                SqlCeResultSet reader = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);
                if (reader.Read())
                {
                    return new CodelistData(
                        ConvertToString(reader, "Ordinal"),
                        ConvertToString(reader, "Text"));
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Get list of Received messages
        /// </summary>
        /// <param name="ID_DataBox">ID of Data Box</param>
        /// <returns>List of messages</returns>
        public static List<MessagesData> GetReceivedMessages(string ID_DataBox)
        {
            try
            {
                // Thin wrapper with no filter record and type Received. Its catch adds one more
                // wrapping layer over the exception the inner call has already wrapped.
                return GetAllMessages(ID_DataBox, MessageType.Received, null);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Get list of Sent messages
        /// </summary>
        /// <param name="ID_DataBox">ID of Data Box</param>
        /// <returns>List of messages</returns>
        public static List<MessagesData> GetSentMessages(string ID_DataBox)
        {
            try
            {
                // Same as GetReceivedMessages, with type Sent.
                return GetAllMessages(ID_DataBox, MessageType.Sent, null);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Get list of SentConcept messages
        /// </summary>
        /// <param name="ID_DataBox">ID of Data Box</param>
        /// <returns>List of messages</returns>
        public static List<MessagesData> GetSentConceptMessages(string ID_DataBox)
        {
            try
            {
                // Same pattern, with type SentConcept.
                return GetAllMessages(ID_DataBox, MessageType.SentConcept, null);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Get list of recently used messages
        /// </summary>
        /// <param name="ID_DataBox">ID of Data Box</param>
        /// <returns>List of messages</returns>
        public static List<MessagesData> GetRecentlyUsed(string ID_DataBox)
        {
            // Returns up to 10 of the box's messages, highest RecentNumber first. Only rows with a
            // positive RecentNumber count, and SetRecentNumber is what assigns those values.
            try
            {
                OpenConnection();

                // Get list of Data Box messages
                const string CmdText = "SELECT TOP 10 * FROM MessageView WITH(NOLOCK) WHERE ID_DataBox = @ID_DataBox AND RecentNumber > 0 ORDER BY RecentNumber DESC";
                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);
                cmd.Parameters.Add("@ID_DataBox", System.Data.SqlDbType.NVarChar, 20).Value = ID_DataBox;
                SqlCeResultSet reader = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);

                return ConvertToClassList(reader);
            }
            catch (Exception ex)
            {
                // Unlike most methods here, this rethrows the inner exception (or the caught one
                // itself) rather than wrapping it in a new Exception.
                throw ex.InnerException ?? ex;
            }
        }

        /// <summary>
        /// Get list of All messages
        /// </summary>
        /// <param name="ID_DataBox">ID of Data Box</param>
        /// <returns>List of messages</returns>
        public static List<MessagesData> GetAllMessages(string ID_DataBox)
        {
            try
            {
                // All switches off the type condition in the three-argument overload.
                return GetAllMessages(ID_DataBox, MessageType.All, null);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Get list of messages
        /// </summary>
        /// <param name="ID_DataBox">ID of Data Box</param>
        /// <param name="messageType">Message type</param>
        /// <param name="filterRecord">Message (used to extrac filter values)</param>
        /// <returns>List of messages</returns>
        public static List<MessagesData> GetAllMessages(string ID_DataBox, MessageType messageType, MessagesData filterRecord)
        {
            // Builds the SQL text piece by piece while adding parameters to a command created with
            // empty text. The finished text is assigned just before execution, so each appended
            // condition is added together with its parameter.
            try
            {
                OpenConnection();
                SqlCeCommand cmd = new SqlCeCommand(string.Empty, Connection);

                // Get list of Data Box messages
                string CmdText = "SELECT * FROM MessageView WITH(NOLOCK) WHERE ID_DataBox = @ID_DataBox";
                // A null ID binds NULL, which matches no row, so the result is empty.
                cmd.Parameters.Add("@ID_DataBox", System.Data.SqlDbType.NVarChar, 20).Value = (object)ID_DataBox ?? DBNull.Value;

                // Filter messages according to its type
                if (messageType != MessageType.All)
                {
                    // The enum's name is written into the SQL as a quoted literal; for example,
                    // Received gives " AND ID_MessageType = 'Received'". The text comes only from
                    // enum member names, the same text InsertMessage stores.
                    CmdText += " AND ID_MessageType = '" + messageType + "'";
                }

                // Each non-empty text field of filterRecord adds an AND condition using a
                // contains-style LIKE, with % on both sides of the value. For example,
                // MessageStatus "1" and Annotation "tax" append "AND MessageStatus LIKE
                // (@MessageStatus) AND Annotation LIKE (@Annotation)" with values "%1%" and
                // "%tax%". Any % or _ in the user's text also acts as a LIKE wildcard.
                if (filterRecord != null)
                {
                    if (!string.IsNullOrEmpty(filterRecord.MessageStatus))
                    {
                        CmdText += " AND MessageStatus LIKE (@MessageStatus)";
                        // AddWithValue infers the parameter type from the string value instead of
                        // taking an explicit type and size.
                        cmd.Parameters.AddWithValue("@MessageStatus", "%" + filterRecord.MessageStatus + "%");
                    }
                    if (!string.IsNullOrEmpty(filterRecord.Annotation))
                    {
                        CmdText += " AND Annotation LIKE (@Annotation)";
                        cmd.Parameters.AddWithValue("@Annotation", "%" + filterRecord.Annotation + "%");
                    }
                    if (!string.IsNullOrEmpty(filterRecord.RecipientIdent))
                    {
                        CmdText += " AND RecipientIdent LIKE (@RecipientIdent)";
                        cmd.Parameters.AddWithValue("@RecipientIdent", "%" + filterRecord.RecipientIdent + "%");
                    }
                    if (!string.IsNullOrEmpty(filterRecord.RecipientRefNumber))
                    {
                        CmdText += " AND RecipientRefNumber LIKE (@RecipientRefNumber)";
                        cmd.Parameters.AddWithValue("@RecipientRefNumber", "%" + filterRecord.RecipientRefNumber + "%");
                    }
                    if (!string.IsNullOrEmpty(filterRecord.SenderIdent))
                    {
                        CmdText += " AND SenderIdent LIKE (@SenderIdent)";
                        cmd.Parameters.AddWithValue("@SenderIdent", "%" + filterRecord.SenderIdent + "%");
                    }
                    if (!string.IsNullOrEmpty(filterRecord.SenderRefNumber))
                    {
                        CmdText += " AND SenderRefNumber LIKE (@SenderRefNumber)";
                        cmd.Parameters.AddWithValue("@SenderRefNumber", "%" + filterRecord.SenderRefNumber + "%");
                    }

                    // Recipient and RecipientAddress form one group. When both are set, the two
                    // LIKE tests are joined with OR, so "office" and "Main" match a message whose
                    // name contains "office" or whose address contains "Main". When only one is
                    // set, only its own test is added, and when neither is set nothing is added.
                    if (!string.IsNullOrEmpty(filterRecord.Recipient) && string.IsNullOrEmpty(filterRecord.RecipientAddress))
                    {
                        CmdText += " AND (Recipient LIKE (@Recipient))";
                        cmd.Parameters.AddWithValue("@Recipient", "%" + filterRecord.Recipient + "%");
                    }
                    else if (!string.IsNullOrEmpty(filterRecord.Recipient) && !string.IsNullOrEmpty(filterRecord.RecipientAddress))
                    {
                        CmdText += " AND (Recipient LIKE (@Recipient) OR RecipientAddress LIKE (@RecipientAddress))";
                        cmd.Parameters.AddWithValue("@Recipient", "%" + filterRecord.Recipient + "%");
                        cmd.Parameters.AddWithValue("@RecipientAddress", "%" + filterRecord.RecipientAddress + "%");
                    }
                    else if (string.IsNullOrEmpty(filterRecord.Recipient) && !string.IsNullOrEmpty(filterRecord.RecipientAddress))
                    {
                        CmdText += " AND RecipientAddress LIKE (@RecipientAddress)";
                        cmd.Parameters.AddWithValue("@RecipientAddress", "%" + filterRecord.RecipientAddress + "%");
                    }

                    // Same three-way choice for Sender and SenderAddress: OR when both are filled,
                    // a single test when only one is.
                    if (!string.IsNullOrEmpty(filterRecord.Sender) && string.IsNullOrEmpty(filterRecord.SenderAddress))
                    {
                        CmdText += " AND (Sender LIKE (@Sender))";
                        cmd.Parameters.AddWithValue("@Sender", "%" + filterRecord.Sender + "%");
                    }
                    else if (!string.IsNullOrEmpty(filterRecord.Sender) && !string.IsNullOrEmpty(filterRecord.SenderAddress))
                    {
                        CmdText += " AND (Sender LIKE (@Sender) OR SenderAddress LIKE (@SenderAddress))";
                        cmd.Parameters.AddWithValue("@Sender", "%" + filterRecord.Sender + "%");
                        cmd.Parameters.AddWithValue("@SenderAddress", "%" + filterRecord.SenderAddress + "%");
                    }
                    else if (string.IsNullOrEmpty(filterRecord.Sender) && !string.IsNullOrEmpty(filterRecord.SenderAddress))
                    {
                        CmdText += " AND SenderAddress LIKE (@SenderAddress)";
                        cmd.Parameters.AddWithValue("@SenderAddress", "%" + filterRecord.SenderAddress + "%");
                    }
                }

                // Sorts newest first by acceptance time. The order in which the conditions were
                // appended does not affect the result.
                CmdText += " ORDER BY AcceptanceTime DESC";

                // The command receives its text only now; the parameters were attached while the
                // string grew.
                cmd.CommandText = CmdText;
                SqlCeResultSet reader = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);

                return ConvertToClassList(reader);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Get list of message attachments
        /// </summary>
        /// <param name="ID_Message">ID of message</param>
        /// <returns>list of attachments</returns>
        public static List<AttachmentData> GetAttachments(long ID_Message)
        {
            // ID_Message is appended directly into the SQL as a number. Each row of AttachmentView
            // becomes one AttachmentData.
            try
            {
                OpenConnection();

                // Get list of message attachments
                string CmdText = "SELECT * FROM AttachmentView WITH(NOLOCK) WHERE ID_Message = " + ID_Message;
                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);
                SqlCeResultSet reader = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);

                List<AttachmentData> ret = new List<AttachmentData>();
                while (reader.Read())
                {
                    AttachmentData recordInfo = new AttachmentData();
                    recordInfo.FileDesc = ConvertToString(reader, "FileDesc");
                    recordInfo.FileFormat = ConvertToString(reader, "FileFormat");
                    recordInfo.FileGuid = ConvertToString(reader, "FileGuid");
                    // The MIME type is upper-cased. A NULL FileMimeType column makes ToUpper throw
                    // NullReferenceException, which the catch below wraps, so the whole list
                    // fails.
                    recordInfo.FileMimeType = ConvertToString(reader, "FileMimeType").ToUpper();
                    // Holds the path relative to DirectoryAtachments that InsertAttachment stored.
                    recordInfo.FilePath = ConvertToString(reader, "FilePath");
                    recordInfo.ID = ConvertToLong(reader, "ID") ?? 0;
                    recordInfo.ID_FileMetaType = ConvertToString(reader, "ID_FileMetaType");
                    recordInfo.ID_Message = ConvertToLong(reader, "ID_Message") ?? 0;
                    recordInfo.UpFileGuid = ConvertToString(reader, "UpFileGuid");
                    // NULL sizes read as 0.
                    recordInfo.FileSize = ConvertToLong(reader, "FileSize") ?? 0;
                    ret.Add(recordInfo);
                }

                return ret;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Get list of group contacts
        /// </summary>
        /// <param name="ID_DataBox">Data Box ID</param>
        /// <returns>list of records</returns>
        public static List<ListPair> GetContactGroups(string ID_DataBox)
        {
            // Returns one data box's groups sorted by name, as ID/name pairs; a NULL ID becomes 0.
            try
            {
                OpenConnection();

                // Get list of contact groups
                string CmdText = "SELECT ID, GroupName FROM ContactGroup WITH(NOLOCK) WHERE ID_DataBox = @ID_DataBox ORDER BY GroupName";
                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);
                cmd.Parameters.Add("@ID_DataBox", System.Data.SqlDbType.NVarChar, 20).Value = ID_DataBox;
                SqlCeResultSet reader = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);

                List<ListPair> ret = new List<ListPair>();
                while (reader.Read())
                {
                    ret.Add(new ListPair(ConvertToLong(reader, "ID") ?? 0, ConvertToString(reader, "GroupName")));
                }

                return ret;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Get last primary key
        /// </summary>
        /// <returns>Last primary key, if no record exists returns 0</returns>
        public static long GetMessageLastPrimaryKey()
        {
            // Returns the highest ID across the whole Message table, not per data box.
            // InsertMessage calls this right after its INSERT and uses the result as the new
            // message's key for attachments, so it relies on the just-inserted row having the
            // highest ID.
            try
            {
                OpenConnection();

                // Get highest message ID
                const string CmdText = "SELECT MAX(ID) AS ID FROM Message";
                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);
                SqlCeResultSet reader = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);
                if (reader.Read())
                {
                    // GetSqlInt64 returns a SqlInt64 that can carry NULL, which MAX produces for
                    // an empty table; that case maps to 0.
                    System.Data.SqlTypes.SqlInt64 ret = reader.GetSqlInt64(0);
                    return ret.IsNull ? 0 : ret.Value;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Get all contacts as list ordered by name of contact
        /// </summary>
        /// <returns>List of contacts</returns>
        public static List<ContactData> GetContacts(string ID_DataBox)
        {
            // Passes null for ID_Group, so only the box filter applies. An empty ID_DataBox then
            // returns contacts from all boxes.
            return GetContacts(null, ID_DataBox);
        }

        /// <summary>
        /// Get all contacts as list ordered by name of group
        /// </summary>
        /// <param name="ID_Group">Optional parameter to filter by group ID</param>
        /// <param name="ID_DataBox">Optional parameter to filter by Data Box ID</param>
        /// <returns>List of contacts</returns>
        public static List<ContactData> GetContacts(long? ID_Group, string ID_DataBox)
        {
            // Picks one of four query shapes from the arguments given. With neither it returns all
            // contacts, with a group only it filters by group, with a box only it filters by box,
            // and with both it requires both. For example, ID_Group 5 and ID_DataBox "abc" give
            // "... WHERE ID_Group = @ID_Group AND ID_DataBox = @ID_DataBox".
            try
            {
                OpenConnection();

                // Get list of contacts
                string CmdText = "SELECT * FROM ContactView WITH(NOLOCK)";
                // The three conditions exclude each other, so at most one WHERE clause is
                // appended.
                if (ID_Group != null && string.IsNullOrEmpty(ID_DataBox))
                {
                    CmdText += " WHERE ID_Group = @ID_Group";
                }

                if (ID_Group == null && !string.IsNullOrEmpty(ID_DataBox))
                {
                    CmdText += " WHERE ID_DataBox = @ID_DataBox";
                }

                if (ID_Group != null && !string.IsNullOrEmpty(ID_DataBox))
                {
                    CmdText += " WHERE ID_Group = @ID_Group AND ID_DataBox = @ID_DataBox";
                }

                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);
                // Both parameters are added whichever shape was chosen, with null values becoming
                // DBNull.
                cmd.Parameters.Add("@ID_Group", System.Data.SqlDbType.BigInt).Value = (object)ID_Group ?? DBNull.Value;
                cmd.Parameters.Add("@ID_DataBox", System.Data.SqlDbType.NVarChar, 20).Value = (object)ID_DataBox ?? DBNull.Value;

                SqlCeResultSet reader = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);


                // Each row becomes one ContactData. Nullable columns arrive as null, while ID,
                // ID_DataBoxType and ID_Group fall back to 0.
                List<ContactData> ret = new List<ContactData>();
                while (reader.Read())
                {
                    ContactData recordInfo = new ContactData();

                    recordInfo.Address = ConvertToString(reader, "Address");
                    recordInfo.AddressCity = ConvertToString(reader, "AddressCity");
                    recordInfo.AddressNumberInMun = ConvertToString(reader, "AddressNumberInMun");
                    recordInfo.AddressNumberInStreet = ConvertToString(reader, "AddressNumberInStreet");
                    recordInfo.AddressState = ConvertToString(reader, "AddressState");
                    recordInfo.AddressStreet = ConvertToString(reader, "AddressStreet");
                    recordInfo.AddressZipCode = ConvertToString(reader, "AddressZipCode");
                    recordInfo.BirthCity = ConvertToString(reader, "BirthCity");
                    recordInfo.BirthCountry = ConvertToString(reader, "BirthCountry");
                    recordInfo.BirthDate = ConvertToDateTime(reader, "BirthDate");
                    recordInfo.BirthState = ConvertToString(reader, "BirthState");
                    recordInfo.DbEffectiveOVM = ConvertToBoolean(reader, "DbEffectiveOVM");
                    recordInfo.DbOpenAddressing = ConvertToBoolean(reader, "DbOpenAddressing");
                    recordInfo.DbState = ConvertToString(reader, "DbState");
                    recordInfo.Email = ConvertToString(reader, "Email");
                    recordInfo.FirmName = ConvertToString(reader, "FirmName");
                    recordInfo.FirstName = ConvertToString(reader, "FirstName");
                    recordInfo.GroupName = ConvertToString(reader, "GroupName");
                    recordInfo.IC = ConvertToString(reader, "IC");
                    recordInfo.ID = ConvertToLong(reader, "ID") ?? 0;
                    // DataBoxID is the contact's own data box identifier, while ID_DataBox on the
                    // next line is the owning box. ContactExists matches on both.
                    recordInfo.DataBoxID = ConvertToString(reader, "DataBoxID");
                    recordInfo.ID_DataBox = ConvertToString(reader, "ID_DataBox");
                    recordInfo.ID_DataBoxType = ConvertToInt(reader, "ID_DataBoxType") ?? 0;
                    // A contact without a group reads as ID_Group 0.
                    recordInfo.ID_Group = ConvertToLong(reader, "ID_Group") ?? 0;
                    recordInfo.Identifier = ConvertToString(reader, "Identifier");
                    recordInfo.LastName = ConvertToString(reader, "LastName");
                    recordInfo.LastNameBirth = ConvertToString(reader, "LastNameBirth");
                    recordInfo.MiddleName = ConvertToString(reader, "MiddleName");
                    recordInfo.Nationality = ConvertToString(reader, "Nationality");
                    recordInfo.Name = ConvertToString(reader, "Name");
                    recordInfo.RegistryCode = ConvertToString(reader, "RegistryCode");
                    recordInfo.TelNumber = ConvertToString(reader, "TelNumber");

                    ret.Add(recordInfo);
                }

                return ret;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Get all Data Box users as list
        /// </summary>
        /// <returns>List of Data Box users</returns>
        public static List<DataBoxData> GetDataBoxes()
        {
            // Returns every row of DataBoxView. Each row costs one extra query through the
            // GetDataBoxType lookup in ConvertToDataBoxData.
            try
            {
                OpenConnection();

                // Get list of Data Box users
                const string CmdText = "SELECT * FROM DataBoxView WITH(NOLOCK)";
                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);
                SqlCeResultSet reader = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);

                List<DataBoxData> ret = new List<DataBoxData>();
                while (reader.Read())
                {
                    ret.Add(ConvertToDataBoxData(reader));
                }

                return ret;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Get Data Box by user credentials
        /// </summary>
        /// <returns>Data Box, or null if not found</returns>
        public static DataBoxData GetDataBox(string UserName, string Password)
        {
            // Returns the first row matching both user name and password, or null. Null arguments
            // bind NULL and find nothing.
            try
            {
                OpenConnection();

                // Get Data Box user
                const string CmdText = "SELECT * FROM DataBoxView WITH(NOLOCK) WHERE UserName = @UserName AND Password = @Password";
                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);
                cmd.Parameters.Add("@UserName", System.Data.SqlDbType.NVarChar, 100).Value = (object)UserName ?? DBNull.Value;
                cmd.Parameters.Add("@Password", System.Data.SqlDbType.NVarChar, 100).Value = (object)Password ?? DBNull.Value;
                SqlCeResultSet reader = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);

                if (reader.Read())
                    return ConvertToDataBoxData(reader);
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Get Data Box by its ID
        /// </summary>
        /// <returns>Data Box, or null if not found</returns>
        public static DataBoxData GetDataBox(string ID_DataBox)
        {
            // Looks the box up by ID_DataBox. Returns null when nothing matches or when the
            // argument is null.
            try
            {
                OpenConnection();

                // Get Data Box user
                const string CmdText = "SELECT * FROM DataBoxView WITH(NOLOCK) WHERE ID_DataBox = @ID_DataBox";
                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);
                cmd.Parameters.Add("@ID_DataBox", System.Data.SqlDbType.NVarChar, 20).Value = (object)ID_DataBox ?? DBNull.Value;
                SqlCeResultSet reader = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);

                if (reader.Read())
                    return ConvertToDataBoxData(reader);
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Insert received/sent message into database
        /// </summary>
        /// <param name="message">Message content</param>
        public static void InsertMessage(string ID_DataBox, MessageType messageType, tReturnedMessage message)
        {
            // Converts the returned message, inserts one Message row, fetches its key and then
            // stores each attached file. No transaction covers these steps, so a failure in an
            // attachment leaves the message row and any earlier attachments in place.
            try
            {
                // The MessagesData constructor maps the returned message, the given box and the
                // type into the flat record whose property names serve as column names below.
                MessagesData dbMessage = new MessagesData(ID_DataBox, messageType, message);

                string Fields = string.Empty, Params = string.Empty;

                // ID is left for the database to assign. ExistsAtServer is not written here;
                // UpdateMessage(long, int) sets it later.
                string[] skip_fields = { "ID", "ExistsAtServer" };

                // Every readable public property other than the skipped ones becomes a column and
                // a parameter name. A new readable property on MessagesData therefore also needs a
                // Message column of that name and a matching @ parameter below.
                foreach (System.Reflection.PropertyInfo propInfo in dbMessage.GetType().GetProperties())
                {
                    if (propInfo.CanRead && !skip_fields.Contains(propInfo.Name))
                    {
                        Fields += propInfo.Name + ",";
                        Params += "@" + propInfo.Name + ",";
                    }
                }
                // Remove drops the trailing comma, so "AcceptanceTime,Annotation," becomes
                // "AcceptanceTime,Annotation". If no property qualified, the string would be empty
                // and Remove would throw ArgumentOutOfRangeException.
                string CmdText = "INSERT INTO Message(" + Fields.Remove(Fields.Length - 1, 1) + ") VALUES(" +
                    Params.Remove(Params.Length - 1, 1) + ")";

                OpenConnection();
                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);

                // Parameters for some system columns SQLCE
                cmd.Parameters.Add("@AcceptanceTime", System.Data.SqlDbType.DateTime).Value = (object)dbMessage.AcceptanceTime ?? DBNull.Value;
                // Bit parameters take the nullable bool boxed, or DBNull when it has no value.
                cmd.Parameters.Add("@AllowSubstDelivery", System.Data.SqlDbType.Bit).Value = (object)dbMessage.AllowSubstDelivery ?? DBNull.Value;
                cmd.Parameters.Add("@AmbigousRecipient", System.Data.SqlDbType.Bit).Value = (object)dbMessage.AmbigousRecipient ?? DBNull.Value;
                // This flag is non-nullable and bound directly; ConvertToClassList reads NULL back
                // as false.
                cmd.Parameters.Add("@AmbigousRecipientSpecified", System.Data.SqlDbType.Bit).Value = dbMessage.AmbigousRecipientSpecified;
                // The size limits how much text the parameter carries; here it is 500 characters
                // for Annotation.
                cmd.Parameters.Add("@Annotation", System.Data.SqlDbType.NVarChar, 500).Value = (object)dbMessage.Annotation ?? DBNull.Value;
                cmd.Parameters.Add("@AttachmentSize", System.Data.SqlDbType.NVarChar, 25).Value = (object)dbMessage.AttachmentSize ?? DBNull.Value;
                cmd.Parameters.Add("@DeliveryTime", System.Data.SqlDbType.DateTime).Value = (object)dbMessage.DeliveryTime ?? DBNull.Value;
                cmd.Parameters.Add("@HashAlgorithm", System.Data.SqlDbType.NVarChar, 16).Value = (object)dbMessage.HashAlgorithm ?? DBNull.Value;
                // HashValue is bound as VarBinary of size 20.
                cmd.Parameters.Add("@HashValue", System.Data.SqlDbType.VarBinary, 20).Value = (object)dbMessage.HashValue ?? DBNull.Value;
                // ID_Message and ID_DataBox are bound without a DBNull fallback.
                cmd.Parameters.Add("@ID_Message", System.Data.SqlDbType.NVarChar, 20).Value = dbMessage.ID_Message;
                cmd.Parameters.Add("@ID_DataBox", System.Data.SqlDbType.NVarChar, 20).Value = dbMessage.ID_DataBox;
                // Stored by name, the form that ConvertToMessageType parses back and
                // GetAllMessages compares against.
                cmd.Parameters.Add("@ID_MessageType", System.Data.SqlDbType.NVarChar, 20).Value = dbMessage.ID_MessageType.ToString();
                cmd.Parameters.Add("@IDRecipient", System.Data.SqlDbType.NVarChar, 20).Value = (object)dbMessage.IDRecipient ?? DBNull.Value;
                cmd.Parameters.Add("@IDSender", System.Data.SqlDbType.NVarChar, 20).Value = (object)dbMessage.IDSender ?? DBNull.Value;
                cmd.Parameters.Add("@LegalTitleLaw", System.Data.SqlDbType.NVarChar, 8).Value = (object)dbMessage.LegalTitleLaw ?? DBNull.Value;
                cmd.Parameters.Add("@LegalTitlePar", System.Data.SqlDbType.NVarChar, 8).Value = (object)dbMessage.LegalTitlePar ?? DBNull.Value;
                cmd.Parameters.Add("@LegalTitlePoint", System.Data.SqlDbType.NVarChar, 2).Value = (object)dbMessage.LegalTitlePoint ?? DBNull.Value;
                cmd.Parameters.Add("@LegalTitleSect", System.Data.SqlDbType.NVarChar, 8).Value = (object)dbMessage.LegalTitleSect ?? DBNull.Value;
                cmd.Parameters.Add("@LegalTitleYear", System.Data.SqlDbType.NVarChar, 4).Value = (object)dbMessage.LegalTitleYear ?? DBNull.Value;
                cmd.Parameters.Add("@MessageStatus", System.Data.SqlDbType.NVarChar, 100).Value = (object)dbMessage.MessageStatus ?? DBNull.Value;
                // Ordinal and SenderType are plain ints bound as given; reading maps NULL back to
                // 0.
                cmd.Parameters.Add("@Ordinal", System.Data.SqlDbType.Int).Value = dbMessage.Ordinal;
                cmd.Parameters.Add("@PersonalDelivery", System.Data.SqlDbType.Bit).Value = (object)dbMessage.PersonalDelivery ?? DBNull.Value;
                // QTimestamp goes into an Image column as raw bytes.
                cmd.Parameters.Add("@QTimestamp", System.Data.SqlDbType.Image).Value = (object)dbMessage.QTimestamp ?? DBNull.Value;
                cmd.Parameters.Add("@Recipient", System.Data.SqlDbType.NVarChar, 100).Value = (object)dbMessage.Recipient ?? DBNull.Value;
                cmd.Parameters.Add("@RecipientAddress", System.Data.SqlDbType.NVarChar, 255).Value = (object)dbMessage.RecipientAddress ?? DBNull.Value;
                cmd.Parameters.Add("@RecipientIdent", System.Data.SqlDbType.NVarChar, 50).Value = (object)dbMessage.RecipientIdent ?? DBNull.Value;
                cmd.Parameters.Add("@RecipientOrgUnit", System.Data.SqlDbType.NVarChar, 100).Value = (object)dbMessage.RecipientOrgUnit ?? DBNull.Value;
                cmd.Parameters.Add("@RecipientOrgUnitNum", System.Data.SqlDbType.NVarChar, 100).Value = (object)dbMessage.RecipientOrgUnitNum ?? DBNull.Value;
                cmd.Parameters.Add("@RecipientRefNumber", System.Data.SqlDbType.NVarChar, 100).Value = (object)dbMessage.RecipientRefNumber ?? DBNull.Value;
                cmd.Parameters.Add("@Sender", System.Data.SqlDbType.NVarChar, 100).Value = (object)dbMessage.Sender ?? DBNull.Value;
                cmd.Parameters.Add("@SenderAddress", System.Data.SqlDbType.NVarChar, 255).Value = (object)dbMessage.SenderAddress ?? DBNull.Value;
                cmd.Parameters.Add("@SenderIdent", System.Data.SqlDbType.NVarChar, 100).Value = (object)dbMessage.SenderIdent ?? DBNull.Value;
                cmd.Parameters.Add("@SenderOrgUnit", System.Data.SqlDbType.NVarChar, 100).Value = (object)dbMessage.SenderOrgUnit ?? DBNull.Value;
                cmd.Parameters.Add("@SenderOrgUnitNum", System.Data.SqlDbType.NVarChar, 100).Value = (object)dbMessage.SenderOrgUnitNum ?? DBNull.Value;
                cmd.Parameters.Add("@SenderRefNumber", System.Data.SqlDbType.NVarChar, 100).Value = (object)dbMessage.SenderRefNumber ?? DBNull.Value;
                cmd.Parameters.Add("@SenderType", System.Data.SqlDbType.SmallInt).Value = dbMessage.SenderType;
                cmd.Parameters.Add("@ToHands", System.Data.SqlDbType.NVarChar, 100).Value = (object)dbMessage.ToHands ?? DBNull.Value;

                // Set all nullable parameters as nullable
                foreach (SqlCeParameter sqlParameter in cmd.Parameters)
                {
                    // Marks each parameter nullable unless its ParameterName appears in this list.
                    // Names are compared exactly, including the leading @.
                    if (!new string[] { "ID", "@ID_Message", "@ID_DataBox", "@ID_MessageType", "@AmbigousRecipientSpecified" }.Contains(sqlParameter.ParameterName))
                        sqlParameter.IsNullable = true;
                }

                // Executes the insert. The new row's ID is read right after, through
                // GetMessageLastPrimaryKey.
                cmd.ExecuteNonQuery();

                // Retrieve primary key of inserted row. We need him for inserting attachments
                long primaryKey = NorreRa.GetMessageLastPrimaryKey();

                // Insert all attachments into Attachment table
                if (primaryKey != 0 && message.dmDm != null && message.dmDm.dmFiles != null)
                {
                    // Attachments get indexes 1, 2, 3 in dmFiles order. InsertAttachment uses the
                    // index as a folder name, so two files with the same name in one message end
                    // up in different folders.
                    int i = 0;
                    foreach (tFilesArrayDmFile file in message.dmDm.dmFiles)
                    {
                        i++;
                        // InsertAttachment may skip a file that has no content, without raising an
                        // error.
                        InsertAttachment(ID_DataBox, primaryKey, file, i);
                    }
                }
            }
            catch (SqlCeException ex)
            {
                // Database errors get a fixed prefix plus their message. Other exceptions,
                // including file-writing failures from InsertAttachment, are wrapped with their
                // own message.
                throw new Exception("Nemohu vlozit ukazku hodnot do databaze." + Environment.NewLine + ex.Message, ex.InnerException ?? ex);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Set message as recently used
        /// </summary>
        /// <param name="message">Message to update</param>
        public static void SetRecentNumber(MessagesData message)
        {
            // Makes the message the most recent of its box: it reads the box's largest
            // RecentNumber and stores that plus one on this message. With a current maximum of 7
            // the message gets 8, and with no value it gets 1. The read and the update are two
            // separate statements.
            try
            {
                OpenConnection();
                long max = 0;

                const string CmdMaxText = "SELECT MAX(RecentNumber) AS MaxRecentNumber FROM MessageView WITH(NOLOCK) WHERE ID_DataBox = @ID_DataBox";
                SqlCeCommand cmdMax = new SqlCeCommand(CmdMaxText, Connection);
                cmdMax.Parameters.Add("@ID_DataBox", System.Data.SqlDbType.NVarChar, 20).Value = message.ID_DataBox;
                SqlCeResultSet readerMax = cmdMax.ExecuteResultSet(ResultSetOptions.Scrollable);
                // MAX returns a single row, holding NULL when the box has no RecentNumber values;
                // ConvertToLong maps that to null and the ?? to 0.
                if (readerMax.Read())
                {
                    max = ConvertToLong(readerMax, "MaxRecentNumber") ?? 0;
                }

                // Update RecentNumber value
                const string CmdText = "UPDATE message SET RecentNumber = @RecentNumber WHERE ID = @ID";
                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);
                // Prefix increment, so the bound value is max + 1.
                cmd.Parameters.Add("@RecentNumber", System.Data.SqlDbType.BigInt).Value = ++max;
                cmd.Parameters.Add("@ID", System.Data.SqlDbType.BigInt).Value = message.ID;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Rethrows the inner exception if there is one, otherwise the caught exception,
                // without wrapping.
                throw ex.InnerException ?? ex;
            }
        }

        /// <summary>
        /// Update existing message just by setting new ExistsAtServer value
        /// </summary>
        public static void UpdateMessage(long ID, int existsAtServer)
        {
            // Changes only ExistsAtServer of one message. When no row has that ID, nothing changes
            // and no error is raised.
            try
            {
                string CmdText = "UPDATE message SET ";
                CmdText += "ExistsAtServer = @ExistsAtServer";
                CmdText += " WHERE ID = @ID";

                OpenConnection();
                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);

                cmd.Parameters.Add("@ID", System.Data.SqlDbType.BigInt).Value = ID;
                cmd.Parameters.Add("@ExistsAtServer", System.Data.SqlDbType.SmallInt).Value = existsAtServer;

                cmd.ExecuteNonQuery();
            }
            catch (SqlCeException ex)
            {
                throw new Exception("Nemohu upravit ukazku hodnot v databazi." + Environment.NewLine + ex.Message, ex.InnerException ?? ex);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Update existing message with delivery information
        /// </summary>
        public static void UpdateMessage(long ID, tDelivery message)
        {
            // Overwrites six delivery columns of one message from a delivery record. Fields that
            // are null become NULL in the table rather than keeping their old values.
            try
            {
                string CmdText = "UPDATE message SET ";
                CmdText += "MessageStatus = @MessageStatus,";
                CmdText += "AcceptanceTime = @AcceptanceTime,";
                CmdText += "DeliveryTime = @DeliveryTime,";
                CmdText += "HashAlgorithm = @HashAlgorithm,";
                CmdText += "HashValue = @HashValue,";
                CmdText += "QTimestamp = @QTimestamp";
                CmdText += " WHERE ID = @ID";

                OpenConnection();
                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);

                cmd.Parameters.Add("@ID", System.Data.SqlDbType.BigInt).Value = ID;
                cmd.Parameters.Add("@MessageStatus", System.Data.SqlDbType.NVarChar, 100).Value = (object)message.dmMessageStatus ?? DBNull.Value;
                cmd.Parameters.Add("@AcceptanceTime", System.Data.SqlDbType.DateTime).Value = (object)message.dmAcceptanceTime ?? DBNull.Value;
                cmd.Parameters.Add("@DeliveryTime", System.Data.SqlDbType.DateTime).Value = (object)message.dmDeliveryTime ?? DBNull.Value;
                // message.dmHash is dereferenced here. When it is null this throws
                // NullReferenceException, which the generic catch wraps.
                cmd.Parameters.Add("@HashAlgorithm", System.Data.SqlDbType.NVarChar, 16).Value = (object)message.dmHash.algorithm ?? DBNull.Value;
                cmd.Parameters.Add("@HashValue", System.Data.SqlDbType.VarBinary, 20).Value = (object)message.dmHash.Value ?? DBNull.Value;
                cmd.Parameters.Add("@QTimestamp", System.Data.SqlDbType.Image).Value = (object)message.dmQTimestamp ?? DBNull.Value;

                cmd.ExecuteNonQuery();
            }
            catch (SqlCeException ex)
            {
                throw new Exception("Nemohu upravit ukazku hodnot v databazi." + Environment.NewLine + ex.Message, ex.InnerException ?? ex);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Insert new contact group text
        /// </summary>
        /// <param name="ID_DataBox">Data Box ID</param>
        /// <param name="GroupName">New group name</param>
        public static void InsertContactGroup(string ID_DataBox, string GroupName)
        {
            try
            {
                // Adds one group row for a data box. This method does not check for an existing
                // group with the same name.
                const string CmdText = "INSERT INTO ContactGroup(ID_DataBox, GroupName) VALUES(@ID_DataBox, @GroupName)";

                OpenConnection();
                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);

                cmd.Parameters.Add("@ID_DataBox", System.Data.SqlDbType.NVarChar, 20).Value = (object)ID_DataBox ?? DBNull.Value;
                cmd.Parameters.Add("@GroupName", System.Data.SqlDbType.NVarChar, 100).Value = (object)GroupName ?? DBNull.Value;

                cmd.ExecuteNonQuery();

            }
            catch (SqlCeException ex)
            {
                throw new Exception("Nemohu vlozit ukazku hodnot do databaze." + Environment.NewLine + ex.Message, ex.InnerException ?? ex);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Update contact
        /// </summary>
        /// <param name="ID">ID of contact</param>
        /// <param name="ID_Group">ID of group (null for no group)</param>
        /// <param name="Name">Name String to be updated (if null don't update)</param>
        /// <param name="Address">Address String to be updated (if null don't update)</param>
        public static void UpdateContact(long ID, long? ID_Group, string Name, string Address)
        {
            try
            {
                // ID_Group is always written, so a null argument removes the contact from its
                // group. Name and Address are written only when not null, and DateLastUpdate gets
                // the current time. For example, Name "Office" with Address null gives "UPDATE
                // Contact SET ID_Group = @ID_Group, Name = @Name, DateLastUpdate = @DateLastUpdate
                // WHERE ID = @ID".
                string CmdText = "UPDATE Contact SET ID_Group = @ID_Group,";

                CmdText += (Name == null ? string.Empty : " Name = @Name,");
                CmdText += (Address == null ? string.Empty : " Address = @Address,");

                CmdText += " DateLastUpdate = @DateLastUpdate WHERE ID = @ID";

                OpenConnection();
                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);

                // All five parameters are added whichever columns appear in the text.
                cmd.Parameters.Add("@ID", System.Data.SqlDbType.BigInt).Value = ID;
                cmd.Parameters.Add("@ID_Group", System.Data.SqlDbType.BigInt).Value = (object)ID_Group ?? DBNull.Value;
                cmd.Parameters.Add("@Name", System.Data.SqlDbType.NVarChar, 255).Value = (object)Name ?? DBNull.Value;
                cmd.Parameters.Add("@Address", System.Data.SqlDbType.NVarChar, 255).Value = (object)Address ?? DBNull.Value;
                // DateTime.Now is local time.
                cmd.Parameters.Add("@DateLastUpdate", System.Data.SqlDbType.DateTime).Value = DateTime.Now;

                cmd.ExecuteNonQuery();

            }
            catch (SqlCeException ex)
            {
                throw new Exception("Nemohu upravit ukazku hodnot v databazi." + Environment.NewLine + ex.Message, ex.InnerException ?? ex);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Update existing Data Box
        /// </summary>
        /// <param name="dataBox">Data box</param>
        /// <param name="parameterList">Parameters that are to be updated</param>
        public static void UpdateDataBox(DataBoxData dataBox, string[] parameterList)
        {
            try
            {
                // Builds a SET clause from the property names in parameterList, leaving out
                // ID_DataBox, DateLastUpdate and RememberPassword, and always appends
                // DateLastUpdate.
                string CmdText = "UPDATE DataBox SET ";
                // Each name is written into the SQL as both column name and parameter name, so it
                // must be a DataBox column that GetDataBoxCommand also binds as @name. For
                // example, {"Email","TelNumber"} gives "UPDATE DataBox SET Email =
                // @Email,TelNumber = @TelNumber, DateLastUpdate = @DateLastUpdate WHERE ID = @ID".
                // An empty list updates only DateLastUpdate.
                foreach (string parameter in parameterList)
                {
                    // Because of this filter, RememberPassword cannot be changed through this
                    // method. ID_DataBox is the key, and DateLastUpdate is appended separately.
                    if (!new string[] { "ID_DataBox", "DateLastUpdate", "RememberPassword" }.Contains(parameter))
                    {
                        CmdText += string.Format("{0} = @{0},", parameter);
                    }
                }

                // The DateLastUpdate value comes from dataBox.DateLastUpdate through
                // GetDataBoxCommand, not from the clock, and @ID carries dataBox.ID_DataBox.
                CmdText += " DateLastUpdate = @DateLastUpdate WHERE ID = @ID";

                OpenConnection();
                SqlCeCommand cmd = GetDataBoxCommand(dataBox, CmdText);
                cmd.ExecuteNonQuery();

            }
            catch (SqlCeException ex)
            {
                throw new Exception("Nemohu upravit ukazku hodnot v databazi." + Environment.NewLine + ex.Message, ex.InnerException ?? ex);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Update Contact group name
        /// </summary>
        /// <param name="ID">ID of group</param>
        /// <param name="NewGroupName">new group name</param>
        public static void UpdateContactGroup(long ID, string NewGroupName)
        {
            try
            {
                // Renames one group; an ID with no matching row changes nothing.
                string CmdText = "UPDATE ContactGroup SET GroupName = @GroupName WHERE ID = @ID";

                OpenConnection();
                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);
                cmd.Parameters.Add("@ID", System.Data.SqlDbType.BigInt).Value = ID;
                cmd.Parameters.Add("@GroupName", System.Data.SqlDbType.NVarChar, 100).Value = (object)NewGroupName ?? DBNull.Value;
                cmd.ExecuteNonQuery();
            }
            catch (SqlCeException ex)
            {
                throw new Exception("Nemohu upravit ukazku hodnot v databazi." + Environment.NewLine + ex.Message, ex.InnerException ?? ex);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Delete contact group
        /// </summary>
        /// <param name="ID">ID of group to delete</param>
        public static void DeleteContactGroup(long ID)
        {
            try
            {
                // Detach contacts from the group first, then delete the group
                const string CmdText = "UPDATE Contact SET ID_Group = @ID_Group WHERE ID_Group = @ID";
                OpenConnection();

                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);
                // DBNull binds NULL, so the group's contacts end up with ID_Group NULL, which
                // GetContacts reads as 0.
                cmd.Parameters.Add("@ID_Group", System.Data.SqlDbType.BigInt).Value = DBNull.Value;
                cmd.Parameters.Add("@ID", System.Data.SqlDbType.BigInt).Value = ID;
                // The two statements run outside a transaction, so if the delete below fails the
                // contacts stay detached.
                cmd.ExecuteNonQuery();

                const string CmdTextD = "DELETE FROM ContactGroup WHERE ID = @ID";
                // The second OpenConnection call does nothing when the connection is still open.
                OpenConnection();

                SqlCeCommand cmdD = new SqlCeCommand(CmdTextD, Connection);
                cmdD.Parameters.Add("@ID", System.Data.SqlDbType.NVarChar, 100).Value = ID;
                cmdD.ExecuteNonQuery();
            }
            catch (SqlCeException ex)
            {
                throw new Exception("Nemohu smazat polozku v databazi." + Environment.NewLine + ex.Message, ex.InnerException ?? ex);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Check if this contact exists in database
        /// </summary>
        /// <param name="DataBoxID">Data Box ID of the contact</param>
        /// <param name="ID_DataBox">ID of the owning Data Box</param>
        /// <returns>ID of contact, if doesn't exits returns null</returns>
        public static long? ContactExists(string DataBoxID, string ID_DataBox)
        {
            try
            {
                // An empty DataBoxID returns null before any query is run.
                if (string.IsNullOrEmpty(DataBoxID))
                    return null;

                OpenConnection();

                // Find contact
                const string CmdText = "SELECT ID FROM Contact WITH(NOLOCK) WHERE DataBoxID = @DataBoxID AND ID_DataBox = @ID_DataBox";
                // Matches on both the contact's box ID and the owning box, so the same DataBoxID
                // under another owner counts as a different contact.
                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);
                cmd.Parameters.Add("@DataBoxID", System.Data.SqlDbType.NVarChar, 20).Value = (object)DataBoxID ?? DBNull.Value;
                cmd.Parameters.Add("@ID_DataBox", System.Data.SqlDbType.NVarChar, 20).Value = (object)ID_DataBox ?? DBNull.Value;

                SqlCeResultSet reader = cmd.ExecuteResultSet(ResultSetOptions.Scrollable);
                // Returns the ID of the first matching row (0 if that ID is NULL), or null when no
                // row matches.
                if (reader.Read())
                {
                    return ConvertToLong(reader, "ID") ?? 0;
                }
                else
                    return null;
            }
            catch (SqlCeException ex)
            {
                throw new Exception("Nemohu precist ukazku hodnot z databaze." + Environment.NewLine + ex.Message, ex.InnerException ?? ex);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Insert new contact text
        /// </summary>
        /// <param name="contact">Contact</param>
        public static void InsertContact(ContactData contact)
        {
            try
            {
                // Uses the same reflection scheme as InsertMessage: every readable ContactData
                // property except the skipped ones becomes a column and an @ parameter. Each of
                // those names needs a Contact column and a binding below.
                string Fields = string.Empty, Params = string.Empty;

                // ID is left to the database. GroupName, DataBoxTypeName, DataBoxTypeShortName,
                // IsAccessible, DateLastUpdate and RememberPassword are skipped, so none of them
                // is written as a Contact column here.
                string[] skip_fields = { "ID", "DateLastUpdate", "RememberPassword", "DataBoxTypeName", "GroupName", "DataBoxTypeShortName", "IsAccessible" };

                foreach (System.Reflection.PropertyInfo propInfo in contact.GetType().GetProperties())
                {
                    if (propInfo.CanRead && !skip_fields.Contains(propInfo.Name))
                    {
                        Fields += propInfo.Name + ",";
                        Params += "@" + propInfo.Name + ",";
                    }
                }
                string CmdText = "INSERT INTO Contact(" + Fields.Remove(Fields.Length - 1, 1) + ") VALUES(" +
                    Params.Remove(Params.Length - 1, 1) + ")";

                OpenConnection();

                SqlCeCommand sqlCommand = new SqlCeCommand(CmdText, Connection);

                sqlCommand.Parameters.Add("@Address", System.Data.SqlDbType.NVarChar, 255).Value = contact.Address ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@AddressCity", System.Data.SqlDbType.NVarChar, 100).Value = contact.AddressCity ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@AddressNumberInMun", System.Data.SqlDbType.NVarChar, 10).Value = contact.AddressNumberInMun ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@AddressNumberInStreet", System.Data.SqlDbType.NVarChar, 10).Value = contact.AddressNumberInStreet ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@AddressState", System.Data.SqlDbType.NVarChar, 100).Value = contact.AddressState ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@AddressStreet", System.Data.SqlDbType.NVarChar, 100).Value = contact.AddressStreet ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@AddressZipCode", System.Data.SqlDbType.NVarChar, 10).Value = contact.AddressZipCode ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@BirthCity", System.Data.SqlDbType.NVarChar, 50).Value = contact.BirthCity ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@BirthCountry", System.Data.SqlDbType.NVarChar, 100).Value = contact.BirthCountry ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@BirthDate", System.Data.SqlDbType.DateTime).Value = contact.BirthDate ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@BirthState", System.Data.SqlDbType.NVarChar, 100).Value = contact.BirthState ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@DataBoxID", System.Data.SqlDbType.NVarChar, 20).Value = contact.DataBoxID ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@DbEffectiveOVM", System.Data.SqlDbType.Bit).Value = contact.DbEffectiveOVM ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@DbOpenAddressing", System.Data.SqlDbType.Bit).Value = contact.DbOpenAddressing ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@DbState", System.Data.SqlDbType.NVarChar, 100).Value = contact.DbState ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@Email", System.Data.SqlDbType.NVarChar, 100).Value = contact.Email ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@FirmName", System.Data.SqlDbType.NVarChar, 255).Value = contact.FirmName ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@FirstName", System.Data.SqlDbType.NVarChar, 50).Value = contact.FirstName ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@IC", System.Data.SqlDbType.NVarChar, 20).Value = contact.IC ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@ID_DataBox", System.Data.SqlDbType.NVarChar, 20).Value = contact.ID_DataBox ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@ID_DataBoxType", System.Data.SqlDbType.SmallInt).Value = contact.ID_DataBoxType;
                // A null ID_Group stores the contact without a group.
                sqlCommand.Parameters.Add("@ID_Group", System.Data.SqlDbType.BigInt).Value = contact.ID_Group ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@Identifier", System.Data.SqlDbType.NVarChar, 100).Value = contact.Identifier ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@LastName", System.Data.SqlDbType.NVarChar, 50).Value = contact.LastName ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@LastNameBirth", System.Data.SqlDbType.NVarChar, 50).Value = contact.LastNameBirth ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@MiddleName", System.Data.SqlDbType.NVarChar, 50).Value = contact.MiddleName ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@Nationality", System.Data.SqlDbType.NVarChar, 2).Value = contact.Nationality ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@Name", System.Data.SqlDbType.NVarChar, 255).Value = contact.Name ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@RegistryCode", System.Data.SqlDbType.NVarChar, 100).Value = contact.RegistryCode ?? (object)DBNull.Value;
                sqlCommand.Parameters.Add("@TelNumber", System.Data.SqlDbType.NVarChar, 20).Value = contact.TelNumber ?? (object)DBNull.Value;

                // Set all nullable parameters as nullable
                foreach (SqlCeParameter sqlParameter in sqlCommand.Parameters)
                {
                    // Names in this list are compared with ParameterName exactly; every other
                    // parameter is marked nullable.
                    if (!new string[] { "ID", "DataBoxID", "ID_DataBox" }.Contains(sqlParameter.ParameterName))
                        sqlParameter.IsNullable = true;
                }

                sqlCommand.ExecuteNonQuery();

            }
            catch (SqlCeException ex)
            {
                throw new Exception("Nemohu vlozit ukazku hodnot do databaze." + Environment.NewLine + ex.Message, ex.InnerException ?? ex);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Insert new Data Box into database
        /// </summary>
        /// <param name="dataBox">Data Box</param>
        public static void InsertDataBox(DataBoxData dataBox)
        {
            try
            {
                // Starts with the ID column because the loop skips the ID_DataBox property, yet
                // GetDataBoxCommand binds its value as @ID; the table keys the box by column ID.
                string Fields = "ID,", Params = "@ID,";

                // DateLastUpdate and RememberPassword are not written on insert even though
                // GetDataBoxCommand binds them. The two type-name properties are filled from the
                // codelist by ConvertToDataBoxData rather than stored in the table.
                string[] skip_fields = { "ID_DataBox", "DateLastUpdate", "RememberPassword", "DataBoxTypeShortName", "DataBoxTypeName" };

                // Every other readable property becomes a column, so it must match a DataBox
                // column and a parameter added in GetDataBoxCommand.
                foreach (System.Reflection.PropertyInfo propInfo in dataBox.GetType().GetProperties())
                {
                    if (propInfo.CanRead && !skip_fields.Contains(propInfo.Name))
                    {
                        Fields += propInfo.Name + ",";
                        Params += "@" + propInfo.Name + ",";
                    }
                }

                string CmdText = "INSERT INTO DataBox(" + Fields.Remove(Fields.Length - 1, 1) + ") VALUES(" +
                    Params.Remove(Params.Length - 1, 1) + ")";

                OpenConnection();

                // The shared builder adds the full parameter set, including parameters this INSERT
                // does not name.
                SqlCeCommand cmd = GetDataBoxCommand(dataBox, CmdText);

                // Set all nullable parameters as nullable
                foreach (SqlCeParameter sqlParameter in cmd.Parameters)
                {
                    // Same exact comparison against ParameterName as in the other insert methods.
                    if (!new string[] { "ID", "DataBoxID" }.Contains(sqlParameter.ParameterName))
                        sqlParameter.IsNullable = true;
                }

                cmd.ExecuteNonQuery();
            }
            catch (SqlCeException ex)
            {
                throw new Exception("Nemohu vlozit datovou ukazku do databaze." + Environment.NewLine + ex.Message, ex.InnerException ?? ex);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Delete contact
        /// </summary>
        /// <param name="ID">ID of contact</param>
        public static void DeleteContact(long ID)
        {
            try
            {
                // Deletes one contact by ID; an ID with no matching row deletes nothing and raises
                // no error.
                string CmdText = "DELETE FROM Contact WHERE ID = @ID";

                OpenConnection();
                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);

                cmd.Parameters.Add("@ID", System.Data.SqlDbType.BigInt).Value = ID;

                cmd.ExecuteNonQuery();
            }
            catch (SqlCeException ex)
            {
                throw new Exception("Nemohu smazat ukazku hodnot v databazi." + Environment.NewLine + ex.Message, ex.InnerException ?? ex);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Insert attachment content
        /// </summary>
        /// <param name="file">File</param>
        /// <param name="index">Index - number of file</param>
        public static void InsertAttachment(string ID_DataBox, long ID_Message, tFilesArrayDmFile file, int index)
        {
            // Writes one attachment to disk, then records it in the Attachment table. A file whose
            // Item is null, or whose description is blank and whose content is empty, is skipped
            // without a row or a file.
            try
            {
                // Check if file is correctly loaded
                if (file.Item == null)
                    return;

                // Item must hold a byte array; anything else throws InvalidCastException, which
                // the catch below wraps.
                byte[] fileContent = (byte[])file.Item;

                // Is this attachment empty - don't save it into database
                if (string.IsNullOrEmpty(file.dmFileDescr.Trim()) && fileContent.LongLength == 0)
                    return;

                // The target folder is DirectoryAtachments, then ID_DataBox, then ID_Message, then
                // index, joined with the platform separator.
                string directory = NorreRa.DirectoryAtachments
                                    + Path.DirectorySeparatorChar + ID_DataBox
                                    + Path.DirectorySeparatorChar + ID_Message.ToString()
                                    + Path.DirectorySeparatorChar + index;

                // The relative path stored in FilePath is box, message, index and the file-name
                // part of dmFileDescr, with any directory part removed by Path.GetFileName. For
                // example, box "abc", message 42, index 2 and description "doc.pdf" give
                // "abc\42\2\doc.pdf" on Windows.
                string localFileName = ID_DataBox + Path.DirectorySeparatorChar + ID_Message.ToString()
                                      + Path.DirectorySeparatorChar + index + Path.DirectorySeparatorChar + Path.GetFileName(file.dmFileDescr);

                // The full path is the root plus the relative path, so the file lands inside the
                // folder created below.
                string fileName = Path.Combine(NorreRa.DirectoryAtachments, localFileName);

                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }

                // First save file to the disk
                File.WriteAllBytes(fileName, fileContent);
                // Once the file is marked read-only, writing the same path again (same box,
                // message, index and name) throws UnauthorizedAccessException. The file is written
                // before the database row, so a failed insert leaves the file on disk.
                File.SetAttributes(fileName, FileAttributes.ReadOnly);

                // ... and than insert data into DB
                const string CmdText = "INSERT INTO Attachment(ID_Message, FileDesc, FileGuid, FileFormat, FileMimeType, UpFileGuid, ID_FileMetaType, FilePath, FileSize) VALUES(@ID_Message, @FileDesc, @FileGuid, @FileFormat, @FileMimeType, @UpFileGuid, @ID_FileMetaType, @FilePath, @FileSize)";

                OpenConnection();
                SqlCeCommand cmd = new SqlCeCommand(CmdText, Connection);

                cmd.Parameters.Add("@ID_Message", System.Data.SqlDbType.BigInt).Value = ID_Message;
                cmd.Parameters.Add("@FileDesc", System.Data.SqlDbType.NVarChar, 255).Value = (object)file.dmFileDescr ?? DBNull.Value;
                cmd.Parameters.Add("@FileGuid", System.Data.SqlDbType.NVarChar, 100).Value = (object)file.dmFileGuid ?? DBNull.Value;
                cmd.Parameters.Add("@FileFormat", System.Data.SqlDbType.NVarChar, 100).Value = (object)file.dmFormat ?? DBNull.Value;
                cmd.Parameters.Add("@FileMimeType", System.Data.SqlDbType.NVarChar, 10).Value = (object)file.dmMimeType ?? DBNull.Value;
                cmd.Parameters.Add("@UpFileGuid", System.Data.SqlDbType.NVarChar, 100).Value = (object)file.dmUpFileGuid ?? DBNull.Value;
                // dmFileMetaType is bound as it is, without a DBNull fallback.
                cmd.Parameters.Add("@ID_FileMetaType", System.Data.SqlDbType.NVarChar, 20).Value = file.dmFileMetaType;
                // Only the relative path is stored; the record does not include
                // DirectoryAtachments itself.
                cmd.Parameters.Add("@FilePath", System.Data.SqlDbType.NVarChar, 255).Value = localFileName;
                // The size is the byte count of the content just written.
                cmd.Parameters.Add("@FileSize", System.Data.SqlDbType.BigInt, 255).Value = fileContent.LongLength;

                // Set all nullable parameters as nullable
                foreach (SqlCeParameter sqlParameter in cmd.Parameters)
                {
                    // Every parameter except @ID_Message is marked nullable, by exact name
                    // comparison.
                    if (!new string[] { "ID", "@ID_Message" }.Contains(sqlParameter.ParameterName))
                        sqlParameter.IsNullable = true;
                }

                cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex.InnerException ?? ex);
            }
        }

        /// <summary>
        /// Picks B, KB, MB or GB and returns the size in that unit, rounded to one decimal. The
        /// step up happens once a value reaches 1000, but each step divides by 1024. For example,
        /// 999 gives 999 B, 1500 gives 1.46… and so 1.5 KB, 1,000,000 gives 976.6 KB, and 1,048,576
        /// gives 1024 KB, which is at least 1000 and so becomes 1.0 MB. GB is the largest unit and
        /// negative sizes stay in B.
        /// </summary>
        public static double ConvertByteSize(long size, out string unit)
        {
            unit = "B";
            double result = size;
            const int round = 1;

            if (result < 1000)
            {
                unit = "B";
                // Math.Round rounds halves to even by default; for example, 2.25 rounds to 2.2.
                return System.Math.Round(result, round);
            }
            else
            {
                result /= 1024;
                if (result < 1000)
                {
                    unit = "KB";
                    return System.Math.Round(result, round);
                }
                else
                {
                    result /= 1024;
                    if (result < 1000)
                    {
                        unit = "MB";
                        return System.Math.Round(result, round);
                    }
                    else
                    {
                        result /= 1024;
                        unit = "GB";
                        return System.Math.Round(result, round);
                    }
                }
            }
        }

        /// <summary>
        /// Formats the number and unit with no space between them, using the current culture. For
        /// example, 1500 gives "1.5KB", or "1,5KB" where the decimal separator is a comma.
        /// </summary>
        public static string GetByteSizeString(long size)
        {
            string unit = string.Empty;

            double number = ConvertByteSize(size, out unit);

            return string.Format("{0}{1}", number, unit);
        }

    }
}

/*
 * Checks NorreRa's byte-size formatting and BaseDataBoxData's owner name and address strings.
 * These need no database, as they work on plain numbers and on a tDbOwnerInfo built in the test.
 */
using NorreRa;
using TelraFen;
using Xunit;
using Store = NorreRa.NorreRa;

namespace BackEnd.Tests
{
    // Rules of NorreRa that need no database
    public class NorreRaRulesTests
    {
        /// <summary>
        /// The unit steps up once the size reaches 1000 of the current unit, while the number is
        /// divided by 1024 per step. So 1000 B, about 0.98 KB, is expected as 1 KB, and 1023999 B,
        /// about 999.999 KB, stays in KB as 1000.
        /// </summary>
        [Theory]
        [InlineData(999, 999, "B")]
        [InlineData(1000, 1, "KB")]
        [InlineData(1023999, 1000, "KB")]
        [InlineData(1572864, 1.5, "MB")]
        [InlineData(3221225472, 3, "GB")]
        public void ConvertByteSize_SwitchesUnitAtThousand(long size, double number, string unit)
        {
            string actualUnit;
            Assert.Equal(number, Store.ConvertByteSize(size, out actualUnit));
            Assert.Equal(unit, actualUnit);
        }

        [Fact]
        public void GetByteSizeString_JoinsNumberAndUnit()
        {
            // The expected text concatenates a double, so it follows the current culture's decimal
            // separator, with no space before the unit.
            Assert.Equal(1.5 + "MB", Store.GetByteSizeString(1572864));
        }

        /// <summary>
        /// Parts that are null or blank are left out together with their separators, and a lone zip
        /// code comes back by itself.
        /// </summary>
        [Theory]
        [InlineData("Dlouhá", "5", "120", "11000", "Praha", "Dlouhá 5/120, 11000 Praha")]
        [InlineData(null, "5", null, "25601", "Ondřejov", "Ondřejov 5, 25601 Ondřejov")]
        [InlineData(" ", null, "7", "60200", "Brno", "7, 60200 Brno")]
        [InlineData(null, null, null, "11000", null, "11000")]
        public void GetOwnerAddressString_JoinsThePartsThatAreGiven(string street, string number, string numberInMun, string zip, string city, string expected)
        {
            tDbOwnerInfo owner = new tDbOwnerInfo { adStreet = street, adNumberInStreet = number, adNumberInMunicipality = numberInMun, adZipCode = zip, adCity = city };
            Assert.Equal(expected, new BaseDataBoxData().GetOwnerAddressString(owner));
        }

        [Theory]
        [InlineData("Jan", "Novák", "Novák Jan")]
        [InlineData("Jan", " ", "Jan")]
        [InlineData(null, "Novák", "Novák")]
        public void GetOwnerNameString_PutsLastNameFirst(string first, string last, string expected)
        {
            Assert.Equal(expected, new BaseDataBoxData().GetOwnerNameString(new tDbOwnerInfo { pnFirstName = first, pnLastName = last }));
        }

        [Fact]
        public void OwnerStrings_OfNoOwnerAreNull()
        {
            Assert.Null(new BaseDataBoxData().GetOwnerAddressString(null));
            Assert.Null(new BaseDataBoxData().GetOwnerNameString(null));
        }
    }
}

/*
 * Checks that both search-criteria types refuse an undefined GeoStyle with an ArgumentException
 * whose message starts "Invalid style value." and keep their previous Style. It also checks that
 * SearchPostalCodes refuses null criteria.
 */
using System;
using Xunit;

namespace Fennoza.GeoNames.Client.Tests
{
    public class SearchCriteriaTests
    {
        [Fact]
        public void UndefinedStyleIsRefusedWithTheResourceTextAndTheOldStyleStays()
        {
            var toponymCriteria = new GeoToponymSearchCriteria { Style = GeoStyle.Short };
            var toponymError = Assert.Throws<ArgumentException>(() => toponymCriteria.Style = (GeoStyle)0);
            Assert.StartsWith("Invalid style value.", toponymError.Message);
            Assert.Equal(GeoStyle.Short, toponymCriteria.Style);

            var postalCodeCriteria = new GeoPostalCodeSearchCriteria { Style = GeoStyle.Medium };
            var postalCodeError = Assert.Throws<ArgumentException>(() => postalCodeCriteria.Style = (GeoStyle)5);
            Assert.StartsWith("Invalid style value.", postalCodeError.Message);
            Assert.Equal(GeoStyle.Medium, postalCodeCriteria.Style);
        }

        [Fact]
        public void NullPostalCodeCriteriaIsRefused()
        {
            // Uses a fresh client, not the fixture, so no server is involved.
            Assert.Throws<ArgumentNullException>(() => new GeoNamesClient().SearchPostalCodes(null));
        }
    }
}

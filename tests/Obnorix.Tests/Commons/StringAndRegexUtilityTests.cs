/*
 * Checks that StringUtility.IsEmpty treats null and whitespace-only text as empty through both its
 * string and object overloads, and that RegexUtility.IsMatch returns false for null input.
 */
using Obnorix.Commons.Utilities;
using Xunit;

namespace Obnorix.Tests.Commons
{
    public class StringAndRegexUtilityTests
    {
        [Fact]
        public void BlankValuesCountAsEmpty()
        {
            Assert.True(StringUtility.IsEmpty((string)null));
            Assert.True(StringUtility.IsEmpty("   "));
            Assert.True(StringUtility.IsEmpty((object)" "));
            Assert.False(StringUtility.IsEmpty(" a "));
        }

        [Fact]
        public void RegexRefusesNullAndMatchesPattern()
        {
            Assert.False(RegexUtility.IsMatch(null, "^\\d+$"));
            Assert.True(RegexUtility.IsMatch("13800138000", "^1\\d{10}$"));
            Assert.False(RegexUtility.IsMatch("1380013800a", "^1\\d{10}$"));
        }
    }
}

/*
 * xUnit tests that fix the exact capital-numeral text expected for decimal amounts, each passing
 * its input through one parsing helper and comparing the whole string.
 */
using System.Globalization;
using Xunit;

namespace SeldaVo.Tests
{
    public class ToChineseValueTests
    {
        /// <summary>
        /// Parses with the invariant culture so the dot is read as the decimal separator on any
        /// machine locale; a new converter per call keeps the cases independent.
        /// </summary>
        static string Write(string amount)
        {
            return new ToChineseValue().toChineseChar(decimal.Parse(amount, CultureInfo.InvariantCulture));
        }

        [Fact]
        public void WritesAnAmountInCapitalNumerals()
        {
            // Nine digits fill the 亿, 万 and unit groups, and a bare half is still written out to
            // fen as 伍角零分.
            Assert.Equal("壹亿贰仟叁佰肆拾伍万陆仟柒佰捌拾玖元伍角零分", Write("123456789.5"));
        }

        [Fact]
        public void NegativeAmountTakesTheSign()
        {
            Assert.Equal("负壹拾贰元叁角肆分", Write("-12.34"));
        }

        // 整 only with a whole part and no fraction; zero alone goes through the fen loop.
        [Theory]
        [InlineData("0", "零元")]
        [InlineData("100", "壹佰元整")]
        public void WholeAmounts(string amount, string expected)
        {
            Assert.Equal(expected, Write(amount));
        }

        /// <summary>
        /// With 1.005 expected as 壹分, a third decimal place is rounded up to the fen rather than
        /// dropped.
        /// </summary>
        [Theory]
        [InlineData("1.05", "壹元零角伍分")]
        [InlineData("1.005", "壹元零角壹分")]
        public void FractionIsWrittenInJiaoAndFenRoundedToFen(string amount, string expected)
        {
            Assert.Equal(expected, Write(amount));
        }

        [Theory]
        [InlineData("100010", "壹拾万零壹拾元整")]
        [InlineData("100000001", "壹亿零壹元整")]
        public void ZerosInsideAndAcrossGroupsCollapseToOne(string amount, string expected)
        {
            Assert.Equal(expected, Write(amount));
        }

        // Group units past 亿 (兆 京 垓 秭 穰) up to decimal.MaxValue, and zero groups folded below each.
        [Theory]
        [InlineData("100000000000000", "壹佰兆元整")]
        [InlineData("10000000000000000000000000000", "壹穰元整")]
        [InlineData("79228162514264337593543950335", "柒穰玖仟贰佰贰拾捌秭壹仟陆佰贰拾伍垓壹仟肆佰贰拾陆京肆仟叁佰叁拾柒兆伍仟玖佰叁拾伍亿肆仟叁佰玖拾伍万零叁佰叁拾伍元整")]
        public void LargeGroupUnits(string amount, string expected)
        {
            Assert.Equal(expected, Write(amount));
        }
    }
}

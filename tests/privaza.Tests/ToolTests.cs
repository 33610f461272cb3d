/*
 * Checks Tool's static calendar, script and cipher helpers directly, with no forms. It covers the
 * sexagenary pillars around a solar-term boundary, lunar dates across a leap month,
 * traditional-to-simplified conversion and an AES Base64 round trip.
 */
using System;
using Xunit;

namespace privaza.Tests
{
    public class ToolTests
    {
        [Fact]
        public void PillarsTurnOnTheSolarTerms()
        {
            // 立春 2024 falls on 4 February (16:27 China Standard Time).
            Assert.Equal("癸卯", Tool.GetYearSix(20240203));
            // Dates go in as yyyyMMdd ints; across the one-day step the year and month pillars
            // both change at the 立春 boundary.
            Assert.Equal("乙丑", Tool.GetMonthSix(20240203));
            Assert.Equal("甲辰", Tool.GetYearSix(20240204));
            Assert.Equal("丙寅", Tool.GetMonthSix(20240204));
            // Before 小寒 the month is still the 子 month of the year before.
            Assert.Equal("甲子", Tool.GetMonthSix(20240105));
            Assert.Equal("戊午", Tool.GetDaySix(new DateTime(2000, 1, 1), new DateTime(1923, 2, 20)));
            Assert.Equal("丙子", Tool.GetHoursSix(new DateTime(1924, 2, 11, 0, 0, 0), new DateTime(1924, 2, 10, 0, 0, 0)));
            // 節氣 returns a DateTime, which is accepted within ten minutes of the expected term
            // time.
            Assert.Equal(new DateTime(2024, 2, 4, 16, 27, 0), Tool.節氣(2024, 1), TimeSpan.FromMinutes(10));
        }

        [Fact]
        public void LunarDateGivesALeapMonthItsOwnNumber()
        {
            // 2023 has a leap second month: 2023-04-01 is leap 2/11, 2023-05-01 is 3/12.
            Assert.Equal("2023/2/11", Tool.GetLeapDate(new DateTime(2023, 4, 1), true, true));
            Assert.Equal("2023/3/12", Tool.GetLeapDate(new DateTime(2023, 5, 1), true, true));
            Assert.Equal("2023/1/1", Tool.GetLeapDate(new DateTime(2023, 1, 22), true, true));
        }

        [Fact]
        public void ToSimplifiedConvertsTheProgramsText()
        {
            Assert.Equal("目前系统无法连接远端伺服器，请通知学院管理员", Tool.ToSimplified("目前系統無法連接遠端伺服器，請通知學院管理員"));
        }

        [Fact]
        public void AesRoundTripsAndAWrongKeyFails()
        {
            string secret = Tool.StringEncrypt.AesEncryptBase64("[姓名]王小明[姓名]", "鑰匙");
            Assert.Equal("[姓名]王小明[姓名]", Tool.StringEncrypt.AesDecryptBase64(secret, "鑰匙"));
            string wrong;
            // A wrong key may either throw CryptographicException or yield other text; both
            // outcomes pass, recorded as null or as the wrong text.
            try { wrong = Tool.StringEncrypt.AesDecryptBase64(secret, "別的鑰匙"); }
            catch (System.Security.Cryptography.CryptographicException) { wrong = null; }
            Assert.NotEqual("[姓名]王小明[姓名]", wrong);
        }
    }
}

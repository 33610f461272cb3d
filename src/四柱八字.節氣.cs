/*
 * Works out three birth-chart values on this form from a birth date: the stem ruling the month,
 * the 命宮 slot, and the day count behind the age at which the luck periods start. 當令節氣 reads the
 * branch in the field 月支 and the date in DateTimePicker1, and tests the year from its yyyyMMdd
 * text against fixed year lists. Those lists set where the day falls within the solar month, and
 * thresholds on that day pick the stem. 命宮節氣 combines the sun's longitude from Tool with the hour
 * chosen in ComboBox時辰. 起運年齡 combines the 節 dates from Tool with the year stem and the
 * Radio男/Radio女 choice.
 */
using System;
using System.Windows.Forms;

namespace privaza
{

    public partial class 四柱八字 : Form
    {
        /// <summary>
        /// Returns the hidden stem ruling the month 月支 at the date in DateTimePicker1. yyyyMMdd
        /// must start with a four-digit year and, for the 寅 month, also hold its two-digit form at
        /// positions 2–3. A shorter yyyyMMdd makes Substring throw. If 月支 is none of the twelve
        /// branches, the result is an empty string.
        /// </summary>
        public string 當令節氣(string yyyyMMdd)
        {
            // The year is the first four characters of yyyyMMdd, used as text. It is tested against
            // dotted year lists, and each list sets how far into the month the solar term falls
            // that year.
            string 出生年 = yyyyMMdd.Substring(0, 4);
            // day places the date on one scale across the two calendar months a solar month spans.
            // In the month where the term falls it is the day minus an offset, and in the
            // following month it is the day plus a larger offset. A date earlier in the term's
            // month than the offset gives zero or less, and that still falls in the lowest band.
            int day;
            // Starts empty, so it is returned unchanged when 月支 matches none of the twelve
            // branches.
            string 月支藏干 = "";

            // The branch comes from the field 月支, not from yyyyMMdd or the picker, so 月支 must
            // already hold the month branch for the same date. Each branch has its own year lists,
            // offsets and bands.
            if (月支 == "子")
            {
                // IndexOf does a plain substring search over the dotted list, so 出生年 must stay
                // exactly four characters for the match to mean "this year is listed". The lists
                // are checked in order, and the last else covers every year in neither list.
                if ("2024.2028.2032.2036.2040.2044.2048.2052.2056.2057.2060.2061.2064.2065.2068.2069.2072.2073.2076.2077.2080.2081.2084.2085.2088.2089.2090.2092.2093.2094.2096.2097.2098".IndexOf(出生年) > -1)
                {
                    // December is the term month, and any other month, January included, takes the
                    // second formula. The year comes from yyyyMMdd, so a January date is tested
                    // under the new year's number. The two offsets differ by 31, so December 31
                    // and January 1 land on consecutive values.
                    if (DateTimePicker1.Value.Month == 12)
                        day = DateTimePicker1.Value.Day - 6;
                    else
                        day = DateTimePicker1.Value.Day + 25;
                }
                else if (
                    "1926.1927.1930.1931.1934.1935.1938.1939.1942.1943.1946.1947.1950.1951.1955.1959.1963.1967.1971.1975.1979.1983".IndexOf(出生年) > -1)
                {
                    // Offsets here are two below those of the first list. December 9 gives 9 − 8 =
                    // 1, which is 壬.
                    if (DateTimePicker1.Value.Month == 12)
                        day = DateTimePicker1.Value.Day - 8;
                    else
                        day = DateTimePicker1.Value.Day + 23;
                }
                else
                {
                    // Default offsets. For a year in neither list, December 20 gives 20 − 7 = 13,
                    // which is 癸, and January 3 gives 3 + 24 = 27, also 癸.
                    if (DateTimePicker1.Value.Month == 12)
                        day = DateTimePicker1.Value.Day - 7;
                    else
                        day = DateTimePicker1.Value.Day + 24;
                }

                // Two bands: a day up to 10, including zero or negative values, gives 壬, and
                // anything above gives 癸.
                if (day <= 10)
                    月支藏干 = "壬";
                else
                    月支藏干 = "癸";
            }
            else if (月支 == "丑")
            {
                // January is the term month and February takes the second formula. Each pair of
                // offsets differs by 31, the length of January.
                if ("2085.2089.2093.2097".IndexOf(出生年) > -1)
                {
                    if (DateTimePicker1.Value.Month == 1)
                        day = DateTimePicker1.Value.Day - 4;
                    else
                        day = DateTimePicker1.Value.Day + 27;
                }
                else if (
                    "1924.1925.1926.1927.1928.1929.1930.1931.1932.1933.1934.1935.1936.1937.1938.1939.1940.1941.1942.1943.1944.1945.1946.1947.1948.1950.1951.1952.1954.1955.1956.1958.1959.1960.1962.1963.1964.1966.1967.1968.1970.1971.1972.1974.1975.1976.1978.1979.1980.1982.1983.1984.1987.1988.1991.1992.1995.1996.1999.2000.2003.2004.2007.2008.2011.2012.2015.2016.2020.2024.2028.2032.2036.2040.2044.2048".IndexOf(
                        出生年) > -1)
                {
                    if (DateTimePicker1.Value.Month == 1)
                        day = DateTimePicker1.Value.Day - 6;
                    else
                        day = DateTimePicker1.Value.Day + 25;
                }
                else
                {
                    if (DateTimePicker1.Value.Month == 1)
                        day = DateTimePicker1.Value.Day - 5;
                    else
                        day = DateTimePicker1.Value.Day + 26;
                }

                // Three bands: up to 5, 6 to 15, and 16 or more. Because day is an int, day >= 6
                // always holds once day <= 5 has failed. The non-short-circuit & evaluates both
                // sides. Example with default offsets: January 20 gives 20 − 5 = 15, which is 癸.
                if (day <= 5)
                    月支藏干 = "辛";
                else if (day >= 6 & day <= 15)
                    月支藏干 = "癸";
                else
                    月支藏干 = "己";
            }
            else if (月支 == "寅")
            {
                // Tests characters 2–3 of yyyyMMdd against a list of every multiple of four from
                // 00 to 96. The result changes only the offset used for the following month, not
                // the February offset or the bands.
                if ("00.04.08.12.16.20.24.28.32.36.40.44.48.52.56.60.64.68.72.76.80.84.88.92.96".IndexOf(yyyyMMdd.Substring(2, 2)) > -1)
                {
                    // In this sub-branch each pair of offsets differs by 29. With default offsets,
                    // February 29 gives 29 − 4 = 25 and March 1 gives 1 + 25 = 26.
                    if ("2024.2028.2032.2036.2040.2044.2048.2052.2056.2057.2060.2061.2064.2065.2068.2069.2072.2073.2076.2077.2080.2081.2084.2085.2088.2089.2090.2092.2093.2094.2096.2097.2098".IndexOf(出生年) > -1)
                    {
                        if (DateTimePicker1.Value.Month == 2)
                            day = DateTimePicker1.Value.Day - 3;
                        else
                            day = DateTimePicker1.Value.Day + 26;
                    }
                    else if (
                        "1926.1927.1930.1931.1934.1935.1938.1939.1942.1943.1946.1947.1950.1951.1955.1959.1963.1967.1971.1975.1979.1983".IndexOf(出生年) > -1)
                    {
                        if (DateTimePicker1.Value.Month == 2)
                            day = DateTimePicker1.Value.Day - 5;
                        else
                            day = DateTimePicker1.Value.Day + 24;
                    }
                    else
                    {
                        if (DateTimePicker1.Value.Month == 2)
                            day = DateTimePicker1.Value.Day - 4;
                        else
                            day = DateTimePicker1.Value.Day + 25;
                    }

                    // Example with default offsets: February 10 gives 10 − 4 = 6, which lies in
                    // the 6–15 band, so 丙.
                    if (day <= 5)
                        月支藏干 = "戊";
                    else if (day >= 6 & day <= 15)
                        月支藏干 = "丙";
                    else
                        月支藏干 = "甲";
                }
                else
                {
                    // Here each pair of offsets differs by 28. With default offsets, February 28
                    // gives 28 − 4 = 24 and March 1 gives 1 + 24 = 25.
                    if ("2024.2028.2032.2036.2040.2044.2048.2052.2056.2057.2060.2061.2064.2065.2068.2069.2072.2073.2076.2077.2080.2081.2084.2085.2088.2089.2090.2092.2093.2094.2096.2097.2098".IndexOf(出生年) > -1)
                    {
                        if (DateTimePicker1.Value.Month == 2)
                            day = DateTimePicker1.Value.Day - 3;
                        else
                            day = DateTimePicker1.Value.Day + 25;
                    }
                    else if (
                        "1926.1927.1930.1931.1934.1935.1938.1939.1942.1943.1946.1947.1950.1951.1955.1959.1963.1967.1971.1975.1979.1983".IndexOf(出生年) > -1)
                    {
                        if (DateTimePicker1.Value.Month == 2)
                            day = DateTimePicker1.Value.Day - 5;
                        else
                            day = DateTimePicker1.Value.Day + 23;
                    }
                    else
                    {
                        if (DateTimePicker1.Value.Month == 2)
                            day = DateTimePicker1.Value.Day - 4;
                        else
                            day = DateTimePicker1.Value.Day + 24;
                    }

                    // Same bands as the other sub-branch, so the two-digit test matters only for
                    // dates in the following month.
                    if (day <= 5)
                        月支藏干 = "戊";
                    else if (day >= 6 & day <= 15)
                        月支藏干 = "丙";
                    else
                        月支藏干 = "甲";
                }
            }
            else if (月支 == "卯")
            {
                // March is the term month and each pair of offsets differs by 31. Default offsets:
                // March 10 gives 10 − 5 = 5, which is 甲.
                if ("2084.2088.2092.2096".IndexOf(出生年) > -1)
                {
                    if (DateTimePicker1.Value.Month == 3)
                        day = DateTimePicker1.Value.Day - 4;
                    else
                        day = DateTimePicker1.Value.Day + 27;
                }
                else if (
                    "1924.1925.1926.1927.1928.1929.1930.1931.1932.1933.1934.1935.1936.1937.1938.1939.1940.1941.1942.1943.1944.1945.1946.1947.1949.1950.1951.1953.1954.1955.1957.1958.1959.1961.1962.1963.1965.1966.1967.1969.1970.1971.1973.1974.1975.1977.1978.1979.1981.1982.1983.1986.1987.1990.1991.1994.1995.1998.1999.2002.2003.2006.2007.2010.2011.2014.2015.2019.2023.2027.2031.2035.2039.2043.2047".IndexOf(出生年) >
                    -1)
                {
                    if (DateTimePicker1.Value.Month == 3)
                        day = DateTimePicker1.Value.Day - 6;
                    else
                        day = DateTimePicker1.Value.Day + 25;
                }
                else
                {
                    if (DateTimePicker1.Value.Month == 3)
                        day = DateTimePicker1.Value.Day - 5;
                    else
                        day = DateTimePicker1.Value.Day + 26;
                }

                // Two bands: up to 10 gives 甲, and above gives 乙.
                if (day <= 10)
                    月支藏干 = "甲";
                else
                    月支藏干 = "乙";
            }
            else if (月支 == "辰")
            {
                // The first list is the long one here. April is the term month and each pair of
                // offsets differs by 30, so April 30 and May 1 under the first list give 26 and
                // 27.
                if ("1976.1980.1984.1988.1992.1996.2000.2004.2008.2009.2012.2013.2016.2017.2020.2021.2024.2025.2028.2029.2032.2033.2036.2037.2040.2041.2042.2044.2045.2046.2048.2049.2050.2052.2053.2054.2056.2057.2058.2060.2061.2062.2064.2065.2066.2068.2069.2070.2072.2073.2074.2075.2076.2077.2078.2079.2080.2081.2082.2083.2084.2085.2086.2087.2088.2089.2090.2091.2092.2093.2094.2095.2096.2097.2098.2099".IndexOf(
                        出生年) > -1)
                {
                    if (DateTimePicker1.Value.Month == 4)
                        day = DateTimePicker1.Value.Day - 4;
                    else
                        day = DateTimePicker1.Value.Day + 26;
                }
                else if ("1927.1931.1935.1939.1943".IndexOf(出生年) > -1)
                {
                    if (DateTimePicker1.Value.Month == 4)
                        day = DateTimePicker1.Value.Day - 6;
                    else
                        day = DateTimePicker1.Value.Day + 24;
                }
                else
                {
                    if (DateTimePicker1.Value.Month == 4)
                        day = DateTimePicker1.Value.Day - 5;
                    else
                        day = DateTimePicker1.Value.Day + 25;
                }

                // Example with default offsets: April 20 gives 20 − 5 = 15, which is 乙, and April
                // 21 gives 16, which is 戊.
                if (day <= 5)
                    月支藏干 = "癸";
                else if (day >= 6 & day <= 15)
                    月支藏干 = "乙";
                else
                    月支藏干 = "戊";
            }
            else if (月支 == "巳")
            {
                // May is the term month, and each pair in the first and third branches differs by
                // 31.
                if ("2068.2072.2076.2080.2084.2088.2092.2096".IndexOf(出生年) > -1)
                {
                    if (DateTimePicker1.Value.Month == 5)
                        day = DateTimePicker1.Value.Day - 4;
                    else
                        day = DateTimePicker1.Value.Day + 27;
                }
                else if (
                    "1924.1925.1926.1927.1928.1929.1930.1931.1932.1933.1934.1935.1936.1937.1938.1939.1940.1944.1948.1941.1942.1943.1945.1946.1947.1949.1950.1951.1953.1954.1955.1958.1959.1961.1962.1963.1965.1966.1967.1969.1970.1971.1974.1975.1978.1979.1982.1983.1986.1987.1990.1991.1994.1995.1998.1999.2002.2003.2007.2011.2015.2019.2023.2027.2031".IndexOf(出生年) >
                    -1)
                {
                    if (DateTimePicker1.Value.Month == 5)
                        day = DateTimePicker1.Value.Day - 6;
                    else
                        day = DateTimePicker1.Value.Day + 25;
                }
                else
                {
                    if (DateTimePicker1.Value.Month == 5)
                        day = DateTimePicker1.Value.Day - 5;
                    else
                        day = DateTimePicker1.Value.Day + 26;
                }

                // Example with default offsets: May 8 gives 8 − 5 = 3, which is 戊, and May 15
                // gives 10, which is 庚.
                if (day <= 5)
                    月支藏干 = "戊";
                else if (day >= 6 & day <= 15)
                    月支藏干 = "庚";
                else
                    月支藏干 = "丙";
            }
            else if (月支 == "午")
            {
                // June is the term month. Three lists precede the default, and 1927 and 1931 reach
                // the third list because the second list does not hold them.
                if ("2088.2092.2096".IndexOf(出生年) > -1)
                {
                    if (DateTimePicker1.Value.Month == 6)
                        day = DateTimePicker1.Value.Day - 4;
                    else
                        day = DateTimePicker1.Value.Day + 26;
                }
                else if (
                    "1924.1925.1926.1928.1929.1930.1932.1933.1934.1935.1936.1937.1938.1939.1940.1941.1942.1943.1944.1945.1946.1947.1948.1949.1950.1951.1952.1953.1954.1955.1956.1957.1958.1959.1960.1961.1962.1963.1964.1965.1966.1967.1969.1970.1971.1973.1974.1975.1977.1978.1979.1981.1982.1983.1985.1986.1987.1989.1990.1991.1993.1994.1995.1998.1999.2002.2003.2006.2007.2010.2011.2014.2015.2018.2019.2022.2023.2027.2031.2035.2039.2043.2047.2051".IndexOf(出生年) > -1)
                {
                    if (DateTimePicker1.Value.Month == 6)
                        day = DateTimePicker1.Value.Day - 6;
                    else
                        day = DateTimePicker1.Value.Day + 25;
                }
                else if ("1927.1931".IndexOf(出生年) > -1)
                {
                    if (DateTimePicker1.Value.Month == 6)
                        day = DateTimePicker1.Value.Day - 7;
                    else
                        day = DateTimePicker1.Value.Day + 23;
                }
                else
                {
                    if (DateTimePicker1.Value.Month == 6)
                        day = DateTimePicker1.Value.Day - 5;
                    else
                        day = DateTimePicker1.Value.Day + 25;
                }

                // Example with default offsets: June 15 gives 15 − 5 = 10, which is still 己, and
                // June 16 gives 11, which is 丁.
                if (day <= 10)
                    月支藏干 = "己";
                else
                    月支藏干 = "丁";
            }
            else if (月支 == "未")
            {
                // July is the term month and each pair of offsets differs by 31.
                if ("2020.2024.2028.2032.2036.2040.2044.2048.2049.2052.2053.2056.2057.2060.2061.2064.2065.2068.2069.2072.2073.2076.2077.2078.2080.2081.2082.2084.2085.2086.2088.2089.2090.2092.2093.2094.2096.2097.2098".IndexOf(出生年) > -1)
                {
                    if (DateTimePicker1.Value.Month == 7)
                        day = DateTimePicker1.Value.Day - 6;
                    else
                        day = DateTimePicker1.Value.Day + 25;
                }
                else if (
                    "1925.1926.1927.1930.1931.1934.1935.1938.1939.1942.1943.1946.1947.1950.1951.1954.1955.1959.1963.1967.1971.1975.1979.1983".IndexOf(出生年) > -1)
                {
                    if (DateTimePicker1.Value.Month == 7)
                        day = DateTimePicker1.Value.Day - 8;
                    else
                        day = DateTimePicker1.Value.Day + 23;
                }
                else
                {
                    if (DateTimePicker1.Value.Month == 7)
                        day = DateTimePicker1.Value.Day - 7;
                    else
                        day = DateTimePicker1.Value.Day + 24;
                }

                // Example with default offsets: July 12 gives 12 − 7 = 5, which is 乙, and July 13
                // gives 6, which is 丁.
                if (day <= 5)
                    月支藏干 = "乙";
                else if (day >= 6 & day <= 15)
                    月支藏干 = "丁";
                else
                    月支藏干 = "己";
            }
            else if (月支 == "申")
            {
                // August is the term month and each pair of offsets differs by 31.
                if ("2068.2072.2080.2084.2088.2092.2096.2097".IndexOf(出生年) > -1)
                {
                    if (DateTimePicker1.Value.Month == 8)
                        day = DateTimePicker1.Value.Day - 6;
                    else
                        day = DateTimePicker1.Value.Day + 25;
                }
                else if (
                    "1924.1925.1926.1927.1928.1929.1930.1931.1932.1933.1934.1935.1936.1937.1938.1939.1940.1941.1942.1943.1944.1945.1946.1947.1949.1950.1951.1953.1954.1955.1957.1958.1959.1961.1962.1963.1965.1966.1967.1969.1970.1971.1973.1974.1975.1978.1979.1982.1983.1986.1987.1990.1991.1994.1995.1998.1999.2002.2003.2007.2011.2015.2019.2023.2027.2031".IndexOf(出生年) > -1)
                {
                    if (DateTimePicker1.Value.Month == 8)
                        day = DateTimePicker1.Value.Day - 8;
                    else
                        day = DateTimePicker1.Value.Day + 23;
                }
                else
                {
                    if (DateTimePicker1.Value.Month == 8)
                        day = DateTimePicker1.Value.Day - 7;
                    else
                        day = DateTimePicker1.Value.Day + 24;
                }

                // Example with default offsets: August 30 gives 30 − 7 = 23, which is 庚. September
                // 2 gives 2 + 24 = 26, also 庚.
                if (day <= 5)
                    月支藏干 = "戊";
                else if (day >= 6 & day <= 15)
                    月支藏干 = "壬";
                else
                    月支藏干 = "庚";
            }
            else if (月支 == "酉")
            {
                // September is the term month and each pair of offsets differs by 30.
                if ("2084.2088.2092.2096".IndexOf(出生年) > -1)
                {
                    if (DateTimePicker1.Value.Month == 9)
                        day = DateTimePicker1.Value.Day - 6;
                    else
                        day = DateTimePicker1.Value.Day + 24;
                }
                else if (
                    "1924.1925.1926.1928.1929.1930.1931.1932.1933.1934.1935.1936.1937.1938.1939.1940.1941.1942.1943.1944.1945.1946.1947.1948.1949.1950.1951.1952.1953.1954.1955.1956.1957.1958.1959.1961.1962.1963.1965.1966.1967.1969.1970.1971.1973.1974.1975.1977.1978.1979.1981.1982.1983.1985.1986.1987.1990.1991.1994.1995.1998.1999.2002.2003.2006.2007.2010.2011.2014.2015.2018.2019.2023.2027.2031.2035.2039.2043.2047".IndexOf(出生年) > -1)
                {
                    if (DateTimePicker1.Value.Month == 9)
                        day = DateTimePicker1.Value.Day - 8;
                    else
                        day = DateTimePicker1.Value.Day + 22;
                }
                else if ("1927".IndexOf(出生年) > -1)
                {
                    // The one-entry list matches only when 出生年 is exactly "1927", because 出生年 is
                    // always four characters.
                    if (DateTimePicker1.Value.Month == 9)
                        day = DateTimePicker1.Value.Day - 9;
                    else
                        day = DateTimePicker1.Value.Day + 21;
                }
                else
                {
                    if (DateTimePicker1.Value.Month == 9)
                        day = DateTimePicker1.Value.Day - 7;
                    else
                        day = DateTimePicker1.Value.Day + 23;
                }

                // Two bands: up to 10 gives 庚, and above gives 辛.
                if (day <= 10)
                    月支藏干 = "庚";
                else
                    月支藏干 = "辛";
            }
            else if (月支 == "戌")
            {
                // October is the term month and each pair of offsets differs by 31.
                if ("2044.2048.2052.2056.2060.2064.2068.2072.2073.2076.2077.2080.2081.2084.2085.2088.2089.2092.2093.2096.2097".IndexOf(出生年) > -1)
                {
                    if (DateTimePicker1.Value.Month == 10)
                        day = DateTimePicker1.Value.Day - 7;
                    else
                        day = DateTimePicker1.Value.Day + 24;
                }
                else if (
                    "1925.1926.1929.1930.1931.1933.1934.1935.1937.1938.1939.1941.1942.1943.1946.1947.1950.1951.1954.1955.1958.1959.1962.1963.1966.1967.1970.1971.1974.1975.1979.1983.1987.1991.1995.1999.2003.2007".IndexOf(出生年) > -1)
                {
                    if (DateTimePicker1.Value.Month == 10)
                        day = DateTimePicker1.Value.Day - 9;
                    else
                        day = DateTimePicker1.Value.Day + 22;
                }
                else
                {
                    if (DateTimePicker1.Value.Month == 10)
                        day = DateTimePicker1.Value.Day - 8;
                    else
                        day = DateTimePicker1.Value.Day + 23;
                }

                // Example with default offsets: October 20 gives 20 − 8 = 12, which is 戊.
                if (day <= 5)
                    月支藏干 = "丁";
                else if (day >= 6 & day <= 15)
                    月支藏干 = "戊";
                else
                    月支藏干 = "辛";
            }
            else if (月支 == "亥")
            {
                // November is the term month and each pair of offsets differs by 30.
                if ("2060.2064.2068.2072.2076.2080.2084.2088.2092.2093.2096.2097".IndexOf(出生年) > -1)
                {
                    if (DateTimePicker1.Value.Month == 11)
                        day = DateTimePicker1.Value.Day - 6;
                    else
                        day = DateTimePicker1.Value.Day + 24;
                }
                else if (
                    "1924.1925.1926.1927.1929.1930.1931.1933.1934.1935.1937.1938.1939.1941.1942.1943.1945.1946.1947.1949.1950.1951.1953.1954.1955.1957.1958.1959.1962.1963.1966.1967.1970.1971.1974.1975.1978.1979.1982.1983.1986.1987.1990.1991.1995.1999.2003.2007.2011.2015.2019.2023".IndexOf(出生年) > -1)
                {
                    if (DateTimePicker1.Value.Month == 11)
                        day = DateTimePicker1.Value.Day - 8;
                    else
                        day = DateTimePicker1.Value.Day + 22;
                }
                else
                {
                    if (DateTimePicker1.Value.Month == 11)
                        day = DateTimePicker1.Value.Day - 7;
                    else
                        day = DateTimePicker1.Value.Day + 23;
                }

                // Two bands: up to 10 gives 甲, and above gives 壬. Example with default offsets:
                // November 17 gives 17 − 7 = 10, which is 甲.
                if (day <= 10)
                    月支藏干 = "甲";
                else
                    月支藏干 = "壬";
            }

            return 月支藏干;
        }

        /// <summary>
        /// The 命宮 of a yyyyMMdd date and the hour in ComboBox時辰, as its slot counted from 寅 (1 = 寅
        /// … 12 = 丑): the birth hour is put on the sun's palace and counted forward to 卯. The sun's
        /// palace turns at each 中氣: 大寒 (300°) 子, 雨水 亥, 春分 戌 … 冬至 丑; a term's own day
        /// belongs to the palace it opens, so the sun is taken at the day's end (China Standard Time).
        /// </summary>
        private int 命宮節氣(int yyyyMMdd)
        {
            // Splits the integer by arithmetic: 19900315 gives year 1990, month 03 and day 15. The
            // DateTime constructor throws if the parts do not form a real date.
            DateTime 日期 = new DateTime(yyyyMMdd / 10000, yyyyMMdd / 100 % 100, yyyyMMdd % 100);
            double 黃經 = Tool.太陽黃經(Tool.儒略日(日期.AddHours(16)));
            // Adding 60 moves 300° to 0. Dividing by 30 picks one of twelve sectors, and
            // subtracting from 12 counts them backward, with the outer % 12 turning 12 into 0. The
            // result is a branch index with 子 = 0 through 亥 = 11. For example, 300° gives 0 (子),
            // 330° gives 11 (亥), 0° gives 10 (戌) and 270° gives 1 (丑). The cast truncates, so
            // 329.9° still gives 0.
            int 太陽宮 = (12 - (int)((黃經 + 60) % 360 / 30)) % 12;
            // Adds 卯's index 3 and subtracts the hour's combo index. The +12 keeps the operand
            // non-negative, because C#'s % keeps the sign of the dividend. Example: sun in 子 (0)
            // and combo index 0 give 3, which is 卯.
            int 命宮 = (太陽宮 + 3 - ComboBox時辰.SelectedIndex + 12) % 12;
            // Rebases the index so 寅 is 1. 寅 (2) becomes 1, 卯 (3) becomes 2, 子 (0) becomes 11 and
            // 丑 (1) becomes 12.
            return (命宮 + 10) % 12 + 1;
        }

        /// <summary>
        /// The days from a yyyyMMdd birth date to the 節 bounding its solar month: the next one when
        /// the luck periods run forward (yang year stem and male, or yin year stem and female), the
        /// previous one otherwise.
        /// </summary>
        private int 起運年齡(int yyyyMMdd)
        {
            DateTime 日期 = new DateTime(yyyyMMdd / 10000, yyyyMMdd / 100 % 100, yyyyMMdd % 100);
            // Seeds the bounds with the last term of the previous year and the first term of the
            // next year. A date before this year's first term, or after its last, therefore still
            // has both bounds. .Date drops the time, so all comparisons are by calendar day.
            DateTime 前節 = Tool.節氣(日期.Year - 1, 11).Date, 後節 = Tool.節氣(日期.Year + 1, 0).Date;
            for (int n = 0; n < 12; n++)
            {
                DateTime 節 = Tool.節氣(日期.Year, n).Date;
                // 前節 ends as the last term, in loop order, on or before the date, so a term on the
                // birth day itself gives a backward count of 0. 後節 is replaced only by an earlier
                // term still after the date, so it ends as the earliest such term.
                if (節 <= 日期) 前節 = 節;
                else if (節 < 後節) 後節 = 節;
            }
            // Substring throws if GetYearSix returns an empty string. A character in neither stem
            // list below makes the count run backward.
            string 干 = Tool.GetYearSix(yyyyMMdd).Substring(0, 1);
            // & binds tighter than |, so the test reads (yang stem and male) or (yin stem and
            // female). If neither radio is checked, the backward count is used.
            if ("甲丙戊庚壬".IndexOf(干) > -1 & Radio男.Checked | "乙丁己辛癸".IndexOf(干) > -1 & Radio女.Checked)
                return (後節 - 日期).Days;
            // Backward count, which TimeSpan.Days gives as whole days. For example, if the
            // previous term falls on March 6, a birth on March 15 gives 9.
            return (日期 - 前節).Days;
        }
    }
}

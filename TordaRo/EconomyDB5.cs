/*
 * Fills a dictionary the caller passes in with a fixed table of rows. Each row is keyed by an
 * integer id and holds ten boxed integers, the first of which repeats that id. Init is the only
 * member and keeps no state of its own: it makes a straight run of Dictionary.Add calls, so the
 * dictionary must be non-null and must not already hold any of these keys. Rows fall into two key
 * ranges: four-digit ids 2004 to 2110, and five-digit ids whose leading digit equals the row's
 * element at index 2. Readers get values back by key and position and must unbox them as int.
 */
using System.Collections.Generic;

namespace TordaRo
{
    /// <summary>
    /// Has no fields or static state, so repeated calls share nothing and no setup call is needed
    /// first. The only output is what Init writes into the dictionary it is given.
    /// </summary>
    public static class EconomyDB5
    {
        /// <summary>
        /// Needs a dictionary that already exists. The ref parameter is read but never reassigned,
        /// so a null argument fails on the first Add with NullReferenceException. Each Add throws
        /// ArgumentException if the key is already present, and nothing here catches it. Calling
        /// Init twice on the same dictionary, or on one that shares any key, therefore stops at the
        /// first clash and leaves the earlier rows in place. Every call builds new ArrayList
        /// objects, so two dictionaries filled by separate calls never share a row instance.
        /// </summary>
        public static void Init(ref Dictionary<int, System.Collections.ArrayList> data)
        {
            // Every row has ten elements and repeats its key at index 0. Values are stored as
            // boxed int, so readers must unbox with an exact int cast: (int)data[2004][5] yields
            // 2500, while (long)data[2004][5] throws InvalidCastException. In every four-digit
            // row, index 9 follows index 2: values 1, 2, 3, 4, 5 and 6 give 14400, 28800, 43200,
            // 57600, 72000 and 115200, which is 14400 times 1, 2, 3, 4, 5 and 8.
            data.Add (2004, new System.Collections.ArrayList () { 2004, 0, 1, 5, 0, 2500, 30, 20, 5, 14400 });
            data.Add (2005, new System.Collections.ArrayList () { 2005, 0, 1, 5, 0, 3000, 30, 30, 5, 14400 });
            // 2004 and 2005 share index 2 = 1 and differ only in index 5 and index 7 (2500/20
            // against 3000/30). 2006 raises index 2 to 2, and index 5 to 6000.
            data.Add (2006, new System.Collections.ArrayList () { 2006, 0, 2, 5, 0, 6000, 50, 50, 10, 28800 });
            data.Add (2007, new System.Collections.ArrayList () { 2007, 0, 2, 5, 0, 10000, 50, 75, 15, 28800 });
            data.Add (2008, new System.Collections.ArrayList () { 2008, 0, 3, 5, 0, 25000, 100, 90, 15, 43200 });
            // Index 5 is 100000 here and 0 in the next row. From 2010 onward many rows carry 0 at
            // index 5, so any use that divides by it or treats it as a positive amount has to
            // allow for zero.
            data.Add (2009, new System.Collections.ArrayList () { 2009, 0, 4, 5, 0, 100000, 200, 120, 20, 57600 });
            data.Add (2010, new System.Collections.ArrayList () { 2010, 0, 5, 5, 0, 0, 500, 200, 100, 72000 });
            // First row with a nonzero index 1 (3 here). Across the whole table, index 1 takes
            // only the values 0 to 4, and index 4 only 0 to 3.
            data.Add (2011, new System.Collections.ArrayList () { 2011, 3, 6, 5, 0, 0, 2000, 2000, 2500, 115200 });
            data.Add (2012, new System.Collections.ArrayList () { 2012, 0, 6, 5, 0, 0, 1000, 500, 800, 115200 });
            // Index 3 steps from 5 to 6 here. The four-digit block runs in ascending runs of index
            // 3: 5 for 2004 to 2012, 6 for 2013 to 2028, 7 for 2029 to 2053, 8 for 2054 to 2070, 9
            // for 2071 to 2088, 10 for 2089 to 2104 and 11 for 2105 to 2110. Within the 6 run,
            // index 4 is 2, then 1 from 2019, then 0 from 2023.
            data.Add (2013, new System.Collections.ArrayList () { 2013, 0, 1, 6, 2, 2500, 30, 30, 10, 14400 });
            data.Add (2014, new System.Collections.ArrayList () { 2014, 0, 2, 6, 2, 6000, 50, 60, 30, 28800 });
            data.Add (2015, new System.Collections.ArrayList () { 2015, 0, 3, 6, 2, 25000, 100, 90, 50, 43200 });
            data.Add (2016, new System.Collections.ArrayList () { 2016, 0, 4, 6, 2, 100000, 200, 140, 50, 57600 });
            data.Add (2017, new System.Collections.ArrayList () { 2017, 0, 5, 6, 2, 0, 500, 200, 55, 72000 });
            data.Add (2018, new System.Collections.ArrayList () { 2018, 0, 6, 6, 2, 0, 1000, 430, 110, 115200 });
            // Sub-run with index 4 = 1, covering 2019 to 2022. Like the index 4 = 0 sub-run from
            // 2023, it starts at index 2 = 3. Within the index 3 = 6 run, rows with index 2 of 1
            // or 2 therefore exist only where index 4 is 2 (2013 and 2014).
            data.Add (2019, new System.Collections.ArrayList () { 2019, 0, 3, 6, 1, 25000, 100, 95, 60, 43200 });
            data.Add (2020, new System.Collections.ArrayList () { 2020, 0, 4, 6, 1, 100000, 200, 150, 190, 57600 });
            data.Add (2021, new System.Collections.ArrayList () { 2021, 0, 5, 6, 1, 0, 500, 190, 190, 72000 });
            data.Add (2022, new System.Collections.ArrayList () { 2022, 0, 6, 6, 1, 0, 1000, 250, 190, 115200 });
            data.Add (2023, new System.Collections.ArrayList () { 2023, 0, 3, 6, 0, 25000, 100, 100, 75, 43200 });
            data.Add (2024, new System.Collections.ArrayList () { 2024, 0, 4, 6, 0, 100000, 200, 155, 95, 57600 });
            data.Add (2025, new System.Collections.ArrayList () { 2025, 0, 5, 6, 0, 0, 500, 260, 150, 72000 });
            // 2026 and 2027 differ only in key, index 7 and index 8 (400/250 against 860/350).
            // Only the key tells them apart reliably.
            data.Add (2026, new System.Collections.ArrayList () { 2026, 0, 6, 6, 0, 0, 1000, 400, 250, 115200 });
            data.Add (2027, new System.Collections.ArrayList () { 2027, 0, 6, 6, 0, 0, 1000, 860, 350, 115200 });
            // Ends the index 3 = 6 run. Like 2011, it pairs index 1 = 3 with index 6 = 2000 and
            // large values at indices 7 and 8.
            data.Add (2028, new System.Collections.ArrayList () { 2028, 3, 6, 6, 0, 0, 2000, 3000, 3450, 115200 });
            // Start of the index 3 = 7 run, the longest four-digit run (2029 to 2053). Its keys
            // are not contiguous, because 2047 and 2048 are absent.
            data.Add (2029, new System.Collections.ArrayList () { 2029, 0, 4, 7, 0, 0, 200, 200, 200, 57600 });
            data.Add (2030, new System.Collections.ArrayList () { 2030, 0, 5, 7, 0, 0, 500, 400, 300, 72000 });
            data.Add (2031, new System.Collections.ArrayList () { 2031, 0, 5, 7, 0, 0, 500, 500, 420, 72000 });
            data.Add (2032, new System.Collections.ArrayList () { 2032, 0, 6, 7, 0, 0, 1000, 600, 550, 115200 });
            data.Add (2033, new System.Collections.ArrayList () { 2033, 0, 6, 7, 0, 0, 1000, 900, 600, 115200 });
            data.Add (2034, new System.Collections.ArrayList () { 2034, 0, 6, 7, 0, 0, 2000, 1000, 800, 115200 });
            // Index 2 falls back from 6 to 2 at 2035, so index 2 does not rise with key order.
            // Anything that needs rows ordered by index 2 must sort them itself.
            data.Add (2035, new System.Collections.ArrayList () { 2035, 0, 2, 7, 0, 10000, 50, 50, 50, 28800 });
            data.Add (2036, new System.Collections.ArrayList () { 2036, 0, 3, 7, 0, 30000, 100, 100, 150, 43200 });
            data.Add (2037, new System.Collections.ArrayList () { 2037, 0, 5, 7, 0, 0, 500, 250, 250, 72000 });
            data.Add (2038, new System.Collections.ArrayList () { 2038, 0, 5, 7, 0, 0, 500, 400, 450, 72000 });
            data.Add (2039, new System.Collections.ArrayList () { 2039, 0, 6, 7, 0, 0, 1000, 500, 750, 115200 });
            // 2040, 2045 and 2046 are the only rows of the index 3 = 7 run with a nonzero index 4
            // (2, 1 and 2 respectively).
            data.Add (2040, new System.Collections.ArrayList () { 2040, 3, 6, 7, 2, 0, 1000, 3550, 3850, 115200 });
            // 2041 to 2046 all have index 1 = 3, and 2049 to 2053 all have index 1 = 4. Index 2
            // climbs from 2 to 6 in each group, and 2046 adds a second 6.
            data.Add (2041, new System.Collections.ArrayList () { 2041, 3, 2, 7, 0, 6000, 50, 20, 60, 28800 });
            data.Add (2042, new System.Collections.ArrayList () { 2042, 3, 3, 7, 0, 17500, 100, 25, 110, 43200 });
            data.Add (2043, new System.Collections.ArrayList () { 2043, 3, 4, 7, 0, 25000, 200, 80, 180, 57600 });
            data.Add (2044, new System.Collections.ArrayList () { 2044, 3, 5, 7, 0, 0, 500, 580, 390, 72000 });
            data.Add (2045, new System.Collections.ArrayList () { 2045, 3, 6, 7, 1, 0, 2000, 1415, 1850, 115200 });
            data.Add (2046, new System.Collections.ArrayList () { 2046, 3, 6, 7, 2, 0, 2000, 6500, 6000, 115200 });
            // No rows exist for keys 2047 and 2048. TryGetValue(2047, out row) returns false and
            // data[2047] throws KeyNotFoundException, so a loop over consecutive keys from 2004
            // must allow for gaps.
            data.Add (2049, new System.Collections.ArrayList () { 2049, 4, 2, 7, 0, 6000, 50, 100, 50, 28800 });
            data.Add (2050, new System.Collections.ArrayList () { 2050, 4, 3, 7, 0, 15000, 100, 150, 150, 43200 });
            data.Add (2051, new System.Collections.ArrayList () { 2051, 4, 4, 7, 0, 30000, 200, 300, 300, 57600 });
            data.Add (2052, new System.Collections.ArrayList () { 2052, 4, 5, 7, 0, 0, 500, 600, 600, 72000 });
            data.Add (2053, new System.Collections.ArrayList () { 2053, 4, 6, 7, 0, 0, 2000, 3900, 4000, 115200 });
            // Index 3 = 8 run, 2054 to 2070. Every row in it has index 1 = 0 and index 4 = 0.
            data.Add (2054, new System.Collections.ArrayList () { 2054, 0, 3, 8, 0, 15000, 100, 100, 50, 43200 });
            data.Add (2055, new System.Collections.ArrayList () { 2055, 0, 3, 8, 0, 20000, 100, 150, 100, 43200 });
            data.Add (2056, new System.Collections.ArrayList () { 2056, 0, 4, 8, 0, 30000, 200, 300, 200, 57600 });
            data.Add (2057, new System.Collections.ArrayList () { 2057, 0, 5, 8, 0, 0, 500, 300, 300, 72000 });
            data.Add (2058, new System.Collections.ArrayList () { 2058, 0, 6, 8, 0, 0, 1000, 450, 500, 115200 });
            data.Add (2059, new System.Collections.ArrayList () { 2059, 0, 6, 8, 0, 0, 2000, 600, 1000, 115200 });
            // 2061, 2062 and 2063 are the only four-digit rows that combine index 2 of 5 or 6 with
            // a nonzero index 5 (55000, 100000, 120000). Every other such row holds 0 there, so
            // index 5 cannot be inferred from index 2.
            data.Add (2060, new System.Collections.ArrayList () { 2060, 0, 4, 8, 0, 40000, 200, 400, 300, 57600 });
            data.Add (2061, new System.Collections.ArrayList () { 2061, 0, 5, 8, 0, 55000, 500, 250, 300, 72000 });
            data.Add (2062, new System.Collections.ArrayList () { 2062, 0, 6, 8, 0, 100000, 1000, 350, 350, 115200 });
            data.Add (2063, new System.Collections.ArrayList () { 2063, 0, 6, 8, 0, 120000, 1000, 400, 400, 115200 });
            // 2064 matches 2088 in every element except the key and index 3 (8 against 9). Both
            // carry 4000, 5000, 5000 at indices 6 to 8. That 4000 is the largest index 6 value,
            // shared only with 2105 to 2110.
            data.Add (2064, new System.Collections.ArrayList () { 2064, 0, 6, 8, 0, 0, 4000, 5000, 5000, 115200 });
            data.Add (2065, new System.Collections.ArrayList () { 2065, 0, 2, 8, 0, 10000, 50, 50, 80, 28800 });
            data.Add (2066, new System.Collections.ArrayList () { 2066, 0, 3, 8, 0, 18000, 100, 80, 150, 43200 });
            data.Add (2067, new System.Collections.ArrayList () { 2067, 0, 4, 8, 0, 25000, 200, 100, 250, 57600 });
            data.Add (2068, new System.Collections.ArrayList () { 2068, 0, 5, 8, 0, 0, 500, 200, 300, 72000 });
            data.Add (2069, new System.Collections.ArrayList () { 2069, 0, 6, 8, 0, 0, 1000, 400, 450, 115200 });
            data.Add (2070, new System.Collections.ArrayList () { 2070, 0, 6, 8, 0, 0, 2000, 1000, 600, 115200 });
            // Index 3 = 9 run, 2071 to 2088. 2071 to 2076 all have index 2 = 6 and differ only in
            // indices 6 to 8, with index 7 going 600, 700, 800, 850, 900, 900.
            data.Add (2071, new System.Collections.ArrayList () { 2071, 0, 6, 9, 0, 0, 1000, 600, 600, 115200 });
            data.Add (2072, new System.Collections.ArrayList () { 2072, 0, 6, 9, 0, 0, 1000, 700, 700, 115200 });
            data.Add (2073, new System.Collections.ArrayList () { 2073, 0, 6, 9, 0, 0, 1000, 800, 700, 115200 });
            data.Add (2074, new System.Collections.ArrayList () { 2074, 0, 6, 9, 0, 0, 1000, 850, 700, 115200 });
            data.Add (2075, new System.Collections.ArrayList () { 2075, 0, 6, 9, 0, 0, 1000, 900, 750, 115200 });
            data.Add (2076, new System.Collections.ArrayList () { 2076, 0, 6, 9, 0, 0, 2000, 900, 800, 115200 });
            // Index 2 restarts at 2. Across 2077 to 2082 it climbs 2, 3, 4, 5, 6, 6, and index 9
            // follows as 28800, 43200, 57600, 72000, 115200, 115200.
            data.Add (2077, new System.Collections.ArrayList () { 2077, 0, 2, 9, 0, 6000, 50, 50, 50, 28800 });
            data.Add (2078, new System.Collections.ArrayList () { 2078, 0, 3, 9, 0, 15000, 100, 100, 200, 43200 });
            data.Add (2079, new System.Collections.ArrayList () { 2079, 0, 4, 9, 0, 30000, 200, 150, 250, 57600 });
            data.Add (2080, new System.Collections.ArrayList () { 2080, 0, 5, 9, 0, 0, 500, 300, 300, 72000 });
            data.Add (2081, new System.Collections.ArrayList () { 2081, 0, 6, 9, 0, 0, 1000, 400, 400, 115200 });
            data.Add (2082, new System.Collections.ArrayList () { 2082, 0, 6, 9, 0, 0, 1000, 450, 500, 115200 });
            // 2083 to 2087 repeat the 2 to 6 climb of 2077 to 2081 with index 1 = 3. They keep the
            // same indices 5 and 6 except at 2085 (35000 against 30000 at index 5), and they
            // differ in indices 7 and 8.
            data.Add (2083, new System.Collections.ArrayList () { 2083, 3, 2, 9, 0, 6000, 50, 100, 100, 28800 });
            data.Add (2084, new System.Collections.ArrayList () { 2084, 3, 3, 9, 0, 15000, 100, 150, 100, 43200 });
            data.Add (2085, new System.Collections.ArrayList () { 2085, 3, 4, 9, 0, 35000, 200, 200, 250, 57600 });
            data.Add (2086, new System.Collections.ArrayList () { 2086, 3, 5, 9, 0, 0, 500, 400, 300, 72000 });
            data.Add (2087, new System.Collections.ArrayList () { 2087, 3, 6, 9, 0, 0, 1000, 1000, 800, 115200 });
            data.Add (2088, new System.Collections.ArrayList () { 2088, 0, 6, 9, 0, 0, 4000, 5000, 5000, 115200 });
            // 2089 to 2092 are identical except for the key and index 1, which counts 1, 2, 3, 4.
            // 2096 to 2099 repeat the same pattern with index 2 = 3. Neither group has a row with
            // index 1 = 0.
            data.Add (2089, new System.Collections.ArrayList () { 2089, 1, 2, 10, 0, 15000, 100, 50, 30, 28800 });
            data.Add (2090, new System.Collections.ArrayList () { 2090, 2, 2, 10, 0, 15000, 100, 50, 30, 28800 });
            data.Add (2091, new System.Collections.ArrayList () { 2091, 3, 2, 10, 0, 15000, 100, 50, 30, 28800 });
            data.Add (2092, new System.Collections.ArrayList () { 2092, 4, 2, 10, 0, 15000, 100, 50, 30, 28800 });
            // Index 2 = 4 appears with index 5 = 0 here, as at 2029 and 2102. Elsewhere it comes
            // with nonzero values (100000 at 2009, 30000 at 2079), so neither column predicts the
            // other.
            data.Add (2093, new System.Collections.ArrayList () { 2093, 0, 4, 10, 0, 0, 200, 160, 100, 57600 });
            data.Add (2094, new System.Collections.ArrayList () { 2094, 0, 6, 10, 0, 0, 1000, 400, 250, 115200 });
            // Ends the index 2 = 6 rows of the index 3 = 10 run. Its index 6 of 2000 is double the
            // 1000 of 2094.
            data.Add (2095, new System.Collections.ArrayList () { 2095, 0, 6, 10, 0, 0, 2000, 600, 800, 115200 });
            data.Add (2096, new System.Collections.ArrayList () { 2096, 1, 3, 10, 0, 25000, 200, 100, 70, 43200 });
            data.Add (2097, new System.Collections.ArrayList () { 2097, 2, 3, 10, 0, 25000, 200, 100, 70, 43200 });
            data.Add (2098, new System.Collections.ArrayList () { 2098, 3, 3, 10, 0, 25000, 200, 100, 70, 43200 });
            data.Add (2099, new System.Collections.ArrayList () { 2099, 4, 3, 10, 0, 25000, 200, 100, 70, 43200 });
            // 2100, 2101, 2103 and 2104 all have index 2 = 5 and differ only in indices 7 and 8,
            // which rise 200/110, 240/130, 250/150, 300/200. 2102 sits among them with index 2 =
            // 4.
            data.Add (2100, new System.Collections.ArrayList () { 2100, 0, 5, 10, 0, 0, 500, 200, 110, 72000 });
            data.Add (2101, new System.Collections.ArrayList () { 2101, 0, 5, 10, 0, 0, 500, 240, 130, 72000 });
            data.Add (2102, new System.Collections.ArrayList () { 2102, 0, 4, 10, 0, 0, 200, 150, 80, 57600 });
            data.Add (2103, new System.Collections.ArrayList () { 2103, 0, 5, 10, 0, 0, 500, 250, 150, 72000 });
            data.Add (2104, new System.Collections.ArrayList () { 2104, 0, 5, 10, 0, 0, 500, 300, 200, 72000 });
            // Index 3 = 11 run, 2105 to 2110. Every row has index 2 = 6, index 6 = 4000, and
            // nonzero index 1 and index 4. Indices 7 and 8 hold uneven values such as 2510 and
            // 3610 rather than round figures.
            data.Add (2105, new System.Collections.ArrayList () { 2105, 1, 6, 11, 3, 0, 4000, 2510, 3610, 115200 });
            data.Add (2106, new System.Collections.ArrayList () { 2106, 3, 6, 11, 2, 0, 4000, 5010, 5515, 115200 });
            data.Add (2107, new System.Collections.ArrayList () { 2107, 3, 6, 11, 1, 0, 4000, 4570, 4767, 115200 });
            data.Add (2108, new System.Collections.ArrayList () { 2108, 4, 6, 11, 2, 0, 4000, 4480, 4481, 115200 });
            data.Add (2109, new System.Collections.ArrayList () { 2109, 4, 6, 11, 1, 0, 4000, 3209, 3208, 115200 });
            data.Add (2110, new System.Collections.ArrayList () { 2110, 2, 6, 11, 2, 0, 4000, 2701, 2695, 115200 });
            // Second block: keys are index 2 times 10000 plus a suffix, so 20019 is 2 times 10000
            // plus 19, and 50019 is 5 times 10000 plus 19. Index 2 here runs only from 2 to 5, and
            // index 9 tracks it as 450, 1080, 1380, 1800. Every row sharing a suffix also shares
            // index 1, index 3 and index 4. Suffixes 19 to 23 use index 1 = 1, index 4 = 3 and an
            // index 3 between 361 and 389.
            data.Add (20019, new System.Collections.ArrayList () { 20019, 1, 2, 361, 3, 711, 8, 4, 6, 450 });
            data.Add (30019, new System.Collections.ArrayList () { 30019, 1, 3, 361, 3, 2368, 27, 14, 20, 1080 });
            // Within a suffix the tiers scale up together. For suffix 19, index 5 goes 711, 2368,
            // 8336, 29927 and index 6 goes 8, 27, 96, 345 as index 2 runs from 2 to 5.
            data.Add (40019, new System.Collections.ArrayList () { 40019, 1, 4, 361, 3, 8336, 96, 50, 71, 1380 });
            data.Add (50019, new System.Collections.ArrayList () { 50019, 1, 5, 361, 3, 29927, 345, 180, 255, 1800 });
            // 20020 keeps index 5 = 711 and index 6 = 8 from 20019 but has 6 and 2 at indices 7
            // and 8 where 20019 has 4 and 6.
            data.Add (20020, new System.Collections.ArrayList () { 20020, 1, 2, 389, 3, 711, 8, 6, 2, 450 });
            data.Add (30020, new System.Collections.ArrayList () { 30020, 1, 3, 389, 3, 2368, 27, 20, 7, 1080 });
            data.Add (40020, new System.Collections.ArrayList () { 40020, 1, 4, 389, 3, 8336, 96, 71, 25, 1380 });
            data.Add (50020, new System.Collections.ArrayList () { 50020, 1, 5, 389, 3, 29927, 345, 255, 90, 1800 });
            data.Add (20021, new System.Collections.ArrayList () { 20021, 1, 2, 380, 3, 642, 6, 2, 6, 450 });
            data.Add (30021, new System.Collections.ArrayList () { 30021, 1, 3, 380, 3, 2138, 20, 7, 20, 1080 });
            data.Add (40021, new System.Collections.ArrayList () { 40021, 1, 4, 380, 3, 7526, 71, 25, 71, 1380 });
            data.Add (50021, new System.Collections.ArrayList () { 50021, 1, 5, 380, 3, 27019, 255, 90, 255, 1800 });
            // 20022 to 50022 repeat the index 6, 7 and 8 values of 20019 to 50019 exactly. They
            // differ slightly at index 5 (717 against 711 at tier 2) and at index 3 (373 against
            // 361).
            data.Add (20022, new System.Collections.ArrayList () { 20022, 1, 2, 373, 3, 717, 8, 4, 6, 450 });
            data.Add (30022, new System.Collections.ArrayList () { 30022, 1, 3, 373, 3, 2388, 27, 14, 20, 1080 });
            data.Add (40022, new System.Collections.ArrayList () { 40022, 1, 4, 373, 3, 8406, 96, 50, 71, 1380 });
            data.Add (50022, new System.Collections.ArrayList () { 50022, 1, 5, 373, 3, 30178, 345, 180, 255, 1800 });
            data.Add (20023, new System.Collections.ArrayList () { 20023, 1, 2, 377, 3, 527, 6, 2, 4, 450 });
            data.Add (30023, new System.Collections.ArrayList () { 30023, 1, 3, 377, 3, 1755, 20, 7, 14, 1080 });
            data.Add (40023, new System.Collections.ArrayList () { 40023, 1, 4, 377, 3, 6178, 71, 25, 50, 1380 });
            data.Add (50023, new System.Collections.ArrayList () { 50023, 1, 5, 377, 3, 22180, 255, 90, 180, 1800 });
            // Suffixes 250 to 268 use index 1 = 0, index 3 = 1 and index 4 = 1. Not every suffix
            // has all four tiers: 251 starts at tier 3, 252 at tier 4, and 253 has only 50253. So
            // TryGetValue(20251, out row) returns false even though 30251 exists.
            data.Add (20250, new System.Collections.ArrayList () { 20250, 0, 2, 1, 1, 651, 6, 15, 15, 450 });
            data.Add (30250, new System.Collections.ArrayList () { 30250, 0, 3, 1, 1, 2168, 20, 50, 50, 1080 });
            data.Add (40250, new System.Collections.ArrayList () { 40250, 0, 4, 1, 1, 7632, 71, 176, 176, 1380 });
            data.Add (50250, new System.Collections.ArrayList () { 50250, 0, 5, 1, 1, 27399, 255, 632, 632, 1800 });
            data.Add (30251, new System.Collections.ArrayList () { 30251, 0, 3, 1, 1, 1646, 14, 47, 50, 1080 });
            data.Add (40251, new System.Collections.ArrayList () { 40251, 0, 4, 1, 1, 5794, 50, 166, 176, 1380 });
            data.Add (50251, new System.Collections.ArrayList () { 50251, 0, 5, 1, 1, 20801, 180, 596, 632, 1800 });
            data.Add (40252, new System.Collections.ArrayList () { 40252, 0, 4, 1, 1, 6315, 67, 176, 155, 1380 });
            data.Add (50252, new System.Collections.ArrayList () { 50252, 0, 5, 1, 1, 22671, 241, 632, 557, 1800 });
            data.Add (50253, new System.Collections.ArrayList () { 50253, 0, 5, 1, 1, 24628, 216, 647, 431, 1800 });
            data.Add (30254, new System.Collections.ArrayList () { 30254, 0, 3, 1, 1, 2398, 27, 47, 64, 1080 });
            data.Add (40254, new System.Collections.ArrayList () { 40254, 0, 4, 1, 1, 8441, 96, 166, 226, 1380 });
            data.Add (50254, new System.Collections.ArrayList () { 50254, 0, 5, 1, 1, 30304, 345, 596, 812, 1800 });
            // Indices 7 and 8 climb along shared ladders across suffixes. Suffix 255 runs 14, 47,
            // 166, 596 at index 7, and suffix 251 has the same 47, 166, 596 at its tiers 3 to 5.
            // Index 8 of suffix 255 runs 17, 57, 201, 722, the same ladder that suffix 404 uses
            // for both columns.
            data.Add (20255, new System.Collections.ArrayList () { 20255, 0, 2, 1, 1, 719, 8, 14, 17, 450 });
            data.Add (30255, new System.Collections.ArrayList () { 30255, 0, 3, 1, 1, 2395, 27, 47, 57, 1080 });
            data.Add (40255, new System.Collections.ArrayList () { 40255, 0, 4, 1, 1, 8431, 96, 166, 201, 1380 });
            data.Add (50255, new System.Collections.ArrayList () { 50255, 0, 5, 1, 1, 30268, 345, 596, 722, 1800 });
            data.Add (40256, new System.Collections.ArrayList () { 40256, 0, 4, 1, 1, 5833, 46, 134, 201, 1380 });
            data.Add (50256, new System.Collections.ArrayList () { 50256, 0, 5, 1, 1, 20941, 166, 482, 722, 1800 });
            // Index 6 of suffix 257 runs 10, 34, 120, 431. Suffixes 267, 271 and 508 follow the
            // same progression.
            data.Add (20257, new System.Collections.ArrayList () { 20257, 0, 2, 1, 1, 752, 10, 21, 25, 450 });
            data.Add (30257, new System.Collections.ArrayList () { 30257, 0, 3, 1, 1, 2505, 34, 70, 84, 1080 });
            data.Add (40257, new System.Collections.ArrayList () { 40257, 0, 4, 1, 1, 8818, 120, 247, 296, 1380 });
            data.Add (50257, new System.Collections.ArrayList () { 50257, 0, 5, 1, 1, 31657, 431, 887, 1063, 1800 });
            data.Add (50258, new System.Collections.ArrayList () { 50258, 0, 5, 1, 1, 26332, 275, 482, 757, 1800 });
            // Suffix 259 follows the index 6 ladder 6, 20, 71, 255. The other full index 6 ladders
            // in this block are 4, 14, 50, 180 (suffix 400) and 8, 27, 96, 345 (suffix 255), plus
            // the 10, 34, 120, 431 of suffix 257.
            data.Add (20259, new System.Collections.ArrayList () { 20259, 0, 2, 1, 1, 645, 6, 17, 12, 450 });
            data.Add (30259, new System.Collections.ArrayList () { 30259, 0, 3, 1, 1, 2148, 20, 57, 40, 1080 });
            data.Add (40259, new System.Collections.ArrayList () { 40259, 0, 4, 1, 1, 7561, 71, 201, 141, 1380 });
            data.Add (50259, new System.Collections.ArrayList () { 50259, 0, 5, 1, 1, 27144, 255, 722, 507, 1800 });
            data.Add (40260, new System.Collections.ArrayList () { 40260, 0, 4, 1, 1, 5808, 46, 134, 134, 1380 });
            data.Add (50260, new System.Collections.ArrayList () { 50260, 0, 5, 1, 1, 20851, 166, 482, 482, 1800 });
            data.Add (20261, new System.Collections.ArrayList () { 20261, 0, 2, 1, 1, 651, 6, 19, 12, 450 });
            data.Add (30261, new System.Collections.ArrayList () { 30261, 0, 3, 1, 1, 2168, 20, 64, 40, 1080 });
            data.Add (40261, new System.Collections.ArrayList () { 40261, 0, 4, 1, 1, 7632, 71, 226, 141, 1380 });
            data.Add (50261, new System.Collections.ArrayList () { 50261, 0, 5, 1, 1, 27399, 255, 812, 507, 1800 });
            // 50262, 50263 and 50265 exist only at tier 5. Their index 6 values (288, 216, 138)
            // match none of the tier-5 ends of the four ladders, 180, 255, 345 and 431.
            data.Add (50262, new System.Collections.ArrayList () { 50262, 0, 5, 1, 1, 27213, 288, 575, 862, 1800 });
            data.Add (50263, new System.Collections.ArrayList () { 50263, 0, 5, 1, 1, 20176, 216, 503, 503, 1800 });
            data.Add (20264, new System.Collections.ArrayList () { 20264, 0, 2, 1, 1, 649, 6, 15, 17, 450 });
            data.Add (30264, new System.Collections.ArrayList () { 30264, 0, 3, 1, 1, 2162, 20, 50, 57, 1080 });
            data.Add (40264, new System.Collections.ArrayList () { 40264, 0, 4, 1, 1, 7611, 71, 176, 201, 1380 });
            data.Add (50264, new System.Collections.ArrayList () { 50264, 0, 5, 1, 1, 27324, 255, 632, 722, 1800 });
            data.Add (50265, new System.Collections.ArrayList () { 50265, 0, 5, 1, 1, 17945, 138, 550, 482, 1800 });
            data.Add (20266, new System.Collections.ArrayList () { 20266, 0, 2, 1, 1, 537, 6, 17, 15, 450 });
            data.Add (30266, new System.Collections.ArrayList () { 30266, 0, 3, 1, 1, 1789, 20, 57, 50, 1080 });
            data.Add (40266, new System.Collections.ArrayList () { 40266, 0, 4, 1, 1, 6298, 71, 201, 176, 1380 });
            data.Add (50266, new System.Collections.ArrayList () { 50266, 0, 5, 1, 1, 22610, 255, 722, 632, 1800 });
            data.Add (20267, new System.Collections.ArrayList () { 20267, 0, 2, 1, 1, 764, 10, 17, 19, 450 });
            data.Add (30267, new System.Collections.ArrayList () { 30267, 0, 3, 1, 1, 2545, 34, 57, 64, 1080 });
            data.Add (40267, new System.Collections.ArrayList () { 40267, 0, 4, 1, 1, 8959, 120, 201, 226, 1380 });
            data.Add (50267, new System.Collections.ArrayList () { 50267, 0, 5, 1, 1, 32163, 431, 722, 812, 1800 });
            data.Add (50268, new System.Collections.ArrayList () { 50268, 0, 5, 1, 1, 28936, 359, 718, 934, 1800 });
            // Suffixes 269 to 272 switch index 3 to 2 while keeping index 4 = 1. Suffix 269 copies
            // suffix 255 in indices 5 to 9 at every tier (719, 2395, 8431, 30268 at index 5), so
            // the two differ only in key and index 3.
            data.Add (20269, new System.Collections.ArrayList () { 20269, 0, 2, 2, 1, 719, 8, 14, 17, 450 });
            data.Add (30269, new System.Collections.ArrayList () { 30269, 0, 3, 2, 1, 2395, 27, 47, 57, 1080 });
            data.Add (40269, new System.Collections.ArrayList () { 40269, 0, 4, 2, 1, 8431, 96, 166, 201, 1380 });
            data.Add (50269, new System.Collections.ArrayList () { 50269, 0, 5, 2, 1, 30268, 345, 596, 722, 1800 });
            data.Add (20270, new System.Collections.ArrayList () { 20270, 0, 2, 2, 1, 713, 8, 14, 19, 450 });
            data.Add (30270, new System.Collections.ArrayList () { 30270, 0, 3, 2, 1, 2375, 27, 47, 64, 1080 });
            data.Add (40270, new System.Collections.ArrayList () { 40270, 0, 4, 2, 1, 8360, 96, 166, 226, 1380 });
            // 50270 and 50269 share index 6 = 345 and index 7 = 596. They differ in index 5 (30013
            // against 30268) and index 8 (812 against 722).
            data.Add (50270, new System.Collections.ArrayList () { 50270, 0, 5, 2, 1, 30013, 345, 596, 812, 1800 });
            data.Add (20271, new System.Collections.ArrayList () { 20271, 0, 2, 2, 1, 756, 10, 19, 25, 450 });
            data.Add (30271, new System.Collections.ArrayList () { 30271, 0, 3, 2, 1, 2518, 34, 64, 84, 1080 });
            data.Add (40271, new System.Collections.ArrayList () { 40271, 0, 4, 2, 1, 8864, 120, 226, 296, 1380 });
            data.Add (50271, new System.Collections.ArrayList () { 50271, 0, 5, 2, 1, 31822, 431, 812, 1063, 1800 });
            data.Add (50272, new System.Collections.ArrayList () { 50272, 0, 5, 2, 1, 20463, 216, 647, 575, 1800 });
            // Suffixes 400 to 410 use index 3 = 3 and index 4 = 2. 20400 has index 6 = 4, the
            // lowest tier-2 value used, and climbs 4, 14, 50, 180 at index 6 through 50400.
            data.Add (20400, new System.Collections.ArrayList () { 20400, 0, 2, 3, 2, 497, 4, 15, 17, 450 });
            data.Add (30400, new System.Collections.ArrayList () { 30400, 0, 3, 3, 2, 1656, 14, 50, 57, 1080 });
            data.Add (40400, new System.Collections.ArrayList () { 40400, 0, 4, 3, 2, 5830, 50, 176, 201, 1380 });
            data.Add (50400, new System.Collections.ArrayList () { 50400, 0, 5, 3, 2, 20930, 180, 632, 722, 1800 });
            data.Add (30401, new System.Collections.ArrayList () { 30401, 0, 3, 3, 2, 2368, 27, 47, 64, 1080 });
            data.Add (40401, new System.Collections.ArrayList () { 40401, 0, 4, 3, 2, 8336, 96, 166, 226, 1380 });
            data.Add (50401, new System.Collections.ArrayList () { 50401, 0, 5, 3, 2, 29927, 345, 596, 812, 1800 });
            data.Add (40402, new System.Collections.ArrayList () { 40402, 0, 4, 3, 2, 6227, 67, 155, 176, 1380 });
            data.Add (50402, new System.Collections.ArrayList () { 50402, 0, 5, 3, 2, 22355, 241, 557, 632, 1800 });
            data.Add (50403, new System.Collections.ArrayList () { 50403, 0, 5, 3, 2, 20463, 216, 647, 647, 1800 });
            data.Add (20404, new System.Collections.ArrayList () { 20404, 0, 2, 3, 2, 722, 8, 17, 17, 450 });
            data.Add (30404, new System.Collections.ArrayList () { 30404, 0, 3, 3, 2, 2405, 27, 57, 57, 1080 });
            data.Add (40404, new System.Collections.ArrayList () { 40404, 0, 4, 3, 2, 8466, 96, 201, 201, 1380 });
            data.Add (50404, new System.Collections.ArrayList () { 50404, 0, 5, 3, 2, 30393, 345, 722, 722, 1800 });
            data.Add (20405, new System.Collections.ArrayList () { 20405, 0, 2, 3, 2, 647, 6, 17, 17, 450 });
            data.Add (30405, new System.Collections.ArrayList () { 30405, 0, 3, 3, 2, 2155, 20, 57, 57, 1080 });
            data.Add (40405, new System.Collections.ArrayList () { 40405, 0, 4, 3, 2, 7586, 71, 201, 201, 1380 });
            data.Add (50405, new System.Collections.ArrayList () { 50405, 0, 5, 3, 2, 27234, 255, 722, 722, 1800 });
            // 50406 exists only at tier 5. Its index 5 and index 6 (26332, 275) equal those of
            // 50258, yet indices 7 and 8 differ (482/688 against 482/757).
            data.Add (50406, new System.Collections.ArrayList () { 50406, 0, 5, 3, 2, 26332, 275, 482, 688, 1800 });
            data.Add (20407, new System.Collections.ArrayList () { 20407, 0, 2, 3, 2, 649, 6, 17, 12, 450 });
            data.Add (30407, new System.Collections.ArrayList () { 30407, 0, 3, 3, 2, 2162, 20, 57, 40, 1080 });
            data.Add (40407, new System.Collections.ArrayList () { 40407, 0, 4, 3, 2, 7611, 71, 201, 141, 1380 });
            data.Add (50407, new System.Collections.ArrayList () { 50407, 0, 5, 3, 2, 27324, 255, 722, 507, 1800 });
            data.Add (20408, new System.Collections.ArrayList () { 20408, 0, 2, 3, 2, 527, 6, 15, 15, 450 });
            data.Add (30408, new System.Collections.ArrayList () { 30408, 0, 3, 3, 2, 1755, 20, 50, 50, 1080 });
            data.Add (40408, new System.Collections.ArrayList () { 40408, 0, 4, 3, 2, 6178, 71, 176, 176, 1380 });
            data.Add (50408, new System.Collections.ArrayList () { 50408, 0, 5, 3, 2, 22180, 255, 632, 632, 1800 });
            data.Add (30409, new System.Collections.ArrayList () { 30409, 0, 3, 3, 2, 2388, 27, 57, 57, 1080 });
            data.Add (40409, new System.Collections.ArrayList () { 40409, 0, 4, 3, 2, 8406, 96, 201, 201, 1380 });
            data.Add (50409, new System.Collections.ArrayList () { 50409, 0, 5, 3, 2, 30178, 345, 722, 722, 1800 });
            data.Add (50410, new System.Collections.ArrayList () { 50410, 0, 5, 3, 2, 20392, 216, 503, 575, 1800 });
            // Suffixes 411 to 421 keep index 4 = 2 and move index 3 to 4. Suffix 411 has no tier-2
            // row, 416 has only tiers 4 and 5, and 412, 419, 420 and 421 exist only at tier 5.
            data.Add (30411, new System.Collections.ArrayList () { 30411, 0, 3, 4, 2, 2381, 27, 50, 57, 1080 });
            data.Add (40411, new System.Collections.ArrayList () { 40411, 0, 4, 4, 2, 8382, 96, 176, 201, 1380 });
            data.Add (50411, new System.Collections.ArrayList () { 50411, 0, 5, 4, 2, 30092, 345, 632, 722, 1800 });
            data.Add (50412, new System.Collections.ArrayList () { 50412, 0, 5, 4, 2, 20463, 216, 503, 575, 1800 });
            data.Add (20413, new System.Collections.ArrayList () { 20413, 0, 2, 4, 2, 527, 6, 17, 17, 450 });
            data.Add (30413, new System.Collections.ArrayList () { 30413, 0, 3, 4, 2, 1755, 20, 57, 57, 1080 });
            data.Add (40413, new System.Collections.ArrayList () { 40413, 0, 4, 4, 2, 6178, 71, 201, 201, 1380 });
            data.Add (50413, new System.Collections.ArrayList () { 50413, 0, 5, 4, 2, 22180, 255, 722, 722, 1800 });
            data.Add (20414, new System.Collections.ArrayList () { 20414, 0, 2, 4, 2, 492, 4, 14, 12, 450 });
            data.Add (30414, new System.Collections.ArrayList () { 30414, 0, 3, 4, 2, 1639, 14, 47, 40, 1080 });
            data.Add (40414, new System.Collections.ArrayList () { 40414, 0, 4, 4, 2, 5770, 50, 166, 141, 1380 });
            data.Add (50414, new System.Collections.ArrayList () { 50414, 0, 5, 4, 2, 20715, 180, 596, 507, 1800 });
            data.Add (20415, new System.Collections.ArrayList () { 20415, 0, 2, 4, 2, 756, 10, 17, 21, 450 });
            data.Add (30415, new System.Collections.ArrayList () { 30415, 0, 3, 4, 2, 2518, 34, 57, 70, 1080 });
            data.Add (40415, new System.Collections.ArrayList () { 40415, 0, 4, 4, 2, 8864, 120, 201, 247, 1380 });
            data.Add (50415, new System.Collections.ArrayList () { 50415, 0, 5, 4, 2, 31822, 431, 722, 887, 1800 });
            data.Add (40416, new System.Collections.ArrayList () { 40416, 0, 4, 4, 2, 8955, 113, 243, 222, 1380 });
            data.Add (50416, new System.Collections.ArrayList () { 50416, 0, 5, 4, 2, 32149, 406, 873, 797, 1800 });
            data.Add (20417, new System.Collections.ArrayList () { 20417, 0, 2, 4, 2, 651, 6, 17, 14, 450 });
            data.Add (30417, new System.Collections.ArrayList () { 30417, 0, 3, 4, 2, 2168, 20, 57, 47, 1080 });
            data.Add (40417, new System.Collections.ArrayList () { 40417, 0, 4, 4, 2, 7632, 71, 201, 166, 1380 });
            data.Add (50417, new System.Collections.ArrayList () { 50417, 0, 5, 4, 2, 27399, 255, 722, 596, 1800 });
            data.Add (20418, new System.Collections.ArrayList () { 20418, 0, 2, 4, 2, 642, 6, 15, 14, 450 });
            data.Add (30418, new System.Collections.ArrayList () { 30418, 0, 3, 4, 2, 2138, 20, 50, 47, 1080 });
            data.Add (40418, new System.Collections.ArrayList () { 40418, 0, 4, 4, 2, 7526, 71, 176, 166, 1380 });
            data.Add (50418, new System.Collections.ArrayList () { 50418, 0, 5, 4, 2, 27019, 255, 632, 596, 1800 });
            data.Add (50419, new System.Collections.ArrayList () { 50419, 0, 5, 4, 2, 18357, 138, 550, 620, 1800 });
            // 50420 and 50421 share index 5 = 27643 and index 6 = 288. They differ only in indices
            // 7 and 8 (503/647 against 647/862).
            data.Add (50420, new System.Collections.ArrayList () { 50420, 0, 5, 4, 2, 27643, 288, 503, 647, 1800 });
            data.Add (50421, new System.Collections.ArrayList () { 50421, 0, 5, 4, 2, 27643, 288, 647, 862, 1800 });
            // Suffixes 500 to 513 use index 1 = 4 and index 4 = 1. Index 3 now varies from suffix
            // to suffix while staying fixed across a suffix's tiers: 122 for 500 to 502, 133 for
            // 503 and 504, 150 for 505 to 507, then 131, 145, 147, 146, 130 and 127.
            data.Add (40500, new System.Collections.ArrayList () { 40500, 4, 4, 122, 1, 6185, 67, 201, 155, 1380 });
            data.Add (50500, new System.Collections.ArrayList () { 50500, 4, 5, 122, 1, 22205, 241, 722, 557, 1800 });
            data.Add (30501, new System.Collections.ArrayList () { 30501, 4, 3, 122, 1, 1669, 14, 47, 40, 1080 });
            data.Add (40501, new System.Collections.ArrayList () { 40501, 4, 4, 122, 1, 5875, 50, 166, 141, 1380 });
            data.Add (50501, new System.Collections.ArrayList () { 50501, 4, 5, 122, 1, 21092, 180, 596, 507, 1800 });
            data.Add (20502, new System.Collections.ArrayList () { 20502, 4, 2, 122, 1, 531, 6, 17, 12, 450 });
            data.Add (30502, new System.Collections.ArrayList () { 30502, 4, 3, 122, 1, 1769, 20, 57, 40, 1080 });
            data.Add (40502, new System.Collections.ArrayList () { 40502, 4, 4, 122, 1, 6227, 71, 201, 141, 1380 });
            data.Add (50502, new System.Collections.ArrayList () { 50502, 4, 5, 122, 1, 22355, 255, 722, 507, 1800 });
            data.Add (30503, new System.Collections.ArrayList () { 30503, 4, 3, 133, 1, 1769, 20, 50, 40, 1080 });
            data.Add (40503, new System.Collections.ArrayList () { 40503, 4, 4, 133, 1, 6227, 71, 176, 141, 1380 });
            data.Add (50503, new System.Collections.ArrayList () { 50503, 4, 5, 133, 1, 22355, 255, 632, 507, 1800 });
            data.Add (20504, new System.Collections.ArrayList () { 20504, 4, 2, 133, 1, 499, 4, 15, 17, 450 });
            data.Add (30504, new System.Collections.ArrayList () { 30504, 4, 3, 133, 1, 1662, 14, 50, 57, 1080 });
            data.Add (40504, new System.Collections.ArrayList () { 40504, 4, 4, 133, 1, 5851, 50, 176, 201, 1380 });
            data.Add (50504, new System.Collections.ArrayList () { 50504, 4, 5, 133, 1, 21006, 180, 632, 722, 1800 });
            // 40505 and 50505 carry index 6 values 88 and 316, outside the four ladders. The same
            // pair appears at 40514/50514, 40533/50533 and 40534/50534, each time with a tier-4
            // index 5 between 8360 and 8448.
            data.Add (40505, new System.Collections.ArrayList () { 40505, 4, 4, 150, 1, 8448, 88, 176, 222, 1380 });
            data.Add (50505, new System.Collections.ArrayList () { 50505, 4, 5, 150, 1, 30329, 316, 632, 797, 1800 });
            data.Add (30506, new System.Collections.ArrayList () { 30506, 4, 3, 150, 1, 1775, 20, 50, 47, 1080 });
            data.Add (40506, new System.Collections.ArrayList () { 40506, 4, 4, 150, 1, 6248, 71, 176, 166, 1380 });
            data.Add (50506, new System.Collections.ArrayList () { 50506, 4, 5, 150, 1, 22431, 255, 632, 596, 1800 });
            data.Add (20507, new System.Collections.ArrayList () { 20507, 4, 2, 150, 1, 537, 6, 17, 12, 450 });
            data.Add (30507, new System.Collections.ArrayList () { 30507, 4, 3, 150, 1, 1789, 20, 57, 40, 1080 });
            data.Add (40507, new System.Collections.ArrayList () { 40507, 4, 4, 150, 1, 6298, 71, 201, 141, 1380 });
            data.Add (50507, new System.Collections.ArrayList () { 50507, 4, 5, 150, 1, 22610, 255, 722, 507, 1800 });
            // Suffix 508 differs from suffix 509 only in index 3 (131 against 145) and in index 7
            // at every tier (17, 57, 201, 722 against 19, 64, 226, 812). Index 8 runs 23, 77, 272,
            // 977 in both.
            data.Add (20508, new System.Collections.ArrayList () { 20508, 4, 2, 131, 1, 756, 10, 17, 23, 450 });
            data.Add (30508, new System.Collections.ArrayList () { 30508, 4, 3, 131, 1, 2518, 34, 57, 77, 1080 });
            data.Add (40508, new System.Collections.ArrayList () { 40508, 4, 4, 131, 1, 8864, 120, 201, 272, 1380 });
            data.Add (50508, new System.Collections.ArrayList () { 50508, 4, 5, 131, 1, 31822, 431, 722, 977, 1800 });
            data.Add (20509, new System.Collections.ArrayList () { 20509, 4, 2, 145, 1, 756, 10, 19, 23, 450 });
            data.Add (30509, new System.Collections.ArrayList () { 30509, 4, 3, 145, 1, 2518, 34, 64, 77, 1080 });
            data.Add (40509, new System.Collections.ArrayList () { 40509, 4, 4, 145, 1, 8864, 120, 226, 272, 1380 });
            data.Add (50509, new System.Collections.ArrayList () { 50509, 4, 5, 145, 1, 31822, 431, 812, 977, 1800 });
            data.Add (20510, new System.Collections.ArrayList () { 20510, 4, 2, 147, 1, 651, 6, 15, 12, 450 });
            data.Add (30510, new System.Collections.ArrayList () { 30510, 4, 3, 147, 1, 2168, 20, 50, 40, 1080 });
            data.Add (40510, new System.Collections.ArrayList () { 40510, 4, 4, 147, 1, 7632, 71, 176, 141, 1380 });
            data.Add (50510, new System.Collections.ArrayList () { 50510, 4, 5, 147, 1, 27399, 255, 632, 507, 1800 });
            data.Add (20511, new System.Collections.ArrayList () { 20511, 4, 2, 146, 1, 645, 6, 17, 12, 450 });
            data.Add (30511, new System.Collections.ArrayList () { 30511, 4, 3, 146, 1, 2148, 20, 57, 40, 1080 });
            data.Add (40511, new System.Collections.ArrayList () { 40511, 4, 4, 146, 1, 7561, 71, 201, 141, 1380 });
            data.Add (50511, new System.Collections.ArrayList () { 50511, 4, 5, 146, 1, 27144, 255, 722, 507, 1800 });
            // Suffix 512 shares indices 5 and 6 with suffix 504 at every tier (499/4, 1662/14,
            // 5851/50, 21006/180). Only index 3 and indices 7 and 8 differ.
            data.Add (20512, new System.Collections.ArrayList () { 20512, 4, 2, 130, 1, 499, 4, 14, 15, 450 });
            data.Add (30512, new System.Collections.ArrayList () { 30512, 4, 3, 130, 1, 1662, 14, 47, 50, 1080 });
            data.Add (40512, new System.Collections.ArrayList () { 40512, 4, 4, 130, 1, 5851, 50, 166, 176, 1380 });
            data.Add (50512, new System.Collections.ArrayList () { 50512, 4, 5, 130, 1, 21006, 180, 596, 632, 1800 });
            data.Add (20513, new System.Collections.ArrayList () { 20513, 4, 2, 127, 1, 752, 10, 21, 23, 450 });
            data.Add (30513, new System.Collections.ArrayList () { 30513, 4, 3, 127, 1, 2505, 34, 70, 77, 1080 });
            data.Add (40513, new System.Collections.ArrayList () { 40513, 4, 4, 127, 1, 8818, 120, 247, 272, 1380 });
            data.Add (50513, new System.Collections.ArrayList () { 50513, 4, 5, 127, 1, 31657, 431, 887, 977, 1800 });
            // Suffixes 514 to 528 switch index 4 to 2. Index 3 takes 182, 192, 205, 190, 204, 207,
            // 206, 208 and 187 in turn. 514 and 519 cover tiers 4 and 5 only, 515, 517 and 520
            // start at tier 3, and the rest have all four tiers.
            data.Add (40514, new System.Collections.ArrayList () { 40514, 4, 4, 182, 2, 8360, 88, 201, 243, 1380 });
            data.Add (50514, new System.Collections.ArrayList () { 50514, 4, 5, 182, 2, 30013, 316, 722, 873, 1800 });
            data.Add (30515, new System.Collections.ArrayList () { 30515, 4, 3, 182, 2, 1656, 14, 47, 40, 1080 });
            data.Add (40515, new System.Collections.ArrayList () { 40515, 4, 4, 182, 2, 5830, 50, 166, 141, 1380 });
            data.Add (50515, new System.Collections.ArrayList () { 50515, 4, 5, 182, 2, 20930, 180, 596, 507, 1800 });
            data.Add (20516, new System.Collections.ArrayList () { 20516, 4, 2, 182, 2, 642, 6, 17, 15, 450 });
            data.Add (30516, new System.Collections.ArrayList () { 30516, 4, 3, 182, 2, 2138, 20, 57, 50, 1080 });
            data.Add (40516, new System.Collections.ArrayList () { 40516, 4, 4, 182, 2, 7526, 71, 201, 176, 1380 });
            data.Add (50516, new System.Collections.ArrayList () { 50516, 4, 5, 182, 2, 27019, 255, 722, 632, 1800 });
            data.Add (30517, new System.Collections.ArrayList () { 30517, 4, 3, 192, 2, 1782, 20, 50, 47, 1080 });
            data.Add (40517, new System.Collections.ArrayList () { 40517, 4, 4, 192, 2, 6273, 71, 176, 166, 1380 });
            data.Add (50517, new System.Collections.ArrayList () { 50517, 4, 5, 192, 2, 22521, 255, 632, 596, 1800 });
            data.Add (20518, new System.Collections.ArrayList () { 20518, 4, 2, 192, 2, 715, 8, 14, 17, 450 });
            data.Add (30518, new System.Collections.ArrayList () { 30518, 4, 3, 192, 2, 2381, 27, 47, 57, 1080 });
            data.Add (40518, new System.Collections.ArrayList () { 40518, 4, 4, 192, 2, 8382, 96, 166, 201, 1380 });
            data.Add (50518, new System.Collections.ArrayList () { 50518, 4, 5, 192, 2, 30092, 345, 596, 722, 1800 });
            data.Add (40519, new System.Collections.ArrayList () { 40519, 4, 4, 205, 2, 6227, 67, 201, 155, 1380 });
            data.Add (50519, new System.Collections.ArrayList () { 50519, 4, 5, 205, 2, 22355, 241, 722, 557, 1800 });
            data.Add (30520, new System.Collections.ArrayList () { 30520, 4, 3, 205, 2, 2145, 20, 50, 40, 1080 });
            data.Add (40520, new System.Collections.ArrayList () { 40520, 4, 4, 205, 2, 7551, 71, 176, 141, 1380 });
            data.Add (50520, new System.Collections.ArrayList () { 50520, 4, 5, 205, 2, 27109, 255, 632, 507, 1800 });
            data.Add (20521, new System.Collections.ArrayList () { 20521, 4, 2, 205, 2, 492, 4, 15, 12, 450 });
            data.Add (30521, new System.Collections.ArrayList () { 30521, 4, 3, 205, 2, 1639, 14, 50, 40, 1080 });
            data.Add (40521, new System.Collections.ArrayList () { 40521, 4, 4, 205, 2, 5770, 50, 176, 141, 1380 });
            data.Add (50521, new System.Collections.ArrayList () { 50521, 4, 5, 205, 2, 20715, 180, 632, 507, 1800 });
            data.Add (20522, new System.Collections.ArrayList () { 20522, 4, 2, 190, 2, 762, 10, 19, 23, 450 });
            data.Add (30522, new System.Collections.ArrayList () { 30522, 4, 3, 190, 2, 2538, 34, 64, 77, 1080 });
            data.Add (40522, new System.Collections.ArrayList () { 40522, 4, 4, 190, 2, 8934, 120, 226, 272, 1380 });
            data.Add (50522, new System.Collections.ArrayList () { 50522, 4, 5, 190, 2, 32074, 431, 812, 977, 1800 });
            data.Add (20523, new System.Collections.ArrayList () { 20523, 4, 2, 190, 2, 651, 6, 17, 14, 450 });
            data.Add (30523, new System.Collections.ArrayList () { 30523, 4, 3, 190, 2, 2168, 20, 57, 47, 1080 });
            data.Add (40523, new System.Collections.ArrayList () { 40523, 4, 4, 190, 2, 7632, 71, 201, 166, 1380 });
            data.Add (50523, new System.Collections.ArrayList () { 50523, 4, 5, 190, 2, 27399, 255, 722, 596, 1800 });
            // Suffix 524 shares indices 5 and 6 with suffix 521 at every tier (492/4 up to
            // 20715/180), and its index 3 differs by one (204 against 205).
            data.Add (20524, new System.Collections.ArrayList () { 20524, 4, 2, 204, 2, 492, 4, 15, 17, 450 });
            data.Add (30524, new System.Collections.ArrayList () { 30524, 4, 3, 204, 2, 1639, 14, 50, 57, 1080 });
            data.Add (40524, new System.Collections.ArrayList () { 40524, 4, 4, 204, 2, 5770, 50, 176, 201, 1380 });
            data.Add (50524, new System.Collections.ArrayList () { 50524, 4, 5, 204, 2, 20715, 180, 632, 722, 1800 });
            data.Add (20525, new System.Collections.ArrayList () { 20525, 4, 2, 207, 2, 651, 6, 15, 17, 450 });
            data.Add (30525, new System.Collections.ArrayList () { 30525, 4, 3, 207, 2, 2168, 20, 50, 57, 1080 });
            data.Add (40525, new System.Collections.ArrayList () { 40525, 4, 4, 207, 2, 7632, 71, 176, 201, 1380 });
            data.Add (50525, new System.Collections.ArrayList () { 50525, 4, 5, 207, 2, 27399, 255, 632, 722, 1800 });
            data.Add (20526, new System.Collections.ArrayList () { 20526, 4, 2, 206, 2, 756, 10, 21, 25, 450 });
            data.Add (30526, new System.Collections.ArrayList () { 30526, 4, 3, 206, 2, 2518, 34, 70, 84, 1080 });
            data.Add (40526, new System.Collections.ArrayList () { 40526, 4, 4, 206, 2, 8864, 120, 247, 296, 1380 });
            data.Add (50526, new System.Collections.ArrayList () { 50526, 4, 5, 206, 2, 31822, 431, 887, 1063, 1800 });
            data.Add (20527, new System.Collections.ArrayList () { 20527, 4, 2, 208, 2, 494, 4, 15, 12, 450 });
            data.Add (30527, new System.Collections.ArrayList () { 30527, 4, 3, 208, 2, 1646, 14, 50, 40, 1080 });
            data.Add (40527, new System.Collections.ArrayList () { 40527, 4, 4, 208, 2, 5794, 50, 176, 141, 1380 });
            data.Add (50527, new System.Collections.ArrayList () { 50527, 4, 5, 208, 2, 20801, 180, 632, 507, 1800 });
            data.Add (20528, new System.Collections.ArrayList () { 20528, 4, 2, 187, 2, 754, 10, 19, 23, 450 });
            data.Add (30528, new System.Collections.ArrayList () { 30528, 4, 3, 187, 2, 2511, 34, 64, 77, 1080 });
            data.Add (40528, new System.Collections.ArrayList () { 40528, 4, 4, 187, 2, 8839, 120, 226, 272, 1380 });
            data.Add (50528, new System.Collections.ArrayList () { 50528, 4, 5, 187, 2, 31733, 431, 812, 977, 1800 });
            // Suffixes 529 to 535 go back to index 4 = 1. Suffixes 530 and 531 have no rows at
            // all, and 532 to 534 have only tiers 4 and 5.
            data.Add (20529, new System.Collections.ArrayList () { 20529, 4, 2, 124, 1, 720, 8, 15, 19, 450 });
            data.Add (30529, new System.Collections.ArrayList () { 30529, 4, 3, 124, 1, 2398, 27, 50, 64, 1080 });
            data.Add (40529, new System.Collections.ArrayList () { 40529, 4, 4, 124, 1, 8441, 96, 176, 226, 1380 });
            data.Add (50529, new System.Collections.ArrayList () { 50529, 4, 5, 124, 1, 30304, 345, 632, 812, 1800 });
            data.Add (40532, new System.Collections.ArrayList () { 40532, 4, 4, 137, 1, 6185, 67, 155, 201, 1380 });
            data.Add (50532, new System.Collections.ArrayList () { 50532, 4, 5, 137, 1, 22205, 241, 557, 722, 1800 });
            data.Add (40533, new System.Collections.ArrayList () { 40533, 4, 4, 135, 1, 8448, 88, 201, 264, 1380 });
            data.Add (50533, new System.Collections.ArrayList () { 50533, 4, 5, 135, 1, 30329, 316, 722, 948, 1800 });
            data.Add (40534, new System.Collections.ArrayList () { 40534, 4, 4, 134, 1, 8360, 88, 201, 243, 1380 });
            data.Add (50534, new System.Collections.ArrayList () { 50534, 4, 5, 134, 1, 30013, 316, 722, 873, 1800 });
            data.Add (20535, new System.Collections.ArrayList () { 20535, 4, 2, 131, 1, 762, 10, 21, 25, 450 });
            data.Add (30535, new System.Collections.ArrayList () { 30535, 4, 3, 131, 1, 2538, 34, 70, 84, 1080 });
            // Last Add: suffix 535 stops at tier 4, so there is no 50535. Init returns void, so
            // its only result is the filled dictionary. The rows are ordinary mutable ArrayList
            // objects that any holder of the dictionary can change, and such changes alter what
            // later lookups return.
            data.Add (40535, new System.Collections.ArrayList () { 40535, 4, 4, 131, 1, 8934, 120, 247, 296, 1380 });
        }

    }
}

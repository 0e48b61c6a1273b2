/*
 * Fills a caller-supplied dictionary with a fixed table of integer rows, one ArrayList per int
 * key, so other code can look rows up by key after one call to Init. Every row holds ten boxed
 * ints. The first of these repeats the key, and the third repeats the key's leading digit. Nothing
 * is computed or read from outside: the table is entirely literal, and the only state it changes
 * is the dictionary passed in. Because rows go in through Dictionary.Add, Init can run only once
 * per dictionary, and only on one that holds none of these keys.
 */
using System.Collections;
using System.Collections.Generic;

namespace TordaRo
{
  /// <summary>
  /// Has no fields and keeps no state between calls, so every call writes the same rows, and its
  /// only effect is on the dictionary the caller hands over.
  /// </summary>
  public static class EconomyDB12
  {
    /// <summary>
    /// Appends the rows in the order written, one Add per row, without clearing or checking the
    /// dictionary first. A null argument fails at the first Add with a NullReferenceException. If a
    /// key is already present, Add throws ArgumentException at that row and every earlier row stays
    /// in place, so a second call on the same instance fails at the first row. The ref modifier
    /// reaches the caller's variable, but data is never reassigned here, so the instance the caller
    /// passed is the one that gets filled.
    /// </summary>
    public static void Init(ref Dictionary<int, ArrayList> data){
      // Every row in this table keeps the same layout. Slot 0 equals the key, slot 1 is 4, and
      // slot 2 is the key's leading digit. Slot 9 follows slot 2: 2 gives 450, 3 gives 1080, 4
      // gives 1380 and 5 gives 1800. Each key is slot 2 times 10000 plus a four-digit suffix, so
      // 51414 is 5 * 10000 + 1414. The values are boxed ints, so readers unbox with (int); casting
      // straight to long or short throws InvalidCastException.
      data.Add(51414,new ArrayList{51414,4,5,131,1,30304,345,596,977,1800});
      // Rows that share a suffix also share slots 3 and 4, so 41415 and 51415 both carry 145 and
      // 1. Slots 5 to 8 rise with the leading digit: slot 5 goes from 5854 here to 21016 in the
      // next row.
      data.Add(41415,new ArrayList{41415,4,4,145,1,5854,46,176,201,1380});
      data.Add(51415,new ArrayList{51415,4,5,145,1,21016,166,632,722,1800});
      // The three rows for suffix 1416 show how slot 5 grows with the leading digit: 2505, then
      // 8818, then 31657, roughly 3.5 times per step. Slot 9 stays fixed by the leading digit
      // alone at 1080, 1380 and 1800.
      data.Add(31416,new ArrayList{31416,4,3,145,1,2505,34,70,77,1080});
      data.Add(41416,new ArrayList{41416,4,4,145,1,8818,120,247,272,1380});
      data.Add(51416,new ArrayList{51416,4,5,145,1,31657,431,887,977,1800});
      data.Add(41417,new ArrayList{41417,4,4,146,1,5766,46,155,176,1380});
      data.Add(51417,new ArrayList{51417,4,5,146,1,20700,166,557,632,1800});
      // Slot 5 ranges do not overlap between leading digits in this table: about 490 to 764 for 2,
      // 1632 to 2545 for 3, 5745 to 8959 for 4, and 18812 to 32163 for 5. Slot 5 alone is
      // therefore enough to tell which leading digit a row has.
      data.Add(31418,new ArrayList{31418,4,3,146,1,2375,27,47,57,1080});
      data.Add(41418,new ArrayList{41418,4,4,146,1,8360,96,166,201,1380});
      data.Add(51418,new ArrayList{51418,4,5,146,1,30013,345,596,722,1800});
      data.Add(41419,new ArrayList{41419,4,4,147,1,5833,46,155,201,1380});
      data.Add(51419,new ArrayList{51419,4,5,147,1,20941,166,557,722,1800});
      // Slots 6 to 8 have no fixed order among themselves. Here slot 7 is 57 and slot 8 is 40,
      // while in 31416 slot 8 (77) is the largest of the three, so code reading them must not
      // assume any ordering.
      data.Add(31420,new ArrayList{31420,4,3,147,1,2148,20,57,40,1080});
      data.Add(41420,new ArrayList{41420,4,4,147,1,7561,71,201,141,1380});
      data.Add(51420,new ArrayList{51420,4,5,147,1,27144,255,722,507,1800});
      // Slot 4 changes from 1 to 2 at the same point where slot 3 jumps from 147 to 183. Across
      // every row of this table, slot 3 values from 121 to 150 pair with 1 in slot 4, and values
      // from 181 to 208 pair with 2.
      data.Add(31421,new ArrayList{31421,4,3,183,2,2155,20,64,40,1080});
      data.Add(41421,new ArrayList{41421,4,4,183,2,7586,71,226,141,1380});
      data.Add(51421,new ArrayList{51421,4,5,183,2,27234,255,812,507,1800});
      // Suffixes 1422 and 1423 have only the leading-digit-5 row, so keys such as 41422 or 31423
      // are absent. The dictionary indexer throws KeyNotFoundException for them, while TryGetValue
      // returns false.
      data.Add(51422,new ArrayList{51422,4,5,186,2,19595,207,550,413,1800});
      data.Add(51423,new ArrayList{51423,4,5,186,2,24484,216,647,503,1800});
      data.Add(41424,new ArrayList{41424,4,4,186,2,8955,113,201,243,1380});
      data.Add(51424,new ArrayList{51424,4,5,186,2,32149,406,722,873,1800});
      data.Add(31425,new ArrayList{31425,4,3,186,2,1795,20,50,40,1080});
      data.Add(41425,new ArrayList{41425,4,4,186,2,6319,71,176,141,1380});
      data.Add(51425,new ArrayList{51425,4,5,186,2,22686,255,632,507,1800});
      // Rows that share a suffix always have the same slot 3 value, but that value can stay the
      // same across neighbouring suffixes. Suffixes 1426 and 1427 both carry 191, and 1424 and
      // 1425 both carry 186, so slot 3 cannot be used to tell suffixes apart.
      data.Add(41426,new ArrayList{41426,4,4,191,2,8448,88,176,243,1380});
      data.Add(51426,new ArrayList{51426,4,5,191,2,30329,316,632,873,1800});
      data.Add(31427,new ArrayList{31427,4,3,191,2,2525,34,70,70,1080});
      data.Add(41427,new ArrayList{41427,4,4,191,2,8888,120,247,247,1380});
      data.Add(51427,new ArrayList{51427,4,5,191,2,31908,431,887,887,1800});
      data.Add(41428,new ArrayList{41428,4,4,190,2,7547,67,222,176,1380});
      data.Add(51428,new ArrayList{51428,4,5,190,2,27094,241,797,632,1800});
      // Suffixes 1427 and 1429 hold identical slots 5 to 8 for every leading digit, for example
      // 2525, 34, 70, 70 in 31427 and here. The two differ only in key and in slot 3 (191 against
      // 190). Matching rows by those values alone cannot recover a single key.
      data.Add(31429,new ArrayList{31429,4,3,190,2,2525,34,70,70,1080});
      data.Add(41429,new ArrayList{41429,4,4,190,2,8888,120,247,247,1380});
      data.Add(51429,new ArrayList{51429,4,5,190,2,31908,431,887,887,1800});
      data.Add(41430,new ArrayList{41430,4,4,205,2,6185,67,201,155,1380});
      data.Add(51430,new ArrayList{51430,4,5,205,2,22205,241,722,557,1800});
      data.Add(31431,new ArrayList{31431,4,3,205,2,2368,27,57,70,1080});
      data.Add(41431,new ArrayList{41431,4,4,205,2,8336,96,201,247,1380});
      data.Add(51431,new ArrayList{51431,4,5,205,2,29927,345,722,887,1800});
      data.Add(41432,new ArrayList{41432,4,4,207,2,7635,67,222,155,1380});
      data.Add(51432,new ArrayList{51432,4,5,207,2,27410,241,797,557,1800});
      data.Add(31433,new ArrayList{31433,4,3,207,2,2518,34,70,77,1080});
      data.Add(41433,new ArrayList{41433,4,4,207,2,8864,120,247,272,1380});
      data.Add(51433,new ArrayList{51433,4,5,207,2,31822,431,887,977,1800});
      data.Add(41434,new ArrayList{41434,4,4,206,2,8473,88,155,201,1380});
      data.Add(51434,new ArrayList{51434,4,5,206,2,30419,316,557,722,1800});
      data.Add(31435,new ArrayList{31435,4,3,206,2,2162,20,57,40,1080});
      data.Add(41435,new ArrayList{41435,4,4,206,2,7611,71,201,141,1380});
      data.Add(51435,new ArrayList{51435,4,5,206,2,27324,255,722,507,1800});
      // Slot 4 returns to 1 here as slot 3 drops to 121. This suffix has only the leading-digit-5
      // row, like 1414, 1422 and 1423 before it.
      data.Add(51436,new ArrayList{51436,4,5,121,1,27356,288,503,862,1800});
      data.Add(41437,new ArrayList{41437,4,4,121,1,8867,113,201,222,1380});
      data.Add(51437,new ArrayList{51437,4,5,121,1,31833,406,722,797,1800});
      // This is the first row with leading digit 2, so slot 9 is 450. Its slot 5 of 499 sits below
      // 1662, 5851 and 21006 in the 3, 4 and 5 rows of suffix 1438 that follow.
      data.Add(21438,new ArrayList{21438,4,2,121,1,499,4,14,12,450});
      data.Add(31438,new ArrayList{31438,4,3,121,1,1662,14,47,40,1080});
      data.Add(41438,new ArrayList{41438,4,4,121,1,5851,50,166,141,1380});
      data.Add(51438,new ArrayList{51438,4,5,121,1,21006,180,596,507,1800});
      data.Add(51439,new ArrayList{51439,4,5,149,1,18812,144,575,431,1800});
      data.Add(41440,new ArrayList{41440,4,4,149,1,8360,88,176,201,1380});
      data.Add(51440,new ArrayList{51440,4,5,149,1,30013,316,632,722,1800});
      data.Add(21441,new ArrayList{21441,4,2,149,1,719,8,14,19,450});
      data.Add(31441,new ArrayList{31441,4,3,149,1,2395,27,47,64,1080});
      data.Add(41441,new ArrayList{41441,4,4,149,1,8431,96,166,226,1380});
      data.Add(51441,new ArrayList{51441,4,5,149,1,30268,345,596,812,1800});
      data.Add(31442,new ArrayList{31442,4,3,137,1,1795,20,57,50,1080});
      data.Add(41442,new ArrayList{41442,4,4,137,1,6319,71,201,176,1380});
      data.Add(51442,new ArrayList{51442,4,5,137,1,22686,255,722,632,1800});
      data.Add(21443,new ArrayList{21443,4,2,137,1,713,8,15,19,450});
      data.Add(31443,new ArrayList{31443,4,3,137,1,2375,27,50,64,1080});
      data.Add(41443,new ArrayList{41443,4,4,137,1,8360,96,176,226,1380});
      data.Add(51443,new ArrayList{51443,4,5,137,1,30013,345,632,812,1800});
      // From here on most suffixes come in runs of rows ordered by leading digit. A run can start
      // at 2, 3 or 4, as with 41444 and then 31445 to 51445, but within one suffix the leading
      // digits always increase.
      data.Add(41444,new ArrayList{41444,4,4,133,1,8427,88,176,243,1380});
      data.Add(51444,new ArrayList{51444,4,5,133,1,30253,316,632,873,1800});
      data.Add(31445,new ArrayList{31445,4,3,133,1,2368,27,57,70,1080});
      data.Add(41445,new ArrayList{41445,4,4,133,1,8336,96,201,247,1380});
      data.Add(51445,new ArrayList{51445,4,5,133,1,29927,345,722,887,1800});
      data.Add(21446,new ArrayList{21446,4,2,133,1,539,6,15,14,450});
      data.Add(31446,new ArrayList{31446,4,3,133,1,1795,20,50,47,1080});
      data.Add(41446,new ArrayList{41446,4,4,133,1,6319,71,176,166,1380});
      data.Add(51446,new ArrayList{51446,4,5,133,1,22686,255,632,596,1800});
      data.Add(31447,new ArrayList{31447,4,3,146,1,2511,34,64,70,1080});
      data.Add(41447,new ArrayList{41447,4,4,146,1,8839,120,226,247,1380});
      data.Add(51447,new ArrayList{51447,4,5,146,1,31733,431,812,887,1800});
      data.Add(21448,new ArrayList{21448,4,2,146,1,711,8,14,17,450});
      data.Add(31448,new ArrayList{31448,4,3,146,1,2368,27,47,57,1080});
      data.Add(41448,new ArrayList{41448,4,4,146,1,8336,96,166,201,1380});
      data.Add(51448,new ArrayList{51448,4,5,146,1,29927,345,596,722,1800});
      data.Add(31449,new ArrayList{31449,4,3,147,1,1639,14,47,47,1080});
      data.Add(41449,new ArrayList{41449,4,4,147,1,5770,50,166,166,1380});
      data.Add(51449,new ArrayList{51449,4,5,147,1,20715,180,596,596,1800});
      data.Add(21450,new ArrayList{21450,4,2,147,1,531,6,17,15,450});
      data.Add(31450,new ArrayList{31450,4,3,147,1,1769,20,57,50,1080});
      data.Add(41450,new ArrayList{41450,4,4,147,1,6227,71,201,176,1380});
      data.Add(51450,new ArrayList{51450,4,5,147,1,22355,255,722,632,1800});
      data.Add(41451,new ArrayList{41451,4,4,144,1,6248,67,155,155,1380});
      data.Add(51451,new ArrayList{51451,4,5,144,1,22431,241,557,557,1800});
      data.Add(31452,new ArrayList{31452,4,3,144,1,2138,20,64,57,1080});
      data.Add(41452,new ArrayList{41452,4,4,144,1,7526,71,226,201,1380});
      data.Add(51452,new ArrayList{51452,4,5,144,1,27019,255,812,722,1800});
      // Slot 8 reaches 1063 in 51453 below, the highest slot 8 value in the table. The same value
      // recurs in 51462, 51467, 51470, 51511, 51529 and 51530, each with slot 5 close to 32000.
      data.Add(21453,new ArrayList{21453,4,2,144,1,754,10,17,25,450});
      data.Add(31453,new ArrayList{31453,4,3,144,1,2511,34,57,84,1080});
      data.Add(41453,new ArrayList{41453,4,4,144,1,8839,120,201,296,1380});
      data.Add(51453,new ArrayList{51453,4,5,144,1,31733,431,722,1063,1800});
      data.Add(41454,new ArrayList{41454,4,4,143,1,5787,46,176,155,1380});
      data.Add(51454,new ArrayList{51454,4,5,143,1,20776,166,632,557,1800});
      data.Add(31455,new ArrayList{31455,4,3,143,1,2398,27,47,70,1080});
      data.Add(41455,new ArrayList{41455,4,4,143,1,8441,96,166,247,1380});
      data.Add(51455,new ArrayList{51455,4,5,143,1,30304,345,596,887,1800});
      data.Add(21456,new ArrayList{21456,4,2,143,1,533,6,17,14,450});
      data.Add(31456,new ArrayList{31456,4,3,143,1,1775,20,57,47,1080});
      data.Add(41456,new ArrayList{41456,4,4,143,1,6248,71,201,166,1380});
      data.Add(51456,new ArrayList{51456,4,5,143,1,22431,255,722,596,1800});
      data.Add(51457,new ArrayList{51457,4,5,130,1,20176,216,647,431,1800});
      data.Add(41458,new ArrayList{41458,4,4,130,1,7614,67,201,201,1380});
      data.Add(51458,new ArrayList{51458,4,5,130,1,27335,241,722,722,1800});
      data.Add(31459,new ArrayList{31459,4,3,130,1,2505,34,64,64,1080});
      data.Add(41459,new ArrayList{41459,4,4,130,1,8818,120,226,226,1380});
      data.Add(51459,new ArrayList{51459,4,5,130,1,31657,431,812,812,1800});
      // Slot 4 turns to 2 again here, as slot 3 rises to 181, and it stays 2 for the rows through
      // suffix 1483.
      data.Add(51460,new ArrayList{51460,4,5,181,2,27428,288,503,790,1800});
      data.Add(41461,new ArrayList{41461,4,4,181,2,5745,46,176,176,1380});
      data.Add(51461,new ArrayList{51461,4,5,181,2,20625,166,632,632,1800});
      data.Add(21462,new ArrayList{21462,4,2,181,2,764,10,21,25,450});
      data.Add(31462,new ArrayList{31462,4,3,181,2,2545,34,70,84,1080});
      data.Add(41462,new ArrayList{41462,4,4,181,2,8959,120,247,296,1380});
      data.Add(51462,new ArrayList{51462,4,5,181,2,32163,431,887,1063,1800});
      // Here slots 7 and 8 are equal, both 431, and slot 6 is 144. The same slot 6 and slot 5
      // pattern, 18812 with 144, appears in 51439 and 51494, but their slots 7 and 8 differ (575,
      // 431).
      data.Add(51463,new ArrayList{51463,4,5,187,2,19099,144,431,431,1800});
      data.Add(41464,new ArrayList{41464,4,4,187,2,7593,67,201,134,1380});
      data.Add(51464,new ArrayList{51464,4,5,187,2,27259,241,722,482,1800});
      data.Add(21465,new ArrayList{21465,4,2,187,2,649,6,17,17,450});
      data.Add(31465,new ArrayList{31465,4,3,187,2,2162,20,57,57,1080});
      data.Add(41465,new ArrayList{41465,4,4,187,2,7611,71,201,201,1380});
      data.Add(51465,new ArrayList{51465,4,5,187,2,27324,255,722,722,1800});
      data.Add(31466,new ArrayList{31466,4,3,197,2,2518,34,64,70,1080});
      data.Add(41466,new ArrayList{41466,4,4,197,2,8864,120,226,247,1380});
      data.Add(51466,new ArrayList{51466,4,5,197,2,31822,431,812,887,1800});
      data.Add(21467,new ArrayList{21467,4,2,197,2,752,10,21,25,450});
      data.Add(31467,new ArrayList{31467,4,3,197,2,2505,34,70,84,1080});
      data.Add(41467,new ArrayList{41467,4,4,197,2,8818,120,247,296,1380});
      data.Add(51467,new ArrayList{51467,4,5,197,2,31657,431,887,1063,1800});
      data.Add(41468,new ArrayList{41468,4,4,192,2,8339,88,201,201,1380});
      data.Add(51468,new ArrayList{51468,4,5,192,2,29938,316,722,722,1800});
      data.Add(31469,new ArrayList{31469,4,3,192,2,2138,20,64,47,1080});
      data.Add(41469,new ArrayList{41469,4,4,192,2,7526,71,226,166,1380});
      data.Add(51469,new ArrayList{51469,4,5,192,2,27019,255,812,596,1800});
      data.Add(21470,new ArrayList{21470,4,2,192,2,762,10,21,25,450});
      data.Add(31470,new ArrayList{31470,4,3,192,2,2538,34,70,84,1080});
      data.Add(41470,new ArrayList{41470,4,4,192,2,8934,120,247,296,1380});
      data.Add(51470,new ArrayList{51470,4,5,192,2,32074,431,887,1063,1800});
      data.Add(31471,new ArrayList{31471,4,3,206,2,2138,20,64,40,1080});
      data.Add(41471,new ArrayList{41471,4,4,206,2,7526,71,226,141,1380});
      data.Add(51471,new ArrayList{51471,4,5,206,2,27019,255,812,507,1800});
      // 21472 and 21438 share slot 5 (499) and slots 6 and 7 (4, 14), but slot 8 is 17 here and 12
      // there. An equal slot 5 therefore says nothing about slot 8.
      data.Add(21472,new ArrayList{21472,4,2,206,2,499,4,14,17,450});
      data.Add(31472,new ArrayList{31472,4,3,206,2,1662,14,47,57,1080});
      data.Add(41472,new ArrayList{41472,4,4,206,2,5851,50,166,201,1380});
      data.Add(51472,new ArrayList{51472,4,5,206,2,21006,180,596,722,1800});
      data.Add(31473,new ArrayList{31473,4,3,207,2,1755,20,57,57,1080});
      data.Add(41473,new ArrayList{41473,4,4,207,2,6178,71,201,201,1380});
      data.Add(51473,new ArrayList{51473,4,5,207,2,22180,255,722,722,1800});
      data.Add(21474,new ArrayList{21474,4,2,207,2,642,6,19,14,450});
      data.Add(31474,new ArrayList{31474,4,3,207,2,2138,20,64,47,1080});
      data.Add(41474,new ArrayList{41474,4,4,207,2,7526,71,226,166,1380});
      data.Add(51474,new ArrayList{51474,4,5,207,2,27019,255,812,596,1800});
      data.Add(41475,new ArrayList{41475,4,4,203,2,8867,113,243,264,1380});
      data.Add(51475,new ArrayList{51475,4,5,203,2,31833,406,873,948,1800});
      data.Add(31476,new ArrayList{31476,4,3,203,2,2511,34,70,77,1080});
      data.Add(41476,new ArrayList{41476,4,4,203,2,8839,120,247,272,1380});
      data.Add(51476,new ArrayList{51476,4,5,203,2,31733,431,887,977,1800});
      data.Add(21477,new ArrayList{21477,4,2,203,2,647,6,15,12,450});
      data.Add(31477,new ArrayList{31477,4,3,203,2,2155,20,50,40,1080});
      data.Add(41477,new ArrayList{41477,4,4,203,2,7586,71,176,141,1380});
      data.Add(51477,new ArrayList{51477,4,5,203,2,27234,255,632,507,1800});
      data.Add(41478,new ArrayList{41478,4,4,202,2,8955,113,222,243,1380});
      data.Add(51478,new ArrayList{51478,4,5,202,2,32149,406,797,873,1800});
      data.Add(31479,new ArrayList{31479,4,3,202,2,1646,14,47,50,1080});
      data.Add(41479,new ArrayList{41479,4,4,202,2,5794,50,166,176,1380});
      data.Add(51479,new ArrayList{51479,4,5,202,2,20801,180,596,632,1800});
      data.Add(21480,new ArrayList{21480,4,2,202,2,722,8,17,19,450});
      data.Add(31480,new ArrayList{31480,4,3,202,2,2405,27,57,64,1080});
      data.Add(41480,new ArrayList{41480,4,4,202,2,8466,96,201,226,1380});
      data.Add(51480,new ArrayList{51480,4,5,202,2,30393,345,722,812,1800});
      data.Add(51481,new ArrayList{51481,4,5,208,2,28864,359,718,862,1800});
      data.Add(41482,new ArrayList{41482,4,4,208,2,5854,46,176,201,1380});
      data.Add(51482,new ArrayList{51482,4,5,208,2,21016,166,632,722,1800});
      data.Add(31483,new ArrayList{31483,4,3,208,2,2388,27,50,64,1080});
      data.Add(41483,new ArrayList{41483,4,4,208,2,8406,96,176,226,1380});
      data.Add(51483,new ArrayList{51483,4,5,208,2,30178,345,632,812,1800});
      // Slot 3 falls back to 126 and slot 4 to 1 at this point. Slot 3 does not rise along with
      // the key, so a search that assumes slot 3 follows key order will miss rows.
      data.Add(41484,new ArrayList{41484,4,4,126,1,8339,88,176,201,1380});
      data.Add(51484,new ArrayList{51484,4,5,126,1,29938,316,632,722,1800});
      data.Add(31485,new ArrayList{31485,4,3,126,1,2138,20,57,50,1080});
      data.Add(41485,new ArrayList{41485,4,4,126,1,7526,71,201,176,1380});
      data.Add(51485,new ArrayList{51485,4,5,126,1,27019,255,722,632,1800});
      data.Add(21486,new ArrayList{21486,4,2,126,1,490,4,12,17,450});
      data.Add(31486,new ArrayList{31486,4,3,126,1,1632,14,40,57,1080});
      data.Add(41486,new ArrayList{41486,4,4,126,1,5745,50,141,201,1380});
      data.Add(51486,new ArrayList{51486,4,5,126,1,20625,180,507,722,1800});
      data.Add(31487,new ArrayList{31487,4,3,137,1,2132,20,57,57,1080});
      data.Add(41487,new ArrayList{41487,4,4,137,1,7505,71,201,201,1380});
      data.Add(51487,new ArrayList{51487,4,5,137,1,26943,255,722,722,1800});
      data.Add(21488,new ArrayList{21488,4,2,137,1,719,8,17,23,450});
      data.Add(31488,new ArrayList{31488,4,3,137,1,2395,27,57,77,1080});
      data.Add(41488,new ArrayList{41488,4,4,137,1,8431,96,201,272,1380});
      data.Add(51488,new ArrayList{51488,4,5,137,1,30268,345,722,977,1800});
      data.Add(31489,new ArrayList{31489,4,3,131,1,1755,20,50,47,1080});
      data.Add(41489,new ArrayList{41489,4,4,131,1,6178,71,176,166,1380});
      data.Add(51489,new ArrayList{51489,4,5,131,1,22180,255,632,596,1800});
      data.Add(21490,new ArrayList{21490,4,2,131,1,720,8,17,23,450});
      data.Add(31490,new ArrayList{31490,4,3,131,1,2398,27,57,77,1080});
      data.Add(41490,new ArrayList{41490,4,4,131,1,8441,96,201,272,1380});
      data.Add(51490,new ArrayList{51490,4,5,131,1,30304,345,722,977,1800});
      data.Add(41491,new ArrayList{41491,4,4,133,1,6206,67,201,134,1380});
      data.Add(51491,new ArrayList{51491,4,5,133,1,22280,241,722,482,1800});
      data.Add(31492,new ArrayList{31492,4,3,133,1,1782,20,47,57,1080});
      data.Add(41492,new ArrayList{41492,4,4,133,1,6273,71,166,201,1380});
      data.Add(51492,new ArrayList{51492,4,5,133,1,22521,255,596,722,1800});
      data.Add(21493,new ArrayList{21493,4,2,133,1,535,6,15,15,450});
      data.Add(31493,new ArrayList{31493,4,3,133,1,1782,20,50,50,1080});
      data.Add(41493,new ArrayList{41493,4,4,133,1,6273,71,176,176,1380});
      data.Add(51493,new ArrayList{51493,4,5,133,1,22521,255,632,632,1800});
      // 51494 repeats slots 5 to 8 of 51439 exactly (18812, 144, 575, 431), while slot 3 is 150
      // here and 149 there.
      data.Add(51494,new ArrayList{51494,4,5,150,1,18812,144,575,431,1800});
      data.Add(31495,new ArrayList{31495,4,3,150,1,2145,20,50,47,1080});
      data.Add(41495,new ArrayList{41495,4,4,150,1,7551,71,176,166,1380});
      data.Add(51495,new ArrayList{51495,4,5,150,1,27109,255,632,596,1800});
      data.Add(21496,new ArrayList{21496,4,2,150,1,719,8,14,23,450});
      data.Add(31496,new ArrayList{31496,4,3,150,1,2395,27,47,77,1080});
      data.Add(41496,new ArrayList{41496,4,4,150,1,8431,96,166,272,1380});
      data.Add(51496,new ArrayList{51496,4,5,150,1,30268,345,596,977,1800});
      data.Add(31497,new ArrayList{31497,4,3,147,1,1762,20,57,50,1080});
      data.Add(41497,new ArrayList{41497,4,4,147,1,6203,71,201,176,1380});
      data.Add(51497,new ArrayList{51497,4,5,147,1,22269,255,722,632,1800});
      data.Add(21498,new ArrayList{21498,4,2,147,1,539,6,17,14,450});
      data.Add(31498,new ArrayList{31498,4,3,147,1,1795,20,57,47,1080});
      data.Add(41498,new ArrayList{41498,4,4,147,1,6319,71,201,166,1380});
      data.Add(51498,new ArrayList{51498,4,5,147,1,22686,255,722,596,1800});
      data.Add(31499,new ArrayList{31499,4,3,146,1,1662,14,50,40,1080});
      data.Add(41499,new ArrayList{41499,4,4,146,1,5851,50,176,141,1380});
      data.Add(51499,new ArrayList{51499,4,5,146,1,21006,180,632,507,1800});
      data.Add(21500,new ArrayList{21500,4,2,146,1,760,10,17,21,450});
      data.Add(31500,new ArrayList{31500,4,3,146,1,2531,34,57,70,1080});
      data.Add(41500,new ArrayList{41500,4,4,146,1,8910,120,201,247,1380});
      data.Add(51500,new ArrayList{51500,4,5,146,1,31987,431,722,887,1800});
      // 31501 and 31502 share slot 5 (2368) and slot 6 (27), but slots 7 and 8 differ (57, 64
      // against 47, 77). The same holds for 41501 against 41502 and 51501 against 51502.
      data.Add(31501,new ArrayList{31501,4,3,197,2,2368,27,57,64,1080});
      data.Add(41501,new ArrayList{41501,4,4,197,2,8336,96,201,226,1380});
      data.Add(51501,new ArrayList{51501,4,5,197,2,29927,345,722,812,1800});
      data.Add(21502,new ArrayList{21502,4,2,197,2,711,8,14,23,450});
      data.Add(31502,new ArrayList{31502,4,3,197,2,2368,27,47,77,1080});
      data.Add(41502,new ArrayList{41502,4,4,197,2,8336,96,166,272,1380});
      data.Add(51502,new ArrayList{51502,4,5,197,2,29927,345,596,977,1800});
      data.Add(41503,new ArrayList{41503,4,4,186,2,8913,113,222,289,1380});
      data.Add(51503,new ArrayList{51503,4,5,186,2,31998,406,797,1038,1800});
      data.Add(31504,new ArrayList{31504,4,3,186,2,2381,27,50,64,1080});
      data.Add(41504,new ArrayList{41504,4,4,186,2,8382,96,176,226,1380});
      data.Add(51504,new ArrayList{51504,4,5,186,2,30092,345,632,812,1800});
      data.Add(21505,new ArrayList{21505,4,2,186,2,713,8,14,19,450});
      data.Add(31505,new ArrayList{31505,4,3,186,2,2375,27,47,64,1080});
      data.Add(41505,new ArrayList{41505,4,4,186,2,8360,96,166,226,1380});
      data.Add(51505,new ArrayList{51505,4,5,186,2,30013,345,596,812,1800});
      data.Add(31506,new ArrayList{31506,4,3,190,2,1632,14,40,50,1080});
      data.Add(41506,new ArrayList{41506,4,4,190,2,5745,50,141,176,1380});
      data.Add(51506,new ArrayList{51506,4,5,190,2,20625,180,507,632,1800});
      data.Add(21507,new ArrayList{21507,4,2,190,2,647,6,15,14,450});
      data.Add(31507,new ArrayList{31507,4,3,190,2,2155,20,50,47,1080});
      data.Add(41507,new ArrayList{41507,4,4,190,2,7586,71,176,166,1380});
      data.Add(51507,new ArrayList{51507,4,5,190,2,27234,255,632,596,1800});
      data.Add(41508,new ArrayList{41508,4,4,192,2,8427,88,155,264,1380});
      data.Add(51508,new ArrayList{51508,4,5,192,2,30253,316,557,948,1800});
      data.Add(31509,new ArrayList{31509,4,3,192,2,1639,14,47,40,1080});
      data.Add(41509,new ArrayList{41509,4,4,192,2,5770,50,166,141,1380});
      data.Add(51509,new ArrayList{51509,4,5,192,2,20715,180,596,507,1800});
      data.Add(21510,new ArrayList{21510,4,2,192,2,495,4,14,14,450});
      data.Add(31510,new ArrayList{31510,4,3,192,2,1649,14,47,47,1080});
      data.Add(41510,new ArrayList{41510,4,4,192,2,5805,50,166,166,1380});
      data.Add(51510,new ArrayList{51510,4,5,192,2,20840,180,596,596,1800});
      data.Add(31511,new ArrayList{31511,4,3,205,2,2531,34,70,84,1080});
      data.Add(41511,new ArrayList{41511,4,4,205,2,8910,120,247,296,1380});
      data.Add(51511,new ArrayList{51511,4,5,205,2,31987,431,887,1063,1800});
      data.Add(21512,new ArrayList{21512,4,2,205,2,642,6,19,17,450});
      data.Add(31512,new ArrayList{31512,4,3,205,2,2138,20,64,57,1080});
      data.Add(41512,new ArrayList{41512,4,4,205,2,7526,71,226,201,1380});
      data.Add(51512,new ArrayList{51512,4,5,205,2,27019,255,812,722,1800});
      data.Add(31513,new ArrayList{31513,4,3,206,2,2405,27,57,64,1080});
      data.Add(41513,new ArrayList{41513,4,4,206,2,8466,96,201,226,1380});
      data.Add(51513,new ArrayList{51513,4,5,206,2,30393,345,722,812,1800});
      data.Add(21514,new ArrayList{21514,4,2,206,2,756,10,17,23,450});
      data.Add(31514,new ArrayList{31514,4,3,206,2,2518,34,57,77,1080});
      data.Add(41514,new ArrayList{41514,4,4,206,2,8864,120,201,272,1380});
      data.Add(51514,new ArrayList{51514,4,5,206,2,31822,431,722,977,1800});
      data.Add(31515,new ArrayList{31515,4,3,207,2,2518,34,64,77,1080});
      data.Add(41515,new ArrayList{41515,4,4,207,2,8864,120,226,272,1380});
      data.Add(51515,new ArrayList{51515,4,5,207,2,31822,431,812,977,1800});
      // 21516 carries 12 in both slot 7 and slot 8, the smallest such pair for leading digit 2
      // alongside 21538, and its slot 5 (501) is just above the 499 of 21438, 21472 and 21538.
      data.Add(21516,new ArrayList{21516,4,2,207,2,501,4,12,12,450});
      data.Add(31516,new ArrayList{31516,4,3,207,2,1669,14,40,40,1080});
      data.Add(41516,new ArrayList{41516,4,4,207,2,5875,50,141,141,1380});
      data.Add(51516,new ArrayList{51516,4,5,207,2,21092,180,507,507,1800});
      data.Add(31517,new ArrayList{31517,4,3,148,1,1762,20,50,40,1080});
      data.Add(41517,new ArrayList{41517,4,4,148,1,6203,71,176,141,1380});
      data.Add(51517,new ArrayList{51517,4,5,148,1,22269,255,632,507,1800});
      data.Add(21518,new ArrayList{21518,4,2,148,1,647,6,19,12,450});
      data.Add(31518,new ArrayList{31518,4,3,148,1,2155,20,64,40,1080});
      data.Add(41518,new ArrayList{41518,4,4,148,1,7586,71,226,141,1380});
      data.Add(51518,new ArrayList{51518,4,5,148,1,27234,255,812,507,1800});
      // Slot 3 returns to 126 here, and slot 4 to 1, for the second time. That matches the earlier
      // run at suffixes 1484 to 1486, where slot 3 is also 126.
      data.Add(31519,new ArrayList{31519,4,3,126,1,2405,27,50,77,1080});
      data.Add(41519,new ArrayList{41519,4,4,126,1,8466,96,176,272,1380});
      data.Add(51519,new ArrayList{51519,4,5,126,1,30393,345,632,977,1800});
      data.Add(21520,new ArrayList{21520,4,2,126,1,539,6,14,17,450});
      data.Add(31520,new ArrayList{31520,4,3,126,1,1795,20,47,57,1080});
      data.Add(41520,new ArrayList{41520,4,4,126,1,6319,71,166,201,1380});
      data.Add(51520,new ArrayList{51520,4,5,126,1,22686,255,596,722,1800});
      data.Add(31521,new ArrayList{31521,4,3,135,1,2505,34,70,64,1080});
      data.Add(41521,new ArrayList{41521,4,4,135,1,8818,120,247,226,1380});
      data.Add(51521,new ArrayList{51521,4,5,135,1,31657,431,887,812,1800});
      data.Add(21522,new ArrayList{21522,4,2,135,1,764,10,21,23,450});
      data.Add(31522,new ArrayList{31522,4,3,135,1,2545,34,70,77,1080});
      data.Add(41522,new ArrayList{41522,4,4,135,1,8959,120,247,272,1380});
      data.Add(51522,new ArrayList{51522,4,5,135,1,32163,431,887,977,1800});
      data.Add(41523,new ArrayList{41523,4,4,134,1,8360,88,176,222,1380});
      data.Add(51523,new ArrayList{51523,4,5,134,1,30013,316,632,797,1800});
      data.Add(31524,new ArrayList{31524,4,3,134,1,1639,14,50,47,1080});
      data.Add(41524,new ArrayList{41524,4,4,134,1,5770,50,176,166,1380});
      data.Add(51524,new ArrayList{51524,4,5,134,1,20715,180,632,596,1800});
      data.Add(21525,new ArrayList{21525,4,2,134,1,529,6,15,12,450});
      data.Add(31525,new ArrayList{31525,4,3,134,1,1762,20,50,40,1080});
      data.Add(41525,new ArrayList{41525,4,4,134,1,6203,71,176,141,1380});
      data.Add(51525,new ArrayList{51525,4,5,134,1,22269,255,632,507,1800});
      data.Add(41526,new ArrayList{41526,4,4,133,1,8846,113,201,289,1380});
      data.Add(51526,new ArrayList{51526,4,5,133,1,31758,406,722,1038,1800});
      data.Add(31527,new ArrayList{31527,4,3,133,1,2132,20,64,57,1080});
      data.Add(41527,new ArrayList{41527,4,4,133,1,7505,71,226,201,1380});
      data.Add(51527,new ArrayList{51527,4,5,133,1,26943,255,812,722,1800});
      data.Add(21528,new ArrayList{21528,4,2,133,1,713,8,15,19,450});
      data.Add(31528,new ArrayList{31528,4,3,133,1,2375,27,50,64,1080});
      data.Add(41528,new ArrayList{41528,4,4,133,1,8360,96,176,226,1380});
      data.Add(51528,new ArrayList{51528,4,5,133,1,30013,345,632,812,1800});
      data.Add(31529,new ArrayList{31529,4,3,142,1,2505,34,57,84,1080});
      data.Add(41529,new ArrayList{41529,4,4,142,1,8818,120,201,296,1380});
      data.Add(51529,new ArrayList{51529,4,5,142,1,31657,431,722,1063,1800});
      data.Add(21530,new ArrayList{21530,4,2,142,1,756,10,17,25,450});
      data.Add(31530,new ArrayList{31530,4,3,142,1,2518,34,57,84,1080});
      data.Add(41530,new ArrayList{41530,4,4,142,1,8864,120,201,296,1380});
      data.Add(51530,new ArrayList{51530,4,5,142,1,31822,431,722,1063,1800});
      data.Add(31531,new ArrayList{31531,4,3,141,1,2368,27,57,57,1080});
      data.Add(41531,new ArrayList{41531,4,4,141,1,8336,96,201,201,1380});
      data.Add(51531,new ArrayList{51531,4,5,141,1,29927,345,722,722,1800});
      data.Add(21532,new ArrayList{21532,4,2,141,1,531,6,15,17,450});
      data.Add(31532,new ArrayList{31532,4,3,141,1,1769,20,50,57,1080});
      data.Add(41532,new ArrayList{41532,4,4,141,1,6227,71,176,201,1380});
      data.Add(51532,new ArrayList{51532,4,5,141,1,22355,255,632,722,1800});
      data.Add(31533,new ArrayList{31533,4,3,144,1,1755,20,50,57,1080});
      data.Add(41533,new ArrayList{41533,4,4,144,1,6178,71,176,201,1380});
      data.Add(51533,new ArrayList{51533,4,5,144,1,22180,255,632,722,1800});
      data.Add(21534,new ArrayList{21534,4,2,144,1,752,10,21,21,450});
      data.Add(31534,new ArrayList{31534,4,3,144,1,2505,34,70,70,1080});
      data.Add(41534,new ArrayList{41534,4,4,144,1,8818,120,247,247,1380});
      data.Add(51534,new ArrayList{51534,4,5,144,1,31657,431,887,887,1800});
      data.Add(31535,new ArrayList{31535,4,3,143,1,2531,34,70,64,1080});
      data.Add(41535,new ArrayList{41535,4,4,143,1,8910,120,247,226,1380});
      data.Add(51535,new ArrayList{51535,4,5,143,1,31987,431,887,812,1800});
      data.Add(21536,new ArrayList{21536,4,2,143,1,644,6,17,17,450});
      data.Add(31536,new ArrayList{31536,4,3,143,1,2145,20,57,57,1080});
      data.Add(41536,new ArrayList{41536,4,4,143,1,7551,71,201,201,1380});
      data.Add(51536,new ArrayList{51536,4,5,143,1,27109,255,722,722,1800});
      // Suffix 1537 has no leading-digit-3 row, and 1538 starts directly at 21538. Every lookup
      // has to allow for gaps of this kind within a suffix.
      data.Add(41537,new ArrayList{41537,4,4,147,1,8846,113,243,264,1380});
      data.Add(51537,new ArrayList{51537,4,5,147,1,31758,406,873,948,1800});
      data.Add(21538,new ArrayList{21538,4,2,147,1,499,4,12,12,450});
      data.Add(31538,new ArrayList{31538,4,3,147,1,1662,14,40,40,1080});
      data.Add(41538,new ArrayList{41538,4,4,147,1,5851,50,141,141,1380});
      data.Add(51538,new ArrayList{51538,4,5,147,1,21006,180,507,507,1800});
      data.Add(41539,new ArrayList{41539,4,4,146,1,7568,67,176,134,1380});
      data.Add(51539,new ArrayList{51539,4,5,146,1,27170,241,632,482,1800});
      data.Add(21540,new ArrayList{21540,4,2,146,1,715,8,15,21,450});
      data.Add(31540,new ArrayList{31540,4,3,146,1,2381,27,50,70,1080});
      data.Add(41540,new ArrayList{41540,4,4,146,1,8382,96,176,247,1380});
      data.Add(51540,new ArrayList{51540,4,5,146,1,30092,345,632,887,1800});
      data.Add(51541,new ArrayList{51541,4,5,130,1,24556,216,718,647,1800});
      data.Add(41542,new ArrayList{41542,4,4,130,1,7505,67,176,134,1380});
      data.Add(51542,new ArrayList{51542,4,5,130,1,26943,241,632,482,1800});
      data.Add(31543,new ArrayList{31543,4,3,130,1,1769,20,50,47,1080});
      data.Add(41543,new ArrayList{41543,4,4,130,1,6227,71,176,166,1380});
      data.Add(51543,new ArrayList{51543,4,5,130,1,22355,255,632,596,1800});
      // 51544 is the only row with 128 in slot 3, and the only row under suffix 1544.
      data.Add(51544,new ArrayList{51544,4,5,128,1,23857,207,688,620,1800});
      // Slot 4 switches to 2 again alongside slot 3 of 184, and it stays 2 for every remaining
      // row.
      data.Add(31545,new ArrayList{31545,4,3,184,2,1775,20,47,40,1080});
      data.Add(41545,new ArrayList{41545,4,4,184,2,6248,71,166,141,1380});
      data.Add(51545,new ArrayList{51545,4,5,184,2,22431,255,596,507,1800});
      data.Add(21546,new ArrayList{21546,4,2,184,2,717,8,15,23,450});
      data.Add(31546,new ArrayList{31546,4,3,184,2,2388,27,50,77,1080});
      data.Add(41546,new ArrayList{41546,4,4,184,2,8406,96,176,272,1380});
      data.Add(51546,new ArrayList{51546,4,5,184,2,30178,345,632,977,1800});
      data.Add(31547,new ArrayList{31547,4,3,186,2,2155,20,50,40,1080});
      data.Add(41547,new ArrayList{41547,4,4,186,2,7586,71,176,141,1380});
      data.Add(51547,new ArrayList{51547,4,5,186,2,27234,255,632,507,1800});
      data.Add(21548,new ArrayList{21548,4,2,186,2,642,6,15,15,450});
      data.Add(31548,new ArrayList{31548,4,3,186,2,2138,20,50,50,1080});
      data.Add(41548,new ArrayList{41548,4,4,186,2,7526,71,176,176,1380});
      data.Add(51548,new ArrayList{51548,4,5,186,2,27019,255,632,632,1800});
      // Suffix 1549 has rows for leading digits 3 to 5 only. Suffix 1550 holds just the
      // leading-digit-2 row that ends the table.
      data.Add(31549,new ArrayList{31549,4,3,194,2,2518,34,57,70,1080});
      data.Add(41549,new ArrayList{41549,4,4,194,2,8864,120,201,247,1380});
      data.Add(51549,new ArrayList{51549,4,5,194,2,31822,431,722,887,1800});
      // This is the last row added, and the suffixes run from 1414 to 1550 in the order written.
      // Dictionary enumeration order is not guaranteed, so callers that need the keys in order
      // must sort them themselves.
      data.Add(21550,new ArrayList{21550,4,2,194,2,527,6,15,15,450});
    }
  }
}

/*
 * Fills a dictionary supplied by the caller with a fixed table of 397 rows, keyed by the
 * consecutive integers 1277 through 1673 and added in ascending order. Each row is an ArrayList of
 * ten boxed ints, and its first element repeats the row's own key, so code holding only a row can
 * still tell which entry it is. The class keeps no state between calls, and each call adds the
 * whole table again to the dictionary it receives. Dictionary.Add refuses a key that is already
 * present, so the target must not yet hold any key in 1277–1673, and Init can run only once per
 * dictionary.
 */
using System.Collections.Generic;

namespace TordaRo {
    /// <summary>
    /// Has no fields, and its only member writes into storage the caller owns. The dictionary's
    /// lifetime and any sharing between threads are therefore up to the caller. Dictionary is not
    /// safe for concurrent writes, so Init must not run while another thread reads or changes the
    /// same instance.
    /// </summary>
    public static class EconomyDB3 {
        /// <summary>
        /// The body never assigns the parameter, so every row goes into the caller's existing
        /// object; the ref only forces callers to pass an assignable variable rather than an
        /// expression. If data is null, the first Add throws NullReferenceException before any row
        /// is stored. If a key collides partway through, Add throws ArgumentException and the rows
        /// added before it remain, which leaves the dictionary partly filled.
        /// </summary>
        public static void Init( ref Dictionary<int, System.Collections.ArrayList> data ){
			// Row layout, traced on key 1277: index 0 is 1277 again, index 1 is 2, index 2 is 3,
			// index 3 is 242, index 4 is 1, and indexes 5 to 9 are 2538, 32, 69, 82 and 1080.
			// Every element is a boxed int held as object, so a reader must cast it back, for
			// example (int)row[5], before doing arithmetic. All 397 rows hold exactly ten
			// elements, so indexes 0 to 9 are always valid.
			data.Add( 1277, new System.Collections.ArrayList { 1277, 2, 3, 242, 1, 2538, 32, 69, 82, 1080 } );
			// The last value follows the third value (index 2) in every row of this table: 1 gives
			// 300, 2 gives 450, 3 gives 1080, 4 gives 1380 and 5 gives 1800. Here index 2 is 2, so
			// the row ends in 450. The row just above has index 2 equal to 3 and ends in 1080. A
			// new row that breaks this pairing would be the only one that does.
			data.Add( 1278, new System.Collections.ArrayList { 1278, 2, 2, 242, 1, 722, 8, 15, 19, 450 } );
			// First row whose index 2 is 4; it ends in 1380, as the pairing requires. Across the
			// table, rows with index 2 equal to 4 carry an index 5 between 5240 and 8140 and an
			// index 6 between 40 and 100. Here those are 6840 and 60, which sit inside both
			// ranges.
			data.Add( 1279, new System.Collections.ArrayList { 1279, 2, 4, 243, 1, 6840, 60, 180, 120, 1380 } );
			data.Add( 1280, new System.Collections.ArrayList { 1280, 2, 3, 243, 1, 2400, 25, 44, 75, 1080 } );
			data.Add( 1281, new System.Collections.ArrayList { 1281, 2, 2, 243, 1, 533, 6, 14, 12, 450 } );
			// Rows sharing an index 3 value usually appear as a short run with index 2 falling, as
			// in 1282, 1283 and 1284 with 266 and levels 4, 3, 2. Their index 5 values drop with
			// the level: 7600, 2132, 537. Runs are not guaranteed, so code gathering every row for
			// one index 3 value must scan all entries rather than walk neighbouring keys.
			data.Add( 1282, new System.Collections.ArrayList { 1282, 2, 4, 266, 1, 7600, 80, 180, 180, 1380 } );
			data.Add( 1283, new System.Collections.ArrayList { 1283, 2, 3, 266, 1, 2132, 19, 50, 38, 1080 } );
			data.Add( 1284, new System.Collections.ArrayList { 1284, 2, 2, 266, 1, 537, 6, 14, 15, 450 } );
			// First row whose index 2 is 5, ending in 1800. Rows at this level carry by far the
			// largest index 5 values in the table, from 17625 (this row) up to 25188, and an index
			// 6 between 188 and 313. Index 7 and index 8 here, 500 and 563, are also far above
			// those of the level-4 rows that follow.
			data.Add( 1285, new System.Collections.ArrayList { 1285, 2, 5, 281, 1, 17625, 188, 500, 563, 1800 } );
			data.Add( 1286, new System.Collections.ArrayList { 1286, 2, 4, 281, 1, 7580, 80, 140, 200, 1380 } );
			data.Add( 1287, new System.Collections.ArrayList { 1287, 2, 3, 281, 1, 2519, 32, 57, 75, 1080 } );
			// Keys 1287 and 1288 share index 1 (2), index 2 (3) and index 3 (281), yet their later
			// values differ (2519 against 2369). Index 3 together with index 2 therefore does not
			// pick out a single row; only the key does.
			data.Add( 1288, new System.Collections.ArrayList { 1288, 2, 3, 281, 1, 2369, 25, 57, 57, 1080 } );
			data.Add( 1289, new System.Collections.ArrayList { 1289, 2, 2, 281, 1, 720, 8, 15, 17, 450 } );
			data.Add( 1290, new System.Collections.ArrayList { 1290, 2, 4, 258, 1, 5260, 40, 140, 180, 1380 } );
			data.Add( 1291, new System.Collections.ArrayList { 1291, 2, 3, 258, 1, 1657, 13, 38, 44, 1080 } );
			data.Add( 1292, new System.Collections.ArrayList { 1292, 2, 2, 258, 1, 497, 4, 12, 14, 450 } );
			data.Add( 1293, new System.Collections.ArrayList { 1293, 2, 3, 275, 1, 2138, 19, 63, 50, 1080 } );
			data.Add( 1294, new System.Collections.ArrayList { 1294, 2, 2, 275, 1, 497, 4, 15, 14, 450 } );
			data.Add( 1295, new System.Collections.ArrayList { 1295, 2, 3, 274, 1, 2507, 32, 57, 82, 1080 } );
			data.Add( 1296, new System.Collections.ArrayList { 1296, 2, 2, 274, 1, 651, 6, 15, 14, 450 } );
			data.Add( 1297, new System.Collections.ArrayList { 1297, 2, 4, 249, 1, 5640, 60, 140, 120, 1380 } );
			data.Add( 1298, new System.Collections.ArrayList { 1298, 2, 3, 249, 1, 2150, 19, 50, 38, 1080 } );
			data.Add( 1299, new System.Collections.ArrayList { 1299, 2, 2, 249, 1, 651, 6, 15, 15, 450 } );
			data.Add( 1300, new System.Collections.ArrayList { 1300, 2, 4, 269, 1, 7680, 80, 160, 180, 1380 } );
			data.Add( 1301, new System.Collections.ArrayList { 1301, 2, 3, 269, 1, 2144, 19, 57, 57, 1080 } );
			data.Add( 1302, new System.Collections.ArrayList { 1302, 2, 2, 269, 1, 715, 8, 17, 23, 450 } );
			// First row whose index 2 is 1, ending in 300. Level-1 rows carry the smallest index 5
			// values, from 261 to 407, and index 6 values from 2 to 5. Here they are 281 and 3.
			// The pairing of index 2 with index 9 is now shown for all five levels.
			data.Add( 1303, new System.Collections.ArrayList { 1303, 2, 1, 279, 1, 281, 3, 7, 6, 300 } );
			data.Add( 1304, new System.Collections.ArrayList { 1304, 2, 1, 250, 1, 347, 3, 9, 7, 300 } );
			// From here index 4 turns to 2, and index 3 leaves the 242–281 band for 301–336. Among
			// rows whose index 1 is 2, index 4 is 1 for every index 3 from 242 to 281 and 2 for
			// every index 3 from 301 to 336. So in this block, index 3 alone decides index 4.
			data.Add( 1305, new System.Collections.ArrayList { 1305, 2, 2, 329, 2, 649, 6, 19, 14, 450 } );
			data.Add( 1306, new System.Collections.ArrayList { 1306, 2, 2, 329, 2, 644, 6, 17, 17, 450 } );
			data.Add( 1307, new System.Collections.ArrayList { 1307, 2, 3, 301, 2, 1775, 19, 50, 57, 1080 } );
			data.Add( 1308, new System.Collections.ArrayList { 1308, 2, 2, 301, 2, 717, 8, 15, 23, 450 } );
			data.Add( 1309, new System.Collections.ArrayList { 1309, 2, 3, 302, 2, 2519, 32, 57, 63, 1080 } );
			data.Add( 1310, new System.Collections.ArrayList { 1310, 2, 2, 302, 2, 715, 8, 15, 23, 450 } );
			data.Add( 1311, new System.Collections.ArrayList { 1311, 2, 4, 325, 2, 7660, 80, 180, 180, 1380 } );
			data.Add( 1312, new System.Collections.ArrayList { 1312, 2, 3, 325, 2, 1757, 19, 57, 57, 1080 } );
			data.Add( 1313, new System.Collections.ArrayList { 1313, 2, 2, 325, 2, 713, 8, 15, 17, 450 } );
			// A level-5 row in the index-4 = 2 band, with index 5 at 21563. That is above the
			// 17625 of key 1285, the level-5 row in the other band, so index 5 values for one
			// level differ between the two bands.
			data.Add( 1314, new System.Collections.ArrayList { 1314, 2, 5, 330, 2, 21563, 188, 500, 500, 1800 } );
			data.Add( 1315, new System.Collections.ArrayList { 1315, 2, 4, 330, 2, 7640, 80, 140, 220, 1380 } );
			data.Add( 1316, new System.Collections.ArrayList { 1316, 2, 3, 330, 2, 1757, 19, 44, 44, 1080 } );
			data.Add( 1317, new System.Collections.ArrayList { 1317, 2, 3, 330, 2, 1638, 13, 38, 44, 1080 } );
			data.Add( 1318, new System.Collections.ArrayList { 1318, 2, 2, 330, 2, 764, 10, 19, 25, 450 } );
			data.Add( 1319, new System.Collections.ArrayList { 1319, 2, 4, 317, 2, 8060, 100, 200, 200, 1380 } );
			data.Add( 1320, new System.Collections.ArrayList { 1320, 2, 3, 317, 2, 1794, 19, 44, 50, 1080 } );
			data.Add( 1321, new System.Collections.ArrayList { 1321, 2, 2, 317, 2, 531, 6, 15, 17, 450 } );
			data.Add( 1322, new System.Collections.ArrayList { 1322, 2, 3, 335, 2, 2407, 25, 57, 75, 1080 } );
			data.Add( 1323, new System.Collections.ArrayList { 1323, 2, 2, 335, 2, 756, 10, 21, 21, 450 } );
			data.Add( 1324, new System.Collections.ArrayList { 1324, 2, 3, 334, 2, 2169, 19, 63, 38, 1080 } );
			data.Add( 1325, new System.Collections.ArrayList { 1325, 2, 2, 334, 2, 651, 6, 19, 15, 450 } );
			data.Add( 1326, new System.Collections.ArrayList { 1326, 2, 4, 307, 2, 7680, 80, 140, 180, 1380 } );
			data.Add( 1327, new System.Collections.ArrayList { 1327, 2, 3, 307, 2, 2138, 19, 57, 57, 1080 } );
			data.Add( 1328, new System.Collections.ArrayList { 1328, 2, 2, 307, 2, 490, 4, 15, 12, 450 } );
			data.Add( 1329, new System.Collections.ArrayList { 1329, 2, 4, 328, 2, 5680, 60, 140, 160, 1380 } );
			data.Add( 1330, new System.Collections.ArrayList { 1330, 2, 3, 328, 2, 2407, 25, 57, 69, 1080 } );
			data.Add( 1331, new System.Collections.ArrayList { 1331, 2, 2, 328, 2, 490, 4, 12, 17, 450 } );
			// Keys 1332 and 1333 differ only in the key and in index 3 (336 against 308). Indexes
			// 1, 2, 4 and 5 to 9 are equal: 2, 1, 2, 263, 2, 7, 9, 300. Matching rows by their
			// values alone cannot tell these two apart.
			data.Add( 1332, new System.Collections.ArrayList { 1332, 2, 1, 336, 2, 263, 2, 7, 9, 300 } );
			data.Add( 1333, new System.Collections.ArrayList { 1333, 2, 1, 308, 2, 263, 2, 7, 9, 300 } );
			// Index 4 returns to 1, with index 3 back in the 242–281 band (247). Rows of the two
			// bands are interleaved in key order, so a lookup limited to one band must test index
			// 3 or index 4 on each row rather than rely on a key range.
			data.Add( 1334, new System.Collections.ArrayList { 1334, 2, 4, 247, 1, 7700, 80, 160, 240, 1380 } );
			data.Add( 1335, new System.Collections.ArrayList { 1335, 2, 3, 247, 1, 2150, 19, 63, 44, 1080 } );
			data.Add( 1336, new System.Collections.ArrayList { 1336, 2, 2, 247, 1, 529, 6, 14, 15, 450 } );
			// Index 3 value 243 shows up here again after its run at keys 1279–1281, and once more
			// at key 1352. Rows with the same index 3 can be far apart in key order, which is
			// another reason a search by index 3 must cover the whole table.
			data.Add( 1337, new System.Collections.ArrayList { 1337, 2, 2, 243, 1, 754, 10, 19, 25, 450 } );
			data.Add( 1338, new System.Collections.ArrayList { 1338, 2, 4, 259, 1, 6820, 60, 200, 140, 1380 } );
			data.Add( 1339, new System.Collections.ArrayList { 1339, 2, 3, 259, 1, 1782, 19, 44, 57, 1080 } );
			data.Add( 1340, new System.Collections.ArrayList { 1340, 2, 2, 259, 1, 527, 6, 17, 14, 450 } );
			data.Add( 1341, new System.Collections.ArrayList { 1341, 2, 3, 275, 1, 1644, 13, 38, 38, 1080 } );
			data.Add( 1342, new System.Collections.ArrayList { 1342, 2, 2, 275, 1, 494, 4, 15, 17, 450 } );
			data.Add( 1343, new System.Collections.ArrayList { 1343, 2, 3, 274, 1, 2144, 19, 57, 44, 1080 } );
			data.Add( 1344, new System.Collections.ArrayList { 1344, 2, 2, 274, 1, 535, 6, 14, 12, 450 } );
			data.Add( 1345, new System.Collections.ArrayList { 1345, 2, 4, 249, 1, 5280, 40, 160, 140, 1380 } );
			data.Add( 1346, new System.Collections.ArrayList { 1346, 2, 3, 249, 1, 2169, 19, 57, 57, 1080 } );
			data.Add( 1347, new System.Collections.ArrayList { 1347, 2, 2, 249, 1, 644, 6, 19, 17, 450 } );
			data.Add( 1348, new System.Collections.ArrayList { 1348, 2, 3, 279, 1, 2513, 32, 63, 63, 1080 } );
			data.Add( 1349, new System.Collections.ArrayList { 1349, 2, 2, 250, 1, 645, 6, 15, 15, 450 } );
			data.Add( 1350, new System.Collections.ArrayList { 1350, 2, 3, 251, 1, 1757, 19, 57, 38, 1080 } );
			data.Add( 1351, new System.Collections.ArrayList { 1351, 2, 1, 251, 1, 281, 3, 8, 7, 300 } );
			data.Add( 1352, new System.Collections.ArrayList { 1352, 2, 2, 243, 1, 756, 10, 21, 19, 450 } );
			// Back in the 301–336 band with index 4 equal to 2. Index 3 value 302 here repeats the
			// 302 of keys 1309 and 1310, and the next row adds a level-1 entry for it.
			data.Add( 1353, new System.Collections.ArrayList { 1353, 2, 2, 302, 2, 501, 4, 14, 12, 450 } );
			data.Add( 1354, new System.Collections.ArrayList { 1354, 2, 1, 302, 2, 382, 4, 9, 11, 300 } );
			data.Add( 1355, new System.Collections.ArrayList { 1355, 2, 4, 318, 2, 8120, 100, 220, 220, 1380 } );
			data.Add( 1356, new System.Collections.ArrayList { 1356, 2, 3, 318, 2, 2538, 32, 57, 69, 1080 } );
			data.Add( 1357, new System.Collections.ArrayList { 1357, 2, 2, 318, 2, 760, 10, 21, 23, 450 } );
			data.Add( 1358, new System.Collections.ArrayList { 1358, 2, 4, 306, 2, 7580, 80, 180, 220, 1380 } );
			data.Add( 1359, new System.Collections.ArrayList { 1359, 2, 3, 306, 2, 2532, 32, 63, 75, 1080 } );
			data.Add( 1360, new System.Collections.ArrayList { 1360, 2, 2, 306, 2, 720, 8, 14, 17, 450 } );
			data.Add( 1361, new System.Collections.ArrayList { 1361, 2, 3, 335, 2, 1663, 13, 50, 57, 1080 } );
			data.Add( 1362, new System.Collections.ArrayList { 1362, 2, 2, 335, 2, 501, 4, 15, 17, 450 } );
			data.Add( 1363, new System.Collections.ArrayList { 1363, 2, 3, 334, 2, 2400, 25, 44, 63, 1080 } );
			data.Add( 1364, new System.Collections.ArrayList { 1364, 2, 2, 334, 2, 715, 8, 17, 21, 450 } );
			data.Add( 1365, new System.Collections.ArrayList { 1365, 2, 5, 307, 2, 21500, 188, 563, 375, 1800 } );
			data.Add( 1366, new System.Collections.ArrayList { 1366, 2, 4, 307, 2, 7620, 80, 160, 240, 1380 } );
			data.Add( 1367, new System.Collections.ArrayList { 1367, 2, 3, 307, 2, 2382, 25, 50, 57, 1080 } );
			data.Add( 1368, new System.Collections.ArrayList { 1368, 2, 2, 307, 2, 539, 6, 14, 15, 450 } );
			data.Add( 1369, new System.Collections.ArrayList { 1369, 2, 3, 336, 2, 1632, 13, 44, 44, 1080 } );
			data.Add( 1370, new System.Collections.ArrayList { 1370, 2, 2, 308, 2, 760, 10, 19, 25, 450 } );
			data.Add( 1371, new System.Collections.ArrayList { 1371, 2, 3, 309, 2, 1632, 13, 44, 50, 1080 } );
			data.Add( 1372, new System.Collections.ArrayList { 1372, 2, 1, 309, 2, 266, 2, 6, 7, 300 } );
			// Index 1 changes from 2 to 4 and stays 4 through key 1609. In this block index 3
			// falls in 121–150 whenever index 4 is 1 and in 181–209 whenever index 4 is 2. The
			// three index 1 blocks use index 3 bands that never overlap (12–80, 121–209, 242–336),
			// so in this table index 3 alone determines both index 1 and index 4.
			data.Add( 1373, new System.Collections.ArrayList { 1373, 4, 2, 124, 1, 764, 10, 19, 21, 450 } );
			data.Add( 1374, new System.Collections.ArrayList { 1374, 4, 3, 126, 1, 1663, 13, 44, 38, 1080 } );
			data.Add( 1375, new System.Collections.ArrayList { 1375, 4, 3, 125, 1, 2157, 19, 57, 57, 1080 } );
			data.Add( 1376, new System.Collections.ArrayList { 1376, 4, 2, 125, 1, 497, 4, 15, 14, 450 } );
			data.Add( 1377, new System.Collections.ArrayList { 1377, 4, 2, 126, 1, 717, 8, 15, 17, 450 } );
			data.Add( 1378, new System.Collections.ArrayList { 1378, 4, 1, 125, 1, 262, 2, 8, 8, 300 } );
			data.Add( 1379, new System.Collections.ArrayList { 1379, 4, 1, 126, 1, 380, 4, 9, 9, 300 } );
			data.Add( 1380, new System.Collections.ArrayList { 1380, 4, 2, 137, 1, 711, 8, 14, 19, 450 } );
			data.Add( 1381, new System.Collections.ArrayList { 1381, 4, 1, 137, 1, 381, 4, 7, 9, 300 } );
			data.Add( 1382, new System.Collections.ArrayList { 1382, 4, 2, 135, 1, 527, 6, 17, 15, 450 } );
			data.Add( 1383, new System.Collections.ArrayList { 1383, 4, 1, 135, 1, 380, 4, 8, 12, 300 } );
			data.Add( 1384, new System.Collections.ArrayList { 1384, 4, 2, 134, 1, 722, 8, 15, 21, 450 } );
			data.Add( 1385, new System.Collections.ArrayList { 1385, 4, 1, 134, 1, 262, 2, 8, 9, 300 } );
			data.Add( 1386, new System.Collections.ArrayList { 1386, 4, 2, 139, 1, 644, 6, 19, 12, 450 } );
			data.Add( 1387, new System.Collections.ArrayList { 1387, 4, 1, 139, 1, 263, 2, 7, 7, 300 } );
			data.Add( 1388, new System.Collections.ArrayList { 1388, 4, 2, 138, 1, 535, 6, 17, 12, 450 } );
			// First row of the 181–209 band, where index 4 is 2. Keys 1389 and 1390 share index 3
			// (184) and index 2 (2), yet their index 5 values differ (537 against 762), which
			// matches the duplicate-level case seen at 1287 and 1288.
			data.Add( 1389, new System.Collections.ArrayList { 1389, 4, 2, 184, 2, 537, 6, 17, 14, 450 } );
			data.Add( 1390, new System.Collections.ArrayList { 1390, 4, 2, 184, 2, 762, 10, 19, 19, 450 } );
			data.Add( 1391, new System.Collections.ArrayList { 1391, 4, 2, 197, 2, 722, 8, 14, 19, 450 } );
			data.Add( 1392, new System.Collections.ArrayList { 1392, 4, 1, 197, 2, 402, 5, 11, 12, 300 } );
			data.Add( 1393, new System.Collections.ArrayList { 1393, 4, 3, 185, 2, 2544, 32, 69, 63, 1080 } );
			data.Add( 1394, new System.Collections.ArrayList { 1394, 4, 3, 186, 2, 1638, 13, 44, 50, 1080 } );
			data.Add( 1395, new System.Collections.ArrayList { 1395, 4, 2, 185, 2, 535, 6, 14, 17, 450 } );
			data.Add( 1396, new System.Collections.ArrayList { 1396, 4, 2, 186, 2, 529, 6, 14, 12, 450 } );
			data.Add( 1397, new System.Collections.ArrayList { 1397, 4, 1, 185, 2, 287, 3, 8, 8, 300 } );
			data.Add( 1398, new System.Collections.ArrayList { 1398, 4, 1, 186, 2, 405, 5, 9, 10, 300 } );
			data.Add( 1399, new System.Collections.ArrayList { 1399, 4, 2, 194, 2, 645, 6, 15, 17, 450 } );
			data.Add( 1400, new System.Collections.ArrayList { 1400, 4, 1, 194, 2, 283, 3, 9, 7, 300 } );
			data.Add( 1401, new System.Collections.ArrayList { 1401, 4, 2, 193, 2, 754, 10, 19, 19, 450 } );
			data.Add( 1402, new System.Collections.ArrayList { 1402, 4, 1, 193, 2, 282, 3, 7, 6, 300 } );
			data.Add( 1403, new System.Collections.ArrayList { 1403, 4, 2, 198, 2, 492, 4, 14, 15, 450 } );
			data.Add( 1404, new System.Collections.ArrayList { 1404, 4, 1, 198, 2, 406, 5, 9, 12, 300 } );
			data.Add( 1405, new System.Collections.ArrayList { 1405, 4, 1, 209, 2, 407, 5, 11, 12, 300 } );
			data.Add( 1406, new System.Collections.ArrayList { 1406, 4, 2, 123, 1, 715, 8, 15, 17, 450 } );
			// Level-5 row whose index 5 of 25188 ties with key 1610 as the highest in the table.
			// Index 6 (313) is also the highest index 6 in the table. The lowest index 5 value,
			// 261, belongs to level-1 rows such as 1486, 1580 and 1646.
			data.Add( 1407, new System.Collections.ArrayList { 1407, 4, 5, 126, 1, 25188, 313, 688, 813, 1800 } );
			data.Add( 1408, new System.Collections.ArrayList { 1408, 4, 4, 126, 1, 8080, 100, 180, 200, 1380 } );
			data.Add( 1409, new System.Collections.ArrayList { 1409, 4, 3, 126, 1, 2150, 19, 50, 38, 1080 } );
			data.Add( 1410, new System.Collections.ArrayList { 1410, 4, 2, 126, 1, 537, 6, 15, 15, 450 } );
			data.Add( 1411, new System.Collections.ArrayList { 1411, 4, 3, 132, 1, 2532, 32, 63, 63, 1080 } );
			data.Add( 1412, new System.Collections.ArrayList { 1412, 4, 2, 132, 1, 539, 6, 17, 15, 450 } );
			data.Add( 1413, new System.Collections.ArrayList { 1413, 4, 3, 131, 1, 1769, 19, 57, 50, 1080 } );
			data.Add( 1414, new System.Collections.ArrayList { 1414, 4, 2, 131, 1, 720, 8, 14, 23, 450 } );
			data.Add( 1415, new System.Collections.ArrayList { 1415, 4, 3, 145, 1, 1663, 13, 50, 57, 1080 } );
			data.Add( 1416, new System.Collections.ArrayList { 1416, 4, 2, 145, 1, 752, 10, 21, 23, 450 } );
			data.Add( 1417, new System.Collections.ArrayList { 1417, 4, 3, 146, 1, 1638, 13, 44, 50, 1080 } );
			data.Add( 1418, new System.Collections.ArrayList { 1418, 4, 2, 146, 1, 713, 8, 14, 17, 450 } );
			data.Add( 1419, new System.Collections.ArrayList { 1419, 4, 3, 147, 1, 1657, 13, 44, 57, 1080 } );
			data.Add( 1420, new System.Collections.ArrayList { 1420, 4, 2, 147, 1, 645, 6, 17, 12, 450 } );
			data.Add( 1421, new System.Collections.ArrayList { 1421, 4, 2, 183, 2, 647, 6, 19, 12, 450 } );
			data.Add( 1422, new System.Collections.ArrayList { 1422, 4, 5, 186, 2, 17813, 188, 500, 375, 1800 } );
			data.Add( 1423, new System.Collections.ArrayList { 1423, 4, 4, 186, 2, 6820, 60, 180, 140, 1380 } );
			data.Add( 1424, new System.Collections.ArrayList { 1424, 4, 3, 186, 2, 2544, 32, 57, 69, 1080 } );
			data.Add( 1425, new System.Collections.ArrayList { 1425, 4, 2, 186, 2, 539, 6, 15, 12, 450 } );
			data.Add( 1426, new System.Collections.ArrayList { 1426, 4, 3, 191, 2, 2400, 25, 50, 69, 1080 } );
			// Keys 1427 and 1429 differ only in the key and in index 3 (191 against 190); their
			// other values are all equal. As with 1332 and 1333, only the key tells these rows
			// apart.
			data.Add( 1427, new System.Collections.ArrayList { 1427, 4, 2, 191, 2, 758, 10, 21, 21, 450 } );
			data.Add( 1428, new System.Collections.ArrayList { 1428, 4, 3, 190, 2, 2144, 19, 63, 50, 1080 } );
			data.Add( 1429, new System.Collections.ArrayList { 1429, 4, 2, 190, 2, 758, 10, 21, 21, 450 } );
			data.Add( 1430, new System.Collections.ArrayList { 1430, 4, 3, 205, 2, 1757, 19, 57, 44, 1080 } );
			data.Add( 1431, new System.Collections.ArrayList { 1431, 4, 2, 205, 2, 711, 8, 17, 21, 450 } );
			data.Add( 1432, new System.Collections.ArrayList { 1432, 4, 3, 207, 2, 2169, 19, 63, 44, 1080 } );
			data.Add( 1433, new System.Collections.ArrayList { 1433, 4, 2, 207, 2, 756, 10, 21, 23, 450 } );
			data.Add( 1434, new System.Collections.ArrayList { 1434, 4, 3, 206, 2, 2407, 25, 44, 57, 1080 } );
			data.Add( 1435, new System.Collections.ArrayList { 1435, 4, 2, 206, 2, 649, 6, 17, 12, 450 } );
			data.Add( 1436, new System.Collections.ArrayList { 1436, 4, 4, 121, 1, 7620, 80, 140, 240, 1380 } );
			data.Add( 1437, new System.Collections.ArrayList { 1437, 4, 3, 121, 1, 2519, 32, 57, 63, 1080 } );
			data.Add( 1438, new System.Collections.ArrayList { 1438, 4, 1, 121, 1, 266, 2, 7, 6, 300 } );
			data.Add( 1439, new System.Collections.ArrayList { 1439, 4, 4, 149, 1, 5240, 40, 160, 120, 1380 } );
			data.Add( 1440, new System.Collections.ArrayList { 1440, 4, 3, 149, 1, 2375, 25, 50, 57, 1080 } );
			data.Add( 1441, new System.Collections.ArrayList { 1441, 4, 1, 149, 1, 383, 4, 7, 10, 300 } );
			data.Add( 1442, new System.Collections.ArrayList { 1442, 4, 2, 137, 1, 539, 6, 17, 15, 450 } );
			data.Add( 1443, new System.Collections.ArrayList { 1443, 4, 1, 137, 1, 380, 4, 8, 10, 300 } );
			data.Add( 1444, new System.Collections.ArrayList { 1444, 4, 3, 133, 1, 2394, 25, 50, 69, 1080 } );
			data.Add( 1445, new System.Collections.ArrayList { 1445, 4, 2, 133, 1, 711, 8, 17, 21, 450 } );
			data.Add( 1446, new System.Collections.ArrayList { 1446, 4, 1, 133, 1, 287, 3, 8, 7, 300 } );
			data.Add( 1447, new System.Collections.ArrayList { 1447, 4, 2, 146, 1, 754, 10, 19, 21, 450 } );
			data.Add( 1448, new System.Collections.ArrayList { 1448, 4, 1, 146, 1, 379, 4, 7, 9, 300 } );
			data.Add( 1449, new System.Collections.ArrayList { 1449, 4, 2, 147, 1, 492, 4, 14, 14, 450 } );
			data.Add( 1450, new System.Collections.ArrayList { 1450, 4, 1, 147, 1, 283, 3, 9, 8, 300 } );
			data.Add( 1451, new System.Collections.ArrayList { 1451, 4, 3, 144, 1, 1775, 19, 44, 44, 1080 } );
			data.Add( 1452, new System.Collections.ArrayList { 1452, 4, 2, 144, 1, 642, 6, 19, 17, 450 } );
			data.Add( 1453, new System.Collections.ArrayList { 1453, 4, 1, 144, 1, 402, 5, 9, 13, 300 } );
			data.Add( 1454, new System.Collections.ArrayList { 1454, 4, 3, 143, 1, 1644, 13, 50, 44, 1080 } );
			data.Add( 1455, new System.Collections.ArrayList { 1455, 4, 2, 143, 1, 720, 8, 14, 21, 450 } );
			data.Add( 1456, new System.Collections.ArrayList { 1456, 4, 1, 143, 1, 284, 3, 9, 7, 300 } );
			data.Add( 1457, new System.Collections.ArrayList { 1457, 4, 4, 130, 1, 5620, 60, 180, 120, 1380 } );
			data.Add( 1458, new System.Collections.ArrayList { 1458, 4, 3, 130, 1, 2163, 19, 57, 57, 1080 } );
			data.Add( 1459, new System.Collections.ArrayList { 1459, 4, 2, 130, 1, 752, 10, 19, 19, 450 } );
			data.Add( 1460, new System.Collections.ArrayList { 1460, 4, 4, 181, 2, 7640, 80, 140, 220, 1380 } );
			data.Add( 1461, new System.Collections.ArrayList { 1461, 4, 3, 181, 2, 1632, 13, 50, 50, 1080 } );
			data.Add( 1462, new System.Collections.ArrayList { 1462, 4, 1, 181, 2, 407, 5, 11, 13, 300 } );
			data.Add( 1463, new System.Collections.ArrayList { 1463, 4, 4, 187, 2, 5320, 40, 120, 120, 1380 } );
			data.Add( 1464, new System.Collections.ArrayList { 1464, 4, 3, 187, 2, 2157, 19, 57, 38, 1080 } );
			data.Add( 1465, new System.Collections.ArrayList { 1465, 4, 1, 187, 2, 346, 3, 9, 9, 300 } );
			data.Add( 1466, new System.Collections.ArrayList { 1466, 4, 2, 197, 2, 756, 10, 19, 21, 450 } );
			data.Add( 1467, new System.Collections.ArrayList { 1467, 4, 1, 197, 2, 401, 5, 11, 13, 300 } );
			data.Add( 1468, new System.Collections.ArrayList { 1468, 4, 3, 192, 2, 2369, 25, 57, 57, 1080 } );
			data.Add( 1469, new System.Collections.ArrayList { 1469, 4, 2, 192, 2, 642, 6, 19, 14, 450 } );
			data.Add( 1470, new System.Collections.ArrayList { 1470, 4, 1, 192, 2, 406, 5, 11, 13, 300 } );
			data.Add( 1471, new System.Collections.ArrayList { 1471, 4, 2, 206, 2, 642, 6, 19, 12, 450 } );
			data.Add( 1472, new System.Collections.ArrayList { 1472, 4, 1, 206, 2, 266, 2, 7, 9, 300 } );
			data.Add( 1473, new System.Collections.ArrayList { 1473, 4, 2, 207, 2, 527, 6, 17, 17, 450 } );
			data.Add( 1474, new System.Collections.ArrayList { 1474, 4, 1, 207, 2, 342, 3, 10, 7, 300 } );
			data.Add( 1475, new System.Collections.ArrayList { 1475, 4, 3, 203, 2, 2519, 32, 69, 75, 1080 } );
			data.Add( 1476, new System.Collections.ArrayList { 1476, 4, 2, 203, 2, 754, 10, 21, 23, 450 } );
			data.Add( 1477, new System.Collections.ArrayList { 1477, 4, 1, 203, 2, 345, 3, 8, 6, 300 } );
			data.Add( 1478, new System.Collections.ArrayList { 1478, 4, 3, 202, 2, 2544, 32, 63, 69, 1080 } );
			data.Add( 1479, new System.Collections.ArrayList { 1479, 4, 2, 202, 2, 494, 4, 14, 15, 450 } );
			data.Add( 1480, new System.Collections.ArrayList { 1480, 4, 1, 202, 2, 385, 4, 9, 10, 300 } );
			data.Add( 1481, new System.Collections.ArrayList { 1481, 4, 4, 208, 2, 8040, 100, 200, 240, 1380 } );
			data.Add( 1482, new System.Collections.ArrayList { 1482, 4, 3, 208, 2, 1663, 13, 50, 57, 1080 } );
			data.Add( 1483, new System.Collections.ArrayList { 1483, 4, 2, 208, 2, 717, 8, 15, 19, 450 } );
			// Rows are added in key order. Dictionary does not promise any enumeration order,
			// though, so code that needs rows sorted by key should sort the keys itself rather
			// than iterate the dictionary and assume ascending order.
			data.Add( 1484, new System.Collections.ArrayList { 1484, 4, 3, 126, 1, 2369, 25, 50, 57, 1080 } );
			data.Add( 1485, new System.Collections.ArrayList { 1485, 4, 2, 126, 1, 642, 6, 17, 15, 450 } );
			data.Add( 1486, new System.Collections.ArrayList { 1486, 4, 1, 126, 1, 261, 2, 6, 9, 300 } );
			data.Add( 1487, new System.Collections.ArrayList { 1487, 4, 2, 137, 1, 640, 6, 17, 17, 450 } );
			data.Add( 1488, new System.Collections.ArrayList { 1488, 4, 1, 137, 1, 383, 4, 9, 12, 300 } );
			data.Add( 1489, new System.Collections.ArrayList { 1489, 4, 2, 131, 1, 527, 6, 15, 14, 450 } );
			data.Add( 1490, new System.Collections.ArrayList { 1490, 4, 1, 131, 1, 384, 4, 9, 12, 300 } );
			data.Add( 1491, new System.Collections.ArrayList { 1491, 4, 3, 133, 1, 1763, 19, 57, 38, 1080 } );
			data.Add( 1492, new System.Collections.ArrayList { 1492, 4, 2, 133, 1, 535, 6, 14, 17, 450 } );
			data.Add( 1493, new System.Collections.ArrayList { 1493, 4, 1, 133, 1, 285, 3, 8, 8, 300 } );
			data.Add( 1494, new System.Collections.ArrayList { 1494, 4, 4, 150, 1, 5240, 40, 160, 120, 1380 } );
			data.Add( 1495, new System.Collections.ArrayList { 1495, 4, 2, 150, 1, 644, 6, 15, 14, 450 } );
			data.Add( 1496, new System.Collections.ArrayList { 1496, 4, 1, 150, 1, 383, 4, 7, 12, 300 } );
			data.Add( 1497, new System.Collections.ArrayList { 1497, 4, 2, 147, 1, 529, 6, 17, 15, 450 } );
			data.Add( 1498, new System.Collections.ArrayList { 1498, 4, 1, 147, 1, 287, 3, 9, 7, 300 } );
			data.Add( 1499, new System.Collections.ArrayList { 1499, 4, 2, 146, 1, 499, 4, 15, 12, 450 } );
			data.Add( 1500, new System.Collections.ArrayList { 1500, 4, 1, 146, 1, 405, 5, 9, 11, 300 } );
			data.Add( 1501, new System.Collections.ArrayList { 1501, 4, 2, 197, 2, 711, 8, 17, 19, 450 } );
			data.Add( 1502, new System.Collections.ArrayList { 1502, 4, 1, 197, 2, 379, 4, 7, 12, 300 } );
			data.Add( 1503, new System.Collections.ArrayList { 1503, 4, 3, 186, 2, 2532, 32, 63, 82, 1080 } );
			data.Add( 1504, new System.Collections.ArrayList { 1504, 4, 2, 186, 2, 715, 8, 15, 19, 450 } );
			data.Add( 1505, new System.Collections.ArrayList { 1505, 4, 1, 186, 2, 380, 4, 7, 10, 300 } );
			data.Add( 1506, new System.Collections.ArrayList { 1506, 4, 2, 190, 2, 490, 4, 12, 15, 450 } );
			data.Add( 1507, new System.Collections.ArrayList { 1507, 4, 1, 190, 2, 345, 3, 8, 7, 300 } );
			data.Add( 1508, new System.Collections.ArrayList { 1508, 4, 3, 192, 2, 2394, 25, 44, 75, 1080 } );
			data.Add( 1509, new System.Collections.ArrayList { 1509, 4, 2, 192, 2, 492, 4, 14, 12, 450 } );
			data.Add( 1510, new System.Collections.ArrayList { 1510, 4, 1, 192, 2, 264, 2, 7, 7, 300 } );
			data.Add( 1511, new System.Collections.ArrayList { 1511, 4, 2, 205, 2, 760, 10, 21, 25, 450 } );
			data.Add( 1512, new System.Collections.ArrayList { 1512, 4, 1, 205, 2, 342, 3, 10, 9, 300 } );
			data.Add( 1513, new System.Collections.ArrayList { 1513, 4, 2, 206, 2, 722, 8, 17, 19, 450 } );
			data.Add( 1514, new System.Collections.ArrayList { 1514, 4, 1, 206, 2, 403, 5, 9, 12, 300 } );
			data.Add( 1515, new System.Collections.ArrayList { 1515, 4, 2, 207, 2, 756, 10, 19, 23, 450 } );
			data.Add( 1516, new System.Collections.ArrayList { 1516, 4, 1, 207, 2, 267, 2, 6, 6, 300 } );
			data.Add( 1517, new System.Collections.ArrayList { 1517, 4, 2, 148, 1, 529, 6, 15, 12, 450 } );
			data.Add( 1518, new System.Collections.ArrayList { 1518, 4, 1, 148, 1, 345, 3, 10, 6, 300 } );
			data.Add( 1519, new System.Collections.ArrayList { 1519, 4, 2, 126, 1, 722, 8, 15, 23, 450 } );
			data.Add( 1520, new System.Collections.ArrayList { 1520, 4, 1, 126, 1, 287, 3, 7, 9, 300 } );
			data.Add( 1521, new System.Collections.ArrayList { 1521, 4, 2, 135, 1, 752, 10, 21, 19, 450 } );
			data.Add( 1522, new System.Collections.ArrayList { 1522, 4, 1, 135, 1, 407, 5, 11, 12, 300 } );
			data.Add( 1523, new System.Collections.ArrayList { 1523, 4, 3, 134, 1, 2375, 25, 50, 63, 1080 } );
			data.Add( 1524, new System.Collections.ArrayList { 1524, 4, 2, 134, 1, 492, 4, 15, 14, 450 } );
			data.Add( 1525, new System.Collections.ArrayList { 1525, 4, 1, 134, 1, 282, 3, 8, 6, 300 } );
			data.Add( 1526, new System.Collections.ArrayList { 1526, 4, 3, 133, 1, 2513, 32, 57, 82, 1080 } );
			data.Add( 1527, new System.Collections.ArrayList { 1527, 4, 2, 133, 1, 640, 6, 19, 17, 450 } );
			data.Add( 1528, new System.Collections.ArrayList { 1528, 4, 1, 133, 1, 380, 4, 8, 10, 300 } );
			data.Add( 1529, new System.Collections.ArrayList { 1529, 4, 2, 142, 1, 752, 10, 17, 25, 450 } );
			data.Add( 1530, new System.Collections.ArrayList { 1530, 4, 1, 142, 1, 403, 5, 9, 13, 300 } );
			data.Add( 1531, new System.Collections.ArrayList { 1531, 4, 2, 141, 1, 711, 8, 17, 17, 450 } );
			data.Add( 1532, new System.Collections.ArrayList { 1532, 4, 1, 141, 1, 283, 3, 8, 9, 300 } );
			data.Add( 1533, new System.Collections.ArrayList { 1533, 4, 2, 144, 1, 527, 6, 15, 17, 450 } );
			data.Add( 1534, new System.Collections.ArrayList { 1534, 4, 1, 144, 1, 401, 5, 11, 11, 300 } );
			data.Add( 1535, new System.Collections.ArrayList { 1535, 4, 2, 143, 1, 760, 10, 21, 19, 450 } );
			data.Add( 1536, new System.Collections.ArrayList { 1536, 4, 1, 143, 1, 343, 3, 9, 9, 300 } );
			data.Add( 1537, new System.Collections.ArrayList { 1537, 4, 3, 147, 1, 2513, 32, 69, 75, 1080 } );
			data.Add( 1538, new System.Collections.ArrayList { 1538, 4, 1, 147, 1, 266, 2, 6, 6, 300 } );
			data.Add( 1539, new System.Collections.ArrayList { 1539, 4, 3, 146, 1, 2150, 19, 50, 38, 1080 } );
			data.Add( 1540, new System.Collections.ArrayList { 1540, 4, 1, 146, 1, 381, 4, 8, 11, 300 } );
			data.Add( 1541, new System.Collections.ArrayList { 1541, 4, 4, 130, 1, 6840, 60, 200, 180, 1380 } );
			data.Add( 1542, new System.Collections.ArrayList { 1542, 4, 3, 130, 1, 2132, 19, 50, 38, 1080 } );
			data.Add( 1543, new System.Collections.ArrayList { 1543, 4, 2, 130, 1, 531, 6, 15, 14, 450 } );
			// Level-5 row with index 3 at 128, inside the 121–150 band. Its index 7 (625) is the
			// largest index 7 among the level-5 rows of the index 4 = 1 band. A change to one row
			// affects only that key, because every ArrayList here is a separate instance.
			data.Add( 1544, new System.Collections.ArrayList { 1544, 4, 5, 128, 1, 21688, 188, 625, 563, 1800 } );
			data.Add( 1545, new System.Collections.ArrayList { 1545, 4, 2, 184, 2, 533, 6, 14, 12, 450 } );
			data.Add( 1546, new System.Collections.ArrayList { 1546, 4, 1, 184, 2, 382, 4, 8, 12, 300 } );
			data.Add( 1547, new System.Collections.ArrayList { 1547, 4, 2, 186, 2, 647, 6, 15, 12, 450 } );
			data.Add( 1548, new System.Collections.ArrayList { 1548, 4, 1, 186, 2, 342, 3, 8, 8, 300 } );
			data.Add( 1549, new System.Collections.ArrayList { 1549, 4, 2, 194, 2, 756, 10, 17, 21, 450 } );
			data.Add( 1550, new System.Collections.ArrayList { 1550, 4, 1, 194, 2, 281, 3, 8, 8, 300 } );
			data.Add( 1551, new System.Collections.ArrayList { 1551, 4, 2, 193, 2, 713, 8, 17, 17, 450 } );
			data.Add( 1552, new System.Collections.ArrayList { 1552, 4, 1, 193, 2, 287, 3, 8, 9, 300 } );
			data.Add( 1553, new System.Collections.ArrayList { 1553, 4, 3, 192, 2, 2163, 19, 63, 38, 1080 } );
			data.Add( 1554, new System.Collections.ArrayList { 1554, 4, 2, 192, 2, 640, 6, 15, 12, 450 } );
			data.Add( 1555, new System.Collections.ArrayList { 1555, 4, 1, 192, 2, 406, 5, 10, 10, 300 } );
			data.Add( 1556, new System.Collections.ArrayList { 1556, 4, 2, 201, 2, 752, 10, 19, 25, 450 } );
			data.Add( 1557, new System.Collections.ArrayList { 1557, 4, 1, 201, 2, 380, 4, 7, 11, 300 } );
			data.Add( 1558, new System.Collections.ArrayList { 1558, 4, 2, 200, 2, 711, 8, 17, 17, 450 } );
			data.Add( 1559, new System.Collections.ArrayList { 1559, 4, 1, 200, 2, 264, 2, 7, 7, 300 } );
			data.Add( 1560, new System.Collections.ArrayList { 1560, 4, 2, 203, 2, 495, 4, 14, 12, 450 } );
			data.Add( 1561, new System.Collections.ArrayList { 1561, 4, 1, 203, 2, 379, 4, 7, 11, 300 } );
			data.Add( 1562, new System.Collections.ArrayList { 1562, 4, 2, 202, 2, 533, 6, 17, 12, 450 } );
			data.Add( 1563, new System.Collections.ArrayList { 1563, 4, 1, 202, 2, 404, 5, 9, 12, 300 } );
			data.Add( 1564, new System.Collections.ArrayList { 1564, 4, 1, 206, 2, 381, 4, 8, 10, 300 } );
			data.Add( 1565, new System.Collections.ArrayList { 1565, 4, 1, 207, 2, 406, 5, 11, 12, 300 } );
			data.Add( 1566, new System.Collections.ArrayList { 1566, 4, 4, 208, 2, 6860, 60, 200, 120, 1380 } );
			data.Add( 1567, new System.Collections.ArrayList { 1567, 4, 3, 208, 2, 2388, 25, 44, 57, 1080 } );
			data.Add( 1568, new System.Collections.ArrayList { 1568, 4, 2, 208, 2, 527, 6, 17, 12, 450 } );
			// The last level-5 row, in the 181–209 band. Only eight rows in the table have index 2
			// equal to 5 (keys 1285, 1314, 1365, 1407, 1422, 1544, 1569 and 1610), each with a
			// different index 3.
			data.Add( 1569, new System.Collections.ArrayList { 1569, 4, 5, 188, 2, 17688, 188, 500, 563, 1800 } );
			data.Add( 1570, new System.Collections.ArrayList { 1570, 4, 3, 148, 1, 2544, 32, 57, 75, 1080 } );
			data.Add( 1571, new System.Collections.ArrayList { 1571, 4, 1, 148, 1, 404, 5, 9, 10, 300 } );
			data.Add( 1572, new System.Collections.ArrayList { 1572, 4, 3, 126, 1, 2375, 25, 50, 57, 1080 } );
			data.Add( 1573, new System.Collections.ArrayList { 1573, 4, 2, 126, 1, 539, 6, 17, 12, 450 } );
			data.Add( 1574, new System.Collections.ArrayList { 1574, 4, 3, 125, 1, 2519, 32, 63, 75, 1080 } );
			data.Add( 1575, new System.Collections.ArrayList { 1575, 4, 2, 125, 1, 717, 8, 15, 17, 450 } );
			data.Add( 1576, new System.Collections.ArrayList { 1576, 4, 1, 137, 1, 345, 3, 9, 7, 300 } );
			data.Add( 1577, new System.Collections.ArrayList { 1577, 4, 2, 135, 1, 713, 8, 14, 17, 450 } );
			data.Add( 1578, new System.Collections.ArrayList { 1578, 4, 1, 135, 1, 343, 3, 9, 8, 300 } );
			data.Add( 1579, new System.Collections.ArrayList { 1579, 4, 2, 134, 1, 492, 4, 15, 15, 450 } );
			data.Add( 1580, new System.Collections.ArrayList { 1580, 4, 1, 134, 1, 261, 2, 8, 8, 300 } );
			data.Add( 1581, new System.Collections.ArrayList { 1581, 4, 3, 133, 1, 2132, 19, 63, 57, 1080 } );
			data.Add( 1582, new System.Collections.ArrayList { 1582, 4, 1, 133, 1, 283, 3, 9, 9, 300 } );
			// Keys 1583 to 1589 form an unbroken run of level-1 rows that all end in 300, each
			// with its own index 3 from the 121–150 band. Keys 1603 to 1609 form a similar run in
			// the 181–209 band.
			data.Add( 1583, new System.Collections.ArrayList { 1583, 4, 1, 147, 1, 346, 3, 9, 8, 300 } );
			data.Add( 1584, new System.Collections.ArrayList { 1584, 4, 1, 146, 1, 347, 3, 8, 9, 300 } );
			data.Add( 1585, new System.Collections.ArrayList { 1585, 4, 1, 144, 1, 405, 5, 9, 12, 300 } );
			data.Add( 1586, new System.Collections.ArrayList { 1586, 4, 1, 143, 1, 382, 4, 7, 10, 300 } );
			data.Add( 1587, new System.Collections.ArrayList { 1587, 4, 1, 141, 1, 346, 3, 9, 7, 300 } );
			data.Add( 1588, new System.Collections.ArrayList { 1588, 4, 1, 142, 1, 347, 3, 10, 7, 300 } );
			data.Add( 1589, new System.Collections.ArrayList { 1589, 4, 1, 139, 1, 401, 5, 11, 13, 300 } );
			data.Add( 1590, new System.Collections.ArrayList { 1590, 4, 3, 184, 2, 2157, 19, 57, 44, 1080 } );
			data.Add( 1591, new System.Collections.ArrayList { 1591, 4, 1, 184, 2, 404, 5, 10, 10, 300 } );
			data.Add( 1592, new System.Collections.ArrayList { 1592, 4, 3, 185, 2, 1669, 13, 38, 50, 1080 } );
			data.Add( 1593, new System.Collections.ArrayList { 1593, 4, 2, 185, 2, 754, 10, 17, 23, 450 } );
			data.Add( 1594, new System.Collections.ArrayList { 1594, 4, 3, 186, 2, 1638, 13, 38, 50, 1080 } );
			data.Add( 1595, new System.Collections.ArrayList { 1595, 4, 2, 186, 2, 499, 4, 12, 17, 450 } );
			data.Add( 1596, new System.Collections.ArrayList { 1596, 4, 1, 197, 2, 262, 2, 6, 8, 300 } );
			data.Add( 1597, new System.Collections.ArrayList { 1597, 4, 2, 194, 2, 644, 6, 17, 14, 450 } );
			data.Add( 1598, new System.Collections.ArrayList { 1598, 4, 1, 194, 2, 262, 2, 6, 7, 300 } );
			data.Add( 1599, new System.Collections.ArrayList { 1599, 4, 2, 193, 2, 760, 10, 21, 19, 450 } );
			data.Add( 1600, new System.Collections.ArrayList { 1600, 4, 1, 193, 2, 382, 4, 7, 10, 300 } );
			data.Add( 1601, new System.Collections.ArrayList { 1601, 4, 3, 192, 2, 2538, 32, 57, 75, 1080 } );
			data.Add( 1602, new System.Collections.ArrayList { 1602, 4, 1, 192, 2, 402, 5, 9, 11, 300 } );
			data.Add( 1603, new System.Collections.ArrayList { 1603, 4, 1, 207, 2, 265, 2, 6, 8, 300 } );
			data.Add( 1604, new System.Collections.ArrayList { 1604, 4, 1, 203, 2, 286, 3, 7, 7, 300 } );
			data.Add( 1605, new System.Collections.ArrayList { 1605, 4, 1, 206, 2, 263, 2, 7, 8, 300 } );
			data.Add( 1606, new System.Collections.ArrayList { 1606, 4, 1, 202, 2, 385, 4, 8, 11, 300 } );
			data.Add( 1607, new System.Collections.ArrayList { 1607, 4, 1, 200, 2, 284, 3, 8, 6, 300 } );
			data.Add( 1608, new System.Collections.ArrayList { 1608, 4, 1, 201, 2, 344, 3, 8, 8, 300 } );
			data.Add( 1609, new System.Collections.ArrayList { 1609, 4, 1, 198, 2, 383, 4, 9, 9, 300 } );
			// Index 1 changes to 3 and stays 3 to the end of the table. In this block index 3
			// falls in 12–32 whenever index 4 is 1 and in 61–80 whenever index 4 is 2. This first
			// row is level 5 with index 5 at 25188, the other row that reaches the table's
			// maximum.
			data.Add( 1610, new System.Collections.ArrayList { 1610, 3, 5, 20, 1, 25188, 313, 563, 750, 1800 } );
			data.Add( 1611, new System.Collections.ArrayList { 1611, 3, 4, 20, 1, 7640, 80, 160, 220, 1380 } );
			data.Add( 1612, new System.Collections.ArrayList { 1612, 3, 3, 20, 1, 2400, 25, 44, 57, 1080 } );
			data.Add( 1613, new System.Collections.ArrayList { 1613, 3, 3, 30, 1, 1782, 19, 44, 50, 1080 } );
			data.Add( 1614, new System.Collections.ArrayList { 1614, 3, 2, 30, 1, 722, 8, 17, 19, 450 } );
			data.Add( 1615, new System.Collections.ArrayList { 1615, 3, 4, 15, 1, 7580, 80, 140, 180, 1380 } );
			data.Add( 1616, new System.Collections.ArrayList { 1616, 3, 3, 15, 1, 2400, 25, 44, 69, 1080 } );
			data.Add( 1617, new System.Collections.ArrayList { 1617, 3, 2, 15, 1, 490, 4, 12, 17, 450 } );
			data.Add( 1618, new System.Collections.ArrayList { 1618, 3, 3, 31, 1, 2532, 32, 63, 82, 1080 } );
			data.Add( 1619, new System.Collections.ArrayList { 1619, 3, 2, 31, 1, 715, 8, 15, 17, 450 } );
			data.Add( 1620, new System.Collections.ArrayList { 1620, 3, 3, 32, 1, 2400, 25, 57, 57, 1080 } );
			data.Add( 1621, new System.Collections.ArrayList { 1621, 3, 2, 32, 1, 720, 8, 17, 17, 450 } );
			// First row of the 61–80 band. Keys 1622 to 1627 all share index 3 (66) and cover
			// levels 4, 2, 1, 3, 2, 1, so within one index 3 value a level can appear more than
			// once and in no fixed order.
			data.Add( 1622, new System.Collections.ArrayList { 1622, 3, 4, 66, 2, 5700, 60, 180, 160, 1380 } );
			data.Add( 1623, new System.Collections.ArrayList { 1623, 3, 2, 66, 2, 752, 10, 19, 19, 450 } );
			data.Add( 1624, new System.Collections.ArrayList { 1624, 3, 1, 66, 2, 344, 3, 10, 6, 300 } );
			data.Add( 1625, new System.Collections.ArrayList { 1625, 3, 3, 66, 2, 1769, 19, 44, 38, 1080 } );
			data.Add( 1626, new System.Collections.ArrayList { 1626, 3, 2, 66, 2, 495, 4, 15, 14, 450 } );
			data.Add( 1627, new System.Collections.ArrayList { 1627, 3, 1, 66, 2, 407, 5, 11, 11, 300 } );
			data.Add( 1628, new System.Collections.ArrayList { 1628, 3, 3, 78, 2, 1644, 13, 50, 50, 1080 } );
			data.Add( 1629, new System.Collections.ArrayList { 1629, 3, 2, 78, 2, 492, 4, 14, 14, 450 } );
			data.Add( 1630, new System.Collections.ArrayList { 1630, 3, 2, 80, 2, 713, 8, 14, 23, 450 } );
			data.Add( 1631, new System.Collections.ArrayList { 1631, 3, 2, 79, 2, 645, 6, 19, 12, 450 } );
			data.Add( 1632, new System.Collections.ArrayList { 1632, 3, 2, 61, 2, 760, 10, 17, 25, 450 } );
			data.Add( 1633, new System.Collections.ArrayList { 1633, 3, 3, 13, 1, 2369, 25, 44, 57, 1080 } );
			data.Add( 1634, new System.Collections.ArrayList { 1634, 3, 2, 13, 1, 719, 8, 14, 21, 450 } );
			data.Add( 1635, new System.Collections.ArrayList { 1635, 3, 4, 30, 1, 8140, 100, 200, 260, 1380 } );
			data.Add( 1636, new System.Collections.ArrayList { 1636, 3, 3, 30, 1, 2400, 25, 50, 57, 1080 } );
			data.Add( 1637, new System.Collections.ArrayList { 1637, 3, 2, 30, 1, 719, 8, 15, 17, 450 } );
			data.Add( 1638, new System.Collections.ArrayList { 1638, 3, 4, 15, 1, 7680, 80, 140, 200, 1380 } );
			data.Add( 1639, new System.Collections.ArrayList { 1639, 3, 3, 15, 1, 2138, 19, 50, 50, 1080 } );
			data.Add( 1640, new System.Collections.ArrayList { 1640, 3, 2, 15, 1, 711, 8, 17, 23, 450 } );
			data.Add( 1641, new System.Collections.ArrayList { 1641, 3, 3, 63, 2, 1757, 19, 57, 50, 1080 } );
			data.Add( 1642, new System.Collections.ArrayList { 1642, 3, 2, 63, 2, 492, 4, 12, 12, 450 } );
			data.Add( 1643, new System.Collections.ArrayList { 1643, 3, 1, 63, 2, 384, 4, 7, 10, 300 } );
			data.Add( 1644, new System.Collections.ArrayList { 1644, 3, 3, 66, 2, 1632, 13, 50, 57, 1080 } );
			data.Add( 1645, new System.Collections.ArrayList { 1645, 3, 2, 66, 2, 715, 8, 14, 19, 450 } );
			data.Add( 1646, new System.Collections.ArrayList { 1646, 3, 1, 66, 2, 261, 2, 7, 7, 300 } );
			data.Add( 1647, new System.Collections.ArrayList { 1647, 3, 2, 78, 2, 501, 4, 15, 15, 450 } );
			data.Add( 1648, new System.Collections.ArrayList { 1648, 3, 1, 78, 2, 262, 2, 8, 7, 300 } );
			data.Add( 1649, new System.Collections.ArrayList { 1649, 3, 2, 23, 1, 644, 6, 17, 12, 450 } );
			data.Add( 1650, new System.Collections.ArrayList { 1650, 3, 2, 12, 1, 649, 6, 19, 14, 450 } );
			data.Add( 1651, new System.Collections.ArrayList { 1651, 3, 3, 19, 1, 2163, 19, 57, 57, 1080 } );
			data.Add( 1652, new System.Collections.ArrayList { 1652, 3, 2, 19, 1, 644, 6, 19, 14, 450 } );
			data.Add( 1653, new System.Collections.ArrayList { 1653, 3, 3, 16, 1, 2132, 19, 57, 50, 1080 } );
			data.Add( 1654, new System.Collections.ArrayList { 1654, 3, 2, 16, 1, 539, 6, 17, 12, 450 } );
			data.Add( 1655, new System.Collections.ArrayList { 1655, 3, 3, 17, 1, 1650, 13, 38, 44, 1080 } );
			data.Add( 1656, new System.Collections.ArrayList { 1656, 3, 2, 17, 1, 490, 4, 14, 17, 450 } );
			data.Add( 1657, new System.Collections.ArrayList { 1657, 3, 1, 17, 1, 262, 2, 7, 7, 300 } );
			data.Add( 1658, new System.Collections.ArrayList { 1658, 3, 3, 30, 1, 2388, 25, 57, 75, 1080 } );
			data.Add( 1659, new System.Collections.ArrayList { 1659, 3, 2, 30, 1, 640, 6, 19, 15, 450 } );
			data.Add( 1660, new System.Collections.ArrayList { 1660, 3, 3, 31, 1, 2513, 32, 63, 63, 1080 } );
			data.Add( 1661, new System.Collections.ArrayList { 1661, 3, 2, 31, 1, 715, 8, 15, 19, 450 } );
			data.Add( 1662, new System.Collections.ArrayList { 1662, 3, 3, 32, 1, 1757, 19, 44, 57, 1080 } );
			data.Add( 1663, new System.Collections.ArrayList { 1663, 3, 2, 32, 1, 752, 10, 21, 23, 450 } );
			data.Add( 1664, new System.Collections.ArrayList { 1664, 3, 3, 15, 1, 2169, 19, 57, 57, 1080 } );
			data.Add( 1665, new System.Collections.ArrayList { 1665, 3, 2, 15, 1, 717, 8, 14, 21, 450 } );
			data.Add( 1666, new System.Collections.ArrayList { 1666, 3, 2, 73, 2, 497, 4, 12, 17, 450 } );
			data.Add( 1667, new System.Collections.ArrayList { 1667, 3, 2, 62, 2, 527, 6, 15, 12, 450 } );
			data.Add( 1668, new System.Collections.ArrayList { 1668, 3, 3, 67, 2, 2369, 25, 44, 69, 1080 } );
			data.Add( 1669, new System.Collections.ArrayList { 1669, 3, 2, 67, 2, 529, 6, 17, 17, 450 } );
			data.Add( 1670, new System.Collections.ArrayList { 1670, 3, 3, 71, 2, 2138, 19, 57, 44, 1080 } );
			data.Add( 1671, new System.Collections.ArrayList { 1671, 3, 1, 71, 2, 282, 3, 8, 8, 300 } );
			data.Add( 1672, new System.Collections.ArrayList { 1672, 3, 3, 78, 2, 2169, 19, 57, 44, 1080 } );
			// Last row, key 1673. After a successful call, the dictionary holds these 397 keys
			// along with whatever it held before. The rows are mutable ArrayLists shared by
			// reference, so any code that edits a row changes it for every holder of that
			// dictionary.
			data.Add( 1673, new System.Collections.ArrayList { 1673, 3, 2, 78, 2, 651, 6, 15, 15, 450 } );
        }
    }
}

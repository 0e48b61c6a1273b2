#pragma warning disable 1591

using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Prime31;
using TordaRo;


namespace TordaRo
{	
	/// <summary>
	/// Static and stateless, and Init is its only member, so every effect of this class lands in
	/// the dictionary the caller supplies.
	/// </summary>
	public static class EconomyDB9  
	{   
		

		/// <summary>
		/// Elements are counted from 0 in the comments below. Every row has ten elements: element 0
		/// equals its key, element 2 equals the key's leading digit, and element 9 is 450, 1080,
		/// 1380 or 1800 for leading digits 2, 3, 4 and 5. Dictionary.Add throws ArgumentException
		/// for a key that is already present, and entries added before that point stay in the
		/// dictionary. A null data throws NullReferenceException at the first Add. data is never
		/// reassigned, so ref changes nothing about which dictionary the caller holds afterwards.
		/// </summary>
		public static void Init (ref Dictionary<int, System.Collections.ArrayList> data)
		{	
				// The ints in each collection initializer are boxed as object when ArrayList.Add
				// runs, so a reader must unbox each element with (int); a direct cast to long or
				// short throws InvalidCastException. Each Init call builds new lists, so
				// dictionaries filled by separate calls never share a row. This first group has
				// only 4- and 5-rows; Init adds no 20944 or 30944, and the dictionary indexer
				// throws KeyNotFoundException for such keys, so TryGetValue or ContainsKey is the
				// way to probe them.
				data.Add(40944, new System.Collections.ArrayList() 
				         { 
								        40944,
								        3,
								        4,
								        13,
								        1,
								        8818,
								        120,
								        226,
								        247,
								        1380
								        
								    }); 

				// Against 40944 above, elements 5 and 6 grow by the same factor: 31657 / 8818 ≈
				// 3.59 and 431 / 120 ≈ 3.59. Elements 7 and 8 (812, 887) are the 5-row
				// counterparts of 226 and 247 in the 4-row.
				data.Add(50944, new System.Collections.ArrayList() 
				         { 
								        50944,
								        3,
								        5,
								        13,
								        1,
								        31657,
								        431,
								        812,
								        887,
								        1800
								        
								    }); 

				// First complete group: 20945, 30945, 40945 and 50945 share element 3 (23) and
				// element 4 (1) and differ in elements 2 and 5 to 9. Element 5 climbs 711 → 2368 →
				// 8336 → 29927, giving step ratios of about 3.33, 3.52 and 3.59.
				data.Add(20945, new System.Collections.ArrayList() 
				         { 
								        20945,
								        3,
								        2,
								        23,
								        1,
								        711,
								        8,
								        14,
								        19,
								        450
								        
								    }); 

				// Elements 7 and 8 (47, 64) pair with 14 and 19 in the 2-row. In most groups 14
				// sits beside 47, 166 and 596 in the 3-, 4- and 5-rows, and 19 beside 64, 226 and
				// 812, so a change to one row's pair usually has matching values in its sibling
				// rows.
				data.Add(30945, new System.Collections.ArrayList() 
				         { 
								        30945,
								        3,
								        3,
								        23,
								        1,
								        2368,
								        27,
								        47,
								        64,
								        1080
								        
								    }); 

				// Element 6 rises by the same kind of factor as element 5: 8 → 27 → 96 → 345 from
				// the 2-row to the 5-row. Here element 5 divided by element 6 is about 86.8 (8336
				// / 96).
				data.Add(40945, new System.Collections.ArrayList() 
				         { 
								        40945,
								        3,
								        4,
								        23,
								        1,
								        8336,
								        96,
								        166,
								        226,
								        1380
								        
								    }); 

				// Element 9 in the 5-rows is 1800 against 1380 in the 4-rows. Across the four
				// fixed values 450, 1080, 1380 and 1800 the steps are 630, 300 and 420, so element
				// 9 is not a steady multiple of the leading digit.
				data.Add(50945, new System.Collections.ArrayList() 
				         { 
								        50945,
								        3,
								        5,
								        23,
								        1,
								        29927,
								        345,
								        596,
								        812,
								        1800
								        
								    }); 

				// Group 0946 repeats 0945's elements 6 to 8 in every row. Only element 3 (30
				// against 23) and element 5 change, and element 5 rises a little: 720 against 711,
				// 2398 against 2368, 8441 against 8336.
				data.Add(20946, new System.Collections.ArrayList() 
				         { 
								        20946,
								        3,
								        2,
								        30,
								        1,
								        720,
								        8,
								        14,
								        19,
								        450
								        
								    }); 

				data.Add(30946, new System.Collections.ArrayList() 
				         { 
								        30946,
								        3,
								        3,
								        30,
								        1,
								        2398,
								        27,
								        47,
								        64,
								        1080
								        
								    }); 

				data.Add(40946, new System.Collections.ArrayList() 
				         { 
								        40946,
								        3,
								        4,
								        30,
								        1,
								        8441,
								        96,
								        166,
								        226,
								        1380
								        
								    }); 

				// 30304 − 29927 = 377. The element-5 gaps between 0946 and 0945 grow with the
				// leading digit: 9, 30, 105 and 377.
				data.Add(50946, new System.Collections.ArrayList() 
				         { 
								        50946,
								        3,
								        5,
								        30,
								        1,
								        30304,
								        345,
								        596,
								        812,
								        1800
								        
								    }); 

				// Element 7 (17) is larger than element 8 (12) here, the reverse of 0945 and 0946,
				// so the rows keep no fixed order between those two elements. Group 0965 further
				// down repeats elements 5 to 8 of all four rows of this group.
				data.Add(20947, new System.Collections.ArrayList() 
				         { 
								        20947,
								        3,
								        2,
								        15,
								        1,
								        537,
								        6,
								        17,
								        12,
								        450
								        
								    }); 

				data.Add(30947, new System.Collections.ArrayList() 
				         { 
								        30947,
								        3,
								        3,
								        15,
								        1,
								        1789,
								        20,
								        57,
								        40,
								        1080
								        
								    }); 

				data.Add(40947, new System.Collections.ArrayList() 
				         { 
								        40947,
								        3,
								        4,
								        15,
								        1,
								        6298,
								        71,
								        201,
								        141,
								        1380
								        
								    }); 

				// 22610 / 6298 ≈ 3.59 and 255 / 71 ≈ 3.59, the same 4-to-5 step as in group 0944.
				data.Add(50947, new System.Collections.ArrayList() 
				         { 
								        50947,
								        3,
								        5,
								        15,
								        1,
								        22610,
								        255,
								        722,
								        507,
								        1800
								        
								    }); 

				// Group 0948 shares element 3 (30) with 0946, yet its element-6 ladder is 6, 20,
				// 71, 255 rather than 8, 27, 96, 345. Equal element 3 therefore does not imply
				// equal later elements.
				data.Add(20948, new System.Collections.ArrayList() 
				         { 
								        20948,
								        3,
								        2,
								        30,
								        1,
								        535,
								        6,
								        14,
								        12,
								        450
								        
								    }); 

				data.Add(30948, new System.Collections.ArrayList() 
				         { 
								        30948,
								        3,
								        3,
								        30,
								        1,
								        1782,
								        20,
								        47,
								        40,
								        1080
								        
								    }); 

				// Against 40947, element 5 falls by 25 (6298 → 6273), element 7 moves from 201 to
				// 166, and element 8 stays at 141, so elements 7 and 8 vary independently of each
				// other.
				data.Add(40948, new System.Collections.ArrayList() 
				         { 
								        40948,
								        3,
								        4,
								        30,
								        1,
								        6273,
								        71,
								        166,
								        141,
								        1380
								        
								    }); 

				data.Add(50948, new System.Collections.ArrayList() 
				         { 
								        50948,
								        3,
								        5,
								        30,
								        1,
								        22521,
								        255,
								        596,
								        507,
								        1800
								        
								    }); 

				// Element 6 = 4 is the lowest level of the 2-rows. Every 2-row with that level has
				// element 5 between 490 and 501 (494 here).
				data.Add(20949, new System.Collections.ArrayList() 
				         { 
								        20949,
								        3,
								        2,
								        35,
								        1,
								        494,
								        4,
								        12,
								        14,
								        450
								        
								    }); 

				// The 3-row level matching 4 is 14. 3-rows with element 6 = 14 carry element 5
				// between 1632 and 1669 in this method.
				data.Add(30949, new System.Collections.ArrayList() 
				         { 
								        30949,
								        3,
								        3,
								        35,
								        1,
								        1646,
								        14,
								        40,
								        47,
								        1080
								        
								    }); 

				// 4-rows with element 6 = 50 carry element 5 between 5745 and 5875 in this method
				// (5794 here).
				data.Add(40949, new System.Collections.ArrayList() 
				         { 
								        40949,
								        3,
								        4,
								        35,
								        1,
								        5794,
								        50,
								        141,
								        166,
								        1380
								        
								    }); 

				// 20801 / 5794 ≈ 3.59. The element-5 ratio from 4-row to 5-row stays near 3.59
				// across the groups, as in 29927 / 8336 and 22610 / 6298.
				data.Add(50949, new System.Collections.ArrayList() 
				         { 
								        50949,
								        3,
								        5,
								        35,
								        1,
								        20801,
								        180,
								        507,
								        596,
								        1800
								        
								    }); 

				// Element 6 = 10 is the top level of the 2-rows. Those rows carry element 5
				// between 752 and 762, and the 3-, 4- and 5-rows of the same group use 34, 120 and
				// 431.
				data.Add(20950, new System.Collections.ArrayList() 
				         { 
								        20950,
								        3,
								        2,
								        13,
								        1,
								        758,
								        10,
								        17,
								        23,
								        450
								        
								    }); 

				// Elements 7 and 8 (57, 77) sit at different ladder steps: 57 goes with 17 in the
				// 2-row and 77 with 23.
				data.Add(30950, new System.Collections.ArrayList() 
				         { 
								        30950,
								        3,
								        3,
								        13,
								        1,
								        2525,
								        34,
								        57,
								        77,
								        1080
								        
								    }); 

				data.Add(40950, new System.Collections.ArrayList() 
				         { 
								        40950,
								        3,
								        4,
								        13,
								        1,
								        8888,
								        120,
								        201,
								        272,
								        1380
								        
								    }); 

				// Element 8 at 977 carries on the step 23 → 77 → 272 from the 2-, 3- and 4-rows.
				// Element 8 passes 1000 (1063) only in 5-rows; the 4-rows top out at 296.
				data.Add(50950, new System.Collections.ArrayList() 
				         { 
								        50950,
								        3,
								        5,
								        13,
								        1,
								        31908,
								        431,
								        722,
								        977,
								        1800
								        
								    }); 

				// Element 8 (15) is one ladder step above element 7 (14); in the 5-row the same
				// pair becomes 632 and 596.
				data.Add(20951, new System.Collections.ArrayList() 
				         { 
								        20951,
								        3,
								        2,
								        21,
								        1,
								        533,
								        6,
								        14,
								        15,
								        450
								        
								    }); 

				data.Add(30951, new System.Collections.ArrayList() 
				         { 
								        30951,
								        3,
								        3,
								        21,
								        1,
								        1775,
								        20,
								        47,
								        50,
								        1080
								        
								    }); 

				data.Add(40951, new System.Collections.ArrayList() 
				         { 
								        40951,
								        3,
								        4,
								        21,
								        1,
								        6248,
								        71,
								        166,
								        176,
								        1380
								        
								    }); 

				data.Add(50951, new System.Collections.ArrayList() 
				         { 
								        50951,
								        3,
								        5,
								        21,
								        1,
								        22431,
								        255,
								        596,
								        632,
								        1800
								        
								    }); 

				// First row with element 4 = 2. In rows whose element 1 is 3, element 4 is 1 when
				// element 3 is at most 37 and 2 when element 3 lies between 62 and 82; no element
				// 3 between 38 and 61 occurs there. Init stores this pattern as literals and does
				// not check it, so an edited row can break it silently.
				data.Add(20952, new System.Collections.ArrayList() 
				         { 
								        20952,
								        3,
								        2,
								        62,
								        2,
								        649,
								        6,
								        17,
								        17,
								        450
								        
								    }); 

				// Elements 7 and 8 are equal in every row of this group (17/17, 57/57, 201/201,
				// 722/722). Init stores each list as given, so equal values are allowed.
				data.Add(30952, new System.Collections.ArrayList() 
				         { 
								        30952,
								        3,
								        3,
								        62,
								        2,
								        2162,
								        20,
								        57,
								        57,
								        1080
								        
								    }); 

				// 4-rows with element 6 = 71 fall into two bands of element 5, about 6178 to 6319
				// and 7505 to 7611. This row is in the upper band, so element 6 alone does not fix
				// element 5.
				data.Add(40952, new System.Collections.ArrayList() 
				         { 
								        40952,
								        3,
								        4,
								        62,
								        2,
								        7611,
								        71,
								        201,
								        201,
								        1380
								        
								    }); 

				// 27324 / 7611 ≈ 3.59. 5-rows with element 6 = 255 split the same way, into a band
				// from 22180 to 22686 and one from 26943 to 27324.
				data.Add(50952, new System.Collections.ArrayList() 
				         { 
								        50952,
								        3,
								        5,
								        62,
								        2,
								        27324,
								        255,
								        722,
								        722,
								        1800
								        
								    }); 

				// Element 3 = 73 with element 4 = 2 keeps to the 62-to-82 pattern described at
				// 20952.
				data.Add(20953, new System.Collections.ArrayList() 
				         { 
								        20953,
								        3,
								        2,
								        73,
								        2,
								        499,
								        4,
								        12,
								        17,
								        450
								        
								    }); 

				data.Add(30953, new System.Collections.ArrayList() 
				         { 
								        30953,
								        3,
								        3,
								        73,
								        2,
								        1662,
								        14,
								        40,
								        57,
								        1080
								        
								    }); 

				data.Add(40953, new System.Collections.ArrayList() 
				         { 
								        40953,
								        3,
								        4,
								        73,
								        2,
								        5851,
								        50,
								        141,
								        201,
								        1380
								        
								    }); 

				data.Add(50953, new System.Collections.ArrayList() 
				         { 
								        50953,
								        3,
								        5,
								        73,
								        2,
								        21006,
								        180,
								        507,
								        722,
								        1800
								        
								    }); 

				// Elements 5 to 8 of all four rows here come back unchanged in group 0979 below
				// (762, 2538, 8934, 32074 with the same small elements).
				data.Add(20954, new System.Collections.ArrayList() 
				         { 
								        20954,
								        3,
								        2,
								        82,
								        2,
								        762,
								        10,
								        17,
								        25,
								        450
								        
								    }); 

				data.Add(30954, new System.Collections.ArrayList() 
				         { 
								        30954,
								        3,
								        3,
								        82,
								        2,
								        2538,
								        34,
								        57,
								        84,
								        1080
								        
								    }); 

				data.Add(40954, new System.Collections.ArrayList() 
				         { 
								        40954,
								        3,
								        4,
								        82,
								        2,
								        8934,
								        120,
								        201,
								        296,
								        1380
								        
								    }); 

				// 32074 is the largest element 5 among the 5-rows apart from 32149 (51072) and
				// 32163 (51057), which puts it near the top of the 431 level.
				data.Add(50954, new System.Collections.ArrayList() 
				         { 
								        50954,
								        3,
								        5,
								        82,
								        2,
								        32074,
								        431,
								        722,
								        1063,
								        1800
								        
								    }); 

				// Group 0955 starts at the 4-row; Init adds no 20955 or 30955, so lookups for
				// those find nothing. Its element 6 of 88 matches none of the 71, 96 or 120 levels
				// of the complete groups; 88 also appears in 41007, 41033 and 41040.
				data.Add(40955, new System.Collections.ArrayList() 
				         { 
								        40955,
								        3,
								        4,
								        78,
								        2,
								        8385,
								        88,
								        176,
								        264,
								        1380
								        
								    }); 

				// 30103 / 8385 ≈ 3.59, and 316 here is paired with 88 in the 4-row, as in the
				// other groups that use 88.
				data.Add(50955, new System.Collections.ArrayList() 
				         { 
								        50955,
								        3,
								        5,
								        78,
								        2,
								        30103,
								        316,
								        632,
								        948,
								        1800
								        
								    }); 

				// Element 7 (15) is above element 8 (14); the 5-row keeps the same order with 632
				// against 596.
				data.Add(20956, new System.Collections.ArrayList() 
				         { 
								        20956,
								        3,
								        2,
								        65,
								        2,
								        501,
								        4,
								        15,
								        14,
								        450
								        
								    }); 

				data.Add(30956, new System.Collections.ArrayList() 
				         { 
								        30956,
								        3,
								        3,
								        65,
								        2,
								        1669,
								        14,
								        50,
								        47,
								        1080
								        
								    }); 

				data.Add(40956, new System.Collections.ArrayList() 
				         { 
								        40956,
								        3,
								        4,
								        65,
								        2,
								        5875,
								        50,
								        176,
								        166,
								        1380
								        
								    }); 

				// 21092 is also the 5-row element 5 of groups 0971, 0977, 1000 and 1064, each time
				// with element 6 = 180.
				data.Add(50956, new System.Collections.ArrayList() 
				         { 
								        50956,
								        3,
								        5,
								        65,
								        2,
								        21092,
								        180,
								        632,
								        596,
								        1800
								        
								    }); 

				// Group 0957 differs from 0954 only in element 3 (77 against 82) and element 5,
				// which is lower by 2, 7, 24 and 87 in the 2- to 5-rows (760 against 762 here).
				data.Add(20957, new System.Collections.ArrayList() 
				         { 
								        20957,
								        3,
								        2,
								        77,
								        2,
								        760,
								        10,
								        17,
								        25,
								        450
								        
								    }); 

				data.Add(30957, new System.Collections.ArrayList() 
				         { 
								        30957,
								        3,
								        3,
								        77,
								        2,
								        2531,
								        34,
								        57,
								        84,
								        1080
								        
								    }); 

				data.Add(40957, new System.Collections.ArrayList() 
				         { 
								        40957,
								        3,
								        4,
								        77,
								        2,
								        8910,
								        120,
								        201,
								        296,
								        1380
								        
								    }); 

				data.Add(50957, new System.Collections.ArrayList() 
				         { 
								        50957,
								        3,
								        5,
								        77,
								        2,
								        31987,
								        431,
								        722,
								        1063,
								        1800
								        
								    }); 

				// Elements 7 and 8 are both at the lowest step (12, 40, 141, 507) in every row of
				// this group.
				data.Add(20958, new System.Collections.ArrayList() 
				         { 
								        20958,
								        3,
								        2,
								        72,
								        2,
								        495,
								        4,
								        12,
								        12,
								        450
								        
								    }); 

				data.Add(30958, new System.Collections.ArrayList() 
				         { 
								        30958,
								        3,
								        3,
								        72,
								        2,
								        1649,
								        14,
								        40,
								        40,
								        1080
								        
								    }); 

				data.Add(40958, new System.Collections.ArrayList() 
				         { 
								        40958,
								        3,
								        4,
								        72,
								        2,
								        5805,
								        50,
								        141,
								        141,
								        1380
								        
								    }); 

				data.Add(50958, new System.Collections.ArrayList() 
				         { 
								        50958,
								        3,
								        5,
								        72,
								        2,
								        20840,
								        180,
								        507,
								        507,
								        1800
								        
								    }); 

				// Element 4 is back at 1 with element 3 = 16. Element 7 here (19) is one step
				// above 17, and in the 5-row it becomes 812 against element 8 = 507.
				data.Add(20959, new System.Collections.ArrayList() 
				         { 
								        20959,
								        3,
								        2,
								        16,
								        1,
								        640,
								        6,
								        19,
								        12,
								        450
								        
								    }); 

				data.Add(30959, new System.Collections.ArrayList() 
				         { 
								        30959,
								        3,
								        3,
								        16,
								        1,
								        2132,
								        20,
								        64,
								        40,
								        1080
								        
								    }); 

				data.Add(40959, new System.Collections.ArrayList() 
				         { 
								        40959,
								        3,
								        4,
								        16,
								        1,
								        7505,
								        71,
								        226,
								        141,
								        1380
								        
								    }); 

				data.Add(50959, new System.Collections.ArrayList() 
				         { 
								        50959,
								        3,
								        5,
								        16,
								        1,
								        26943,
								        255,
								        812,
								        507,
								        1800
								        
								    }); 

				// Groups 0960 and 0972 share elements 5, 6 and 8 in every row and differ only in
				// element 3 and element 7 (17 against 14, 57 against 47, 201 against 166, 722
				// against 596), so element 5 does not move with element 7.
				data.Add(20960, new System.Collections.ArrayList() 
				         { 
								        20960,
								        3,
								        2,
								        19,
								        1,
								        719,
								        8,
								        17,
								        19,
								        450
								        
								    }); 

				data.Add(30960, new System.Collections.ArrayList() 
				         { 
								        30960,
								        3,
								        3,
								        19,
								        1,
								        2395,
								        27,
								        57,
								        64,
								        1080
								        
								    }); 

				data.Add(40960, new System.Collections.ArrayList() 
				         { 
								        40960,
								        3,
								        4,
								        19,
								        1,
								        8431,
								        96,
								        201,
								        226,
								        1380
								        
								    }); 

				data.Add(50960, new System.Collections.ArrayList() 
				         { 
								        50960,
								        3,
								        5,
								        19,
								        1,
								        30268,
								        345,
								        722,
								        812,
								        1800
								        
								    }); 

				// Group 0961 equals 0950 in element 5 of every row (758, 2525, 8888, 31908), but
				// element 7 is two ladder steps higher (21 against 17) and element 8 one step
				// higher (25 against 23).
				data.Add(20961, new System.Collections.ArrayList() 
				         { 
								        20961,
								        3,
								        2,
								        30,
								        1,
								        758,
								        10,
								        21,
								        25,
								        450
								        
								    }); 

				data.Add(30961, new System.Collections.ArrayList() 
				         { 
								        30961,
								        3,
								        3,
								        30,
								        1,
								        2525,
								        34,
								        70,
								        84,
								        1080
								        
								    }); 

				data.Add(40961, new System.Collections.ArrayList() 
				         { 
								        40961,
								        3,
								        4,
								        30,
								        1,
								        8888,
								        120,
								        247,
								        296,
								        1380
								        
								    }); 

				data.Add(50961, new System.Collections.ArrayList() 
				         { 
								        50961,
								        3,
								        5,
								        30,
								        1,
								        31908,
								        431,
								        887,
								        1063,
								        1800
								        
								    }); 

				// 494, 1646, 5794 and 20801 repeat group 0949's element 5, here with both small
				// elements at 15, 50, 176 and 632.
				data.Add(20962, new System.Collections.ArrayList() 
				         { 
								        20962,
								        3,
								        2,
								        31,
								        1,
								        494,
								        4,
								        15,
								        15,
								        450
								        
								    }); 

				data.Add(30962, new System.Collections.ArrayList() 
				         { 
								        30962,
								        3,
								        3,
								        31,
								        1,
								        1646,
								        14,
								        50,
								        50,
								        1080
								        
								    }); 

				data.Add(40962, new System.Collections.ArrayList() 
				         { 
								        40962,
								        3,
								        4,
								        31,
								        1,
								        5794,
								        50,
								        176,
								        176,
								        1380
								        
								    }); 

				data.Add(50962, new System.Collections.ArrayList() 
				         { 
								        50962,
								        3,
								        5,
								        31,
								        1,
								        20801,
								        180,
								        632,
								        632,
								        1800
								        
								    }); 

				// Group 0963 repeats elements 5 and 6 of group 0985 (642, 2138, 7526, 27019) with
				// a different element 8 (15 against 12).
				data.Add(20963, new System.Collections.ArrayList() 
				         { 
								        20963,
								        3,
								        2,
								        32,
								        1,
								        642,
								        6,
								        17,
								        15,
								        450
								        
								    }); 

				data.Add(30963, new System.Collections.ArrayList() 
				         { 
								        30963,
								        3,
								        3,
								        32,
								        1,
								        2138,
								        20,
								        57,
								        50,
								        1080
								        
								    }); 

				data.Add(40963, new System.Collections.ArrayList() 
				         { 
								        40963,
								        3,
								        4,
								        32,
								        1,
								        7526,
								        71,
								        201,
								        176,
								        1380
								        
								    }); 

				data.Add(50963, new System.Collections.ArrayList() 
				         { 
								        50963,
								        3,
								        5,
								        32,
								        1,
								        27019,
								        255,
								        722,
								        632,
								        1800
								        
								    }); 

				// 490 is the smallest element 5 of any 2-row. The same four element-5 values (490,
				// 1632, 5745, 20625) come back in group 1029.
				data.Add(20964, new System.Collections.ArrayList() 
				         { 
								        20964,
								        3,
								        2,
								        15,
								        1,
								        490,
								        4,
								        14,
								        15,
								        450
								        
								    }); 

				data.Add(30964, new System.Collections.ArrayList() 
				         { 
								        30964,
								        3,
								        3,
								        15,
								        1,
								        1632,
								        14,
								        47,
								        50,
								        1080
								        
								    }); 

				data.Add(40964, new System.Collections.ArrayList() 
				         { 
								        40964,
								        3,
								        4,
								        15,
								        1,
								        5745,
								        50,
								        166,
								        176,
								        1380
								        
								    }); 

				data.Add(50964, new System.Collections.ArrayList() 
				         { 
								        50964,
								        3,
								        5,
								        15,
								        1,
								        20625,
								        180,
								        596,
								        632,
								        1800
								        
								    }); 

				// Every row of this group copies elements 5 to 8 of the matching row in group
				// 0947; only element 3 (67 against 15) and element 4 (2 against 1) differ.
				data.Add(20965, new System.Collections.ArrayList() 
				         { 
								        20965,
								        3,
								        2,
								        67,
								        2,
								        537,
								        6,
								        17,
								        12,
								        450
								        
								    }); 

				data.Add(30965, new System.Collections.ArrayList() 
				         { 
								        30965,
								        3,
								        3,
								        67,
								        2,
								        1789,
								        20,
								        57,
								        40,
								        1080
								        
								    }); 

				data.Add(40965, new System.Collections.ArrayList() 
				         { 
								        40965,
								        3,
								        4,
								        67,
								        2,
								        6298,
								        71,
								        201,
								        141,
								        1380
								        
								    }); 

				data.Add(50965, new System.Collections.ArrayList() 
				         { 
								        50965,
								        3,
								        5,
								        67,
								        2,
								        22610,
								        255,
								        722,
								        507,
								        1800
								        
								    }); 

				// Group 0966 starts at the 3-row, so no 20966 is added. Its values sit just above
				// group 0959's (2148 against 2132, 7561 against 7505, 27144 against 26943) with
				// elements 6 to 8 unchanged.
				data.Add(30966, new System.Collections.ArrayList() 
				         { 
								        30966,
								        3,
								        3,
								        71,
								        2,
								        2148,
								        20,
								        64,
								        40,
								        1080
								        
								    }); 

				data.Add(40966, new System.Collections.ArrayList() 
				         { 
								        40966,
								        3,
								        4,
								        71,
								        2,
								        7561,
								        71,
								        226,
								        141,
								        1380
								        
								    }); 

				data.Add(50966, new System.Collections.ArrayList() 
				         { 
								        50966,
								        3,
								        5,
								        71,
								        2,
								        27144,
								        255,
								        812,
								        507,
								        1800
								        
								    }); 

				// Group 0967 repeats 0957's element 5 in every row but has a lower element 8: 19
				// instead of 25, 64 instead of 84, 226 instead of 296, 812 instead of 1063.
				data.Add(20967, new System.Collections.ArrayList() 
				         { 
								        20967,
								        3,
								        2,
								        78,
								        2,
								        760,
								        10,
								        17,
								        19,
								        450
								        
								    }); 

				data.Add(30967, new System.Collections.ArrayList() 
				         { 
								        30967,
								        3,
								        3,
								        78,
								        2,
								        2531,
								        34,
								        57,
								        64,
								        1080
								        
								    }); 

				data.Add(40967, new System.Collections.ArrayList() 
				         { 
								        40967,
								        3,
								        4,
								        78,
								        2,
								        8910,
								        120,
								        201,
								        226,
								        1380
								        
								    }); 

				data.Add(50967, new System.Collections.ArrayList() 
				         { 
								        50967,
								        3,
								        5,
								        78,
								        2,
								        31987,
								        431,
								        722,
								        812,
								        1800
								        
								    }); 

				// Group 0968 shares element 5 with 0951 (533, 1775, 6248, 22431), here with both
				// small elements at 17, 57, 201 and 722.
				data.Add(20968, new System.Collections.ArrayList() 
				         { 
								        20968,
								        3,
								        2,
								        80,
								        2,
								        533,
								        6,
								        17,
								        17,
								        450
								        
								    }); 

				data.Add(30968, new System.Collections.ArrayList() 
				         { 
								        30968,
								        3,
								        3,
								        80,
								        2,
								        1775,
								        20,
								        57,
								        57,
								        1080
								        
								    }); 

				data.Add(40968, new System.Collections.ArrayList() 
				         { 
								        40968,
								        3,
								        4,
								        80,
								        2,
								        6248,
								        71,
								        201,
								        201,
								        1380
								        
								    }); 

				data.Add(50968, new System.Collections.ArrayList() 
				         { 
								        50968,
								        3,
								        5,
								        80,
								        2,
								        22431,
								        255,
								        722,
								        722,
								        1800
								        
								    }); 

				// 527 and 1755 pair with element 6 = 6 and 20. Group 0974 below reuses all four
				// element-5 values with elements 7 and 8 both at 15, 50, 176 and 632.
				data.Add(20969, new System.Collections.ArrayList() 
				         { 
								        20969,
								        3,
								        2,
								        79,
								        2,
								        527,
								        6,
								        17,
								        14,
								        450
								        
								    }); 

				data.Add(30969, new System.Collections.ArrayList() 
				         { 
								        30969,
								        3,
								        3,
								        79,
								        2,
								        1755,
								        20,
								        57,
								        47,
								        1080
								        
								    }); 

				data.Add(40969, new System.Collections.ArrayList() 
				         { 
								        40969,
								        3,
								        4,
								        79,
								        2,
								        6178,
								        71,
								        201,
								        166,
								        1380
								        
								    }); 

				data.Add(50969, new System.Collections.ArrayList() 
				         { 
								        50969,
								        3,
								        5,
								        79,
								        2,
								        22180,
								        255,
								        722,
								        596,
								        1800
								        
								    }); 

				// 754 and 2511 are at the low end of the 10/34 level; 31733 / 8839 ≈ 3.59 keeps
				// the usual 4-to-5 step.
				data.Add(20970, new System.Collections.ArrayList() 
				         { 
								        20970,
								        3,
								        2,
								        76,
								        2,
								        754,
								        10,
								        21,
								        23,
								        450
								        
								    }); 

				data.Add(30970, new System.Collections.ArrayList() 
				         { 
								        30970,
								        3,
								        3,
								        76,
								        2,
								        2511,
								        34,
								        70,
								        77,
								        1080
								        
								    }); 

				data.Add(40970, new System.Collections.ArrayList() 
				         { 
								        40970,
								        3,
								        4,
								        76,
								        2,
								        8839,
								        120,
								        247,
								        272,
								        1380
								        
								    }); 

				data.Add(50970, new System.Collections.ArrayList() 
				         { 
								        50970,
								        3,
								        5,
								        76,
								        2,
								        31733,
								        431,
								        887,
								        977,
								        1800
								        
								    }); 

				// Group 0971 shares element 5 with 0956 (501, 1669, 5875, 21092) but raises
				// element 8 from 14 to 15 in the 2-row, and to 50, 176 and 632 in the rows after.
				data.Add(20971, new System.Collections.ArrayList() 
				         { 
								        20971,
								        3,
								        2,
								        15,
								        1,
								        501,
								        4,
								        15,
								        15,
								        450
								        
								    }); 

				data.Add(30971, new System.Collections.ArrayList() 
				         { 
								        30971,
								        3,
								        3,
								        15,
								        1,
								        1669,
								        14,
								        50,
								        50,
								        1080
								        
								    }); 

				data.Add(40971, new System.Collections.ArrayList() 
				         { 
								        40971,
								        3,
								        4,
								        15,
								        1,
								        5875,
								        50,
								        176,
								        176,
								        1380
								        
								    }); 

				data.Add(50971, new System.Collections.ArrayList() 
				         { 
								        50971,
								        3,
								        5,
								        15,
								        1,
								        21092,
								        180,
								        632,
								        632,
								        1800
								        
								    }); 

				// As noted at group 0960, this group keeps elements 5, 6 and 8 of that group and
				// only lowers element 7 (14 against 17).
				data.Add(20972, new System.Collections.ArrayList() 
				         { 
								        20972,
								        3,
								        2,
								        30,
								        1,
								        719,
								        8,
								        14,
								        19,
								        450
								        
								    }); 

				data.Add(30972, new System.Collections.ArrayList() 
				         { 
								        30972,
								        3,
								        3,
								        30,
								        1,
								        2395,
								        27,
								        47,
								        64,
								        1080
								        
								    }); 

				data.Add(40972, new System.Collections.ArrayList() 
				         { 
								        40972,
								        3,
								        4,
								        30,
								        1,
								        8431,
								        96,
								        166,
								        226,
								        1380
								        
								    }); 

				data.Add(50972, new System.Collections.ArrayList() 
				         { 
								        50972,
								        3,
								        5,
								        30,
								        1,
								        30268,
								        345,
								        596,
								        812,
								        1800
								        
								    }); 

				// Element 3 = 29 with element 4 = 1 lies inside the at-most-37 band. Group 1006
				// repeats element 5 (529, 1762, 6203, 22269) with element 8 at 17 instead of 14.
				data.Add(20973, new System.Collections.ArrayList() 
				         { 
								        20973,
								        3,
								        2,
								        29,
								        1,
								        529,
								        6,
								        15,
								        14,
								        450
								        
								    }); 

				data.Add(30973, new System.Collections.ArrayList() 
				         { 
								        30973,
								        3,
								        3,
								        29,
								        1,
								        1762,
								        20,
								        50,
								        47,
								        1080
								        
								    }); 

				data.Add(40973, new System.Collections.ArrayList() 
				         { 
								        40973,
								        3,
								        4,
								        29,
								        1,
								        6203,
								        71,
								        176,
								        166,
								        1380
								        
								    }); 

				data.Add(50973, new System.Collections.ArrayList() 
				         { 
								        50973,
								        3,
								        5,
								        29,
								        1,
								        22269,
								        255,
								        632,
								        596,
								        1800
								        
								    }); 

				// Element 5 matches group 0969 in all four rows; here both small elements sit at
				// 15, 50, 176 and 632.
				data.Add(20974, new System.Collections.ArrayList() 
				         { 
								        20974,
								        3,
								        2,
								        66,
								        2,
								        527,
								        6,
								        15,
								        15,
								        450
								        
								    }); 

				data.Add(30974, new System.Collections.ArrayList() 
				         { 
								        30974,
								        3,
								        3,
								        66,
								        2,
								        1755,
								        20,
								        50,
								        50,
								        1080
								        
								    }); 

				data.Add(40974, new System.Collections.ArrayList() 
				         { 
								        40974,
								        3,
								        4,
								        66,
								        2,
								        6178,
								        71,
								        176,
								        176,
								        1380
								        
								    }); 

				data.Add(50974, new System.Collections.ArrayList() 
				         { 
								        50974,
								        3,
								        5,
								        66,
								        2,
								        22180,
								        255,
								        632,
								        632,
								        1800
								        
								    }); 

				// 647 / 2155 / 7586 / 27234 is the upper band of the 6/20/71/255 level. It comes
				// back in group 1023, and from the 3-row on in groups 1032 and 1079.
				data.Add(20975, new System.Collections.ArrayList() 
				         { 
								        20975,
								        3,
								        2,
								        78,
								        2,
								        647,
								        6,
								        17,
								        15,
								        450
								        
								    }); 

				data.Add(30975, new System.Collections.ArrayList() 
				         { 
								        30975,
								        3,
								        3,
								        78,
								        2,
								        2155,
								        20,
								        57,
								        50,
								        1080
								        
								    }); 

				data.Add(40975, new System.Collections.ArrayList() 
				         { 
								        40975,
								        3,
								        4,
								        78,
								        2,
								        7586,
								        71,
								        201,
								        176,
								        1380
								        
								    }); 

				data.Add(50975, new System.Collections.ArrayList() 
				         { 
								        50975,
								        3,
								        5,
								        78,
								        2,
								        27234,
								        255,
								        722,
								        632,
								        1800
								        
								    }); 

				// Elements 5 to 8 of all four rows are identical to group 1002; only element 3
				// differs (76 against 34).
				data.Add(20976, new System.Collections.ArrayList() 
				         { 
								        20976,
								        3,
								        2,
								        76,
								        2,
								        711,
								        8,
								        17,
								        17,
								        450
								        
								    }); 

				data.Add(30976, new System.Collections.ArrayList() 
				         { 
								        30976,
								        3,
								        3,
								        76,
								        2,
								        2368,
								        27,
								        57,
								        57,
								        1080
								        
								    }); 

				data.Add(40976, new System.Collections.ArrayList() 
				         { 
								        40976,
								        3,
								        4,
								        76,
								        2,
								        8336,
								        96,
								        201,
								        201,
								        1380
								        
								    }); 

				data.Add(50976, new System.Collections.ArrayList() 
				         { 
								        50976,
								        3,
								        5,
								        76,
								        2,
								        29927,
								        345,
								        722,
								        722,
								        1800
								        
								    }); 

				// Element 5 repeats group 0956 (501, 1669, 5875, 21092) while element 7 drops from
				// 15 to 12 in the 2-row.
				data.Add(20977, new System.Collections.ArrayList() 
				         { 
								        20977,
								        3,
								        2,
								        62,
								        2,
								        501,
								        4,
								        12,
								        14,
								        450
								        
								    }); 

				data.Add(30977, new System.Collections.ArrayList() 
				         { 
								        30977,
								        3,
								        3,
								        62,
								        2,
								        1669,
								        14,
								        40,
								        47,
								        1080
								        
								    }); 

				data.Add(40977, new System.Collections.ArrayList() 
				         { 
								        40977,
								        3,
								        4,
								        62,
								        2,
								        5875,
								        50,
								        141,
								        166,
								        1380
								        
								    }); 

				data.Add(50977, new System.Collections.ArrayList() 
				         { 
								        50977,
								        3,
								        5,
								        62,
								        2,
								        21092,
								        180,
								        507,
								        596,
								        1800
								        
								    }); 

				// Same element 5 as groups 0950 and 0961 (758, 2525, 8888, 31908). Here element 7
				// (21) is above element 8 (19), the reverse of those two groups.
				data.Add(20978, new System.Collections.ArrayList() 
				         { 
								        20978,
								        3,
								        2,
								        74,
								        2,
								        758,
								        10,
								        21,
								        19,
								        450
								        
								    }); 

				data.Add(30978, new System.Collections.ArrayList() 
				         { 
								        30978,
								        3,
								        3,
								        74,
								        2,
								        2525,
								        34,
								        70,
								        64,
								        1080
								        
								    }); 

				data.Add(40978, new System.Collections.ArrayList() 
				         { 
								        40978,
								        3,
								        4,
								        74,
								        2,
								        8888,
								        120,
								        247,
								        226,
								        1380
								        
								    }); 

				data.Add(50978, new System.Collections.ArrayList() 
				         { 
								        50978,
								        3,
								        5,
								        74,
								        2,
								        31908,
								        431,
								        887,
								        812,
								        1800
								        
								    }); 

				// Every row matches group 0954 in elements 5 to 8; element 3 is 80 here against 82
				// there.
				data.Add(20979, new System.Collections.ArrayList() 
				         { 
								        20979,
								        3,
								        2,
								        80,
								        2,
								        762,
								        10,
								        17,
								        25,
								        450
								        
								    }); 

				data.Add(30979, new System.Collections.ArrayList() 
				         { 
								        30979,
								        3,
								        3,
								        80,
								        2,
								        2538,
								        34,
								        57,
								        84,
								        1080
								        
								    }); 

				data.Add(40979, new System.Collections.ArrayList() 
				         { 
								        40979,
								        3,
								        4,
								        80,
								        2,
								        8934,
								        120,
								        201,
								        296,
								        1380
								        
								    }); 

				data.Add(50979, new System.Collections.ArrayList() 
				         { 
								        50979,
								        3,
								        5,
								        80,
								        2,
								        32074,
								        431,
								        722,
								        1063,
								        1800
								        
								    }); 

				// 756, 2518, 8864 and 31822 appear again in groups 0983 and 1028, and from the
				// 3-row on in 1076, always with element 6 at 10, 34, 120 and 431.
				data.Add(20980, new System.Collections.ArrayList() 
				         { 
								        20980,
								        3,
								        2,
								        79,
								        2,
								        756,
								        10,
								        17,
								        21,
								        450
								        
								    }); 

				data.Add(30980, new System.Collections.ArrayList() 
				         { 
								        30980,
								        3,
								        3,
								        79,
								        2,
								        2518,
								        34,
								        57,
								        70,
								        1080
								        
								    }); 

				data.Add(40980, new System.Collections.ArrayList() 
				         { 
								        40980,
								        3,
								        4,
								        79,
								        2,
								        8864,
								        120,
								        201,
								        247,
								        1380
								        
								    }); 

				data.Add(50980, new System.Collections.ArrayList() 
				         { 
								        50980,
								        3,
								        5,
								        79,
								        2,
								        31822,
								        431,
								        722,
								        887,
								        1800
								        
								    }); 

				// Element 5 repeats group 0953 (499, 1662, 5851, 21006), with elements 7 and 8 at
				// 15 and 12 instead of 12 and 17.
				data.Add(20981, new System.Collections.ArrayList() 
				         { 
								        20981,
								        3,
								        2,
								        68,
								        2,
								        499,
								        4,
								        15,
								        12,
								        450
								        
								    }); 

				data.Add(30981, new System.Collections.ArrayList() 
				         { 
								        30981,
								        3,
								        3,
								        68,
								        2,
								        1662,
								        14,
								        50,
								        40,
								        1080
								        
								    }); 

				data.Add(40981, new System.Collections.ArrayList() 
				         { 
								        40981,
								        3,
								        4,
								        68,
								        2,
								        5851,
								        50,
								        176,
								        141,
								        1380
								        
								    }); 

				data.Add(50981, new System.Collections.ArrayList() 
				         { 
								        50981,
								        3,
								        5,
								        68,
								        2,
								        21006,
								        180,
								        632,
								        507,
								        1800
								        
								    }); 

				// 539 and 1795 are the highest element 5 in the lower 6/20 band. Group 1001 reuses
				// all four values (539, 1795, 6319, 22686) with both small elements one step
				// higher.
				data.Add(20982, new System.Collections.ArrayList() 
				         { 
								        20982,
								        3,
								        2,
								        78,
								        2,
								        539,
								        6,
								        14,
								        14,
								        450
								        
								    }); 

				data.Add(30982, new System.Collections.ArrayList() 
				         { 
								        30982,
								        3,
								        3,
								        78,
								        2,
								        1795,
								        20,
								        47,
								        47,
								        1080
								        
								    }); 

				data.Add(40982, new System.Collections.ArrayList() 
				         { 
								        40982,
								        3,
								        4,
								        78,
								        2,
								        6319,
								        71,
								        166,
								        166,
								        1380
								        
								    }); 

				data.Add(50982, new System.Collections.ArrayList() 
				         { 
								        50982,
								        3,
								        5,
								        78,
								        2,
								        22686,
								        255,
								        596,
								        596,
								        1800
								        
								    }); 

				// Group 0983 matches group 1028 in elements 5 to 8 of every row, and differs from
				// 0980 only in element 8 (25 against 21 in the 2-row).
				data.Add(20983, new System.Collections.ArrayList() 
				         { 
								        20983,
								        3,
								        2,
								        66,
								        2,
								        756,
								        10,
								        17,
								        25,
								        450
								        
								    }); 

				data.Add(30983, new System.Collections.ArrayList() 
				         { 
								        30983,
								        3,
								        3,
								        66,
								        2,
								        2518,
								        34,
								        57,
								        84,
								        1080
								        
								    }); 

				data.Add(40983, new System.Collections.ArrayList() 
				         { 
								        40983,
								        3,
								        4,
								        66,
								        2,
								        8864,
								        120,
								        201,
								        296,
								        1380
								        
								    }); 

				data.Add(50983, new System.Collections.ArrayList() 
				         { 
								        50983,
								        3,
								        5,
								        66,
								        2,
								        31822,
								        431,
								        722,
								        1063,
								        1800
								        
								    }); 

				// The keys step from 0983 to 0985; Init adds no key ending in 0984. Element 3 here
				// is 11, the smallest value element 3 takes in this method.
				data.Add(20985, new System.Collections.ArrayList() 
				         { 
								        20985,
								        3,
								        2,
								        11,
								        1,
								        642,
								        6,
								        17,
								        12,
								        450
								        
								    }); 

				data.Add(30985, new System.Collections.ArrayList() 
				         { 
								        30985,
								        3,
								        3,
								        11,
								        1,
								        2138,
								        20,
								        57,
								        40,
								        1080
								        
								    }); 

				data.Add(40985, new System.Collections.ArrayList() 
				         { 
								        40985,
								        3,
								        4,
								        11,
								        1,
								        7526,
								        71,
								        201,
								        141,
								        1380
								        
								    }); 

				data.Add(50985, new System.Collections.ArrayList() 
				         { 
								        50985,
								        3,
								        5,
								        11,
								        1,
								        27019,
								        255,
								        722,
								        507,
								        1800
								        
								    }); 

				// Element 8 (17) sits two steps above element 7 (14); in the 5-row the pair is 722
				// against 596.
				data.Add(20988, new System.Collections.ArrayList() 
				         { 
								        20988,
								        3,
								        2,
								        19,
								        1,
								        492,
								        4,
								        14,
								        17,
								        450
								        
								    }); 

				data.Add(30988, new System.Collections.ArrayList() 
				         { 
								        30988,
								        3,
								        3,
								        19,
								        1,
								        1639,
								        14,
								        47,
								        57,
								        1080
								        
								    }); 

				data.Add(40988, new System.Collections.ArrayList() 
				         { 
								        40988,
								        3,
								        4,
								        19,
								        1,
								        5770,
								        50,
								        166,
								        201,
								        1380
								        
								    }); 

				data.Add(50988, new System.Collections.ArrayList() 
				         { 
								        50988,
								        3,
								        5,
								        19,
								        1,
								        20715,
								        180,
								        596,
								        722,
								        1800
								        
								    }); 

				// The element-5 set 499, 1662, 5851, 21006 appears here for the third time, after
				// groups 0953 and 0981, each time with a different element 7/8 pair.
				data.Add(20991, new System.Collections.ArrayList() 
				         { 
								        20991,
								        3,
								        2,
								        30,
								        1,
								        499,
								        4,
								        12,
								        14,
								        450
								        
								    }); 

				data.Add(30991, new System.Collections.ArrayList() 
				         { 
								        30991,
								        3,
								        3,
								        30,
								        1,
								        1662,
								        14,
								        40,
								        47,
								        1080
								        
								    }); 

				data.Add(40991, new System.Collections.ArrayList() 
				         { 
								        40991,
								        3,
								        4,
								        30,
								        1,
								        5851,
								        50,
								        141,
								        166,
								        1380
								        
								    }); 

				data.Add(50991, new System.Collections.ArrayList() 
				         { 
								        50991,
								        3,
								        5,
								        30,
								        1,
								        21006,
								        180,
								        507,
								        596,
								        1800
								        
								    }); 

				// Both small elements sit at 21, 70, 247 and 887 in this group. 762 / 2538 / 8934
				// / 32074 is the largest element-5 set of the 10/34/120/431 level.
				data.Add(20994, new System.Collections.ArrayList() 
				         { 
								        20994,
								        3,
								        2,
								        15,
								        1,
								        762,
								        10,
								        21,
								        21,
								        450
								        
								    }); 

				data.Add(30994, new System.Collections.ArrayList() 
				         { 
								        30994,
								        3,
								        3,
								        15,
								        1,
								        2538,
								        34,
								        70,
								        70,
								        1080
								        
								    }); 

				data.Add(40994, new System.Collections.ArrayList() 
				         { 
								        40994,
								        3,
								        4,
								        15,
								        1,
								        8934,
								        120,
								        247,
								        247,
								        1380
								        
								    }); 

				data.Add(50994, new System.Collections.ArrayList() 
				         { 
								        50994,
								        3,
								        5,
								        15,
								        1,
								        32074,
								        431,
								        887,
								        887,
								        1800
								        
								    }); 

				// Group 0996 matches group 0988 in elements 5 and 6 (492, 1639, 5770, 20715), with
				// both small elements lower: 12 and 15 instead of 14 and 17.
				data.Add(20996, new System.Collections.ArrayList() 
				         { 
								        20996,
								        3,
								        2,
								        30,
								        1,
								        492,
								        4,
								        12,
								        15,
								        450
								        
								    }); 

				data.Add(30996, new System.Collections.ArrayList() 
				         { 
								        30996,
								        3,
								        3,
								        30,
								        1,
								        1639,
								        14,
								        40,
								        50,
								        1080
								        
								    }); 

				data.Add(40996, new System.Collections.ArrayList() 
				         { 
								        40996,
								        3,
								        4,
								        30,
								        1,
								        5770,
								        50,
								        141,
								        176,
								        1380
								        
								    }); 

				data.Add(50996, new System.Collections.ArrayList() 
				         { 
								        50996,
								        3,
								        5,
								        30,
								        1,
								        20715,
								        180,
								        507,
								        632,
								        1800
								        
								    }); 

				// Element 3 = 25, element 4 = 1. Elements 7 and 8 differ by one ladder step in
				// every row: 19/21, 64/70, 226/247, 812/887.
				data.Add(20997, new System.Collections.ArrayList() 
				         { 
								        20997,
								        3,
								        2,
								        25,
								        1,
								        762,
								        10,
								        19,
								        21,
								        450
								        
								    }); 

				data.Add(30997, new System.Collections.ArrayList() 
				         { 
								        30997,
								        3,
								        3,
								        25,
								        1,
								        2538,
								        34,
								        64,
								        70,
								        1080
								        
								    }); 

				data.Add(40997, new System.Collections.ArrayList() 
				         { 
								        40997,
								        3,
								        4,
								        25,
								        1,
								        8934,
								        120,
								        226,
								        247,
								        1380
								        
								    }); 

				data.Add(50997, new System.Collections.ArrayList() 
				         { 
								        50997,
								        3,
								        5,
								        25,
								        1,
								        32074,
								        431,
								        812,
								        887,
								        1800
								        
								    }); 

				// 760 / 2531 / 8910 / 31987 is the middle set of the 10/34/120/431 level, between
				// the 752 and 762 sets of the 2-rows.
				data.Add(20998, new System.Collections.ArrayList() 
				         { 
								        20998,
								        3,
								        2,
								        24,
								        1,
								        760,
								        10,
								        17,
								        21,
								        450
								        
								    }); 

				data.Add(30998, new System.Collections.ArrayList() 
				         { 
								        30998,
								        3,
								        3,
								        24,
								        1,
								        2531,
								        34,
								        57,
								        70,
								        1080
								        
								    }); 

				data.Add(40998, new System.Collections.ArrayList() 
				         { 
								        40998,
								        3,
								        4,
								        24,
								        1,
								        8910,
								        120,
								        201,
								        247,
								        1380
								        
								    }); 

				data.Add(50998, new System.Collections.ArrayList() 
				         { 
								        50998,
								        3,
								        5,
								        24,
								        1,
								        31987,
								        431,
								        722,
								        887,
								        1800
								        
								    }); 

				// Element 5 repeats group 0948 (535, 1782, 6273, 22521), with element 7 equal (14)
				// and element 8 raised from 12 to 15.
				data.Add(20999, new System.Collections.ArrayList() 
				         { 
								        20999,
								        3,
								        2,
								        32,
								        1,
								        535,
								        6,
								        14,
								        15,
								        450
								        
								    }); 

				data.Add(30999, new System.Collections.ArrayList() 
				         { 
								        30999,
								        3,
								        3,
								        32,
								        1,
								        1782,
								        20,
								        47,
								        50,
								        1080
								        
								    }); 

				data.Add(40999, new System.Collections.ArrayList() 
				         { 
								        40999,
								        3,
								        4,
								        32,
								        1,
								        6273,
								        71,
								        166,
								        176,
								        1380
								        
								    }); 

				data.Add(50999, new System.Collections.ArrayList() 
				         { 
								        50999,
								        3,
								        5,
								        32,
								        1,
								        22521,
								        255,
								        596,
								        632,
								        1800
								        
								    }); 

				// The last four digits pass from 0999 to 1000 while the leading digit stays 2, so
				// the grouping by leading digit goes on unchanged. Element 5 here follows group
				// 0956 (501, 1669, 5875, 21092).
				data.Add(21000, new System.Collections.ArrayList() 
				         { 
								        21000,
								        3,
								        2,
								        31,
								        1,
								        501,
								        4,
								        14,
								        12,
								        450
								        
								    }); 

				data.Add(31000, new System.Collections.ArrayList() 
				         { 
								        31000,
								        3,
								        3,
								        31,
								        1,
								        1669,
								        14,
								        47,
								        40,
								        1080
								        
								    }); 

				data.Add(41000, new System.Collections.ArrayList() 
				         { 
								        41000,
								        3,
								        4,
								        31,
								        1,
								        5875,
								        50,
								        166,
								        141,
								        1380
								        
								    }); 

				data.Add(51000, new System.Collections.ArrayList() 
				         { 
								        51000,
								        3,
								        5,
								        31,
								        1,
								        21092,
								        180,
								        596,
								        507,
								        1800
								        
								    }); 

				// The values of group 0982 come back here with both small elements one step higher
				// (15/15 against 14/14 in the 2-row).
				data.Add(21001, new System.Collections.ArrayList() 
				         { 
								        21001,
								        3,
								        2,
								        33,
								        1,
								        539,
								        6,
								        15,
								        15,
								        450
								        
								    }); 

				data.Add(31001, new System.Collections.ArrayList() 
				         { 
								        31001,
								        3,
								        3,
								        33,
								        1,
								        1795,
								        20,
								        50,
								        50,
								        1080
								        
								    }); 

				data.Add(41001, new System.Collections.ArrayList() 
				         { 
								        41001,
								        3,
								        4,
								        33,
								        1,
								        6319,
								        71,
								        176,
								        176,
								        1380
								        
								    }); 

				data.Add(51001, new System.Collections.ArrayList() 
				         { 
								        51001,
								        3,
								        5,
								        33,
								        1,
								        22686,
								        255,
								        632,
								        632,
								        1800
								        
								    }); 

				// Elements 5 to 8 are identical to groups 0976 and 1002, with both small elements
				// at 17, 57, 201 and 722.
				data.Add(21002, new System.Collections.ArrayList() 
				         { 
								        21002,
								        3,
								        2,
								        34,
								        1,
								        711,
								        8,
								        17,
								        17,
								        450
								        
								    }); 

				data.Add(31002, new System.Collections.ArrayList() 
				         { 
								        31002,
								        3,
								        3,
								        34,
								        1,
								        2368,
								        27,
								        57,
								        57,
								        1080
								        
								    }); 

				data.Add(41002, new System.Collections.ArrayList() 
				         { 
								        41002,
								        3,
								        4,
								        34,
								        1,
								        8336,
								        96,
								        201,
								        201,
								        1380
								        
								    }); 

				data.Add(51002, new System.Collections.ArrayList() 
				         { 
								        51002,
								        3,
								        5,
								        34,
								        1,
								        29927,
								        345,
								        722,
								        722,
								        1800
								        
								    }); 

				// 715, 2381, 8382 and 30092 appear only in this group and sit between the 711 and
				// 720 sets of groups 0945 and 0946 (2381 between 2368 and 2398, 8382 between 8336
				// and 8441).
				data.Add(21003, new System.Collections.ArrayList() 
				         { 
								        21003,
								        3,
								        2,
								        37,
								        1,
								        715,
								        8,
								        15,
								        19,
								        450
								        
								    }); 

				data.Add(31003, new System.Collections.ArrayList() 
				         { 
								        31003,
								        3,
								        3,
								        37,
								        1,
								        2381,
								        27,
								        50,
								        64,
								        1080
								        
								    }); 

				data.Add(41003, new System.Collections.ArrayList() 
				         { 
								        41003,
								        3,
								        4,
								        37,
								        1,
								        8382,
								        96,
								        176,
								        226,
								        1380
								        
								    }); 

				data.Add(51003, new System.Collections.ArrayList() 
				         { 
								        51003,
								        3,
								        5,
								        37,
								        1,
								        30092,
								        345,
								        632,
								        812,
								        1800
								        
								    }); 

				// Element 5 repeats group 0950's set (758, 2525, 8888, 31908), here with 19 and 25
				// in elements 7 and 8.
				data.Add(21004, new System.Collections.ArrayList() 
				         { 
								        21004,
								        3,
								        2,
								        36,
								        1,
								        758,
								        10,
								        19,
								        25,
								        450
								        
								    }); 

				data.Add(31004, new System.Collections.ArrayList() 
				         { 
								        31004,
								        3,
								        3,
								        36,
								        1,
								        2525,
								        34,
								        64,
								        84,
								        1080
								        
								    }); 

				data.Add(41004, new System.Collections.ArrayList() 
				         { 
								        41004,
								        3,
								        4,
								        36,
								        1,
								        8888,
								        120,
								        226,
								        296,
								        1380
								        
								    }); 

				data.Add(51004, new System.Collections.ArrayList() 
				         { 
								        51004,
								        3,
								        5,
								        36,
								        1,
								        31908,
								        431,
								        812,
								        1063,
								        1800
								        
								    }); 

				// Group 1005 starts at the 3-row, so no 21005 is added. Its element 5 (1646, 5794,
				// 20801) matches groups 0949 and 0962.
				data.Add(31005, new System.Collections.ArrayList() 
				         { 
								        31005,
								        3,
								        3,
								        22,
								        1,
								        1646,
								        14,
								        47,
								        40,
								        1080
								        
								    }); 

				data.Add(41005, new System.Collections.ArrayList() 
				         { 
								        41005,
								        3,
								        4,
								        22,
								        1,
								        5794,
								        50,
								        166,
								        141,
								        1380
								        
								    }); 

				data.Add(51005, new System.Collections.ArrayList() 
				         { 
								        51005,
								        3,
								        5,
								        22,
								        1,
								        20801,
								        180,
								        596,
								        507,
								        1800
								        
								    }); 

				// Same element 5 as group 0973 (529, 1762, 6203, 22269), with element 8 at 17
				// instead of 14.
				data.Add(21006, new System.Collections.ArrayList() 
				         { 
								        21006,
								        3,
								        2,
								        22,
								        1,
								        529,
								        6,
								        15,
								        17,
								        450
								        
								    }); 

				data.Add(31006, new System.Collections.ArrayList() 
				         { 
								        31006,
								        3,
								        3,
								        22,
								        1,
								        1762,
								        20,
								        50,
								        57,
								        1080
								        
								    }); 

				data.Add(41006, new System.Collections.ArrayList() 
				         { 
								        41006,
								        3,
								        4,
								        22,
								        1,
								        6203,
								        71,
								        176,
								        201,
								        1380
								        
								    }); 

				data.Add(51006, new System.Collections.ArrayList() 
				         { 
								        51006,
								        3,
								        5,
								        22,
								        1,
								        22269,
								        255,
								        632,
								        722,
								        1800
								        
								    }); 

				// Group 1007 has only a 4-row and a 5-row. Like 0955 it uses element 6 of 88 and
				// 316, and element 9 keeps its usual 1380 and 1800.
				data.Add(41007, new System.Collections.ArrayList() 
				         { 
								        41007,
								        3,
								        4,
								        11,
								        1,
								        8427,
								        88,
								        176,
								        222,
								        1380
								        
								    }); 

				// 30253 / 8427 ≈ 3.59. Element 8 of 797 appears only in this row.
				data.Add(51007, new System.Collections.ArrayList() 
				         { 
								        51007,
								        3,
								        5,
								        11,
								        1,
								        30253,
								        316,
								        632,
								        797,
								        1800
								        
								    }); 

				// Element 5 matches group 0948's 3-, 4- and 5-rows (1782, 6273, 22521) with
				// element 7 at 57 instead of 47.
				data.Add(31008, new System.Collections.ArrayList() 
				         { 
								        31008,
								        3,
								        3,
								        11,
								        1,
								        1782,
								        20,
								        57,
								        47,
								        1080
								        
								    }); 

				data.Add(41008, new System.Collections.ArrayList() 
				         { 
								        41008,
								        3,
								        4,
								        11,
								        1,
								        6273,
								        71,
								        201,
								        166,
								        1380
								        
								    }); 

				data.Add(51008, new System.Collections.ArrayList() 
				         { 
								        51008,
								        3,
								        5,
								        11,
								        1,
								        22521,
								        255,
								        722,
								        596,
								        1800
								        
								    }); 

				// Group 1009 equals group 1050 in each of their three rows (1632, 5745, 20625 with
				// 50, 176, 632 in both small elements).
				data.Add(31009, new System.Collections.ArrayList() 
				         { 
								        31009,
								        3,
								        3,
								        20,
								        1,
								        1632,
								        14,
								        50,
								        50,
								        1080
								        
								    }); 

				data.Add(41009, new System.Collections.ArrayList() 
				         { 
								        41009,
								        3,
								        4,
								        20,
								        1,
								        5745,
								        50,
								        176,
								        176,
								        1380
								        
								    }); 

				data.Add(51009, new System.Collections.ArrayList() 
				         { 
								        51009,
								        3,
								        5,
								        20,
								        1,
								        20625,
								        180,
								        632,
								        632,
								        1800
								        
								    }); 

				// From here to 51015 element 1 is 4 and only 5-rows are added. Element 3 is 125 or
				// 126 with element 4 = 1, and 185 or 186 with element 4 = 2. Element 6 of 207 and
				// elements 7 and 8 of 550 and 620 match none of the 180/255/345/431 levels or the
				// 507-to-1063 steps of the other 5-rows.
				data.Add(51010, new System.Collections.ArrayList() 
				         { 
								        51010,
								        4,
								        5,
								        125,
								        1,
								        19320,
								        207,
								        550,
								        620,
								        1800
								        
								    }); 

				// 620 reappears as element 7 one row after being element 8 of 51010, with 688 as
				// the new element 8.
				data.Add(51011, new System.Collections.ArrayList() 
				         { 
								        51011,
								        4,
								        5,
								        126,
								        1,
								        26401,
								        275,
								        620,
								        688,
								        1800
								        
								    }); 

				// 359 as element 6 also appears in 51014 and 51081.
				data.Add(51012, new System.Collections.ArrayList() 
				         { 
								        51012,
								        4,
								        5,
								        125,
								        1,
								        28792,
								        359,
								        647,
								        862,
								        1800
								        
								    }); 

				data.Add(51013, new System.Collections.ArrayList() 
				         { 
								        51013,
								        4,
								        5,
								        126,
								        1,
								        27643,
								        288,
								        503,
								        790,
								        1800
								        
								    }); 

				// Element 4 becomes 2 as element 3 moves to 185, the only change of element 4
				// among the element-1 = 4 rows.
				data.Add(51014, new System.Collections.ArrayList() 
				         { 
								        51014,
								        4,
								        5,
								        185,
								        2,
								        29223,
								        359,
								        718,
								        790,
								        1800
								        
								    }); 

				// 20176 is the lowest element 5 of these six rows, and elements 7 and 8 are equal
				// (647).
				data.Add(51015, new System.Collections.ArrayList() 
				         { 
								        51015,
								        4,
								        5,
								        186,
								        2,
								        20176,
								        216,
								        647,
								        647,
								        1800
								        
								    }); 

				// Element 1 is 2 for groups 1016 to 1019, and element 3 (280, 270, 329) lies far
				// above the element-1 = 3 range. The 2- to 4-rows reuse values seen in group 0998
				// (760, 2531, 8910).
				data.Add(21016, new System.Collections.ArrayList() 
				         { 
								        21016,
								        2,
								        2,
								        280,
								        1,
								        760,
								        10,
								        17,
								        23,
								        450
								        
								    }); 

				data.Add(31016, new System.Collections.ArrayList() 
				         { 
								        31016,
								        2,
								        3,
								        280,
								        1,
								        2531,
								        34,
								        57,
								        77,
								        1080
								        
								    }); 

				data.Add(41016, new System.Collections.ArrayList() 
				         { 
								        41016,
								        2,
								        4,
								        280,
								        1,
								        8910,
								        120,
								        201,
								        272,
								        1380
								        
								    }); 

				// 31987 / 8910 ≈ 3.59 keeps the 4-to-5 step, but elements 7 and 8 (322, 377) are
				// below element 6 (431), unlike the 5-rows where both exceed element 6.
				data.Add(51016, new System.Collections.ArrayList() 
				         { 
								        51016,
								        2,
								        5,
								        280,
								        1,
								        31987,
								        431,
								        322,
								        377,
								        1800
								        
								    }); 

				// Element 3 = 270 with element 4 = 1.
				data.Add(21017, new System.Collections.ArrayList() 
				         { 
								        21017,
								        2,
								        2,
								        270,
								        1,
								        711,
								        8,
								        14,
								        17,
								        450
								        
								    }); 

				data.Add(31017, new System.Collections.ArrayList() 
				         { 
								        31017,
								        2,
								        3,
								        270,
								        1,
								        2368,
								        27,
								        47,
								        57,
								        1080
								        
								    }); 

				data.Add(41017, new System.Collections.ArrayList() 
				         { 
								        41017,
								        2,
								        4,
								        270,
								        1,
								        8336,
								        96,
								        166,
								        201,
								        1380
								        
								    }); 

				// As in 51016, elements 7 and 8 of this 5-row (296, 322) come out smaller than
				// element 6 (345).
				data.Add(51017, new System.Collections.ArrayList() 
				         { 
								        51017,
								        2,
								        5,
								        270,
								        1,
								        29927,
								        345,
								        296,
								        322,
								        1800
								        
								    }); 

				// Element 3 = 329 with element 4 = 2. In the element-1 = 2 rows, element 4 is 1
				// when element 3 is 280 or below (242 to 280) and 2 from 302 to 330. Unlike groups
				// 1016 and 1017, this 5-row is back on the usual steps (722, 887).
				data.Add(21018, new System.Collections.ArrayList() 
				         { 
								        21018,
								        2,
								        2,
								        329,
								        2,
								        762,
								        10,
								        17,
								        21,
								        450
								        
								    }); 

				data.Add(31018, new System.Collections.ArrayList() 
				         { 
								        31018,
								        2,
								        3,
								        329,
								        2,
								        2538,
								        34,
								        57,
								        70,
								        1080
								        
								    }); 

				data.Add(41018, new System.Collections.ArrayList() 
				         { 
								        41018,
								        2,
								        4,
								        329,
								        2,
								        8934,
								        120,
								        201,
								        247,
								        1380
								        
								    }); 

				data.Add(51018, new System.Collections.ArrayList() 
				         { 
								        51018,
								        2,
								        5,
								        329,
								        2,
								        32074,
								        431,
								        722,
								        887,
								        1800
								        
								    }); 

				// Group 1019 repeats group 0959's elements 5 to 7 (640, 2132, 7505, 26943 with 19,
				// 64, 226, 812) but raises element 8 from 12 to 15.
				data.Add(21019, new System.Collections.ArrayList() 
				         { 
								        21019,
								        2,
								        2,
								        329,
								        2,
								        640,
								        6,
								        19,
								        15,
								        450
								        
								    }); 

				data.Add(31019, new System.Collections.ArrayList() 
				         { 
								        31019,
								        2,
								        3,
								        329,
								        2,
								        2132,
								        20,
								        64,
								        50,
								        1080
								        
								    }); 

				data.Add(41019, new System.Collections.ArrayList() 
				         { 
								        41019,
								        2,
								        4,
								        329,
								        2,
								        7505,
								        71,
								        226,
								        176,
								        1380
								        
								    }); 

				data.Add(51019, new System.Collections.ArrayList() 
				         { 
								        51019,
								        2,
								        5,
								        329,
								        2,
								        26943,
								        255,
								        812,
								        632,
								        1800
								        
								    }); 

				// Element 1 is 1 for groups 1022 to 1029, element 3 runs from 366 to 396, and
				// element 4 is 3 in all of them; these are the only rows with element 4 = 3.
				// Element 5 repeats group 0946 (720, 2398, 8441, 30304) with element 8 at 17
				// instead of 19.
				data.Add(21022, new System.Collections.ArrayList() 
				         { 
								        21022,
								        1,
								        2,
								        366,
								        3,
								        720,
								        8,
								        14,
								        17,
								        450
								        
								    }); 

				data.Add(31022, new System.Collections.ArrayList() 
				         { 
								        31022,
								        1,
								        3,
								        366,
								        3,
								        2398,
								        27,
								        47,
								        57,
								        1080
								        
								    }); 

				data.Add(41022, new System.Collections.ArrayList() 
				         { 
								        41022,
								        1,
								        4,
								        366,
								        3,
								        8441,
								        96,
								        166,
								        201,
								        1380
								        
								    }); 

				data.Add(51022, new System.Collections.ArrayList() 
				         { 
								        51022,
								        1,
								        5,
								        366,
								        3,
								        30304,
								        345,
								        596,
								        722,
								        1800
								        
								    }); 

				// Same elements 5 and 6 as group 0975 (647, 2155, 7586, 27234), with element 8 at
				// 12, 40, 141 and 507 instead of 15, 50, 176 and 632.
				data.Add(21023, new System.Collections.ArrayList() 
				         { 
								        21023,
								        1,
								        2,
								        367,
								        3,
								        647,
								        6,
								        17,
								        12,
								        450
								        
								    }); 

				data.Add(31023, new System.Collections.ArrayList() 
				         { 
								        31023,
								        1,
								        3,
								        367,
								        3,
								        2155,
								        20,
								        57,
								        40,
								        1080
								        
								    }); 

				data.Add(41023, new System.Collections.ArrayList() 
				         { 
								        41023,
								        1,
								        4,
								        367,
								        3,
								        7586,
								        71,
								        201,
								        141,
								        1380
								        
								    }); 

				data.Add(51023, new System.Collections.ArrayList() 
				         { 
								        51023,
								        1,
								        5,
								        367,
								        3,
								        27234,
								        255,
								        722,
								        507,
								        1800
								        
								    }); 

				// 752 / 2505 / 8818 / 31657 is the lowest set of the 10/34/120/431 level; 8818 and
				// 31657 also make up group 0944.
				data.Add(21024, new System.Collections.ArrayList() 
				         { 
								        21024,
								        1,
								        2,
								        371,
								        3,
								        752,
								        10,
								        21,
								        25,
								        450
								        
								    }); 

				data.Add(31024, new System.Collections.ArrayList() 
				         { 
								        31024,
								        1,
								        3,
								        371,
								        3,
								        2505,
								        34,
								        70,
								        84,
								        1080
								        
								    }); 

				data.Add(41024, new System.Collections.ArrayList() 
				         { 
								        41024,
								        1,
								        4,
								        371,
								        3,
								        8818,
								        120,
								        247,
								        296,
								        1380
								        
								    }); 

				data.Add(51024, new System.Collections.ArrayList() 
				         { 
								        51024,
								        1,
								        5,
								        371,
								        3,
								        31657,
								        431,
								        887,
								        1063,
								        1800
								        
								    }); 

				// Group 1025's element 5 matches groups 0954 and 0979, with element 8 one step
				// lower (23 against 25).
				data.Add(21025, new System.Collections.ArrayList() 
				         { 
								        21025,
								        1,
								        2,
								        372,
								        3,
								        762,
								        10,
								        17,
								        23,
								        450
								        
								    }); 

				data.Add(31025, new System.Collections.ArrayList() 
				         { 
								        31025,
								        1,
								        3,
								        372,
								        3,
								        2538,
								        34,
								        57,
								        77,
								        1080
								        
								    }); 

				data.Add(41025, new System.Collections.ArrayList() 
				         { 
								        41025,
								        1,
								        4,
								        372,
								        3,
								        8934,
								        120,
								        201,
								        272,
								        1380
								        
								    }); 

				data.Add(51025, new System.Collections.ArrayList() 
				         { 
								        51025,
								        1,
								        5,
								        372,
								        3,
								        32074,
								        431,
								        722,
								        977,
								        1800
								        
								    }); 

				// Shares element 5 with group 1024 and differs only in element 8 (23, 77, 272, 977
				// against 25, 84, 296, 1063).
				data.Add(21026, new System.Collections.ArrayList() 
				         { 
								        21026,
								        1,
								        2,
								        368,
								        3,
								        752,
								        10,
								        21,
								        23,
								        450
								        
								    }); 

				data.Add(31026, new System.Collections.ArrayList() 
				         { 
								        31026,
								        1,
								        3,
								        368,
								        3,
								        2505,
								        34,
								        70,
								        77,
								        1080
								        
								    }); 

				data.Add(41026, new System.Collections.ArrayList() 
				         { 
								        41026,
								        1,
								        4,
								        368,
								        3,
								        8818,
								        120,
								        247,
								        272,
								        1380
								        
								    }); 

				data.Add(51026, new System.Collections.ArrayList() 
				         { 
								        51026,
								        1,
								        5,
								        368,
								        3,
								        31657,
								        431,
								        887,
								        977,
								        1800
								        
								    }); 

				// Element 5 matches groups 0951 and 0968 (533, 1775, 6248, 22431), with element 7
				// at 17 and element 8 at 15.
				data.Add(21027, new System.Collections.ArrayList() 
				         { 
								        21027,
								        1,
								        2,
								        370,
								        3,
								        533,
								        6,
								        17,
								        15,
								        450
								        
								    }); 

				data.Add(31027, new System.Collections.ArrayList() 
				         { 
								        31027,
								        1,
								        3,
								        370,
								        3,
								        1775,
								        20,
								        57,
								        50,
								        1080
								        
								    }); 

				data.Add(41027, new System.Collections.ArrayList() 
				         { 
								        41027,
								        1,
								        4,
								        370,
								        3,
								        6248,
								        71,
								        201,
								        176,
								        1380
								        
								    }); 

				data.Add(51027, new System.Collections.ArrayList() 
				         { 
								        51027,
								        1,
								        5,
								        370,
								        3,
								        22431,
								        255,
								        722,
								        632,
								        1800
								        
								    }); 

				// Elements 5 to 8 are identical to group 0983 in all four rows.
				data.Add(21028, new System.Collections.ArrayList() 
				         { 
								        21028,
								        1,
								        2,
								        395,
								        3,
								        756,
								        10,
								        17,
								        25,
								        450
								        
								    }); 

				data.Add(31028, new System.Collections.ArrayList() 
				         { 
								        31028,
								        1,
								        3,
								        395,
								        3,
								        2518,
								        34,
								        57,
								        84,
								        1080
								        
								    }); 

				data.Add(41028, new System.Collections.ArrayList() 
				         { 
								        41028,
								        1,
								        4,
								        395,
								        3,
								        8864,
								        120,
								        201,
								        296,
								        1380
								        
								    }); 

				data.Add(51028, new System.Collections.ArrayList() 
				         { 
								        51028,
								        1,
								        5,
								        395,
								        3,
								        31822,
								        431,
								        722,
								        1063,
								        1800
								        
								    }); 

				// Elements 5 to 8 are identical to group 0964 in all four rows. Element 3 = 396 is
				// the largest value element 3 takes in this method.
				data.Add(21029, new System.Collections.ArrayList() 
				         { 
								        21029,
								        1,
								        2,
								        396,
								        3,
								        490,
								        4,
								        14,
								        15,
								        450
								        
								    }); 

				data.Add(31029, new System.Collections.ArrayList() 
				         { 
								        31029,
								        1,
								        3,
								        396,
								        3,
								        1632,
								        14,
								        47,
								        50,
								        1080
								        
								    }); 

				data.Add(41029, new System.Collections.ArrayList() 
				         { 
								        41029,
								        1,
								        4,
								        396,
								        3,
								        5745,
								        50,
								        166,
								        176,
								        1380
								        
								    }); 

				data.Add(51029, new System.Collections.ArrayList() 
				         { 
								        51029,
								        1,
								        5,
								        396,
								        3,
								        20625,
								        180,
								        596,
								        632,
								        1800
								        
								    }); 

				// Element 1 returns to 3 for groups 1032 to 1039, with element 3 between 11 and 30
				// and element 4 = 1. Element 5 follows group 0975's 3- to 5-rows (2155, 7586,
				// 27234), with 64 and 57 in elements 7 and 8.
				data.Add(31032, new System.Collections.ArrayList() 
				         { 
								        31032,
								        3,
								        3,
								        11,
								        1,
								        2155,
								        20,
								        64,
								        57,
								        1080
								        
								    }); 

				data.Add(41032, new System.Collections.ArrayList() 
				         { 
								        41032,
								        3,
								        4,
								        11,
								        1,
								        7586,
								        71,
								        226,
								        201,
								        1380
								        
								    }); 

				data.Add(51032, new System.Collections.ArrayList() 
				         { 
								        51032,
								        3,
								        5,
								        11,
								        1,
								        27234,
								        255,
								        812,
								        722,
								        1800
								        
								    }); 

				// Another 88/316 pair, like 0955 and 1007: 29938 / 8339 ≈ 3.59, and the same two
				// element-5 values come back in 41040 and 51040.
				data.Add(41033, new System.Collections.ArrayList() 
				         { 
								        41033,
								        3,
								        4,
								        19,
								        1,
								        8339,
								        88,
								        201,
								        201,
								        1380
								        
								    }); 

				data.Add(51033, new System.Collections.ArrayList() 
				         { 
								        51033,
								        3,
								        5,
								        19,
								        1,
								        29938,
								        316,
								        722,
								        722,
								        1800
								        
								    }); 

				// Element 5 matches group 0947 (1789, 6298, 22610) with element 7 one step lower
				// (47 against 57).
				data.Add(31034, new System.Collections.ArrayList() 
				         { 
								        31034,
								        3,
								        3,
								        19,
								        1,
								        1789,
								        20,
								        47,
								        40,
								        1080
								        
								    }); 

				data.Add(41034, new System.Collections.ArrayList() 
				         { 
								        41034,
								        3,
								        4,
								        19,
								        1,
								        6298,
								        71,
								        166,
								        141,
								        1380
								        
								    }); 

				data.Add(51034, new System.Collections.ArrayList() 
				         { 
								        51034,
								        3,
								        5,
								        19,
								        1,
								        22610,
								        255,
								        596,
								        507,
								        1800
								        
								    }); 

				// 4-rows with element 6 = 67 pair it with elements 7 and 8 drawn from 134, 155,
				// 176, 201 and 222. 22521 / 6273 ≈ 3.59 as usual.
				data.Add(41035, new System.Collections.ArrayList() 
				         { 
								        41035,
								        3,
								        4,
								        30,
								        1,
								        6273,
								        67,
								        155,
								        134,
								        1380
								        
								    }); 

				// 241 / 67 ≈ 3.60, 557 / 155 ≈ 3.59 and 482 / 134 ≈ 3.60, so the whole row follows
				// the 4-to-5 step of the row above.
				data.Add(51035, new System.Collections.ArrayList() 
				         { 
								        51035,
								        3,
								        5,
								        30,
								        1,
								        22521,
								        241,
								        557,
								        482,
								        1800
								        
								    }); 

				data.Add(31036, new System.Collections.ArrayList() 
				         { 
								        31036,
								        3,
								        3,
								        30,
								        1,
								        1662,
								        14,
								        50,
								        47,
								        1080
								        
								    }); 

				data.Add(41036, new System.Collections.ArrayList() 
				         { 
								        41036,
								        3,
								        4,
								        30,
								        1,
								        5851,
								        50,
								        176,
								        166,
								        1380
								        
								    }); 

				data.Add(51036, new System.Collections.ArrayList() 
				         { 
								        51036,
								        3,
								        5,
								        30,
								        1,
								        21006,
								        180,
								        632,
								        596,
								        1800
								        
								    }); 

				// 46 is the lowest element 6 of any 4-row. The pair 5854 / 21016 with 155 / 557
				// comes back unchanged in group 1051.
				data.Add(41037, new System.Collections.ArrayList() 
				         { 
								        41037,
								        3,
								        4,
								        15,
								        1,
								        5854,
								        46,
								        155,
								        155,
								        1380
								        
								    }); 

				data.Add(51037, new System.Collections.ArrayList() 
				         { 
								        51037,
								        3,
								        5,
								        15,
								        1,
								        21016,
								        166,
								        557,
								        557,
								        1800
								        
								    }); 

				// 2375, 8360 and 30013 appear only in this group, just above the 2368 / 8336 /
				// 29927 set of group 0945.
				data.Add(31038, new System.Collections.ArrayList() 
				         { 
								        31038,
								        3,
								        3,
								        15,
								        1,
								        2375,
								        27,
								        57,
								        64,
								        1080
								        
								    }); 

				data.Add(41038, new System.Collections.ArrayList() 
				         { 
								        41038,
								        3,
								        4,
								        15,
								        1,
								        8360,
								        96,
								        201,
								        226,
								        1380
								        
								    }); 

				data.Add(51038, new System.Collections.ArrayList() 
				         { 
								        51038,
								        3,
								        5,
								        15,
								        1,
								        30013,
								        345,
								        722,
								        812,
								        1800
								        
								    }); 

				// 1656, 5830 and 20930 appear only here, inside the bands of the 14/50/180 level
				// (1632 to 1669, 5745 to 5875, 20625 to 21092).
				data.Add(31039, new System.Collections.ArrayList() 
				         { 
								        31039,
								        3,
								        3,
								        30,
								        1,
								        1656,
								        14,
								        40,
								        57,
								        1080
								        
								    }); 

				data.Add(41039, new System.Collections.ArrayList() 
				         { 
								        41039,
								        3,
								        4,
								        30,
								        1,
								        5830,
								        50,
								        141,
								        201,
								        1380
								        
								    }); 

				data.Add(51039, new System.Collections.ArrayList() 
				         { 
								        51039,
								        3,
								        5,
								        30,
								        1,
								        20930,
								        180,
								        507,
								        722,
								        1800
								        
								    }); 

				// Element 1 is 2 again from here through 51081, with element 3 between 242 and
				// 330. In several 5-rows of this stretch elements 7 and 8 fall below element 6
				// (257 here against 316).
				data.Add(41040, new System.Collections.ArrayList() 
				         { 
								        41040,
								        2,
								        4,
								        243,
								        1,
								        8339,
								        88,
								        155,
								        264,
								        1380
								        
								    }); 

				data.Add(51040, new System.Collections.ArrayList() 
				         { 
								        51040,
								        2,
								        5,
								        243,
								        1,
								        29938,
								        316,
								        257,
								        448,
								        1800
								        
								    }); 

				// A 5-row with no 4-row beside it. Its 216 level also occurs in 51015, 51053,
				// 51059, 51067, 51074 and 51077.
				data.Add(51041, new System.Collections.ArrayList() 
				         { 
								        51041,
								        2,
								        5,
								        255,
								        1,
								        24843,
								        216,
								        275,
								        303,
								        1800
								        
								    }); 

				// 6315 with 67, and 22671 with 241 in the next row; 22671 / 6315 ≈ 3.59.
				data.Add(41042, new System.Collections.ArrayList() 
				         { 
								        41042,
								        2,
								        4,
								        255,
								        1,
								        6315,
								        67,
								        176,
								        155,
								        1380
								        
								    }); 

				data.Add(51042, new System.Collections.ArrayList() 
				         { 
								        51042,
								        2,
								        5,
								        255,
								        1,
								        22671,
								        241,
								        332,
								        257,
								        1800
								        
								    }); 

				// The 3- and 4-rows reuse values from group 0998 (2531, 8910). The 5-row keeps
				// 31987 but has 212 and 363; 212 is the smallest element 7 of any 5-row.
				data.Add(31043, new System.Collections.ArrayList() 
				         { 
								        31043,
								        2,
								        3,
								        255,
								        1,
								        2531,
								        34,
								        64,
								        84,
								        1080
								        
								    }); 

				data.Add(41043, new System.Collections.ArrayList() 
				         { 
								        41043,
								        2,
								        4,
								        255,
								        1,
								        8910,
								        120,
								        226,
								        296,
								        1380
								        
								    }); 

				data.Add(51043, new System.Collections.ArrayList() 
				         { 
								        51043,
								        2,
								        5,
								        255,
								        1,
								        31987,
								        431,
								        212,
								        363,
								        1800
								        
								    }); 

				// Elements 7 and 8 are equal in both rows (201, 222), and 22280 / 6206 ≈ 3.59.
				data.Add(41044, new System.Collections.ArrayList() 
				         { 
								        41044,
								        2,
								        4,
								        265,
								        1,
								        6206,
								        67,
								        201,
								        201,
								        1380
								        
								    }); 

				data.Add(51044, new System.Collections.ArrayList() 
				         { 
								        51044,
								        2,
								        5,
								        265,
								        1,
								        22280,
								        241,
								        222,
								        222,
								        1800
								        
								    }); 

				// Element 5 repeats group 0988 (1639, 5770, 20715), while the 5-row has 307 and
				// 296 where 0988's has 596 and 722.
				data.Add(31045, new System.Collections.ArrayList() 
				         { 
								        31045,
								        2,
								        3,
								        265,
								        1,
								        1639,
								        14,
								        40,
								        47,
								        1080
								        
								    }); 

				data.Add(41045, new System.Collections.ArrayList() 
				         { 
								        41045,
								        2,
								        4,
								        265,
								        1,
								        5770,
								        50,
								        141,
								        166,
								        1380
								        
								    }); 

				data.Add(51045, new System.Collections.ArrayList() 
				         { 
								        51045,
								        2,
								        5,
								        265,
								        1,
								        20715,
								        180,
								        307,
								        296,
								        1800
								        
								    }); 

				// 7526 / 27019 as in groups 0963 and 0985, but with element 6 at 67 / 241 instead
				// of 71 / 255.
				data.Add(41046, new System.Collections.ArrayList() 
				         { 
								        41046,
								        2,
								        4,
								        259,
								        1,
								        7526,
								        67,
								        222,
								        134,
								        1380
								        
								    }); 

				data.Add(51046, new System.Collections.ArrayList() 
				         { 
								        51046,
								        2,
								        5,
								        259,
								        1,
								        27019,
								        241,
								        397,
								        382,
								        1800
								        
								    }); 

				// Same elements 5 and 6 as group 0970 from the 3-row on (2511, 8839, 31733), with
				// equal small elements; the 5-row's 312 / 312 again lie below element 6 (431).
				data.Add(31047, new System.Collections.ArrayList() 
				         { 
								        31047,
								        2,
								        3,
								        259,
								        1,
								        2511,
								        34,
								        64,
								        64,
								        1080
								        
								    }); 

				data.Add(41047, new System.Collections.ArrayList() 
				         { 
								        41047,
								        2,
								        4,
								        259,
								        1,
								        8839,
								        120,
								        226,
								        226,
								        1380
								        
								    }); 

				data.Add(51047, new System.Collections.ArrayList() 
				         { 
								        51047,
								        2,
								        5,
								        259,
								        1,
								        31733,
								        431,
								        312,
								        312,
								        1800
								        
								    }); 

				// 6227 / 22355 appear with element 6 = 67 / 241 here and in group 1075, and with
				// 71 / 255 in groups 1052 and 1069.
				data.Add(41048, new System.Collections.ArrayList() 
				         { 
								        41048,
								        2,
								        4,
								        257,
								        1,
								        6227,
								        67,
								        155,
								        176,
								        1380
								        
								    }); 

				data.Add(51048, new System.Collections.ArrayList() 
				         { 
								        51048,
								        2,
								        5,
								        257,
								        1,
								        22355,
								        241,
								        557,
								        632,
								        1800
								        
								    }); 

				// The 0945 set again (2368, 8336, 29927), here with elements 7 and 8 at 50/64,
				// 176/226 and 632/812.
				data.Add(31049, new System.Collections.ArrayList() 
				         { 
								        31049,
								        2,
								        3,
								        257,
								        1,
								        2368,
								        27,
								        50,
								        64,
								        1080
								        
								    }); 

				data.Add(41049, new System.Collections.ArrayList() 
				         { 
								        41049,
								        2,
								        4,
								        257,
								        1,
								        8336,
								        96,
								        176,
								        226,
								        1380
								        
								    }); 

				data.Add(51049, new System.Collections.ArrayList() 
				         { 
								        51049,
								        2,
								        5,
								        257,
								        1,
								        29927,
								        345,
								        632,
								        812,
								        1800
								        
								    }); 

				// Identical to group 1009 in all three rows; only element 1 (2 against 3) and
				// element 3 (242 against 20) differ.
				data.Add(31050, new System.Collections.ArrayList() 
				         { 
								        31050,
								        2,
								        3,
								        242,
								        1,
								        1632,
								        14,
								        50,
								        50,
								        1080
								        
								    }); 

				data.Add(41050, new System.Collections.ArrayList() 
				         { 
								        41050,
								        2,
								        4,
								        242,
								        1,
								        5745,
								        50,
								        176,
								        176,
								        1380
								        
								    }); 

				data.Add(51050, new System.Collections.ArrayList() 
				         { 
								        51050,
								        2,
								        5,
								        242,
								        1,
								        20625,
								        180,
								        632,
								        632,
								        1800
								        
								    }); 

				// Elements 5 to 8 are the same as group 1037 in both rows.
				data.Add(41051, new System.Collections.ArrayList() 
				         { 
								        41051,
								        2,
								        4,
								        271,
								        1,
								        5854,
								        46,
								        155,
								        155,
								        1380
								        
								    }); 

				data.Add(51051, new System.Collections.ArrayList() 
				         { 
								        51051,
								        2,
								        5,
								        271,
								        1,
								        21016,
								        166,
								        557,
								        557,
								        1800
								        
								    }); 

				// 1769 goes with 6227 and 22355 in this group and in group 1069, both with element
				// 6 = 20, 71 and 255.
				data.Add(31052, new System.Collections.ArrayList() 
				         { 
								        31052,
								        2,
								        3,
								        271,
								        1,
								        1769,
								        20,
								        57,
								        47,
								        1080
								        
								    }); 

				data.Add(41052, new System.Collections.ArrayList() 
				         { 
								        41052,
								        2,
								        4,
								        271,
								        1,
								        6227,
								        71,
								        201,
								        166,
								        1380
								        
								    }); 

				data.Add(51052, new System.Collections.ArrayList() 
				         { 
								        51052,
								        2,
								        5,
								        271,
								        1,
								        22355,
								        255,
								        722,
								        596,
								        1800
								        
								    }); 

				// 24915 with 216 sits, like 24843 (51041) and 24771 (51077), between the two 255
				// bands.
				data.Add(51053, new System.Collections.ArrayList() 
				         { 
								        51053,
								        2,
								        5,
								        267,
								        1,
								        24915,
								        216,
								        647,
								        575,
								        1800
								        
								    }); 

				// Element 5 matches groups 1009 and 1050 (1632, 5745, 20625), with elements 7 and
				// 8 at 47/57, 166/201 and 596/722.
				data.Add(31055, new System.Collections.ArrayList() 
				         { 
								        31055,
								        2,
								        3,
								        246,
								        1,
								        1632,
								        14,
								        47,
								        57,
								        1080
								        
								    }); 

				data.Add(41055, new System.Collections.ArrayList() 
				         { 
								        41055,
								        2,
								        4,
								        246,
								        1,
								        5745,
								        50,
								        166,
								        201,
								        1380
								        
								    }); 

				data.Add(51055, new System.Collections.ArrayList() 
				         { 
								        51055,
								        2,
								        5,
								        246,
								        1,
								        20625,
								        180,
								        596,
								        722,
								        1800
								        
								    }); 

				// Element 5 matches groups 0954 and 0979 (762, 2538, 8934, 32074), with element 7
				// one step higher (19 against 17).
				data.Add(21056, new System.Collections.ArrayList() 
				         { 
								        21056,
								        2,
								        2,
								        246,
								        1,
								        762,
								        10,
								        19,
								        25,
								        450
								        
								    }); 

				data.Add(31056, new System.Collections.ArrayList() 
				         { 
								        31056,
								        2,
								        3,
								        246,
								        1,
								        2538,
								        34,
								        64,
								        84,
								        1080
								        
								    }); 

				data.Add(41056, new System.Collections.ArrayList() 
				         { 
								        41056,
								        2,
								        4,
								        246,
								        1,
								        8934,
								        120,
								        226,
								        296,
								        1380
								        
								    }); 

				data.Add(51056, new System.Collections.ArrayList() 
				         { 
								        51056,
								        2,
								        5,
								        246,
								        1,
								        32074,
								        431,
								        812,
								        1063,
								        1800
								        
								    }); 

				// 2545, 8959 and 32163 are the largest element 5 of any 3-, 4- and 5-row in this
				// method. Element 3 = 302 comes with element 4 = 2.
				data.Add(31057, new System.Collections.ArrayList() 
				         { 
								        31057,
								        2,
								        3,
								        302,
								        2,
								        2545,
								        34,
								        64,
								        77,
								        1080
								        
								    }); 

				data.Add(41057, new System.Collections.ArrayList() 
				         { 
								        41057,
								        2,
								        4,
								        302,
								        2,
								        8959,
								        120,
								        226,
								        272,
								        1380
								        
								    }); 

				data.Add(51057, new System.Collections.ArrayList() 
				         { 
								        51057,
								        2,
								        5,
								        302,
								        2,
								        32163,
								        431,
								        812,
								        977,
								        1800
								        
								    }); 

				// The 0945 set again (2368, 8336, 29927), here with elements 7 and 8 at 50/57,
				// 176/201 and 632/722.
				data.Add(31058, new System.Collections.ArrayList() 
				         { 
								        31058,
								        2,
								        3,
								        313,
								        2,
								        2368,
								        27,
								        50,
								        57,
								        1080
								        
								    }); 

				data.Add(41058, new System.Collections.ArrayList() 
				         { 
								        41058,
								        2,
								        4,
								        313,
								        2,
								        8336,
								        96,
								        176,
								        201,
								        1380
								        
								    }); 

				data.Add(51058, new System.Collections.ArrayList() 
				         { 
								        51058,
								        2,
								        5,
								        313,
								        2,
								        29927,
								        345,
								        632,
								        722,
								        1800
								        
								    }); 

				// 20320 with 216 comes back in 51067; the two rows differ only in element 3 (318
				// against 326) and element 8 (431 against 647).
				data.Add(51059, new System.Collections.ArrayList() 
				         { 
								        51059,
								        2,
								        5,
								        318,
								        2,
								        20320,
								        216,
								        503,
								        431,
								        1800
								        
								    }); 

				// 7635 / 27410 with 67 / 241; 27410 / 7635 ≈ 3.59.
				data.Add(41060, new System.Collections.ArrayList() 
				         { 
								        41060,
								        2,
								        4,
								        318,
								        2,
								        7635,
								        67,
								        201,
								        201,
								        1380
								        
								    }); 

				data.Add(51060, new System.Collections.ArrayList() 
				         { 
								        51060,
								        2,
								        5,
								        318,
								        2,
								        27410,
								        241,
								        722,
								        722,
								        1800
								        
								    }); 

				// 1649 / 5805 / 20840 as in group 0958, with element 8 higher (57 against 40 in
				// the 3-row).
				data.Add(31061, new System.Collections.ArrayList() 
				         { 
								        31061,
								        2,
								        3,
								        318,
								        2,
								        1649,
								        14,
								        47,
								        57,
								        1080
								        
								    }); 

				data.Add(41061, new System.Collections.ArrayList() 
				         { 
								        41061,
								        2,
								        4,
								        318,
								        2,
								        5805,
								        50,
								        166,
								        201,
								        1380
								        
								    }); 

				data.Add(51061, new System.Collections.ArrayList() 
				         { 
								        51061,
								        2,
								        5,
								        318,
								        2,
								        20840,
								        180,
								        596,
								        722,
								        1800
								        
								    }); 

				// Elements 5 and 6 match group 0970 (754, 2511, 8839, 31733); element 8 here (19)
				// is below element 7 (21).
				data.Add(21062, new System.Collections.ArrayList() 
				         { 
								        21062,
								        2,
								        2,
								        318,
								        2,
								        754,
								        10,
								        21,
								        19,
								        450
								        
								    }); 

				data.Add(31062, new System.Collections.ArrayList() 
				         { 
								        31062,
								        2,
								        3,
								        318,
								        2,
								        2511,
								        34,
								        70,
								        64,
								        1080
								        
								    }); 

				data.Add(41062, new System.Collections.ArrayList() 
				         { 
								        41062,
								        2,
								        4,
								        318,
								        2,
								        8839,
								        120,
								        247,
								        226,
								        1380
								        
								    }); 

				data.Add(51062, new System.Collections.ArrayList() 
				         { 
								        51062,
								        2,
								        5,
								        318,
								        2,
								        31733,
								        431,
								        887,
								        812,
								        1800
								        
								    }); 

				// 5745 / 20625 paired with the low 46 / 166 level instead of 50 / 180 as in group
				// 1009.
				data.Add(41063, new System.Collections.ArrayList() 
				         { 
								        41063,
								        2,
								        4,
								        316,
								        2,
								        5745,
								        46,
								        134,
								        176,
								        1380
								        
								    }); 

				data.Add(51063, new System.Collections.ArrayList() 
				         { 
								        51063,
								        2,
								        5,
								        316,
								        2,
								        20625,
								        166,
								        482,
								        632,
								        1800
								        
								    }); 

				// Element 5 follows group 0956 (1669, 5875, 21092) while both small elements stay
				// at the lowest step.
				data.Add(31064, new System.Collections.ArrayList() 
				         { 
								        31064,
								        2,
								        3,
								        316,
								        2,
								        1669,
								        14,
								        40,
								        40,
								        1080
								        
								    }); 

				data.Add(41064, new System.Collections.ArrayList() 
				         { 
								        41064,
								        2,
								        4,
								        316,
								        2,
								        5875,
								        50,
								        141,
								        141,
								        1380
								        
								    }); 

				data.Add(51064, new System.Collections.ArrayList() 
				         { 
								        51064,
								        2,
								        5,
								        316,
								        2,
								        21092,
								        180,
								        507,
								        507,
								        1800
								        
								    }); 

				// 113 and 406 occur only in groups 1065 and 1072, and 873 only in this group;
				// 32074 / 8934 ≈ 3.59.
				data.Add(41065, new System.Collections.ArrayList() 
				         { 
								        41065,
								        2,
								        4,
								        330,
								        2,
								        8934,
								        113,
								        243,
								        243,
								        1380
								        
								    }); 

				data.Add(51065, new System.Collections.ArrayList() 
				         { 
								        51065,
								        2,
								        5,
								        330,
								        2,
								        32074,
								        406,
								        873,
								        873,
								        1800
								        
								    }); 

				// Element 5 as in group 0960 (2395, 8431, 30268), with element 8 at 70, 247 and
				// 887.
				data.Add(31066, new System.Collections.ArrayList() 
				         { 
								        31066,
								        2,
								        3,
								        330,
								        2,
								        2395,
								        27,
								        47,
								        70,
								        1080
								        
								    }); 

				data.Add(41066, new System.Collections.ArrayList() 
				         { 
								        41066,
								        2,
								        4,
								        330,
								        2,
								        8431,
								        96,
								        166,
								        247,
								        1380
								        
								    }); 

				data.Add(51066, new System.Collections.ArrayList() 
				         { 
								        51066,
								        2,
								        5,
								        330,
								        2,
								        30268,
								        345,
								        596,
								        887,
								        1800
								        
								    }); 

				// Same element 5 and 6 as 51059 (20320, 216); see that row for how the two differ.
				data.Add(51067, new System.Collections.ArrayList() 
				         { 
								        51067,
								        2,
								        5,
								        326,
								        2,
								        20320,
								        216,
								        503,
								        647,
								        1800
								        
								    }); 

				// Same element 5 as groups 0973 and 1006 (529, 1762, 6203, 22269), here with both
				// small elements at 14, 47, 166 and 596.
				data.Add(21068, new System.Collections.ArrayList() 
				         { 
								        21068,
								        2,
								        2,
								        302,
								        2,
								        529,
								        6,
								        14,
								        14,
								        450
								        
								    }); 

				data.Add(31068, new System.Collections.ArrayList() 
				         { 
								        31068,
								        2,
								        3,
								        302,
								        2,
								        1762,
								        20,
								        47,
								        47,
								        1080
								        
								    }); 

				data.Add(41068, new System.Collections.ArrayList() 
				         { 
								        41068,
								        2,
								        4,
								        302,
								        2,
								        6203,
								        71,
								        166,
								        166,
								        1380
								        
								    }); 

				data.Add(51068, new System.Collections.ArrayList() 
				         { 
								        51068,
								        2,
								        5,
								        302,
								        2,
								        22269,
								        255,
								        596,
								        596,
								        1800
								        
								    }); 

				// 531 appears only in this row, between the 529 and 533 used elsewhere for the 6
				// level.
				data.Add(21069, new System.Collections.ArrayList() 
				         { 
								        21069,
								        2,
								        2,
								        277,
								        1,
								        531,
								        6,
								        15,
								        14,
								        450
								        
								    }); 

				data.Add(31069, new System.Collections.ArrayList() 
				         { 
								        31069,
								        2,
								        3,
								        277,
								        1,
								        1769,
								        20,
								        50,
								        47,
								        1080
								        
								    }); 

				data.Add(41069, new System.Collections.ArrayList() 
				         { 
								        41069,
								        2,
								        4,
								        277,
								        1,
								        6227,
								        71,
								        176,
								        166,
								        1380
								        
								    }); 

				data.Add(51069, new System.Collections.ArrayList() 
				         { 
								        51069,
								        2,
								        5,
								        277,
								        1,
								        22355,
								        255,
								        632,
								        596,
								        1800
								        
								    }); 

				// Same element 5 as group 0998 (2531, 8910, 31987), with equal small elements 64,
				// 226 and 812.
				data.Add(31070, new System.Collections.ArrayList() 
				         { 
								        31070,
								        2,
								        3,
								        244,
								        1,
								        2531,
								        34,
								        64,
								        64,
								        1080
								        
								    }); 

				data.Add(41070, new System.Collections.ArrayList() 
				         { 
								        41070,
								        2,
								        4,
								        244,
								        1,
								        8910,
								        120,
								        226,
								        226,
								        1380
								        
								    }); 

				data.Add(51070, new System.Collections.ArrayList() 
				         { 
								        51070,
								        2,
								        5,
								        244,
								        1,
								        31987,
								        431,
								        812,
								        812,
								        1800
								        
								    }); 

				// 1646 / 5794 / 20801 again (as in 0949, 0962, 1005), here with 50/47, 176/166 and
				// 632/596.
				data.Add(31071, new System.Collections.ArrayList() 
				         { 
								        31071,
								        2,
								        3,
								        245,
								        1,
								        1646,
								        14,
								        50,
								        47,
								        1080
								        
								    }); 

				data.Add(41071, new System.Collections.ArrayList() 
				         { 
								        41071,
								        2,
								        4,
								        245,
								        1,
								        5794,
								        50,
								        176,
								        166,
								        1380
								        
								    }); 

				data.Add(51071, new System.Collections.ArrayList() 
				         { 
								        51071,
								        2,
								        5,
								        245,
								        1,
								        20801,
								        180,
								        632,
								        596,
								        1800
								        
								    }); 

				// 8955 / 32149 with 113 / 406 is the second use of that level; 32149 / 8955 ≈
				// 3.59, and 1038 as element 8 occurs only here.
				data.Add(41072, new System.Collections.ArrayList() 
				         { 
								        41072,
								        2,
								        4,
								        242,
								        1,
								        8955,
								        113,
								        201,
								        289,
								        1380
								        
								    }); 

				data.Add(51072, new System.Collections.ArrayList() 
				         { 
								        51072,
								        2,
								        5,
								        242,
								        1,
								        32149,
								        406,
								        722,
								        1038,
								        1800
								        
								    }); 

				// Same as group 0951 from the 3-row on: 1775, 6248, 22431 with 47/50, 166/176 and
				// 596/632.
				data.Add(31073, new System.Collections.ArrayList() 
				         { 
								        31073,
								        2,
								        3,
								        242,
								        1,
								        1775,
								        20,
								        47,
								        50,
								        1080
								        
								    }); 

				data.Add(41073, new System.Collections.ArrayList() 
				         { 
								        41073,
								        2,
								        4,
								        242,
								        1,
								        6248,
								        71,
								        166,
								        176,
								        1380
								        
								    }); 

				data.Add(51073, new System.Collections.ArrayList() 
				         { 
								        51073,
								        2,
								        5,
								        242,
								        1,
								        22431,
								        255,
								        596,
								        632,
								        1800
								        
								    }); 

				// 20607 with 216; 575 here is also element 8 of 51053.
				data.Add(51074, new System.Collections.ArrayList() 
				         { 
								        51074,
								        2,
								        5,
								        263,
								        1,
								        20607,
								        216,
								        575,
								        647,
								        1800
								        
								    }); 

				// Same 6227 / 22355 as group 1048 with element 6 = 67 / 241, now with equal small
				// elements 155 / 557.
				data.Add(41075, new System.Collections.ArrayList() 
				         { 
								        41075,
								        2,
								        4,
								        263,
								        1,
								        6227,
								        67,
								        155,
								        155,
								        1380
								        
								    }); 

				data.Add(51075, new System.Collections.ArrayList() 
				         { 
								        51075,
								        2,
								        5,
								        263,
								        1,
								        22355,
								        241,
								        557,
								        557,
								        1800
								        
								    }); 

				// 2518 / 8864 / 31822 as in groups 0980, 0983 and 1028.
				data.Add(31076, new System.Collections.ArrayList() 
				         { 
								        31076,
								        2,
								        3,
								        263,
								        1,
								        2518,
								        34,
								        64,
								        84,
								        1080
								        
								    }); 

				data.Add(41076, new System.Collections.ArrayList() 
				         { 
								        41076,
								        2,
								        4,
								        263,
								        1,
								        8864,
								        120,
								        226,
								        296,
								        1380
								        
								    }); 

				data.Add(51076, new System.Collections.ArrayList() 
				         { 
								        51076,
								        2,
								        5,
								        263,
								        1,
								        31822,
								        431,
								        812,
								        1063,
								        1800
								        
								    }); 

				// 24771 with 216, and 718 here also appears in 51014.
				data.Add(51077, new System.Collections.ArrayList() 
				         { 
								        51077,
								        2,
								        5,
								        254,
								        1,
								        24771,
								        216,
								        718,
								        431,
								        1800
								        
								    }); 

				// Lowest-step small elements in every row, as in group 0958; element 5 follows
				// group 0949 (494, 1646, 5794, 20801).
				data.Add(21078, new System.Collections.ArrayList() 
				         { 
								        21078,
								        2,
								        2,
								        254,
								        1,
								        494,
								        4,
								        12,
								        12,
								        450
								        
								    }); 

				data.Add(31078, new System.Collections.ArrayList() 
				         { 
								        31078,
								        2,
								        3,
								        254,
								        1,
								        1646,
								        14,
								        40,
								        40,
								        1080
								        
								    }); 

				data.Add(41078, new System.Collections.ArrayList() 
				         { 
								        41078,
								        2,
								        4,
								        254,
								        1,
								        5794,
								        50,
								        141,
								        141,
								        1380
								        
								    }); 

				data.Add(51078, new System.Collections.ArrayList() 
				         { 
								        51078,
								        2,
								        5,
								        254,
								        1,
								        20801,
								        180,
								        507,
								        507,
								        1800
								        
								    }); 

				// Element 5 as in group 0975 from the 3-row on (2155, 7586, 27234).
				data.Add(31079, new System.Collections.ArrayList() 
				         { 
								        31079,
								        2,
								        3,
								        254,
								        1,
								        2155,
								        20,
								        50,
								        47,
								        1080
								        
								    }); 

				data.Add(41079, new System.Collections.ArrayList() 
				         { 
								        41079,
								        2,
								        4,
								        254,
								        1,
								        7586,
								        71,
								        176,
								        166,
								        1380
								        
								    }); 

				data.Add(51079, new System.Collections.ArrayList() 
				         { 
								        51079,
								        2,
								        5,
								        254,
								        1,
								        27234,
								        255,
								        632,
								        596,
								        1800
								        
								    }); 

				// 18082 and 138 are the smallest element 5 and element 6 of any 5-row in this
				// method.
				data.Add(51080, new System.Collections.ArrayList() 
				         { 
								        51080,
								        2,
								        5,
								        259,
								        1,
								        18082,
								        138,
								        382,
								        320,
								        1800
								        
								    }); 

				// Last entry; after it Init returns with every key above added. 28936 / 359 with
				// 347 and 334 below element 6, as in 51016.
				data.Add(51081, new System.Collections.ArrayList() 
				         { 
								        51081,
								        2,
								        5,
								        259,
								        1,
								        28936,
								        359,
								        347,
								        334,
								        1800
								        
								    }); 
		}
	}
}

/*
 * Fills a caller-supplied dictionary with a fixed table of ten-integer rows. Each row is keyed by
 * an integer that is also the row's first element. EconomyDB16 keeps no state of its own: Init is
 * its only member and writes every row straight into the dictionary it is handed, so the caller
 * owns the storage and must create it before the call. Each row is copied from an int array into
 * an ArrayList, which boxes the values, so readers get object elements and must cast them back to
 * int. Dictionary.Add rejects duplicate keys, so Init can run only once per dictionary, and only
 * if none of these keys are already present.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

namespace TordaRo
{
	/// <summary>
	/// Static, so there is nothing to construct. The table lives only in whatever dictionary the
	/// caller passes to Init.
	/// </summary>
	public static class EconomyDB16
	{
		
		/// <summary>
		/// Adds rows in place through the passed reference and never reassigns data itself. A null
		/// dictionary fails on the first Add with a NullReferenceException. If any key already
		/// exists, Add throws ArgumentException and stops partway, leaving every row before it
		/// inserted. Each ArrayList holds boxed ints, so a read such as (int)data[41950][9] unboxes
		/// to 1380. Casting an element to any other type fails at runtime.
		/// </summary>
		public static void Init(ref Dictionary<int,ArrayList> data)
		{
			
			data.Add(41950,new ArrayList(new int[]{41950,  1,  4,384,  3,  7505,   71,  201,  176, 1380})); 
			
			// Suffix 1950 has only leading digits 4 and 5. Keys such as 21950 and 31950 are never
			// added, so an indexer lookup on them throws KeyNotFoundException.
			data.Add(51950,new ArrayList(new int[]{51950,  1,  5,384,  3, 26943,  255,  722,  632, 1800})); 
			
			// Element 3 changes here from 384 to 386. Neighbouring suffixes mostly share element 3
			// in pairs, for example 1951 and 1952 both carry 386.
			data.Add(31951,new ArrayList(new int[]{31951,  1,  3,386,  3,  1646,   14,   47,   57, 1080})); 
			data.Add(41951,new ArrayList(new int[]{41951,  1,  4,386,  3,  5794,   50,  166,  201, 1380})); 
			
			data.Add(51951,new ArrayList(new int[]{51951,  1,  5,386,  3, 20801,  180,  596,  722, 1800})); 
			
			// Suffix 1952 is the first to have all four leading digits, from 2 to 5. Element 5
			// rises with the leading digit: 640, 2132, 7505, 26943.
			data.Add(21952,new ArrayList(new int[]{21952,  1,   2,386,  3,   640,    6,   19,   12,  450})); 
			data.Add(31952,new ArrayList(new int[]{31952,  1,   3,386,  3,  2132,   20,   64,   40, 1080})); 
			// The space before the comma, here and in later rows, is formatting only and does not
			// change the value. Elements 5 and 6 (7505, 71) match those of 41950, but elements 7
			// and 8 are swapped in size (226 and 141 against 201 and 176).
			data.Add(41952,new ArrayList(new int[]{41952 , 1,   4,386,  3,  7505,   71,  226,  141, 1380})); 
			
			data.Add(51952,new ArrayList(new int[]{51952,  1,   5,386,  3, 26943,  255,  812,  507, 1800})); 
			// Suffixes 1953 and 1954 share element 3 = 388.
			data.Add(31953,new ArrayList(new int[]{31953,  1,   3,388,  3,  2375,   27,   57,   70, 1080})); 
			data.Add(41953,new ArrayList(new int[]{41953,  1,   4,388,  3,  8360,   96,  201,  247, 1380})); 
			data.Add(51953,new ArrayList(new int[]{51953,  1,   5,388,  3, 30013,  345,  722,  887, 1800})); 
			data.Add(21954,new ArrayList(new int[]{21954,  1,   2,388,  3,   651,    6,   15,   17,  450})); 
			data.Add(31954,new ArrayList(new int[]{31954,  1,   3,388,  3,  2168,   20,   50,   57, 1080})); 
			data.Add(41954,new ArrayList(new int[]{41954 , 1,   4,388,  3,  7632,   71,  176,  201, 1380})); 
			data.Add(51954,new ArrayList(new int[]{51954,  1,   5,388,  3, 27399,  255,  632,  722, 1800})); 
			// Suffixes 1955 and 1956 share element 3 = 383. Note that this is lower than the 388
			// of the rows just before it, so element 3 does not rise steadily with the suffix.
			data.Add(31955,new ArrayList(new int[]{31955,  1,   3,383,  3,  2138,   20,   64,   50, 1080})); 
			data.Add(41955,new ArrayList(new int[]{41955,  1,   4,383,  3,  7526,   71,  226,  176, 1380})); 
			
			data.Add(51955,new ArrayList(new int[]{51955,  1,   5,383,  3, 27019,  255,  812,  632, 1800})); 
			
			// A full set of leading digits 2 to 5 again. Element 6 is larger here (10, 34, 120,
			// 431) than in the 1955 rows (20, 71, 255).
			data.Add(21956,new ArrayList(new int[]{21956,  1,   2,383,  3,   754,   10,   17,   23,  450})); 
			data.Add(31956,new ArrayList(new int[]{31956,  1,   3,383,  3,  2511,   34,   57,   77, 1080})); 
			data.Add(41956,new ArrayList(new int[]{41956 , 1,   4,383,  3,  8839,  120,  201,  272, 1380})); 
			
			data.Add(51956,new ArrayList(new int[]{51956,  1,   5,383,  3, 31733,  431,  722,  977, 1800})); 
			// Suffixes 1957 and 1958 share element 3 = 385. 1957 has no row with leading digit 2.
			data.Add(31957,new ArrayList(new int[]{31957,  1,   3,385,  3,  2531,   34,   70,   84, 1080})); 
			data.Add(41957,new ArrayList(new int[]{41957 , 1,   4,385,  3,  8910,  120,  247,  296, 1380})); 
			data.Add(51957,new ArrayList(new int[]{51957,  1,   5,385,  3, 31987,  431,  887, 1063, 1800})); 
			data.Add(21958,new ArrayList(new int[]{21958,  1,   2,385,  3,   533,    6,   15,   17,  450})); 
			data.Add(31958,new ArrayList(new int[]{31958,  1,   3,385,  3,  1775,   20,   50,   57, 1080})); 
			data.Add(41958,new ArrayList(new int[]{41958 , 1,   4,385,  3,  6248,   71,  176,  201, 1380})); 
			
			data.Add(51958,new ArrayList(new int[]{51958,  1,   5,385,  3, 22431,  255,  632,  722, 1800})); 
			// Suffixes 1959 and 1960 share element 3 = 387.
			data.Add(31959,new ArrayList(new int[]{31959,  1,   3,387,  3,  2168,   20,   57,   50, 1080})); 
			data.Add(41959,new ArrayList(new int[]{41959,  1,   4,387,  3,  7632,   71,  201,  176, 1380})); 
			
			data.Add(51959,new ArrayList(new int[]{51959,  1,   5,387,  3, 27399,  255,  722,  632, 1800})); 
			data.Add(21960,new ArrayList(new int[]{21960,  1,   2,387,  3,   647,    6,   17,   12,  450})); 
			data.Add(31960,new ArrayList(new int[]{31960,  1,   3,387,  3,  2155,   20,   57,   40, 1080})); 
			data.Add(41960,new ArrayList(new int[]{41960 , 1,   4,387,  3,  7586,   71,  201,  141, 1380})); 
			
			data.Add(51960,new ArrayList(new int[]{51960,  1,   5,387,  3, 27234,  255,  722,  507, 1800})); 
			// Element 3 drops to 373 for 1961 and 1962, the lowest value in this first block.
			data.Add(31961,new ArrayList(new int[]{31961,  1,   3,373,  3,  2545,   34,   57,   70, 1080})); 
			data.Add(41961,new ArrayList(new int[]{41961 , 1,   4,373,  3,  8959,  120,  201,  247, 1380})); 
			data.Add(51961,new ArrayList(new int[]{51961,  1,   5,373,  3, 32163,  431,  722,  887, 1800})); 
			
			// In every row for suffix 1962, elements 7 and 8 are equal (17/17, 57/57, 201/201,
			// 722/722).
			data.Add(21962,new ArrayList(new int[]{21962,  1,   2,373,  3,   535,    6,   17,   17,  450})); 
			
			data.Add(31962,new ArrayList(new int[]{31962,  1,   3,373,  3,  1782,   20,   57,   57, 1080})); 
			data.Add(41962,new ArrayList(new int[]{41962 , 1,   4,373,  3,  6273,   71,  201,  201, 1380})); 
			data.Add(51962,new ArrayList(new int[]{51962,  1,   5,373,  3, 22521,  255,  722,  722, 1800})); 
			// Suffixes 1963 and 1964 share element 3 = 377.
			data.Add(31963,new ArrayList(new int[]{31963,  1,   3,377,  3,  2525,   34,   70,   84, 1080})); 
			data.Add(41963,new ArrayList(new int[]{41963 , 1,   4,377,  3,  8888,  120,  247,  296, 1380})); 
			data.Add(51963,new ArrayList(new int[]{51963,  1,   5,377,  3, 31908,  431,  887, 1063, 1800})); 
			data.Add(21964,new ArrayList(new int[]{21964,  1,   2,377,  3,   711,    8,   14,   19,  450})); 
			data.Add(31964,new ArrayList(new int[]{31964,  1,   3,377,  3,  2368,   27,   47,   64, 1080})); 
			data.Add(41964,new ArrayList(new int[]{41964 , 1,   4,377,  3,  8336,   96,  166,  226, 1380})); 
			data.Add(51964,new ArrayList(new int[]{51964,  1,   5,377,  3, 29927,  345,  596,  812, 1800})); 
			// Suffixes 1965, 1966 and 1967 each have only a leading-5 row, with element 3 at 396,
			// 395 and 382. Keys such as 41965 or 31966 are therefore absent.
			data.Add(51965,new ArrayList(new int[]{51965,  1,   5,396,  3, 19171,  144,  575,  647, 1800})); 
			data.Add(51966,new ArrayList(new int[]{51966,  1,   5,395,  3, 24915,  216,  647,  431, 1800})); 
			data.Add(51967,new ArrayList(new int[]{51967,  1,   5,382,  3, 18884,  144,  503,  575, 1800})); 
			// Element 3 stays at 382 from 1967 through 1970. Suffix 1968 has only leading digits 4
			// and 5.
			data.Add(41968,new ArrayList(new int[]{41968 , 1,   4,382,  3,  6227,   67,  201,  201, 1380})); 
			data.Add(51968,new ArrayList(new int[]{51968,  1,   5,382,  3, 22355,  241,  722,  722, 1800})); 
			data.Add(31969,new ArrayList(new int[]{31969,  1,   3,382,  3,  2168,   20,   64,   50, 1080})); 
			data.Add(41969,new ArrayList(new int[]{41969 , 1,   4,382,  3,  7632,   71,  226,  176, 1380})); 
			data.Add(51969,new ArrayList(new int[]{51969,  1,   5,382,  3, 27399,  255,  812,  632, 1800})); 
			// Suffix 1970 again has every leading digit. Elements 7 and 8 are equal in all four of
			// its rows.
			data.Add(21970,new ArrayList(new int[]{21970,  1,   2,382,  3,   645,    6,   15,   15,  450})); 
			data.Add(31970,new ArrayList(new int[]{31970,  1,   3,382,  3,  2148,   20,   50,   50, 1080})); 
			data.Add(41970,new ArrayList(new int[]{41970 , 1,   4,382,  3,  7561,   71,  176,  176, 1380})); 
			data.Add(51970,new ArrayList(new int[]{51970,  1,   5,382,  3, 27144,  255,  632,  632, 1800})); 
			
			// The column pattern changes from here to the end. Element 1 becomes 3, element 4
			// becomes 1, and element 3 falls to two-digit values, from 11 to 34. The element 9
			// mapping by leading digit is unchanged.
			data.Add(41971,new ArrayList(new int[]{41971 , 3,   4,11,  1,  6206,   67,  176,  134, 1380})); 
			data.Add(51971,new ArrayList(new int[]{51971,  3,   5,11,  1, 22280,  241,  632,  482, 1800})); 
			data.Add(31972,new ArrayList(new int[]{31972,  3,   3,11,  1,  2518,   34,   70,   77, 1080})); 
			data.Add(41972,new ArrayList(new int[]{41972 , 3,   4,11,  1,  8864,  120,  247,  272, 1380})); 
			data.Add(51972,new ArrayList(new int[]{51972,  3,   5,11,  1, 31822,  431,  887,  977, 1800})); 
			data.Add(21973,new ArrayList(new int[]{21973,  3,   2,11,  1,   711,    8,   15,   19,  450})); 
			data.Add(31973,new ArrayList(new int[]{31973,  3,   3,11,  1,  2368,   27,   50,   64, 1080})); 
			data.Add(41973,new ArrayList(new int[]{41973 , 3,   4,11,  1,  8336,   96,  176,  226, 1380})); 
			data.Add(51973, new ArrayList(new int[]{51973,  3,   5,11,  1, 29927,  345,  632,  812, 1800})); 
			// Element 3 moves to 27 and stays there for suffixes 1974 to 1976. Suffix 1974 has
			// only leading digits 4 and 5.
			data.Add(41974, new ArrayList(new int[]{41974 , 3,   4,27,  1,  8955,  113,  243,  243, 1380})); 
			data.Add(51974, new ArrayList(new int[]{51974,  3,   5,27,  1, 32149,  406,  873,  873, 1800})); 
			data.Add(31975, new ArrayList(new int[]{31975,  3,   3,27,  1,  2518,   34,   64,   70, 1080})); 
			data.Add(41975, new ArrayList(new int[]{41975 , 3,   4,27,  1,  8864,  120,  226,  247, 1380})); 
			data.Add(51975, new ArrayList(new int[]{51975,  3,   5,27,  1, 31822,  431,  812,  887, 1800})); 
			data.Add(21976, new ArrayList(new int[]{21976,  3,   2,27,  1,   754,   10,   17,   25,  450})); 
			data.Add(31976, new ArrayList(new int[]{31976,  3,   3,27,  1,  2511,   34,   57,   84, 1080})); 
			data.Add(41976, new ArrayList(new int[]{41976 , 3,   4,27,  1,  8839,  120,  201,  296, 1380})); 
			data.Add(51976, new ArrayList(new int[]{51976,  3,   5,27,  1, 31733,  431,  722, 1063, 1800})); 
			// Element 3 alternates by suffix from here. It is 33 for 1977, 1979 and 1981, and 34
			// for 1978, 1980 and 1982.
			data.Add(41977, new ArrayList(new int[]{41977 , 3,   4,33,  1,  8888,  113,  201,  222, 1380})); 
			data.Add(51977, new ArrayList(new int[]{51977,  3,   5,33,  1, 31908,  406,  722,  797, 1800})); 
			data.Add(41978, new ArrayList(new int[]{41978 , 3,   4,34,  1,  7593,   67,  222,  155, 1380})); 
			data.Add(51978, new ArrayList(new int[]{51978,  3,   5,34,  1, 27259,  241,  797,  557, 1800})); 
			data.Add(31979, new ArrayList(new int[]{31979,  3,   3,33,  1,  2381,   27,   50,   70, 1080})); 
			data.Add(41979, new ArrayList(new int[]{41979 , 3,   4,33,  1,  8382,   96,  176,  247, 1380})); 
			data.Add(51979, new ArrayList(new int[]{51979,  3,   5,33,  1, 30092,  345,  632,  887, 1800})); 
			// Rows with the same leading digit can share elements 5 to 8 across suffixes. For
			// example, 41980 equals 41997 in elements 5 and 6 (5851, 50).
			data.Add(31980, new ArrayList(new int[]{31980,  3,   3,34,  1,  1662,   14,   40,   47, 1080})); 
			data.Add(41980, new ArrayList(new int[]{41980 , 3,   4,34,  1,  5851,   50,  141,  166, 1380})); 
			data.Add(51980, new ArrayList(new int[]{51980,  3,   5,34,  1, 21006,  180,  507,  596, 1800})); 
			data.Add(21981, new ArrayList(new int[]{21981,  3,   2,33,  1,   758,   10,   17,   23,  450})); 
			data.Add(31981, new ArrayList(new int[]{31981,  3,   3,33,  1,  2525,   34,   57,   77, 1080})); 
			data.Add(41981, new ArrayList(new int[]{41981 , 3,   4,33,  1,  8888,  120,  201,  272, 1380})); 
			data.Add(51981, new ArrayList(new int[]{51981,  3,   5,33,  1, 31908,  431,  722,  977, 1800})); 
			data.Add(21982, new ArrayList(new int[]{21982,  3,   2,34,  1,   645,    6,   19,   12,  450})); 
			data.Add(31982, new ArrayList(new int[]{31982,  3,   3,34,  1,  2148,   20,   64,   40, 1080})); 
			data.Add(41982, new ArrayList(new int[]{41982 , 3,   4,34,  1,  7561,   71,  226,  141, 1380})); 
			data.Add(51982, new ArrayList(new int[]{51982,  3,   5,34,  1, 27144,  255,  812,  507, 1800})); 
			// Suffixes 1983 to 1985 share element 3 = 30.
			data.Add(41983, new ArrayList(new int[]{41983 , 3,   4,30,  1,  8934,  113,  222,  264, 1380})); 
			data.Add(51983, new ArrayList(new int[]{51983,  3,   5,30,  1, 32074,  406,  797,  948, 1800})); 
			data.Add(31984, new ArrayList(new int[]{31984,  3,   3,30,  1,  2405,   27,   57,   70, 1080})); 
			data.Add(41984, new ArrayList(new int[]{41984 , 3,   4,30,  1,  8466,   96,  201,  247, 1380})); 
			data.Add(51984, new ArrayList(new int[]{51984,  3,   5,30,  1, 30393,  345,  722,  887, 1800})); 
			data.Add(21985, new ArrayList(new int[]{21985,  3,   2,30,  1,   764,   10,   21,   19,  450})); 
			data.Add(31985, new ArrayList(new int[]{31985,  3,   3,30,  1,  2545,   34,   70,   64, 1080})); 
			data.Add(41985, new ArrayList(new int[]{41985 , 3,   4,30,  1,  8959,  120,  247,  226, 1380})); 
			data.Add(51985, new ArrayList(new int[]{51985,  3,   5,30,  1, 32163,  431,  887,  812, 1800})); 
			// Element 3 alternates again, between 31 for 1986, 1988 and 1990, and 32 for 1987,
			// 1989 and 1991. Suffixes 1986 and 1987 lack leading digits 2 and 3.
			data.Add(41986, new ArrayList(new int[]{41986 , 3,   4,31,  1,  5766,   46,  155,  155, 1380})); 
			data.Add(51986, new ArrayList(new int[]{51986,  3,   5,31,  1, 20700,  166,  557,  557, 1800})); 
			data.Add(41987, new ArrayList(new int[]{41987 , 3,   4,32,  1,  8825,  113,  201,  289, 1380})); 
			data.Add(51987, new ArrayList(new int[]{51987,  3,   5,32,  1, 31682,  406,  722, 1038, 1800})); 
			data.Add(31988, new ArrayList(new int[]{31988,  3,   3,31,  1,  1795,   20,   47,   50, 1080})); 
			data.Add(41988, new ArrayList(new int[]{41988 , 3,   4,31,  1,  6319,   71,  166,  176, 1380})); 
			data.Add(51988, new ArrayList(new int[]{51988,  3,   5,31,  1, 22686,  255,  596,  632, 1800})); 
			data.Add(31989, new ArrayList(new int[]{31989,  3,   3,32,  1,  2368,   27,   50,   57, 1080})); 
			data.Add(41989, new ArrayList(new int[]{41989 , 3,   4,32,  1,  8336,   96,  176,  201, 1380})); 
			data.Add(51989, new ArrayList(new int[]{51989,  3,   5,32,  1, 29927,  345,  632,  722, 1800})); 
			// Leading-2 rows keep element 9 at 450. Their element 5 stays in the hundreds (537
			// here), far below the tens of thousands of the leading-5 rows.
			data.Add(21990, new ArrayList(new int[]{21990,  3,   2,31,  1,   537,    6,   15,   12,  450})); 
			data.Add(31990, new ArrayList(new int[]{31990,  3,   3,31,  1,  1789,   20,   50,   40, 1080})); 
			data.Add(41990, new ArrayList(new int[]{41990 , 3,   4,31,  1,  6298,   71,  176,  141, 1380})); 
			data.Add(51990, new ArrayList(new int[]{51990,  3,   5,31,  1, 22610,  255,  632,  507, 1800})); 
			data.Add(21991, new ArrayList(new int[]{21991,  3,   2,32,  1,   711,    8,   15,   23,  450})); 
			data.Add(31991, new ArrayList(new int[]{31991,  3,   3,32,  1,  2368,   27,   50,   77, 1080})); 
			data.Add(41991, new ArrayList(new int[]{41991 , 3,   4,32,  1,  8336,   96,  176,  272, 1380})); 
			data.Add(51991, new ArrayList(new int[]{51991,  3,   5,32,  1, 29927,  345,  632,  977, 1800})); 
			
			// Suffixes 1992 to 1994 share element 3 = 19. The extra space before the comma after
			// the key is formatting only.
			data.Add(41992 , new ArrayList(new int[]{41992 , 3,   4,19,  1,  8473,   88,  201,  243, 1380})); 
			data.Add(51992 , new ArrayList(new int[]{51992,  3,   5,19,  1, 30419,  316,  722,  873, 1800})); 
			data.Add(31993 , new ArrayList(new int[]{31993,  3,   3,19,  1,  2145,   20,   64,   57, 1080})); 
			data.Add(41993 , new ArrayList(new int[]{41993 , 3,   4,19,  1,  7551,   71,  226,  201, 1380})); 
			data.Add(51993 , new ArrayList(new int[]{51993,  3,   5,19,  1, 27109,  255,  812,  722, 1800})); 
			data.Add(21994 , new ArrayList(new int[]{21994,  3,   2,19,  1,   537,    6,   17,   17,  450})); 
			data.Add(31994 , new ArrayList(new int[]{31994,  3,   3,19,  1,  1789,   20,   57,   57, 1080})); 
			data.Add(41994 , new ArrayList(new int[]{41994 , 3,   4,19,  1,  6298,   71,  201,  201, 1380})); 
			data.Add(51994 , new ArrayList(new int[]{51994,  3,   5,19,  1, 22610,  255,  722,  722, 1800})); 
			// Suffixes 1995 to 1997 share element 3 = 15. 1995 has no leading-2 or leading-3 row.
			data.Add(41995 , new ArrayList(new int[]{41995 , 3,   4,15,  1,  5808,   46,  155,  134, 1380})); 
			data.Add(51995 , new ArrayList(new int[]{51995,  3,   5,15,  1, 20851,  166,  557,  482, 1800})); 
			data.Add(31996 , new ArrayList(new int[]{31996,  3,   3,15,  1,  2381,   27,   50,   57, 1080})); 
			data.Add(41996 , new ArrayList(new int[]{41996 , 3,   4,15,  1,  8382,   96,  176,  201, 1380})); 
			data.Add(51996 , new ArrayList(new int[]{51996,  3,   5,15,  1, 30092,  345,  632,  722, 1800})); 
			// Elements 5 and 6 (499, 4) are the smallest of any row in the table.
			data.Add(21997 , new ArrayList(new int[]{21997,  3,   2,15,  1,   499,    4,   15,   17,  450})); 
			data.Add(31997 , new ArrayList(new int[]{31997,  3,   3,15,  1,  1662,   14,   50,   57, 1080})); 
			data.Add(41997 , new ArrayList(new int[]{41997 , 3,   4,15,  1,  5851,   50,  176,  201, 1380})); 
			data.Add(51997 , new ArrayList(new int[]{51997,  3,   5,15,  1, 21006,  180,  632,  722, 1800})); 
			
			// Suffixes 1998 to 2000 share element 3 = 28.
			data.Add(41998 , new ArrayList(new int[]{41998 , 3,   4,28,  1,  7547,   67,  176,  176, 1380})); 
			data.Add(51998 , new ArrayList(new int[]{51998,  3,   5,28,  1, 27094,  241,  632,  632, 1800})); 
			data.Add(31999 , new ArrayList(new int[]{31999,  3,   3,28,  1,  2162,   20,   64,   40, 1080})); 
			data.Add(41999 , new ArrayList(new int[]{41999 , 3,   4,28,  1,  7611,   71,  226,  141, 1380})); 
			data.Add(51999 , new ArrayList(new int[]{51999,  3,   5,28,  1, 27324,  255,  812,  507, 1800})); 
			// The key rule still holds across the four-digit rollover: leading digit 2 plus suffix
			// 2000 gives 2*10000 + 2000 = 22000.
			data.Add(22000 , new ArrayList(new int[]{22000,  3,   2,28,  1,   722,    8,   15,   23,  450})); 
			data.Add(32000 , new ArrayList(new int[]{32000,  3,   3,28,  1,  2405,   27,   50,   77, 1080})); 
			data.Add(42000 , new ArrayList(new int[]{42000 , 3,   4,28,  1,  8466,   96,  176,  272, 1380})); 
			data.Add(52000 , new ArrayList(new int[]{52000,  3,   5,28,  1, 30393,  345,  632,  977, 1800})); 
			// Suffixes 2001 to 2003 share element 3 = 14. 2001 has only leading digits 4 and 5.
			data.Add(42001 , new ArrayList(new int[]{42001 , 3,   4,14,  1,  7547,   67,  201,  176, 1380})); 
			data.Add(52001 , new ArrayList(new int[]{52001,  3,   5,14,  1, 27094,  241,  722,  632, 1800})); 
			data.Add(32002 , new ArrayList(new int[]{32002,  3,   3,14,  1,  2368,   27,   47,   57, 1080})); 
			data.Add(42002 , new ArrayList(new int[]{42002 , 3,   4,14,  1,  8336,   96,  166,  201, 1380})); 
			data.Add(52002 , new ArrayList(new int[]{52002,  3,   5,14,  1, 29927,  345,  596,  722, 1800})); 
			data.Add(22003 , new ArrayList(new int[]{22003,  3,   2,14,  1,   713,    8,   14,   17,  450})); 
			data.Add(32003 , new ArrayList(new int[]{32003,  3,   3,14,  1,  2375,   27,   47,   57, 1080})); 
			data.Add(42003 , new ArrayList(new int[]{42003 , 3,   4,14,  1,  8360,   96,  166,  201, 1380})); 
			// This is the last row. When it is added the method returns, and the caller's
			// dictionary holds every row above. Dictionary enumeration order is not guaranteed to
			// follow insertion order, so readers should look rows up by key.
			data.Add(52003 , new ArrayList(new int[]{52003,  3,   5,14,  1, 30013,  345,  596,  722, 1800})); 
			
		}
	}
}

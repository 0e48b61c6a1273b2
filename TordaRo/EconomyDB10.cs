/*
 * Fills a caller-supplied dictionary with a fixed table of integer records, each keyed by an int
 * ID and stored as an ArrayList of ten ints. It reads nothing and has no other logic, so the
 * entries are written exactly as listed. Because each insert uses Dictionary.Add, filling a
 * dictionary that already holds any of these IDs throws ArgumentException partway through. The
 * rows added before that point stay in the dictionary.
 */
using System.Collections.Generic;

namespace TordaRo
{
	/// <summary>
	/// A static holder with no fields and no state of its own. Its single method writes straight
	/// into whatever dictionary the caller passes in, so the caller owns the dictionary and decides
	/// when to fill it. Calling it twice on the same dictionary fails on the first repeated key.
	/// </summary>
	public static class EconomyDB10
	{
		/// <summary>
		/// Adds each record in the order listed, with no checks. A null dictionary fails on the
		/// first Add. In every row, element 0 repeats the key and the key's leading digit equals
		/// element 2, so 41082 has 4 at index 2. Element 9 follows element 2: 2 gives 450, 3 gives
		/// 1080, 4 gives 1380 and 5 gives 1800. Element 4 is 1 when element 3 lies in 242–279 and 2
		/// when it lies in 301–335. The values are boxed ints, so readers must cast, as in
		/// (int)data[41082][9] giving 1380.
		/// </summary>
		public static void Init(ref Dictionary<int, System.Collections.ArrayList> data)
		{
			// ID: 41082 
			data.Add(41082, new System.Collections.ArrayList { 41082, 2, 4, 259, 1, 8385, 88, 155, 201, 1380 });
			
			// ID: 51082 
			data.Add(51082, new System.Collections.ArrayList { 51082, 2, 5, 259, 1, 30103, 316, 257, 222, 1800 });
			
			// ID: 31083 
			data.Add(31083, new System.Collections.ArrayList { 31083, 2, 3, 259, 1, 1649, 14, 47, 47, 1080 });
			
			// ID: 41083 
			data.Add(41083, new System.Collections.ArrayList { 41083, 2, 4, 259, 1, 5805, 50, 166, 166, 1380 });
			
			// ID: 51083 
			data.Add(51083, new System.Collections.ArrayList { 51083, 2, 5, 259, 1, 20840, 180, 296, 296, 1800 });
			
			// ID: 51084 
			data.Add(51084, new System.Collections.ArrayList { 51084, 2, 5, 257, 1, 27500, 288, 247, 647, 1800 });
			
			// ID: 41085 
			data.Add(41085, new System.Collections.ArrayList { 41085, 2, 4, 257, 1, 7547, 67, 201, 155, 1380 });
			
			// ID: 51085 
			data.Add(51085, new System.Collections.ArrayList { 51085, 2, 5, 257, 1, 27094, 241, 722, 557, 1800 });
			
			// ID: 31086 
			data.Add(31086, new System.Collections.ArrayList { 31086, 2, 3, 257, 1, 2525, 34, 64, 70, 1080 });
			
			// ID: 41086 
			data.Add(41086, new System.Collections.ArrayList { 41086, 2, 4, 257, 1, 8888, 120, 226, 247, 1380 });
			
			// ID: 51086 
			data.Add(51086, new System.Collections.ArrayList { 51086, 2, 5, 257, 1, 31908, 431, 812, 887, 1800 });
			
			// ID: 41087 
			data.Add(41087, new System.Collections.ArrayList { 41087, 2, 4, 271, 1, 5787, 46, 155, 201, 1380 });
			
			// ID: 51087 
			data.Add(51087, new System.Collections.ArrayList { 51087, 2, 5, 271, 1, 20776, 166, 557, 722, 1800 });
			
			// ID: 31088 
			data.Add(31088, new System.Collections.ArrayList { 31088, 2, 3, 271, 1, 2168, 20, 64, 40, 1080 });
			
			// ID: 41088 
			data.Add(41088, new System.Collections.ArrayList { 41088, 2, 4, 271, 1, 7632, 71, 226, 141, 1380 });
			
			// ID: 51088 
			data.Add(51088, new System.Collections.ArrayList { 51088, 2, 5, 271, 1, 27399, 255, 812, 507, 1800 });
			
			// ID: 31089 
			data.Add(31089, new System.Collections.ArrayList { 31089, 2, 3, 275, 1, 1649, 14, 50, 57, 1080 });
			
			// ID: 41089 
			data.Add(41089, new System.Collections.ArrayList { 41089, 2, 4, 275, 1, 5805, 50, 176, 201, 1380 });
			
			// ID: 51089 
			data.Add(51089, new System.Collections.ArrayList { 51089, 2, 5, 275, 1, 20840, 180, 632, 722, 1800 });
			
			// ID: 31090 
			data.Add(31090, new System.Collections.ArrayList { 31090, 2, 3, 274, 1, 2545, 34, 70, 70, 1080 });
			
			// ID: 41090 
			data.Add(41090, new System.Collections.ArrayList { 41090, 2, 4, 274, 1, 8959, 120, 247, 247, 1380 });
			
			// ID: 51090 
			data.Add(51090, new System.Collections.ArrayList { 51090, 2, 5, 274, 1, 32163, 431, 287, 387, 1800 });
			
			// ID: 31091 
			data.Add(31091, new System.Collections.ArrayList { 31091, 2, 3, 246, 1, 2162, 20, 57, 50, 1080 });
			
			// ID: 41091 
			data.Add(41091, new System.Collections.ArrayList { 41091, 2, 4, 246, 1, 7611, 71, 201, 176, 1380 });
			
			// ID: 51091 
			data.Add(51091, new System.Collections.ArrayList { 51091, 2, 5, 246, 1, 27324, 255, 722, 632, 1800 });
			
			// ID: 31092 
			data.Add(31092, new System.Collections.ArrayList { 31092, 2, 3, 246, 1, 2388, 27, 47, 64, 1080 });
			
			// ID: 41092 
			data.Add(41092, new System.Collections.ArrayList { 41092, 2, 4, 246, 1, 8406, 96, 166, 226, 1380 });
			
			// ID: 51092 
			data.Add(51092, new System.Collections.ArrayList { 51092, 2, 5, 246, 1, 30178, 345, 596, 812, 1800 });
			
			// ID: 21093 
			data.Add(21093, new System.Collections.ArrayList { 21093, 2, 2, 303, 2, 762, 10, 19, 19, 450 });
			
			// ID: 31093 
			data.Add(31093, new System.Collections.ArrayList { 31093, 2, 3, 303, 2, 2538, 34, 64, 64, 1080 });
			
			// ID: 41093 
			data.Add(41093, new System.Collections.ArrayList { 41093, 2, 4, 303, 2, 8934, 120, 226, 226, 1380 });
			
			// ID: 51093 
			data.Add(51093, new System.Collections.ArrayList { 51093, 2, 5, 303, 2, 32074, 431, 812, 812, 1800 });
			
			// ID: 31094 
			data.Add(31094, new System.Collections.ArrayList { 31094, 2, 3, 303, 2, 1649, 14, 47, 50, 1080 });
			
			// ID: 41094 
			data.Add(41094, new System.Collections.ArrayList { 41094, 2, 4, 303, 2, 5805, 50, 166, 176, 1380 });
			
			// ID: 51094 
			data.Add(51094, new System.Collections.ArrayList { 51094, 2, 5, 303, 2, 20840, 180, 596, 632, 1800 });
			
			// ID: 51095 
			data.Add(51095, new System.Collections.ArrayList { 51095, 2, 5, 322, 2, 24771, 216, 575, 431, 1800 });
			
			// ID: 41096 
			data.Add(41096, new System.Collections.ArrayList { 41096, 2, 4, 322, 2, 8448, 88, 155, 264, 1380 });
			
			// ID: 51096 
			data.Add(51096, new System.Collections.ArrayList { 51096, 2, 5, 322, 2, 30329, 316, 557, 948, 1800 });
			
			// ID: 31097 
			data.Add(31097, new System.Collections.ArrayList { 31097, 2, 3, 322, 2, 2132, 20, 64, 50, 1080 });
			
			// ID: 41097 
			data.Add(41097, new System.Collections.ArrayList { 41097, 2, 4, 322, 2, 7505, 71, 226, 176, 1380 });
			
			// ID: 51097 
			data.Add(51097, new System.Collections.ArrayList { 51097, 2, 5, 322, 2, 26943, 255, 812, 632, 1800 });
			
			// ID: 51098 
			data.Add(51098, new System.Collections.ArrayList { 51098, 2, 5, 312, 2, 27500, 288, 647, 718, 1800 });
			
			// ID: 31099 
			data.Add(31099, new System.Collections.ArrayList { 31099, 2, 3, 312, 2, 2162, 20, 64, 40, 1080 });
			
			// ID: 41099 
			data.Add(41099, new System.Collections.ArrayList { 41099, 2, 4, 312, 2, 7611, 71, 226, 141, 1380 });
			
			// ID: 51099 
			data.Add(51099, new System.Collections.ArrayList { 51099, 2, 5, 312, 2, 27324, 255, 812, 507, 1800 });
			
			// ID: 21100 
			data.Add(21100, new System.Collections.ArrayList { 21100, 2, 2, 312, 2, 645, 6, 19, 14, 450 });
			
			// ID: 31100 
			data.Add(31100, new System.Collections.ArrayList { 31100, 2, 3, 312, 2, 2148, 20, 64, 47, 1080 });
			
			// ID: 41100 
			data.Add(41100, new System.Collections.ArrayList { 41100, 2, 4, 312, 2, 7561, 71, 226, 166, 1380 });
			
			// ID: 51100 
			data.Add(51100, new System.Collections.ArrayList { 51100, 2, 5, 312, 2, 27144, 255, 812, 596, 1800 });
			
			// ID: 51101 
			data.Add(51101, new System.Collections.ArrayList { 51101, 2, 5, 318, 2, 26401, 275, 620, 757, 1800 });
			
			// ID: 51102 
			data.Add(51102, new System.Collections.ArrayList { 51102, 2, 5, 318, 2, 29008, 359, 647, 718, 1800 });
			
			// ID: 41103 
			data.Add(41103, new System.Collections.ArrayList { 41103, 2, 4, 318, 2, 6273, 67, 201, 134, 1380 });
			
			// ID: 51103 
			data.Add(51103, new System.Collections.ArrayList { 51103, 2, 5, 318, 2, 22521, 241, 722, 482, 1800 });
			
			// ID: 31104 
			data.Add(31104, new System.Collections.ArrayList { 31104, 2, 3, 318, 2, 2538, 34, 64, 84, 1080 });
			
			// ID: 41104 
			data.Add(41104, new System.Collections.ArrayList { 41104, 2, 4, 318, 2, 8934, 120, 226, 296, 1380 });
			
			// ID: 51104 
			data.Add(51104, new System.Collections.ArrayList { 51104, 2, 5, 318, 2, 32074, 431, 812, 1063, 1800 });
			
			// ID: 51105 
			data.Add(51105, new System.Collections.ArrayList { 51105, 2, 5, 316, 2, 20607, 216, 647, 431, 1800 });
			
			// ID: 41106 
			data.Add(41106, new System.Collections.ArrayList { 41106, 2, 4, 316, 2, 5745, 46, 176, 134, 1380 });
			
			// ID: 51106 
			data.Add(51106, new System.Collections.ArrayList { 51106, 2, 5, 316, 2, 20625, 166, 632, 482, 1800 });
			
			// ID: 31107 
			data.Add(31107, new System.Collections.ArrayList { 31107, 2, 3, 316, 2, 2518, 34, 64, 64, 1080 });
			
			// ID: 41107 
			data.Add(41107, new System.Collections.ArrayList { 41107, 2, 4, 316, 2, 8864, 120, 226, 226, 1380 });
			
			// ID: 51107 
			data.Add(51107, new System.Collections.ArrayList { 51107, 2, 5, 316, 2, 31822, 431, 812, 812, 1800 });
			
			// ID: 41108 
			data.Add(41108, new System.Collections.ArrayList { 41108, 2, 4, 330, 2, 5787, 46, 134, 134, 1380 });
			
			// ID: 51108 
			data.Add(51108, new System.Collections.ArrayList { 51108, 2, 5, 330, 2, 20776, 166, 482, 482, 1800 });
			
			// ID: 31109 
			data.Add(31109, new System.Collections.ArrayList { 31109, 2, 3, 330, 2, 2538, 34, 64, 77, 1080 });
			
			// ID: 41109 
			data.Add(41109, new System.Collections.ArrayList { 41109, 2, 4, 330, 2, 8934, 120, 226, 272, 1380 });
			
			// ID: 51109 
			data.Add(51109, new System.Collections.ArrayList { 51109, 2, 5, 330, 2, 32074, 431, 812, 977, 1800 });
			
			// ID: 31110 
			data.Add(31110, new System.Collections.ArrayList { 31110, 2, 3, 335, 2, 2381, 27, 50, 70, 1080 });
			
			// ID: 41110 
			data.Add(41110, new System.Collections.ArrayList { 41110, 2, 4, 335, 2, 8382, 96, 176, 247, 1380 });
			
			// ID: 51110 
			data.Add(51110, new System.Collections.ArrayList { 51110, 2, 5, 335, 2, 30092, 345, 632, 887, 1800 });
			
			// ID: 31111 
			data.Add(31111, new System.Collections.ArrayList { 31111, 2, 3, 334, 2, 2368, 27, 57, 64, 1080 });
			
			// ID: 41111 
			data.Add(41111, new System.Collections.ArrayList { 41111, 2, 4, 334, 2, 8336, 96, 201, 226, 1380 });
			
			// ID: 51111 
			data.Add(51111, new System.Collections.ArrayList { 51111, 2, 5, 334, 2, 29927, 345, 722, 812, 1800 });
			
			// ID: 31112 
			data.Add(31112, new System.Collections.ArrayList { 31112, 2, 3, 305, 2, 2518, 34, 64, 64, 1080 });
			
			// ID: 41112 
			data.Add(41112, new System.Collections.ArrayList { 41112, 2, 4, 305, 2, 8864, 120, 226, 226, 1380 });
			
			// ID: 51112 
			data.Add(51112, new System.Collections.ArrayList { 51112, 2, 5, 305, 2, 31822, 431, 812, 812, 1800 });
			
			// ID: 21113 
			data.Add(21113, new System.Collections.ArrayList { 21113, 2, 2, 305, 2, 649, 6, 15, 14, 450 });
			
			// ID: 31113 
			data.Add(31113, new System.Collections.ArrayList { 31113, 2, 3, 305, 2, 2162, 20, 50, 47, 1080 });
			
			// ID: 41113 
			data.Add(41113, new System.Collections.ArrayList { 41113, 2, 4, 305, 2, 7611, 71, 176, 166, 1380 });
			
			// ID: 51113 
			data.Add(51113, new System.Collections.ArrayList { 51113, 2, 5, 305, 2, 27324, 255, 632, 596, 1800 });
			
			// ID: 51114 
			data.Add(51114, new System.Collections.ArrayList { 51114, 2, 5, 253, 1, 20248, 216, 503, 503, 1800 });
			
			// ID: 41115 
			data.Add(41115, new System.Collections.ArrayList { 41115, 2, 4, 253, 1, 8913, 113, 222, 289, 1380 });
			
			// ID: 51115 
			data.Add(51115, new System.Collections.ArrayList { 51115, 2, 5, 253, 1, 31998, 406, 797, 1038, 1800 });
			
			// ID: 31116 
			data.Add(31116, new System.Collections.ArrayList { 31116, 2, 3, 253, 1, 2525, 34, 64, 64, 1080 });
			
			// ID: 41116 
			data.Add(41116, new System.Collections.ArrayList { 41116, 2, 4, 253, 1, 8888, 120, 226, 226, 1380 });
			
			// ID: 51116 
			data.Add(51116, new System.Collections.ArrayList { 51116, 2, 5, 253, 1, 31908, 431, 812, 812, 1800 });
			
			// ID: 51117 
			data.Add(51117, new System.Collections.ArrayList { 51117, 2, 5, 254, 1, 27643, 288, 575, 647, 1800 });
			
			// ID: 41118 
			data.Add(41118, new System.Collections.ArrayList { 41118, 2, 4, 254, 1, 6185, 67, 201, 201, 1380 });
			
			// ID: 51118 
			data.Add(51118, new System.Collections.ArrayList { 51118, 2, 5, 254, 1, 22205, 241, 722, 722, 1800 });
			
			// ID: 31119 
			data.Add(31119, new System.Collections.ArrayList { 31119, 2, 3, 254, 1, 2525, 34, 64, 84, 1080 });
			
			// ID: 41119 
			data.Add(41119, new System.Collections.ArrayList { 41119, 2, 4, 254, 1, 8888, 120, 226, 296, 1380 });
			
			// ID: 51119 
			data.Add(51119, new System.Collections.ArrayList { 51119, 2, 5, 254, 1, 31908, 431, 812, 1063, 1800 });
			
			// ID: 41120 
			data.Add(41120, new System.Collections.ArrayList { 41120, 2, 4, 277, 1, 7526, 67, 176, 155, 1380 });
			
			// ID: 51120 
			data.Add(51120, new System.Collections.ArrayList { 51120, 2, 5, 277, 1, 27019, 241, 632, 557, 1800 });
			
			// ID: 31121 
			data.Add(31121, new System.Collections.ArrayList { 31121, 2, 3, 277, 1, 2525, 34, 70, 84, 1080 });
			
			// ID: 41121 
			data.Add(41121, new System.Collections.ArrayList { 41121, 2, 4, 277, 1, 8888, 120, 247, 296, 1380 });
			
			// ID: 51121 
			data.Add(51121, new System.Collections.ArrayList { 51121, 2, 5, 277, 1, 31908, 431, 887, 1063, 1800 });
			
			// ID: 41122 
			data.Add(41122, new System.Collections.ArrayList { 41122, 2, 4, 244, 1, 6248, 67, 155, 155, 1380 });
			
			// ID: 51122 
			data.Add(51122, new System.Collections.ArrayList { 51122, 2, 5, 244, 1, 22431, 241, 557, 557, 1800 });
			
			// ID: 31123 
			data.Add(31123, new System.Collections.ArrayList { 31123, 2, 3, 244, 1, 2132, 20, 50, 40, 1080 });
			
			// ID: 41123 
			data.Add(41123, new System.Collections.ArrayList { 41123, 2, 4, 244, 1, 7505, 71, 176, 141, 1380 });
			
			// ID: 51123 
			data.Add(51123, new System.Collections.ArrayList { 51123, 2, 5, 244, 1, 26943, 255, 632, 507, 1800 });
			
			// ID: 41124 
			data.Add(41124, new System.Collections.ArrayList { 41124, 2, 4, 265, 1, 8913, 113, 222, 289, 1380 });
			
			// ID: 51124 
			data.Add(51124, new System.Collections.ArrayList { 51124, 2, 5, 265, 1, 31998, 406, 297, 338, 1800 });
			
			// ID: 31125 
			data.Add(31125, new System.Collections.ArrayList { 31125, 2, 3, 265, 1, 2145, 20, 57, 57, 1080 });
			
			// ID: 41125 
			data.Add(41125, new System.Collections.ArrayList { 41125, 2, 4, 265, 1, 7551, 71, 201, 201, 1380 });
			
			// ID: 51125 
			data.Add(51125, new System.Collections.ArrayList { 51125, 2, 5, 265, 1, 27109, 255, 222, 222, 1800 });
			
			// ID: 51126 
			data.Add(51126, new System.Collections.ArrayList { 51126, 2, 5, 252, 1, 18740, 144, 431, 431, 1800 });
			
			// ID: 41127 
			data.Add(41127, new System.Collections.ArrayList { 41127, 2, 4, 252, 1, 8406, 88, 176, 201, 1380 });
			
			// ID: 51127 
			data.Add(51127, new System.Collections.ArrayList { 51127, 2, 5, 252, 1, 30178, 316, 632, 722, 1800 });
			
			// ID: 31128 
			data.Add(31128, new System.Collections.ArrayList { 31128, 2, 3, 252, 1, 2162, 20, 57, 50, 1080 });
			
			// ID: 41128 
			data.Add(41128, new System.Collections.ArrayList { 41128, 2, 4, 252, 1, 7611, 71, 201, 176, 1380 });
			
			// ID: 51128 
			data.Add(51128, new System.Collections.ArrayList { 51128, 2, 5, 252, 1, 27324, 255, 722, 632, 1800 });
			
			// ID: 51129 
			data.Add(51129, new System.Collections.ArrayList { 51129, 2, 5, 276, 1, 20607, 216, 647, 647, 1800 });
			
			// ID: 41130 
			data.Add(41130, new System.Collections.ArrayList { 41130, 2, 4, 276, 1, 6294, 67, 155, 176, 1380 });
			
			// ID: 51130 
			data.Add(51130, new System.Collections.ArrayList { 51130, 2, 5, 276, 1, 22596, 241, 557, 632, 1800 });
			
			// ID: 31131 
			data.Add(31131, new System.Collections.ArrayList { 31131, 2, 3, 276, 1, 2168, 20, 50, 47, 1080 });
			
			// ID: 41131 
			data.Add(41131, new System.Collections.ArrayList { 41131, 2, 4, 276, 1, 7632, 71, 176, 166, 1380 });
			
			// ID: 51131 
			data.Add(51131, new System.Collections.ArrayList { 51131, 2, 5, 276, 1, 27399, 255, 632, 596, 1800 });
			
			// ID: 41132 
			data.Add(41132, new System.Collections.ArrayList { 41132, 2, 4, 272, 1, 6248, 67, 155, 155, 1380 });
			
			// ID: 51132 
			data.Add(51132, new System.Collections.ArrayList { 51132, 2, 5, 272, 1, 22431, 241, 557, 557, 1800 });
			
			// ID: 31133 
			data.Add(31133, new System.Collections.ArrayList { 31133, 2, 3, 272, 1, 1649, 14, 47, 50, 1080 });
			
			// ID: 41133 
			data.Add(41133, new System.Collections.ArrayList { 41133, 2, 4, 272, 1, 5805, 50, 166, 176, 1380 });
			
			// ID: 51133 
			data.Add(51133, new System.Collections.ArrayList { 51133, 2, 5, 272, 1, 20840, 180, 596, 632, 1800 });
			
			// ID: 41134 
			data.Add(41134, new System.Collections.ArrayList { 41134, 2, 4, 273, 1, 6294, 67, 176, 201, 1380 });
			
			// ID: 51134 
			data.Add(51134, new System.Collections.ArrayList { 51134, 2, 5, 273, 1, 22596, 241, 632, 722, 1800 });
			
			// ID: 31135 
			data.Add(31135, new System.Collections.ArrayList { 31135, 2, 3, 273, 1, 1662, 14, 40, 57, 1080 });
			
			// ID: 41135 
			data.Add(41135, new System.Collections.ArrayList { 41135, 2, 4, 273, 1, 5851, 50, 141, 201, 1380 });
			
			// ID: 51135 
			data.Add(51135, new System.Collections.ArrayList { 51135, 2, 5, 273, 1, 21006, 180, 507, 722, 1800 });
			
			// ID: 41136 
			data.Add(41136, new System.Collections.ArrayList { 41136, 2, 4, 256, 1, 6185, 67, 201, 155, 1380 });
			
			// ID: 51136 
			data.Add(51136, new System.Collections.ArrayList { 51136, 2, 5, 256, 1, 22205, 241, 722, 557, 1800 });
			
			// ID: 31137 
			data.Add(31137, new System.Collections.ArrayList { 31137, 2, 3, 256, 1, 2405, 27, 47, 64, 1080 });
			
			// ID: 41137 
			data.Add(41137, new System.Collections.ArrayList { 41137, 2, 4, 256, 1, 8466, 96, 166, 226, 1380 });
			
			// ID: 51137 
			data.Add(51137, new System.Collections.ArrayList { 51137, 2, 5, 256, 1, 30393, 345, 596, 812, 1800 });
			
			// ID: 31138 
			data.Add(31138, new System.Collections.ArrayList { 31138, 2, 3, 274, 1, 1762, 20, 57, 57, 1080 });
			
			// ID: 41138 
			data.Add(41138, new System.Collections.ArrayList { 41138, 2, 4, 274, 1, 6203, 71, 201, 201, 1380 });
			
			// ID: 51138 
			data.Add(51138, new System.Collections.ArrayList { 51138, 2, 5, 274, 1, 22269, 255, 322, 322, 1800 });
			
			// ID: 31139 
			data.Add(31139, new System.Collections.ArrayList { 31139, 2, 3, 275, 1, 1769, 20, 57, 47, 1080 });
			
			// ID: 41139 
			data.Add(41139, new System.Collections.ArrayList { 41139, 2, 4, 275, 1, 6227, 71, 201, 166, 1380 });
			
			// ID: 51139 
			data.Add(51139, new System.Collections.ArrayList { 51139, 2, 5, 275, 1, 22355, 255, 722, 596, 1800 });
			
			// ID: 41140 
			data.Add(41140, new System.Collections.ArrayList { 41140, 2, 4, 249, 1, 7526, 67, 176, 176, 1380 });
			
			// ID: 51140 
			data.Add(51140, new System.Collections.ArrayList { 51140, 2, 5, 249, 1, 27019, 241, 632, 632, 1800 });
			
			// ID: 31141 
			data.Add(31141, new System.Collections.ArrayList { 31141, 2, 3, 249, 1, 2148, 20, 57, 57, 1080 });
			
			// ID: 41141 
			data.Add(41141, new System.Collections.ArrayList { 41141, 2, 4, 249, 1, 7561, 71, 201, 201, 1380 });
			
			// ID: 51141 
			data.Add(51141, new System.Collections.ArrayList { 51141, 2, 5, 249, 1, 27144, 255, 722, 722, 1800 });
			
			// ID: 51142 
			data.Add(51142, new System.Collections.ArrayList { 51142, 2, 5, 311, 2, 28864, 359, 790, 862, 1800 });
			
			// ID: 41143 
			data.Add(41143, new System.Collections.ArrayList { 41143, 2, 4, 311, 2, 8934, 113, 243, 264, 1380 });
			
			// ID: 51143 
			data.Add(51143, new System.Collections.ArrayList { 51143, 2, 5, 311, 2, 32074, 406, 873, 948, 1800 });
			
			// ID: 31144 
			data.Add(31144, new System.Collections.ArrayList { 31144, 2, 3, 311, 2, 1755, 20, 57, 40, 1080 });
			
			// ID: 41144 
			data.Add(41144, new System.Collections.ArrayList { 41144, 2, 4, 311, 2, 6178, 71, 201, 141, 1380 });
			
			// ID: 51144 
			data.Add(51144, new System.Collections.ArrayList { 51144, 2, 5, 311, 2, 22180, 255, 722, 507, 1800 });
			
			// ID: 51145 
			data.Add(51145, new System.Collections.ArrayList { 51145, 2, 5, 312, 2, 20176, 216, 503, 431, 1800 });
			
			// ID: 41146 
			data.Add(41146, new System.Collections.ArrayList { 41146, 2, 4, 312, 2, 8339, 88, 201, 201, 1380 });
			
			// ID: 51146 
			data.Add(51146, new System.Collections.ArrayList { 51146, 2, 5, 312, 2, 29938, 316, 722, 722, 1800 });
			
			// ID: 31147 
			data.Add(31147, new System.Collections.ArrayList { 31147, 2, 3, 312, 2, 1669, 14, 50, 57, 1080 });
			
			// ID: 41147 
			data.Add(41147, new System.Collections.ArrayList { 41147, 2, 4, 312, 2, 5875, 50, 176, 201, 1380 });
			
			// ID: 51147 
			data.Add(51147, new System.Collections.ArrayList { 51147, 2, 5, 312, 2, 21092, 180, 632, 722, 1800 });
			
			// ID: 41148 
			data.Add(41148, new System.Collections.ArrayList { 41148, 2, 4, 303, 2, 5833, 46, 134, 201, 1380 });
			
			// ID: 51148 
			data.Add(51148, new System.Collections.ArrayList { 51148, 2, 5, 303, 2, 20941, 166, 482, 722, 1800 });
			
			// ID: 31149 
			data.Add(31149, new System.Collections.ArrayList { 31149, 2, 3, 303, 2, 2368, 27, 50, 70, 1080 });
			
			// ID: 41149 
			data.Add(41149, new System.Collections.ArrayList { 41149, 2, 4, 303, 2, 8336, 96, 176, 247, 1380 });
			
			// ID: 51149 
			data.Add(51149, new System.Collections.ArrayList { 51149, 2, 5, 303, 2, 29927, 345, 632, 887, 1800 });
			
			// ID: 41150 
			data.Add(41150, new System.Collections.ArrayList { 41150, 2, 4, 303, 2, 5833, 46, 155, 176, 1380 });
			
			// ID: 51150 
			data.Add(51150, new System.Collections.ArrayList { 51150, 2, 5, 303, 2, 20941, 166, 557, 632, 1800 });
			
			// ID: 31151 
			data.Add(31151, new System.Collections.ArrayList { 31151, 2, 3, 303, 2, 2405, 27, 57, 57, 1080 });
			
			// ID: 41151 
			data.Add(41151, new System.Collections.ArrayList { 41151, 2, 4, 303, 2, 8466, 96, 201, 201, 1380 });
			
			// ID: 51151 
			data.Add(51151, new System.Collections.ArrayList { 51151, 2, 5, 303, 2, 30393, 345, 722, 722, 1800 });
			
			// ID: 41152 
			data.Add(41152, new System.Collections.ArrayList { 41152, 2, 4, 325, 2, 8934, 113, 222, 243, 1380 });
			
			// ID: 51152 
			data.Add(51152, new System.Collections.ArrayList { 51152, 2, 5, 325, 2, 32074, 406, 797, 873, 1800 });
			
			// ID: 31153 
			data.Add(31153, new System.Collections.ArrayList { 31153, 2, 3, 325, 2, 2132, 20, 64, 50, 1080 });
			
			// ID: 41153 
			data.Add(41153, new System.Collections.ArrayList { 41153, 2, 4, 325, 2, 7505, 71, 226, 176, 1380 });
			
			// ID: 51153 
			data.Add(51153, new System.Collections.ArrayList { 51153, 2, 5, 325, 2, 26943, 255, 812, 632, 1800 });
			
			// ID: 51154 
			data.Add(51154, new System.Collections.ArrayList { 51154, 2, 5, 310, 2, 28864, 359, 790, 718, 1800 });
			
			// ID: 41155 
			data.Add(41155, new System.Collections.ArrayList { 41155, 2, 4, 310, 2, 6315, 67, 155, 201, 1380 });
			
			// ID: 51155 
			data.Add(51155, new System.Collections.ArrayList { 51155, 2, 5, 310, 2, 22671, 241, 557, 722, 1800 });
			
			// ID: 31156 
			data.Add(31156, new System.Collections.ArrayList { 31156, 2, 3, 310, 2, 2511, 34, 57, 77, 1080 });
			
			// ID: 41156 
			data.Add(41156, new System.Collections.ArrayList { 41156, 2, 4, 310, 2, 8839, 120, 201, 272, 1380 });
			
			// ID: 51156 
			data.Add(51156, new System.Collections.ArrayList { 51156, 2, 5, 310, 2, 31733, 431, 722, 977, 1800 });
			
			// ID: 51157 
			data.Add(51157, new System.Collections.ArrayList { 51157, 2, 5, 315, 2, 27500, 288, 503, 862, 1800 });
			
			// ID: 41158 
			data.Add(41158, new System.Collections.ArrayList { 41158, 2, 4, 315, 2, 8385, 88, 155, 264, 1380 });
			
			// ID: 51158 
			data.Add(51158, new System.Collections.ArrayList { 51158, 2, 5, 315, 2, 30103, 316, 557, 948, 1800 });
			
			// ID: 31159 
			data.Add(31159, new System.Collections.ArrayList { 31159, 2, 3, 315, 2, 2538, 34, 70, 70, 1080 });
			
			// ID: 41159 
			data.Add(41159, new System.Collections.ArrayList { 41159, 2, 4, 315, 2, 8934, 120, 247, 247, 1380 });
			
			// ID: 51159 
			data.Add(51159, new System.Collections.ArrayList { 51159, 2, 5, 315, 2, 32074, 431, 887, 887, 1800 });
			
			// ID: 41160 
			data.Add(41160, new System.Collections.ArrayList { 41160, 2, 4, 331, 2, 8473, 88, 201, 243, 1380 });
			
			// ID: 51160 
			data.Add(51160, new System.Collections.ArrayList { 51160, 2, 5, 331, 2, 30419, 316, 722, 873, 1800 });
			
			// ID: 31161 
			data.Add(31161, new System.Collections.ArrayList { 31161, 2, 3, 331, 2, 1795, 20, 47, 50, 1080 });
			
			// ID: 41161 
			data.Add(41161, new System.Collections.ArrayList { 41161, 2, 4, 331, 2, 6319, 71, 166, 176, 1380 });
			
			// ID: 51161 
			data.Add(51161, new System.Collections.ArrayList { 51161, 2, 5, 331, 2, 22686, 255, 596, 632, 1800 });
			
			// ID: 41162 
			data.Add(41162, new System.Collections.ArrayList { 41162, 2, 4, 332, 2, 6206, 67, 155, 134, 1380 });
			
			// ID: 51162 
			data.Add(51162, new System.Collections.ArrayList { 51162, 2, 5, 332, 2, 22280, 241, 557, 482, 1800 });
			
			// ID: 31163 
			data.Add(31163, new System.Collections.ArrayList { 31163, 2, 3, 332, 2, 1669, 14, 50, 50, 1080 });
			
			// ID: 41163 
			data.Add(41163, new System.Collections.ArrayList { 41163, 2, 4, 332, 2, 5875, 50, 176, 176, 1380 });
			
			// ID: 51163 
			data.Add(51163, new System.Collections.ArrayList { 51163, 2, 5, 332, 2, 21092, 180, 632, 632, 1800 });
			
			// ID: 41164 
			data.Add(41164, new System.Collections.ArrayList { 41164, 2, 4, 314, 2, 7593, 67, 176, 176, 1380 });
			
			// ID: 51164 
			data.Add(51164, new System.Collections.ArrayList { 51164, 2, 5, 314, 2, 27259, 241, 632, 632, 1800 });
			
			// ID: 31165 
			data.Add(31165, new System.Collections.ArrayList { 31165, 2, 3, 314, 2, 1775, 20, 47, 50, 1080 });
			
			// ID: 41165 
			data.Add(41165, new System.Collections.ArrayList { 41165, 2, 4, 314, 2, 6248, 71, 166, 176, 1380 });
			
			// ID: 51165 
			data.Add(51165, new System.Collections.ArrayList { 51165, 2, 5, 314, 2, 22431, 255, 596, 632, 1800 });
			
			// ID: 31166 
			data.Add(31166, new System.Collections.ArrayList { 31166, 2, 3, 334, 2, 2538, 34, 57, 64, 1080 });
			
			// ID: 41166 
			data.Add(41166, new System.Collections.ArrayList { 41166, 2, 4, 334, 2, 8934, 120, 201, 226, 1380 });
			
			// ID: 51166 
			data.Add(51166, new System.Collections.ArrayList { 51166, 2, 5, 334, 2, 32074, 431, 722, 812, 1800 });
			
			// ID: 31167 
			data.Add(31167, new System.Collections.ArrayList { 31167, 2, 3, 335, 2, 1789, 20, 47, 57, 1080 });
			
			// ID: 41167 
			data.Add(41167, new System.Collections.ArrayList { 41167, 2, 4, 335, 2, 6298, 71, 166, 201, 1380 });
			
			// ID: 51167 
			data.Add(51167, new System.Collections.ArrayList { 51167, 2, 5, 335, 2, 22610, 255, 596, 722, 1800 });
			
			// ID: 41168 
			data.Add(41168, new System.Collections.ArrayList { 41168, 2, 4, 307, 2, 8955, 113, 222, 264, 1380 });
			
			// ID: 51168 
			data.Add(51168, new System.Collections.ArrayList { 51168, 2, 5, 307, 2, 32149, 406, 797, 948, 1800 });
			
			// ID: 31169 
			data.Add(31169, new System.Collections.ArrayList { 31169, 2, 3, 307, 2, 2162, 20, 64, 50, 1080 });
			
			// ID: 41169 
			data.Add(41169, new System.Collections.ArrayList { 41169, 2, 4, 307, 2, 7611, 71, 226, 176, 1380 });
			
			// ID: 51169 
			data.Add(51169, new System.Collections.ArrayList { 51169, 2, 5, 307, 2, 27324, 255, 812, 632, 1800 });
			
			// ID: 31170 
			data.Add(31170, new System.Collections.ArrayList { 31170, 2, 3, 245, 1, 2538, 34, 64, 70, 1080 });
			
			// ID: 41170 
			data.Add(41170, new System.Collections.ArrayList { 41170, 2, 4, 245, 1, 8934, 120, 226, 247, 1380 });
			
			// ID: 51170 
			data.Add(51170, new System.Collections.ArrayList { 51170, 2, 5, 245, 1, 32074, 431, 812, 887, 1800 });
			
			// ID: 31171 
			data.Add(31171, new System.Collections.ArrayList { 31171, 2, 3, 245, 1, 1769, 20, 47, 40, 1080 });
			
			// ID: 41171 
			data.Add(41171, new System.Collections.ArrayList { 41171, 2, 4, 245, 1, 6227, 71, 166, 141, 1380 });
			
			// ID: 51171 
			data.Add(51171, new System.Collections.ArrayList { 51171, 2, 5, 245, 1, 22355, 255, 596, 507, 1800 });
			
			// ID: 41172 
			data.Add(41172, new System.Collections.ArrayList { 41172, 2, 4, 245, 1, 6185, 67, 155, 176, 1380 });
			
			// ID: 51172 
			data.Add(51172, new System.Collections.ArrayList { 51172, 2, 5, 245, 1, 22205, 241, 557, 632, 1800 });
			
			// ID: 41173 
			data.Add(41173, new System.Collections.ArrayList { 41173, 2, 4, 245, 1, 8385, 88, 176, 243, 1380 });
			
			// ID: 51173 
			data.Add(51173, new System.Collections.ArrayList { 51173, 2, 5, 245, 1, 30103, 316, 632, 873, 1800 });
			
			// ID: 51174 
			data.Add(51174, new System.Collections.ArrayList { 51174, 2, 5, 245, 1, 27428, 288, 503, 647, 1800 });
			
			// ID: 41175 
			data.Add(41175, new System.Collections.ArrayList { 41175, 2, 4, 264, 1, 8339, 88, 155, 201, 1380 });
			
			// ID: 51175 
			data.Add(51175, new System.Collections.ArrayList { 51175, 2, 5, 264, 1, 29938, 316, 557, 722, 1800 });
			
			// ID: 31176 
			data.Add(31176, new System.Collections.ArrayList { 31176, 2, 3, 264, 1, 2505, 34, 70, 64, 1080 });
			
			// ID: 41176 
			data.Add(41176, new System.Collections.ArrayList { 41176, 2, 4, 264, 1, 8818, 120, 247, 226, 1380 });
			
			// ID: 51176 
			data.Add(51176, new System.Collections.ArrayList { 51176, 2, 5, 264, 1, 31657, 431, 887, 812, 1800 });
			
			// ID: 31177 
			data.Add(31177, new System.Collections.ArrayList { 31177, 2, 3, 262, 1, 1656, 14, 40, 57, 1080 });
			
			// ID: 41177 
			data.Add(41177, new System.Collections.ArrayList { 41177, 2, 4, 262, 1, 5830, 50, 141, 201, 1380 });
			
			// ID: 51177 
			data.Add(51177, new System.Collections.ArrayList { 51177, 2, 5, 262, 1, 20930, 180, 507, 722, 1800 });
			
			// ID: 21178 
			data.Add(21178, new System.Collections.ArrayList { 21178, 2, 2, 262, 1, 720, 8, 14, 17, 450 });
			
			// ID: 31178 
			data.Add(31178, new System.Collections.ArrayList { 31178, 2, 3, 262, 1, 2398, 27, 47, 57, 1080 });
			
			// ID: 41178 
			data.Add(41178, new System.Collections.ArrayList { 41178, 2, 4, 262, 1, 8441, 96, 166, 201, 1380 });
			
			// ID: 51178 
			data.Add(51178, new System.Collections.ArrayList { 51178, 2, 5, 262, 1, 30304, 345, 596, 722, 1800 });
			
			// ID: 51179 
			data.Add(51179, new System.Collections.ArrayList { 51179, 2, 5, 261, 1, 29008, 359, 647, 718, 1800 });
			
			// ID: 41180 
			data.Add(41180, new System.Collections.ArrayList { 41180, 2, 4, 261, 1, 6206, 67, 201, 134, 1380 });
			
			// ID: 51180 
			data.Add(51180, new System.Collections.ArrayList { 51180, 2, 5, 261, 1, 22280, 241, 722, 482, 1800 });
			
			// ID: 31181 
			data.Add(31181, new System.Collections.ArrayList { 31181, 2, 3, 261, 1, 1646, 14, 47, 47, 1080 });
			
			// ID: 41181 
			data.Add(41181, new System.Collections.ArrayList { 41181, 2, 4, 261, 1, 5794, 50, 166, 166, 1380 });
			
			// ID: 51181 
			data.Add(51181, new System.Collections.ArrayList { 51181, 2, 5, 261, 1, 20801, 180, 596, 596, 1800 });
			
			// ID: 41182 
			data.Add(41182, new System.Collections.ArrayList { 41182, 2, 4, 260, 1, 8888, 113, 222, 264, 1380 });
			
			// ID: 51182 
			data.Add(51182, new System.Collections.ArrayList { 51182, 2, 5, 260, 1, 31908, 406, 797, 948, 1800 });
			
			// ID: 31183 
			data.Add(31183, new System.Collections.ArrayList { 31183, 2, 3, 260, 1, 1632, 14, 47, 50, 1080 });
			
			// ID: 41183 
			data.Add(41183, new System.Collections.ArrayList { 41183, 2, 4, 260, 1, 5745, 50, 166, 176, 1380 });
			
			// ID: 51183 
			data.Add(51183, new System.Collections.ArrayList { 51183, 2, 5, 260, 1, 20625, 180, 596, 632, 1800 });
			
			// ID: 51184 
			data.Add(51184, new System.Collections.ArrayList { 51184, 2, 5, 257, 1, 27572, 288, 647, 718, 1800 });
			
			// ID: 41185 
			data.Add(41185, new System.Collections.ArrayList { 41185, 2, 4, 257, 1, 5787, 46, 155, 201, 1380 });
			
			// ID: 51185 
			data.Add(51185, new System.Collections.ArrayList { 51185, 2, 5, 257, 1, 20776, 166, 557, 722, 1800 });
			
			// ID: 31186 
			data.Add(31186, new System.Collections.ArrayList { 31186, 2, 3, 257, 1, 1669, 14, 40, 47, 1080 });
			
			// ID: 41186 
			data.Add(41186, new System.Collections.ArrayList { 41186, 2, 4, 257, 1, 5875, 50, 141, 166, 1380 });
			
			// ID: 51186 
			data.Add(51186, new System.Collections.ArrayList { 51186, 2, 5, 257, 1, 21092, 180, 507, 596, 1800 });
			
			// ID: 51187 
			data.Add(51187, new System.Collections.ArrayList { 51187, 2, 5, 271, 1, 20607, 216, 647, 575, 1800 });
			
			// ID: 41188 
			data.Add(41188, new System.Collections.ArrayList { 41188, 2, 4, 271, 1, 6185, 67, 176, 155, 1380 });
			
			// ID: 51188 
			data.Add(51188, new System.Collections.ArrayList { 51188, 2, 5, 271, 1, 22205, 241, 632, 557, 1800 });
			
			// ID: 31189 
			data.Add(31189, new System.Collections.ArrayList { 31189, 2, 3, 271, 1, 1669, 14, 47, 40, 1080 });
			
			// ID: 41189 
			data.Add(41189, new System.Collections.ArrayList { 41189, 2, 4, 271, 1, 5875, 50, 166, 141, 1380 });
			
			// ID: 51189 
			data.Add(51189, new System.Collections.ArrayList { 51189, 2, 5, 271, 1, 21092, 180, 596, 507, 1800 });
			
			// ID: 51190 
			data.Add(51190, new System.Collections.ArrayList { 51190, 2, 5, 275, 1, 20320, 216, 575, 575, 1800 });
			
			// ID: 41191 
			data.Add(41191, new System.Collections.ArrayList { 41191, 2, 4, 275, 1, 8888, 113, 201, 289, 1380 });
			
			// ID: 51191 
			data.Add(51191, new System.Collections.ArrayList { 51191, 2, 5, 275, 1, 31908, 406, 722, 1038, 1800 });
			
			// ID: 31192 
			data.Add(31192, new System.Collections.ArrayList { 31192, 2, 3, 275, 1, 1762, 20, 47, 57, 1080 });
			
			// ID: 41192 
			data.Add(41192, new System.Collections.ArrayList { 41192, 2, 4, 275, 1, 6203, 71, 166, 201, 1380 });
			
			// ID: 51192 
			data.Add(51192, new System.Collections.ArrayList { 51192, 2, 5, 275, 1, 22269, 255, 596, 722, 1800 });
			
			// ID: 51193 
			data.Add(51193, new System.Collections.ArrayList { 51193, 2, 5, 274, 1, 27500, 288, 247, 218, 1800 });
			
			// ID: 41194 
			data.Add(41194, new System.Collections.ArrayList { 41194, 2, 4, 274, 1, 8473, 88, 155, 264, 1380 });
			
			// ID: 51194 
			data.Add(51194, new System.Collections.ArrayList { 51194, 2, 5, 274, 1, 30419, 316, 257, 348, 1800 });
			
			// ID: 31195 
			data.Add(31195, new System.Collections.ArrayList { 31195, 2, 3, 274, 1, 2525, 34, 64, 84, 1080 });
			
			// ID: 41195 
			data.Add(41195, new System.Collections.ArrayList { 41195, 2, 4, 274, 1, 8888, 120, 226, 296, 1380 });
			
			// ID: 51195 
			data.Add(51195, new System.Collections.ArrayList { 51195, 2, 5, 274, 1, 31908, 431, 312, 363, 1800 });
			
			// ID: 51196 
			data.Add(51196, new System.Collections.ArrayList { 51196, 2, 5, 242, 1, 27284, 288, 575, 647, 1800 });
			
			// ID: 41197 
			data.Add(41197, new System.Collections.ArrayList { 41197, 2, 4, 242, 1, 7614, 67, 222, 201, 1380 });
			
			// ID: 51197 
			data.Add(51197, new System.Collections.ArrayList { 51197, 2, 5, 242, 1, 27335, 241, 797, 722, 1800 });
			
			// ID: 31198 
			data.Add(31198, new System.Collections.ArrayList { 31198, 2, 3, 242, 1, 1639, 14, 50, 40, 1080 });
			
			// ID: 41198 
			data.Add(41198, new System.Collections.ArrayList { 41198, 2, 4, 242, 1, 5770, 50, 176, 141, 1380 });
			
			// ID: 51198 
			data.Add(51198, new System.Collections.ArrayList { 51198, 2, 5, 242, 1, 20715, 180, 632, 507, 1800 });
			
			// ID: 51199 
			data.Add(51199, new System.Collections.ArrayList { 51199, 2, 5, 249, 1, 24843, 216, 575, 503, 1800 });
			
			// ID: 41200 
			data.Add(41200, new System.Collections.ArrayList { 41200, 2, 4, 249, 1, 5808, 46, 176, 155, 1380 });
			
			// ID: 51200 
			data.Add(51200, new System.Collections.ArrayList { 51200, 2, 5, 249, 1, 20851, 166, 632, 557, 1800 });
			
			// ID: 31201 
			data.Add(31201, new System.Collections.ArrayList { 31201, 2, 3, 249, 1, 2405, 27, 50, 70, 1080 });
			
			// ID: 41201 
			data.Add(41201, new System.Collections.ArrayList { 41201, 2, 4, 249, 1, 8466, 96, 176, 247, 1380 });
			
			// ID: 51201 
			data.Add(51201, new System.Collections.ArrayList { 51201, 2, 5, 249, 1, 30393, 345, 632, 887, 1800 });
			
			// ID: 31202 
			data.Add(31202, new System.Collections.ArrayList { 31202, 2, 3, 250, 1, 1662, 14, 50, 47, 1080 });
			
			// ID: 41202 
			data.Add(41202, new System.Collections.ArrayList { 41202, 2, 4, 250, 1, 5851, 50, 176, 166, 1380 });
			
			// ID: 51202 
			data.Add(51202, new System.Collections.ArrayList { 51202, 2, 5, 250, 1, 21006, 180, 632, 596, 1800 });
			
			// ID: 41203 
			data.Add(41203, new System.Collections.ArrayList { 41203, 2, 4, 250, 1, 7505, 67, 201, 155, 1380 });
			
			// ID: 51203 
			data.Add(51203, new System.Collections.ArrayList { 51203, 2, 5, 250, 1, 26943, 241, 722, 557, 1800 });
			
			// ID: 31204 
			data.Add(31204, new System.Collections.ArrayList { 31204, 2, 3, 304, 2, 2375, 27, 50, 57, 1080 });
			
			// ID: 41204 
			data.Add(41204, new System.Collections.ArrayList { 41204, 2, 4, 304, 2, 8360, 96, 176, 201, 1380 });
			
			// ID: 51204 
			data.Add(51204, new System.Collections.ArrayList { 51204, 2, 5, 304, 2, 30013, 345, 632, 722, 1800 });
			
			// ID: 31205 
			data.Add(31205, new System.Collections.ArrayList { 31205, 2, 3, 304, 2, 2511, 34, 64, 70, 1080 });
			
			// ID: 41205 
			data.Add(41205, new System.Collections.ArrayList { 41205, 2, 4, 304, 2, 8839, 120, 226, 247, 1380 });
			
			// ID: 51205 
			data.Add(51205, new System.Collections.ArrayList { 51205, 2, 5, 304, 2, 31733, 431, 812, 887, 1800 });
			
			// ID: 41206 
			data.Add(41206, new System.Collections.ArrayList { 41206, 2, 4, 304, 2, 7568, 67, 222, 201, 1380 });
			
			// ID: 51206 
			data.Add(51206, new System.Collections.ArrayList { 51206, 2, 5, 304, 2, 27170, 241, 797, 722, 1800 });
			
			// ID: 41207 
			data.Add(41207, new System.Collections.ArrayList { 41207, 2, 4, 304, 2, 7505, 67, 176, 134, 1380 });
			
			// ID: 51207 
			data.Add(51207, new System.Collections.ArrayList { 51207, 2, 5, 304, 2, 26943, 241, 632, 482, 1800 });
			
			// ID: 51208 
			data.Add(51208, new System.Collections.ArrayList { 51208, 2, 5, 304, 2, 20535, 216, 647, 647, 1800 });
			
			// ID: 51209 
			data.Add(51209, new System.Collections.ArrayList { 51209, 2, 5, 320, 2, 28936, 359, 718, 862, 1800 });
			
			// ID: 41210 
			data.Add(41210, new System.Collections.ArrayList { 41210, 2, 4, 320, 2, 5787, 46, 134, 134, 1380 });
			
			// ID: 51210 
			data.Add(51210, new System.Collections.ArrayList { 51210, 2, 5, 320, 2, 20776, 166, 482, 482, 1800 });
			
			// ID: 31211 
			data.Add(31211, new System.Collections.ArrayList { 31211, 2, 3, 320, 2, 2545, 34, 64, 70, 1080 });
			
			// ID: 41211 
			data.Add(41211, new System.Collections.ArrayList { 41211, 2, 4, 320, 2, 8959, 120, 226, 247, 1380 });
			
			// ID: 51211 
			data.Add(51211, new System.Collections.ArrayList { 51211, 2, 5, 320, 2, 32163, 431, 812, 887, 1800 });
			
			// ID: 41212 
			data.Add(41212, new System.Collections.ArrayList { 41212, 2, 4, 319, 2, 8867, 113, 222, 222, 1380 });
			
			// ID: 51212 
			data.Add(51212, new System.Collections.ArrayList { 51212, 2, 5, 319, 2, 31833, 406, 797, 797, 1800 });
			
			// ID: 31213 
			data.Add(31213, new System.Collections.ArrayList { 31213, 2, 3, 319, 2, 2132, 20, 50, 40, 1080 });
			
			// ID: 41213 
			data.Add(41213, new System.Collections.ArrayList { 41213, 2, 4, 319, 2, 7505, 71, 176, 141, 1380 });
			
			// ID: 51213 
			data.Add(51213, new System.Collections.ArrayList { 51213, 2, 5, 319, 2, 26943, 255, 632, 507, 1800 });
			
			// ID: 51214 
			data.Add(51214, new System.Collections.ArrayList { 51214, 2, 5, 316, 2, 20248, 216, 503, 503, 1800 });
			
			// ID: 41215 
			data.Add(41215, new System.Collections.ArrayList { 41215, 2, 4, 316, 2, 8427, 88, 176, 243, 1380 });
			
			// ID: 51215 
			data.Add(51215, new System.Collections.ArrayList { 51215, 2, 5, 316, 2, 30253, 316, 632, 873, 1800 });
			
			// ID: 31216 
			data.Add(31216, new System.Collections.ArrayList { 31216, 2, 3, 316, 2, 2162, 20, 64, 47, 1080 });
			
			// ID: 41216 
			data.Add(41216, new System.Collections.ArrayList { 41216, 2, 4, 316, 2, 7611, 71, 226, 166, 1380 });
			
			// ID: 51216 
			data.Add(51216, new System.Collections.ArrayList { 51216, 2, 5, 316, 2, 27324, 255, 812, 596, 1800 });
			
			// ID: 41217 
			data.Add(41217, new System.Collections.ArrayList { 41217, 2, 4, 323, 2, 5745, 46, 134, 201, 1380 });
			
			// ID: 51217 
			data.Add(51217, new System.Collections.ArrayList { 51217, 2, 5, 323, 2, 20625, 166, 482, 722, 1800 });
			
			// ID: 31218 
			data.Add(31218, new System.Collections.ArrayList { 31218, 2, 3, 323, 2, 2162, 20, 64, 50, 1080 });
			
			// ID: 41218 
			data.Add(41218, new System.Collections.ArrayList { 41218, 2, 4, 323, 2, 7611, 71, 226, 176, 1380 });
			
			// ID: 51218 
			data.Add(51218, new System.Collections.ArrayList { 51218, 2, 5, 323, 2, 27324, 255, 812, 632, 1800 });
			
			// ID: 51219 
			data.Add(51219, new System.Collections.ArrayList { 51219, 2, 5, 330, 2, 28936, 359, 790, 718, 1800 });
			
			// ID: 41220 
			data.Add(41220, new System.Collections.ArrayList { 41220, 2, 4, 330, 2, 5787, 46, 134, 155, 1380 });
			
			// ID: 51220 
			data.Add(51220, new System.Collections.ArrayList { 51220, 2, 5, 330, 2, 20776, 166, 482, 557, 1800 });
			
			// ID: 31221 
			data.Add(31221, new System.Collections.ArrayList { 31221, 2, 3, 330, 2, 1769, 20, 57, 47, 1080 });
			
			// ID: 41221 
			data.Add(41221, new System.Collections.ArrayList { 41221, 2, 4, 330, 2, 6227, 71, 201, 166, 1380 });
			
			// ID: 51221 
			data.Add(51221, new System.Collections.ArrayList { 51221, 2, 5, 330, 2, 22355, 255, 722, 596, 1800 });
			
			// ID: 51222 
			data.Add(51222, new System.Collections.ArrayList { 51222, 2, 5, 335, 2, 29151, 359, 790, 790, 1800 });
			
			// ID: 41223 
			data.Add(41223, new System.Collections.ArrayList { 41223, 2, 4, 335, 2, 8360, 88, 201, 264, 1380 });
			
			// ID: 51223 
			data.Add(51223, new System.Collections.ArrayList { 51223, 2, 5, 335, 2, 30013, 316, 722, 948, 1800 });
			
			// ID: 31224 
			data.Add(31224, new System.Collections.ArrayList { 31224, 2, 3, 335, 2, 2132, 20, 50, 40, 1080 });
			
			// ID: 41224 
			data.Add(41224, new System.Collections.ArrayList { 41224, 2, 4, 335, 2, 7505, 71, 176, 141, 1380 });
			
			// ID: 51224 
			data.Add(51224, new System.Collections.ArrayList { 51224, 2, 5, 335, 2, 26943, 255, 632, 507, 1800 });
			
			// ID: 51225 
			data.Add(51225, new System.Collections.ArrayList { 51225, 2, 5, 334, 2, 28936, 359, 718, 862, 1800 });
			
			// ID: 41226 
			data.Add(41226, new System.Collections.ArrayList { 41226, 2, 4, 334, 2, 6185, 67, 201, 134, 1380 });
			
			// ID: 51226 
			data.Add(51226, new System.Collections.ArrayList { 51226, 2, 5, 334, 2, 22205, 241, 722, 482, 1800 });
			
			// ID: 31227 
			data.Add(31227, new System.Collections.ArrayList { 31227, 2, 3, 334, 2, 2405, 27, 50, 70, 1080 });
			
			// ID: 41227 
			data.Add(41227, new System.Collections.ArrayList { 41227, 2, 4, 334, 2, 8466, 96, 176, 247, 1380 });
			
			// ID: 51227 
			data.Add(51227, new System.Collections.ArrayList { 51227, 2, 5, 334, 2, 30393, 345, 632, 887, 1800 });
			
			// ID: 51228 
			data.Add(51228, new System.Collections.ArrayList { 51228, 2, 5, 301, 2, 27213, 288, 575, 718, 1800 });
			
			// ID: 41229 
			data.Add(41229, new System.Collections.ArrayList { 41229, 2, 4, 301, 2, 5808, 46, 134, 201, 1380 });
			
			// ID: 51229 
			data.Add(51229, new System.Collections.ArrayList { 51229, 2, 5, 301, 2, 20851, 166, 482, 722, 1800 });
			
			// ID: 31230 
			data.Add(31230, new System.Collections.ArrayList { 31230, 2, 3, 301, 2, 2405, 27, 57, 64, 1080 });
			
			// ID: 41230 
			data.Add(41230, new System.Collections.ArrayList { 41230, 2, 4, 301, 2, 8466, 96, 201, 226, 1380 });
			
			// ID: 51230 
			data.Add(51230, new System.Collections.ArrayList { 51230, 2, 5, 301, 2, 30393, 345, 722, 812, 1800 });
			
			// ID: 51231 
			data.Add(51231, new System.Collections.ArrayList { 51231, 2, 5, 307, 2, 28792, 359, 718, 934, 1800 });
			
			// ID: 41232 
			data.Add(41232, new System.Collections.ArrayList { 41232, 2, 4, 307, 2, 5854, 46, 176, 201, 1380 });
			
			// ID: 51232 
			data.Add(51232, new System.Collections.ArrayList { 51232, 2, 5, 307, 2, 21016, 166, 632, 722, 1800 });
			
			// ID: 31233 
			data.Add(31233, new System.Collections.ArrayList { 31233, 2, 3, 307, 2, 2531, 34, 70, 77, 1080 });
			
			// ID: 41233 
			data.Add(41233, new System.Collections.ArrayList { 41233, 2, 4, 307, 2, 8910, 120, 247, 272, 1380 });
			
			// ID: 51233 
			data.Add(51233, new System.Collections.ArrayList { 51233, 2, 5, 307, 2, 31987, 431, 887, 977, 1800 });
			
			// ID: 31234 
			data.Add(31234, new System.Collections.ArrayList { 31234, 2, 3, 308, 2, 1769, 20, 50, 47, 1080 });
			
			// ID: 41234 
			data.Add(41234, new System.Collections.ArrayList { 41234, 2, 4, 308, 2, 6227, 71, 176, 166, 1380 });
			
			// ID: 51234 
			data.Add(51234, new System.Collections.ArrayList { 51234, 2, 5, 308, 2, 22355, 255, 632, 596, 1800 });
			
			// ID: 41235 
			data.Add(41235, new System.Collections.ArrayList { 41235, 2, 4, 308, 2, 8360, 88, 176, 264, 1380 });
			
			// ID: 51235 
			data.Add(51235, new System.Collections.ArrayList { 51235, 2, 5, 308, 2, 30013, 316, 632, 948, 1800 });
			
			// ID: 51236 
			data.Add(51236, new System.Collections.ArrayList { 51236, 2, 5, 259, 1, 20176, 216, 175, 203, 1800 });
			
			// ID: 41237 
			data.Add(41237, new System.Collections.ArrayList { 41237, 2, 4, 259, 1, 8913, 113, 243, 264, 1380 });
			
			// ID: 51237 
			data.Add(51237, new System.Collections.ArrayList { 51237, 2, 5, 259, 1, 31998, 406, 373, 348, 1800 });
			
			// ID: 31238 
			data.Add(31238, new System.Collections.ArrayList { 31238, 2, 3, 259, 1, 2388, 27, 57, 57, 1080 });
			
			// ID: 41238 
			data.Add(41238, new System.Collections.ArrayList { 41238, 2, 4, 259, 1, 8406, 96, 201, 201, 1380 });
			
			// ID: 51238 
			data.Add(51238, new System.Collections.ArrayList { 51238, 2, 5, 259, 1, 30178, 345, 322, 322, 1800 });
			
			// ID: 41239 
			data.Add(41239, new System.Collections.ArrayList { 41239, 2, 4, 242, 1, 8448, 88, 176, 222, 1380 });
			
			// ID: 51239 
			data.Add(51239, new System.Collections.ArrayList { 51239, 2, 5, 242, 1, 30329, 316, 632, 797, 1800 });
			
			// ID: 31240 
			data.Add(31240, new System.Collections.ArrayList { 31240, 2, 3, 242, 1, 1632, 14, 40, 47, 1080 });
			
			// ID: 41240 
			data.Add(41240, new System.Collections.ArrayList { 41240, 2, 4, 242, 1, 5745, 50, 141, 166, 1380 });
			
			// ID: 51240 
			data.Add(51240, new System.Collections.ArrayList { 51240, 2, 5, 242, 1, 20625, 180, 507, 596, 1800 });
			
			// ID: 41241 
			data.Add(41241, new System.Collections.ArrayList { 41241, 2, 4, 264, 1, 5766, 46, 176, 155, 1380 });
			
			// ID: 51241 
			data.Add(51241, new System.Collections.ArrayList { 51241, 2, 5, 264, 1, 20700, 166, 632, 557, 1800 });
			
			// ID: 31242 
			data.Add(31242, new System.Collections.ArrayList { 31242, 2, 3, 264, 1, 2538, 34, 57, 84, 1080 });
			
			// ID: 41242 
			data.Add(41242, new System.Collections.ArrayList { 41242, 2, 4, 264, 1, 8934, 120, 201, 296, 1380 });
			
			// ID: 51242 
			data.Add(51242, new System.Collections.ArrayList { 51242, 2, 5, 264, 1, 32074, 431, 722, 1063, 1800 });
			
			// ID: 51243 
			data.Add(51243, new System.Collections.ArrayList { 51243, 2, 5, 271, 1, 27572, 288, 575, 647, 1800 });
			
			// ID: 41244 
			data.Add(41244, new System.Collections.ArrayList { 41244, 2, 4, 271, 1, 8955, 113, 243, 222, 1380 });
			
			// ID: 51244 
			data.Add(51244, new System.Collections.ArrayList { 51244, 2, 5, 271, 1, 32149, 406, 873, 797, 1800 });
			
			// ID: 31245 
			data.Add(31245, new System.Collections.ArrayList { 31245, 2, 3, 271, 1, 2148, 20, 57, 40, 1080 });
			
			// ID: 41245 
			data.Add(41245, new System.Collections.ArrayList { 41245, 2, 4, 271, 1, 7561, 71, 201, 141, 1380 });
			
			// ID: 51245 
			data.Add(51245, new System.Collections.ArrayList { 51245, 2, 5, 271, 1, 27144, 255, 722, 507, 1800 });
			
			// ID: 51246 
			data.Add(51246, new System.Collections.ArrayList { 51246, 2, 5, 249, 1, 24771, 216, 647, 647, 1800 });
			
			// ID: 41247 
			data.Add(41247, new System.Collections.ArrayList { 41247, 2, 4, 249, 1, 6185, 67, 176, 134, 1380 });
			
			// ID: 51247 
			data.Add(51247, new System.Collections.ArrayList { 51247, 2, 5, 249, 1, 22205, 241, 632, 482, 1800 });
			
			// ID: 31248 
			data.Add(31248, new System.Collections.ArrayList { 31248, 2, 3, 249, 1, 1639, 14, 50, 40, 1080 });
			
			// ID: 41248 
			data.Add(41248, new System.Collections.ArrayList { 41248, 2, 4, 249, 1, 5770, 50, 176, 141, 1380 });
			
			// ID: 51248 
			data.Add(51248, new System.Collections.ArrayList { 51248, 2, 5, 249, 1, 20715, 180, 632, 507, 1800 });
			
			// ID: 41249 
			data.Add(41249, new System.Collections.ArrayList { 41249, 2, 4, 275, 1, 8339, 88, 201, 243, 1380 });
			
			// ID: 51249 
			data.Add(51249, new System.Collections.ArrayList { 51249, 2, 5, 275, 1, 29938, 316, 722, 873, 1800 });
			
			// ID: 31250 
			data.Add(31250, new System.Collections.ArrayList { 31250, 2, 3, 275, 1, 2531, 34, 64, 77, 1080 });
			
			// ID: 41250 
			data.Add(41250, new System.Collections.ArrayList { 41250, 2, 4, 275, 1, 8910, 120, 226, 272, 1380 });
			
			// ID: 51250 
			data.Add(51250, new System.Collections.ArrayList { 51250, 2, 5, 275, 1, 31987, 431, 812, 977, 1800 });
			
			// ID: 41251 
			data.Add(41251, new System.Collections.ArrayList { 41251, 2, 4, 274, 1, 8339, 88, 155, 264, 1380 });
			
			// ID: 51251 
			data.Add(51251, new System.Collections.ArrayList { 51251, 2, 5, 274, 1, 29938, 316, 357, 348, 1800 });
			
			// ID: 31252 
			data.Add(31252, new System.Collections.ArrayList { 31252, 2, 3, 274, 1, 2405, 27, 47, 77, 1080 });
			
			// ID: 41252 
			data.Add(41252, new System.Collections.ArrayList { 41252, 2, 4, 274, 1, 8466, 96, 166, 272, 1380 });
			
			// ID: 51252 
			data.Add(51252, new System.Collections.ArrayList { 51252, 2, 5, 274, 1, 30393, 345, 396, 377, 1800 });
			
			// ID: 41253 
			data.Add(41253, new System.Collections.ArrayList { 41253, 2, 4, 268, 1, 8846, 113, 222, 222, 1380 });
			
			// ID: 51253 
			data.Add(51253, new System.Collections.ArrayList { 51253, 2, 5, 268, 1, 31758, 406, 797, 797, 1800 });
			
			// ID: 31254 
			data.Add(31254, new System.Collections.ArrayList { 31254, 2, 3, 268, 1, 2545, 34, 64, 70, 1080 });
			
			// ID: 41254 
			data.Add(41254, new System.Collections.ArrayList { 41254, 2, 4, 268, 1, 8959, 120, 226, 247, 1380 });
			
			// ID: 51254 
			data.Add(51254, new System.Collections.ArrayList { 51254, 2, 5, 268, 1, 32163, 431, 812, 887, 1800 });
			
			// ID: 31255 
			data.Add(31255, new System.Collections.ArrayList { 31255, 2, 3, 279, 1, 1782, 20, 47, 50, 1080 });
			
			// ID: 41255 
			data.Add(41255, new System.Collections.ArrayList { 41255, 2, 4, 279, 1, 6273, 71, 166, 176, 1380 });
		}
	}
}

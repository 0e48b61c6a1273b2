/*
 * Fills a caller-supplied dictionary with fixed rows of integer data. Each row is an ArrayList of
 * ten boxed Int32 values, stored under an int key that is also the row's first element.
 * EconomyDB13.Init is the class's single method. It takes the dictionary by reference and aliases
 * it, then repeats one block per row: set the key, build a fresh list, append ten literals in a
 * fixed position order, and add the pair. Nothing is read, computed or returned, so the only
 * effect is the growth of the caller's dictionary. The caller must pass a non-null dictionary that
 * holds none of these keys yet, because Dictionary.Add throws on a repeated key and any rows added
 * before the throw stay in it.
 */
using System.Collections.Generic;
using System.Collections;

namespace TordaRo {
	/// <summary>
	/// Static class with no fields, so it keeps no state between calls. Every row it produces lives
	/// only in the dictionary handed to Init, and callers read the data back from their own
	/// dictionary rather than from this class.
	/// </summary>
	public static class EconomyDB13 {

		/// <summary>
		/// Appends every row below to data. The parameter is passed by ref, but the body never
		/// assigns data, so the caller's variable still refers to the same dictionary afterward and
		/// sees the new entries. If data is null, the first map.Add throws NullReferenceException
		/// before anything is stored. A second call on the same dictionary throws ArgumentException
		/// at the first key, 31550, because that key is already present.
		/// </summary>
		public static void Init( ref Dictionary<int, ArrayList>data ) {
			// map is a second reference to the same Dictionary object, not a copy, so each map.Add
			// below writes straight into the caller's dictionary. Assigning a new dictionary here
			// instead would leave the caller's dictionary empty of these rows and discard them
			// when Init returns.
			Dictionary<int, ArrayList> map = data;

			// Scratch variable reused by every block. It only has to hold the current row's key
			// until the matching map.Add. A block pasted without its own key assignment would call
			// Add with the previous block's key and throw ArgumentException.
			int key;
			// Holds the row being built. It is pointed at a fresh ArrayList at the start of every
			// block. The dictionary keeps the reference it was given, so an earlier row stays
			// intact when list moves on to the next one.
			ArrayList list;
			// Row for key 31550. Positions 0 to 9 are appended in a fixed order and have no names,
			// so readers index into the list by number. Inserting, removing or reordering one Add
			// shifts every later position for that key only, and that row would then no longer
			// match the shape the other rows share.
			key = 31550;
			// A new ArrayList per block is what keeps rows apart. If a later block skipped this
			// line, it would append ten more values to the previous row's list, giving that list
			// twenty elements, and then store the same list object under two keys.
			list = new ArrayList();
			// Position 0 repeats the key, 31550, so a row passed around without its key still
			// identifies itself. The (int) cast changes nothing for an int literal but makes the
			// boxed type plain: readers must unbox with (int), because unboxing these objects as
			// long or short throws InvalidCastException.
			list.Add((int)31550);
			// Position 1 is 4 here and in every row up to key 51609. From 51610 onward it is 3;
			// for example, row 51610 starts 51610, 3, 5.
			list.Add((int)4);
			// Position 2 equals the key's leading digit in each row of this method: 31550 gives 3,
			// 41550 gives 4, 51550 gives 5 and 21552 gives 2. Editing one without the other makes
			// a row disagree with its own key.
			list.Add((int)3);
			// Position 3 is shared by neighbouring rows: 194 for keys 31550, 41550 and 51550, then
			// 193 from 31551. The code does not derive it from the key, so each block carries it
			// as its own literal.
			list.Add((int)194);
			// Position 4 holds 1 or 2 in each row added here. This first run uses 2, while the
			// rows from 41570 through 21589 use 1.
			list.Add((int)2);
			// Position 5 is 1755 here. Across the method it ranges up to 32163 (key 51627), so
			// even sums of several fields stay far inside Int32 and cannot overflow.
			list.Add((int)1755);
			// Positions 6, 7 and 8 here are 20, 50 and 50.
			list.Add((int)20);
			// Positions 7 and 8 are equal in this row but not in all rows: key 31552 holds 50 and
			// 57. Code that reads one of them cannot use the other in its place.
			list.Add((int)50);
			list.Add((int)50);
			// Position 9 goes with position 2 in each row of this method: 450 with 2, 1080 with 3,
			// 1380 with 4 and 1800 with 5. Here 3 pairs with 1080.
			list.Add((int)1080);
			// Stores the finished row. Dictionary.Add, unlike the indexer, throws
			// ArgumentException on a repeated key instead of overwriting, so a pasted block that
			// reuses a key fails on the first Init call. Rows added before the throw remain in the
			// caller's dictionary.
			map.Add(key, list);


			// Key 41550 shares position 3, 194, with 31550 and 51550. Its other values change with
			// the leading digit 4: positions 5 to 9 read 6178, 71, 176, 176, 1380 against 1755,
			// 20, 50, 50, 1080 in 31550.
			key = 41550;
			list = new ArrayList();
			list.Add((int)41550);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)194);
			list.Add((int)2);
			list.Add((int)6178);
			list.Add((int)71);
			list.Add((int)176);
			list.Add((int)176);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51550 closes the suffix-1550 group with position 2 at 5 and position 9 at 1800.
			// As in 31550 and 41550, positions 7 and 8 are equal, here 632 and 632.
			key = 51550;
			list = new ArrayList();
			list.Add((int)51550);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)194);
			list.Add((int)2);
			list.Add((int)22180);
			list.Add((int)255);
			list.Add((int)632);
			list.Add((int)632);
			list.Add((int)1800);
			map.Add(key, list);


			// A new suffix, 1551, starts here, and position 3 moves from 194 to 193. The grouping
			// by suffix is only the layout of the source; the dictionary keeps no link between
			// 31551 and 41551.
			key = 31551;
			list = new ArrayList();
			list.Add((int)31551);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)193);
			list.Add((int)2);
			list.Add((int)2375);
			list.Add((int)27);
			list.Add((int)57);
			list.Add((int)57);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41551 holds 8360, 96, 201, 201 in positions 5 to 8, while 41577 holds 8360, 96,
			// 166, 201. Rows that start alike can still differ further on, so an edit to one
			// should not be copied into another without checking each position.
			key = 41551;
			list = new ArrayList();
			list.Add((int)41551);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)193);
			list.Add((int)2);
			list.Add((int)8360);
			list.Add((int)96);
			list.Add((int)201);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51551 has 30013 at position 5. The same number appears in 51557, 51572, 51577
			// and 51630, but each is a separate literal and boxed object, so changing it here
			// affects key 51551 only.
			key = 51551;
			list = new ArrayList();
			list.Add((int)51551);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)193);
			list.Add((int)2);
			list.Add((int)30013);
			list.Add((int)345);
			list.Add((int)722);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// First row with leading digit 2: positions 2 and 9 are 2 and 450. This method adds no
			// row for 21550 or 21551, so a TryGetValue for those keys finds nothing unless other
			// code stored them.
			key = 21552;
			list = new ArrayList();
			list.Add((int)21552);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)193);
			list.Add((int)2);
			list.Add((int)539);
			list.Add((int)6);
			list.Add((int)15);
			list.Add((int)17);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31552 differs from 31550 in positions 3, 5 and 8: 193, 1795 and 57 against 194,
			// 1755 and 50. Positions 7 and 8 are unequal here, 50 and 57.
			key = 31552;
			list = new ArrayList();
			list.Add((int)31552);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)193);
			list.Add((int)2);
			list.Add((int)1795);
			list.Add((int)20);
			list.Add((int)50);
			list.Add((int)57);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41552 has 176 and 201 at positions 7 and 8. 41550 holds 176 in both places and
			// 41551 holds 201 in both. Positions 5 and 6 are 6319 and 71.
			key = 41552;
			list = new ArrayList();
			list.Add((int)41552);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)193);
			list.Add((int)2);
			list.Add((int)6319);
			list.Add((int)71);
			list.Add((int)176);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51552 has 632 and 722 at positions 7 and 8, the values that 51550 and 51551 each
			// hold twice. Position 5 is 22686.
			key = 51552;
			list = new ArrayList();
			list.Add((int)51552);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)193);
			list.Add((int)2);
			list.Add((int)22686);
			list.Add((int)255);
			list.Add((int)632);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1553 has rows only for leading digits 4 and 5; no 21553 or 31553 is added.
			// Position 3 falls to 192, and positions 7 and 8 are 222 and 134, so position 7 is the
			// larger here.
			key = 41553;
			list = new ArrayList();
			list.Add((int)41553);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)192);
			list.Add((int)2);
			list.Add((int)7614);
			list.Add((int)67);
			list.Add((int)222);
			list.Add((int)134);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51553 holds 27335, 241, 797, 482 in positions 5 to 8. Like 41553, position 7 is
			// larger than position 8, the reverse of 51552 (632, 722).
			key = 51553;
			list = new ArrayList();
			list.Add((int)51553);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)192);
			list.Add((int)2);
			list.Add((int)27335);
			list.Add((int)241);
			list.Add((int)797);
			list.Add((int)482);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1554 starts with 31554; 21554 is not added. Positions 5 to 8 are 2132, 20,
			// 50, 40, and position 3 stays 192 as in suffix 1553.
			key = 31554;
			list = new ArrayList();
			list.Add((int)31554);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)192);
			list.Add((int)2);
			list.Add((int)2132);
			list.Add((int)20);
			list.Add((int)50);
			list.Add((int)40);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41554 has 7505 at position 5. The same value appears in 41581 and 41659, where
			// positions 6 to 8 read 67, 222, 201 and 71, 226, 176.
			key = 41554;
			list = new ArrayList();
			list.Add((int)41554);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)192);
			list.Add((int)2);
			list.Add((int)7505);
			list.Add((int)71);
			list.Add((int)176);
			list.Add((int)141);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51554 has 26943 at position 5, the same as 51581, 51653 and 51659. Positions 6
			// to 8 are 255, 632, 507.
			key = 51554;
			list = new ArrayList();
			list.Add((int)51554);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)192);
			list.Add((int)2);
			list.Add((int)26943);
			list.Add((int)255);
			list.Add((int)632);
			list.Add((int)507);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 21555 holds 762, 10, 19, 19, 450. It is added after 51554, so rows follow the
			// suffix and not strict key order. Lookup ignores insertion order, and code that
			// enumerates the dictionary should not depend on the order either.
			key = 21555;
			list = new ArrayList();
			list.Add((int)21555);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)192);
			list.Add((int)2);
			list.Add((int)762);
			list.Add((int)10);
			list.Add((int)19);
			list.Add((int)19);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31555 holds 2538, 34, 64, 64. 31565 repeats positions 5 and 6 (2538, 34) but has
			// 70 and 77 at positions 7 and 8.
			key = 31555;
			list = new ArrayList();
			list.Add((int)31555);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)192);
			list.Add((int)2);
			list.Add((int)2538);
			list.Add((int)34);
			list.Add((int)64);
			list.Add((int)64);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41555 has 8934 at position 5 with 120 at position 6. Rows 41601 and 41684 pair
			// the same 8934 with 113 instead, so position 6 cannot be worked out from position 5.
			key = 41555;
			list = new ArrayList();
			list.Add((int)41555);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)192);
			list.Add((int)2);
			list.Add((int)8934);
			list.Add((int)120);
			list.Add((int)226);
			list.Add((int)226);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51555 has 32074, 431, 812, 812. Position 3 for suffix 1555 is still 192, as for
			// 1553 and 1554; it changes to 201 in the next group.
			key = 51555;
			list = new ArrayList();
			list.Add((int)51555);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)192);
			list.Add((int)2);
			list.Add((int)32074);
			list.Add((int)431);
			list.Add((int)812);
			list.Add((int)812);
			list.Add((int)1800);
			map.Add(key, list);


			// Position 3 jumps to 201 for suffix 1556, so it does not rise or fall steadily with
			// the suffix; each block's value has to be checked on its own. Positions 5 to 8 are
			// 2505, 34, 64, 84.
			key = 31556;
			list = new ArrayList();
			list.Add((int)31556);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)201);
			list.Add((int)2);
			list.Add((int)2505);
			list.Add((int)34);
			list.Add((int)64);
			list.Add((int)84);
			list.Add((int)1080);
			map.Add(key, list);


			// Keys 41556, 41589, 41623 and 41663 all hold 8818 and 120 at positions 5 and 6 but
			// differ at 7 and 8: 226/296, 247/296, 226/226 and 247/272.
			key = 41556;
			list = new ArrayList();
			list.Add((int)41556);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)201);
			list.Add((int)2);
			list.Add((int)8818);
			list.Add((int)120);
			list.Add((int)226);
			list.Add((int)296);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51556 has 1063 at position 8, a value above 1000. Rows 51589 and 51632 hold the
			// same 1063 at that position.
			key = 51556;
			list = new ArrayList();
			list.Add((int)51556);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)201);
			list.Add((int)2);
			list.Add((int)31657);
			list.Add((int)431);
			list.Add((int)812);
			list.Add((int)1063);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 21557 holds 713, 8, 14, 21. 21561 differs from it only at position 3 (203
			// against 201) and position 5 (711 against 713).
			key = 21557;
			list = new ArrayList();
			list.Add((int)21557);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)201);
			list.Add((int)2);
			list.Add((int)713);
			list.Add((int)8);
			list.Add((int)14);
			list.Add((int)21);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31557 repeats positions 5 and 6 of 31551 (2375, 27) but has 47 and 70 at
			// positions 7 and 8 instead of 57 and 57.
			key = 31557;
			list = new ArrayList();
			list.Add((int)31557);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)201);
			list.Add((int)2);
			list.Add((int)2375);
			list.Add((int)27);
			list.Add((int)47);
			list.Add((int)70);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41557 holds 8360, 96, 166, 247. Its first two of these match 41551, while
			// positions 7 and 8 differ.
			key = 41557;
			list = new ArrayList();
			list.Add((int)41557);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)201);
			list.Add((int)2);
			list.Add((int)8360);
			list.Add((int)96);
			list.Add((int)166);
			list.Add((int)247);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51557 holds 30013, 345, 596, 887. Position 5 matches 51551, and position 8 (887)
			// is larger than position 7 (596).
			key = 51557;
			list = new ArrayList();
			list.Add((int)51557);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)201);
			list.Add((int)2);
			list.Add((int)30013);
			list.Add((int)345);
			list.Add((int)596);
			list.Add((int)887);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1558 uses 200 at position 3. Key 31558 holds 2368, 27, 57, 57, while 31561
			// holds 2368, 27, 47, 70.
			key = 31558;
			list = new ArrayList();
			list.Add((int)31558);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)200);
			list.Add((int)2);
			list.Add((int)2368);
			list.Add((int)27);
			list.Add((int)57);
			list.Add((int)57);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41558 holds 8336, 96, 201, 201, with the same position 5 as 41561 and 41640.
			key = 41558;
			list = new ArrayList();
			list.Add((int)41558);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)200);
			list.Add((int)2);
			list.Add((int)8336);
			list.Add((int)96);
			list.Add((int)201);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51558 holds 29927, 345, 722, 722. Position 5 recurs in 51561 and 51640 with
			// different positions 7 and 8.
			key = 51558;
			list = new ArrayList();
			list.Add((int)51558);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)200);
			list.Add((int)2);
			list.Add((int)29927);
			list.Add((int)345);
			list.Add((int)722);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 21559 holds 495, 4, 14, 14, 450. Position 6 is 4 here, against 6, 8 or 10 in
			// other leading-2 rows such as 21552, 21557 and 21555.
			key = 21559;
			list = new ArrayList();
			list.Add((int)21559);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)200);
			list.Add((int)2);
			list.Add((int)495);
			list.Add((int)4);
			list.Add((int)14);
			list.Add((int)14);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31559 holds 1649, 14, 47, 47. 31560 keeps positions 5 to 7 but has 40 at
			// position 8.
			key = 31559;
			list = new ArrayList();
			list.Add((int)31559);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)200);
			list.Add((int)2);
			list.Add((int)1649);
			list.Add((int)14);
			list.Add((int)47);
			list.Add((int)47);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41559 holds 5805, 50, 166, 166, and 41560 and 41626 reuse 5805 and 50.
			key = 41559;
			list = new ArrayList();
			list.Add((int)41559);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)200);
			list.Add((int)2);
			list.Add((int)5805);
			list.Add((int)50);
			list.Add((int)166);
			list.Add((int)166);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51559 holds 20840, 180, 596, 596. The same four values appear in 51626 in a
			// different order of positions 7 and 8 (632, 596).
			key = 51559;
			list = new ArrayList();
			list.Add((int)51559);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)200);
			list.Add((int)2);
			list.Add((int)20840);
			list.Add((int)180);
			list.Add((int)596);
			list.Add((int)596);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1560 uses 203 at position 3. Key 31560 copies positions 5 to 7 of 31559
			// (1649, 14, 47) and changes position 8 from 47 to 40.
			key = 31560;
			list = new ArrayList();
			list.Add((int)31560);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)203);
			list.Add((int)2);
			list.Add((int)1649);
			list.Add((int)14);
			list.Add((int)47);
			list.Add((int)40);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41560 holds 5805, 50, 166, 141. It matches 41559 up to position 7, and position
			// 8 is 141 instead of 166.
			key = 41560;
			list = new ArrayList();
			list.Add((int)41560);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)203);
			list.Add((int)2);
			list.Add((int)5805);
			list.Add((int)50);
			list.Add((int)166);
			list.Add((int)141);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51560 holds 20840, 180, 596, 507, matching 51559 except at position 8.
			key = 51560;
			list = new ArrayList();
			list.Add((int)51560);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)203);
			list.Add((int)2);
			list.Add((int)20840);
			list.Add((int)180);
			list.Add((int)596);
			list.Add((int)507);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 21561 holds 711, 8, 14, 21. Set beside 21557 (713, 8, 14, 21), this shows how
			// close two rows can be, so a lookup under a mistyped key can return data that looks
			// plausible.
			key = 21561;
			list = new ArrayList();
			list.Add((int)21561);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)203);
			list.Add((int)2);
			list.Add((int)711);
			list.Add((int)8);
			list.Add((int)14);
			list.Add((int)21);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31561 holds 2368, 27, 47, 70, which is 31557's pattern with position 5 at 2368
			// instead of 2375.
			key = 31561;
			list = new ArrayList();
			list.Add((int)31561);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)203);
			list.Add((int)2);
			list.Add((int)2368);
			list.Add((int)27);
			list.Add((int)47);
			list.Add((int)70);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41561 holds 8336, 96, 166, 247: 41557's positions 6 to 8 with position 5 at
			// 8336.
			key = 41561;
			list = new ArrayList();
			list.Add((int)41561);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)203);
			list.Add((int)2);
			list.Add((int)8336);
			list.Add((int)96);
			list.Add((int)166);
			list.Add((int)247);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51561 holds 29927, 345, 596, 887: 51557's positions 6 to 8 with 29927 in place
			// of 30013.
			key = 51561;
			list = new ArrayList();
			list.Add((int)51561);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)203);
			list.Add((int)2);
			list.Add((int)29927);
			list.Add((int)345);
			list.Add((int)596);
			list.Add((int)887);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1562 uses 202 at position 3. Key 31562 holds 1775, 20, 57, 40.
			key = 31562;
			list = new ArrayList();
			list.Add((int)31562);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)202);
			list.Add((int)2);
			list.Add((int)1775);
			list.Add((int)20);
			list.Add((int)57);
			list.Add((int)40);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41562 holds 6248, 71, 201, 141. 41607 has the same positions 5, 6 and 8 but 176
			// at position 7.
			key = 41562;
			list = new ArrayList();
			list.Add((int)41562);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)202);
			list.Add((int)2);
			list.Add((int)6248);
			list.Add((int)71);
			list.Add((int)201);
			list.Add((int)141);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51562 holds 22431, 255, 722, 507, and 51607 has 632 in place of 722.
			key = 51562;
			list = new ArrayList();
			list.Add((int)51562);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)202);
			list.Add((int)2);
			list.Add((int)22431);
			list.Add((int)255);
			list.Add((int)722);
			list.Add((int)507);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 21563 holds 758, 10, 17, 23. The same position 5 appears in 21571 and 21591 with
			// different positions 7 and 8.
			key = 21563;
			list = new ArrayList();
			list.Add((int)21563);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)202);
			list.Add((int)2);
			list.Add((int)758);
			list.Add((int)10);
			list.Add((int)17);
			list.Add((int)23);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31563 holds 2525, 34, 57, 77. 31571 and 31591 reuse 2525 and 34 and end in 64 or
			// 64, 64.
			key = 31563;
			list = new ArrayList();
			list.Add((int)31563);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)202);
			list.Add((int)2);
			list.Add((int)2525);
			list.Add((int)34);
			list.Add((int)57);
			list.Add((int)77);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41563 holds 8888, 120, 201, 272. 41571 and 41591 keep 8888 and 120 with
			// different positions 7 and 8.
			key = 41563;
			list = new ArrayList();
			list.Add((int)41563);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)202);
			list.Add((int)2);
			list.Add((int)8888);
			list.Add((int)120);
			list.Add((int)201);
			list.Add((int)272);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51563 holds 31908, 431, 722, 977. Position 8 here is 977, against 812 in 51571
			// and 51591.
			key = 51563;
			list = new ArrayList();
			list.Add((int)51563);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)202);
			list.Add((int)2);
			list.Add((int)31908);
			list.Add((int)431);
			list.Add((int)722);
			list.Add((int)977);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1564 uses 206 at position 3. Key 21564 holds 715, 8, 15, 19.
			key = 21564;
			list = new ArrayList();
			list.Add((int)21564);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)206);
			list.Add((int)2);
			list.Add((int)715);
			list.Add((int)8);
			list.Add((int)15);
			list.Add((int)19);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31564 holds 2381, 27, 50, 64. 31619, 31645, 31661 and 31675 reuse 2381 and 27.
			key = 31564;
			list = new ArrayList();
			list.Add((int)31564);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)206);
			list.Add((int)2);
			list.Add((int)2381);
			list.Add((int)27);
			list.Add((int)50);
			list.Add((int)64);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41564 holds 8382, 96, 176, 226. 41661 holds the same positions 5 to 8.
			key = 41564;
			list = new ArrayList();
			list.Add((int)41564);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)206);
			list.Add((int)2);
			list.Add((int)8382);
			list.Add((int)96);
			list.Add((int)176);
			list.Add((int)226);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51564 holds 30092, 345, 632, 812. 51661 repeats positions 5 to 8 exactly, so
			// only positions 1 to 4 tell the two rows apart (4, 5, 206, 2 here against 3, 5, 31,
			// 1).
			key = 51564;
			list = new ArrayList();
			list.Add((int)51564);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)206);
			list.Add((int)2);
			list.Add((int)30092);
			list.Add((int)345);
			list.Add((int)632);
			list.Add((int)812);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1565 uses 207 at position 3. Key 21565 holds 762, 10, 21, 23, with the same
			// position 5 as 21555.
			key = 21565;
			list = new ArrayList();
			list.Add((int)21565);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)207);
			list.Add((int)2);
			list.Add((int)762);
			list.Add((int)10);
			list.Add((int)21);
			list.Add((int)23);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31565 holds 2538, 34, 70, 77.
			key = 31565;
			list = new ArrayList();
			list.Add((int)31565);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)207);
			list.Add((int)2);
			list.Add((int)2538);
			list.Add((int)34);
			list.Add((int)70);
			list.Add((int)77);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41565 holds 8934, 120, 247, 272.
			key = 41565;
			list = new ArrayList();
			list.Add((int)41565);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)207);
			list.Add((int)2);
			list.Add((int)8934);
			list.Add((int)120);
			list.Add((int)247);
			list.Add((int)272);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51565 holds 32074, 431, 887, 977. Position 5 is the same as in 51555, 51601 and
			// 51684.
			key = 51565;
			list = new ArrayList();
			list.Add((int)51565);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)207);
			list.Add((int)2);
			list.Add((int)32074);
			list.Add((int)431);
			list.Add((int)887);
			list.Add((int)977);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1566 has only this leading-5 row, with 208 at position 3. Positions 7 and 8
			// read 718 and 431, so position 7 is the larger.
			key = 51566;
			list = new ArrayList();
			list.Add((int)51566);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)208);
			list.Add((int)2);
			list.Add((int)24628);
			list.Add((int)216);
			list.Add((int)718);
			list.Add((int)431);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1567 has rows for 4 and 5 only. Key 41567 holds 8406, 88, 155, 201.
			key = 41567;
			list = new ArrayList();
			list.Add((int)41567);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)208);
			list.Add((int)2);
			list.Add((int)8406);
			list.Add((int)88);
			list.Add((int)155);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51567 holds 30178, 316, 557, 722. 51575, 51586, 51600, 51658 and 51665 use the
			// same position 5.
			key = 51567;
			list = new ArrayList();
			list.Add((int)51567);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)208);
			list.Add((int)2);
			list.Add((int)30178);
			list.Add((int)316);
			list.Add((int)557);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31568 holds 1755, 20, 57, 40. Position 5 matches 31550, and positions 7 and 8
			// differ from it.
			key = 31568;
			list = new ArrayList();
			list.Add((int)31568);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)208);
			list.Add((int)2);
			list.Add((int)1755);
			list.Add((int)20);
			list.Add((int)57);
			list.Add((int)40);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41568 holds 6178, 71, 201, 141, with the same position 5 as 41550.
			key = 41568;
			list = new ArrayList();
			list.Add((int)41568);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)208);
			list.Add((int)2);
			list.Add((int)6178);
			list.Add((int)71);
			list.Add((int)201);
			list.Add((int)141);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51568 holds 22180, 255, 722, 507, with position 5 as in 51550 and 51667.
			key = 51568;
			list = new ArrayList();
			list.Add((int)51568);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)208);
			list.Add((int)2);
			list.Add((int)22180);
			list.Add((int)255);
			list.Add((int)722);
			list.Add((int)507);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1569 has only this row, with 188 at position 3. Its position 5, 19457, is the
			// smallest among the leading-5 rows here.
			key = 51569;
			list = new ArrayList();
			list.Add((int)51569);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)188);
			list.Add((int)2);
			list.Add((int)19457);
			list.Add((int)207);
			list.Add((int)550);
			list.Add((int)620);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 41570 is the first row whose position 4 is 1; position 3 drops to 148. Positions
			// 5 to 8 are 8955, 113, 201, 264.
			key = 41570;
			list = new ArrayList();
			list.Add((int)41570);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)148);
			list.Add((int)1);
			list.Add((int)8955);
			list.Add((int)113);
			list.Add((int)201);
			list.Add((int)264);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51570 holds 32149, 406, 722, 948 with position 4 at 1.
			key = 51570;
			list = new ArrayList();
			list.Add((int)51570);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)148);
			list.Add((int)1);
			list.Add((int)32149);
			list.Add((int)406);
			list.Add((int)722);
			list.Add((int)948);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 21571 holds 758, 10, 17, 19. It is 21563 except at position 3 (148 against 202),
			// position 4 (1 against 2) and position 8 (19 against 23).
			key = 21571;
			list = new ArrayList();
			list.Add((int)21571);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)148);
			list.Add((int)1);
			list.Add((int)758);
			list.Add((int)10);
			list.Add((int)17);
			list.Add((int)19);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31571 holds 2525, 34, 57, 64: 31563 with 64 in place of 77 at position 8.
			key = 31571;
			list = new ArrayList();
			list.Add((int)31571);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)148);
			list.Add((int)1);
			list.Add((int)2525);
			list.Add((int)34);
			list.Add((int)57);
			list.Add((int)64);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41571 holds 8888, 120, 201, 226: 41563 with position 8 at 226 instead of 272.
			key = 41571;
			list = new ArrayList();
			list.Add((int)41571);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)148);
			list.Add((int)1);
			list.Add((int)8888);
			list.Add((int)120);
			list.Add((int)201);
			list.Add((int)226);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51571 holds 31908, 431, 722, 812: 51563 with 812 in place of 977.
			key = 51571;
			list = new ArrayList();
			list.Add((int)51571);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)148);
			list.Add((int)1);
			list.Add((int)31908);
			list.Add((int)431);
			list.Add((int)722);
			list.Add((int)812);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1572 uses 126 at position 3 and has rows for 4 and 5 only. Key 41572 holds
			// 8360, 88, 176, 201.
			key = 41572;
			list = new ArrayList();
			list.Add((int)41572);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)126);
			list.Add((int)1);
			list.Add((int)8360);
			list.Add((int)88);
			list.Add((int)176);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51572 holds 30013, 316, 632, 722. Position 6 is 316 here and 345 in 51551.
			key = 51572;
			list = new ArrayList();
			list.Add((int)51572);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)126);
			list.Add((int)1);
			list.Add((int)30013);
			list.Add((int)316);
			list.Add((int)632);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31573 holds 1795, 20, 57, 40. Position 5 matches 31552.
			key = 31573;
			list = new ArrayList();
			list.Add((int)31573);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)126);
			list.Add((int)1);
			list.Add((int)1795);
			list.Add((int)20);
			list.Add((int)57);
			list.Add((int)40);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41573 holds 6319, 71, 201, 141. Positions 5 to 8 match 41654 exactly.
			key = 41573;
			list = new ArrayList();
			list.Add((int)41573);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)126);
			list.Add((int)1);
			list.Add((int)6319);
			list.Add((int)71);
			list.Add((int)201);
			list.Add((int)141);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51573 holds 22686, 255, 722, 507, the same as 51654.
			key = 51573;
			list = new ArrayList();
			list.Add((int)51573);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)126);
			list.Add((int)1);
			list.Add((int)22686);
			list.Add((int)255);
			list.Add((int)722);
			list.Add((int)507);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1574 uses 125 at position 3. Key 41574 holds 8867, 113, 222, 264.
			key = 41574;
			list = new ArrayList();
			list.Add((int)41574);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)125);
			list.Add((int)1);
			list.Add((int)8867);
			list.Add((int)113);
			list.Add((int)222);
			list.Add((int)264);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51574 holds 31833, 406, 797, 948.
			key = 51574;
			list = new ArrayList();
			list.Add((int)51574);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)125);
			list.Add((int)1);
			list.Add((int)31833);
			list.Add((int)406);
			list.Add((int)797);
			list.Add((int)948);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31575 holds 2388, 27, 50, 57. 31586, 31600 and 31665 reuse 2388 and 27.
			key = 31575;
			list = new ArrayList();
			list.Add((int)31575);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)125);
			list.Add((int)1);
			list.Add((int)2388);
			list.Add((int)27);
			list.Add((int)50);
			list.Add((int)57);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41575 holds 8406, 96, 176, 201.
			key = 41575;
			list = new ArrayList();
			list.Add((int)41575);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)125);
			list.Add((int)1);
			list.Add((int)8406);
			list.Add((int)96);
			list.Add((int)176);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51575 holds 30178, 345, 632, 722.
			key = 51575;
			list = new ArrayList();
			list.Add((int)51575);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)125);
			list.Add((int)1);
			list.Add((int)30178);
			list.Add((int)345);
			list.Add((int)632);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1576 uses 137 at position 3. Key 21576 holds 647, 6, 17, 14, so position 7 is
			// the larger of 7 and 8.
			key = 21576;
			list = new ArrayList();
			list.Add((int)21576);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)137);
			list.Add((int)1);
			list.Add((int)647);
			list.Add((int)6);
			list.Add((int)17);
			list.Add((int)14);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31576 holds 2155, 20, 57, 47.
			key = 31576;
			list = new ArrayList();
			list.Add((int)31576);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)137);
			list.Add((int)1);
			list.Add((int)2155);
			list.Add((int)20);
			list.Add((int)57);
			list.Add((int)47);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41576 holds 7586, 71, 201, 166.
			key = 41576;
			list = new ArrayList();
			list.Add((int)41576);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)137);
			list.Add((int)1);
			list.Add((int)7586);
			list.Add((int)71);
			list.Add((int)201);
			list.Add((int)166);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51576 holds 27234, 255, 722, 596.
			key = 51576;
			list = new ArrayList();
			list.Add((int)51576);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)137);
			list.Add((int)1);
			list.Add((int)27234);
			list.Add((int)255);
			list.Add((int)722);
			list.Add((int)596);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1577 uses 135 at position 3 and has no leading-2 row. Key 31577 holds 2375,
			// 27, 47, 57.
			key = 31577;
			list = new ArrayList();
			list.Add((int)31577);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)135);
			list.Add((int)1);
			list.Add((int)2375);
			list.Add((int)27);
			list.Add((int)47);
			list.Add((int)57);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41577 holds 8360, 96, 166, 201.
			key = 41577;
			list = new ArrayList();
			list.Add((int)41577);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)135);
			list.Add((int)1);
			list.Add((int)8360);
			list.Add((int)96);
			list.Add((int)166);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51577 holds 30013, 345, 596, 722.
			key = 51577;
			list = new ArrayList();
			list.Add((int)51577);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)135);
			list.Add((int)1);
			list.Add((int)30013);
			list.Add((int)345);
			list.Add((int)596);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 21578 holds 644, 6, 17, 15 and shares 135 at position 3 with suffix 1577.
			key = 21578;
			list = new ArrayList();
			list.Add((int)21578);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)135);
			list.Add((int)1);
			list.Add((int)644);
			list.Add((int)6);
			list.Add((int)17);
			list.Add((int)15);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31578 holds 2145, 20, 57, 50. 31597 uses the same positions 5 to 7 with 47 at
			// position 8.
			key = 31578;
			list = new ArrayList();
			list.Add((int)31578);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)135);
			list.Add((int)1);
			list.Add((int)2145);
			list.Add((int)20);
			list.Add((int)57);
			list.Add((int)50);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41578 holds 7551, 71, 201, 176.
			key = 41578;
			list = new ArrayList();
			list.Add((int)41578);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)135);
			list.Add((int)1);
			list.Add((int)7551);
			list.Add((int)71);
			list.Add((int)201);
			list.Add((int)176);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51578 holds 27109, 255, 722, 632. 51597 and 51649 reuse position 5 with other
			// values at 8.
			key = 51578;
			list = new ArrayList();
			list.Add((int)51578);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)135);
			list.Add((int)1);
			list.Add((int)27109);
			list.Add((int)255);
			list.Add((int)722);
			list.Add((int)632);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1579 uses 134 at position 3. Key 31579 holds 1639, 14, 50, 50.
			key = 31579;
			list = new ArrayList();
			list.Add((int)31579);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)134);
			list.Add((int)1);
			list.Add((int)1639);
			list.Add((int)14);
			list.Add((int)50);
			list.Add((int)50);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41579 holds 5770, 50, 176, 176. 5770 recurs in many leading-4 rows, for example
			// 41596, 41598 and 41629.
			key = 41579;
			list = new ArrayList();
			list.Add((int)41579);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)134);
			list.Add((int)1);
			list.Add((int)5770);
			list.Add((int)50);
			list.Add((int)176);
			list.Add((int)176);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51579 holds 20715, 180, 632, 632.
			key = 51579;
			list = new ArrayList();
			list.Add((int)51579);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)134);
			list.Add((int)1);
			list.Add((int)20715);
			list.Add((int)180);
			list.Add((int)632);
			list.Add((int)632);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 21580 holds 490, 4, 15, 15. 21646 holds 490, 4, 14, 14, so the two differ at
			// positions 7 and 8 as well as in positions 1, 3 and 4.
			key = 21580;
			list = new ArrayList();
			list.Add((int)21580);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)134);
			list.Add((int)1);
			list.Add((int)490);
			list.Add((int)4);
			list.Add((int)15);
			list.Add((int)15);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31580 holds 1632, 14, 50, 50, matching 31579 except for position 5 (1632 against
			// 1639).
			key = 31580;
			list = new ArrayList();
			list.Add((int)31580);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)134);
			list.Add((int)1);
			list.Add((int)1632);
			list.Add((int)14);
			list.Add((int)50);
			list.Add((int)50);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41580 holds 5745, 50, 176, 176, which is 41579 with position 5 at 5745.
			key = 41580;
			list = new ArrayList();
			list.Add((int)41580);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)134);
			list.Add((int)1);
			list.Add((int)5745);
			list.Add((int)50);
			list.Add((int)176);
			list.Add((int)176);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51580 holds 20625, 180, 632, 632, which is 51579 with position 5 at 20625.
			key = 51580;
			list = new ArrayList();
			list.Add((int)51580);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)134);
			list.Add((int)1);
			list.Add((int)20625);
			list.Add((int)180);
			list.Add((int)632);
			list.Add((int)632);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1581 uses 133 at position 3. Key 41581 holds 7505, 67, 222, 201.
			key = 41581;
			list = new ArrayList();
			list.Add((int)41581);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)133);
			list.Add((int)1);
			list.Add((int)7505);
			list.Add((int)67);
			list.Add((int)222);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51581 holds 26943, 241, 797, 722.
			key = 51581;
			list = new ArrayList();
			list.Add((int)51581);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)133);
			list.Add((int)1);
			list.Add((int)26943);
			list.Add((int)241);
			list.Add((int)797);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 21582 holds 531, 6, 17, 17 with position 3 at 133.
			key = 21582;
			list = new ArrayList();
			list.Add((int)21582);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)133);
			list.Add((int)1);
			list.Add((int)531);
			list.Add((int)6);
			list.Add((int)17);
			list.Add((int)17);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31582 holds 1769, 20, 57, 57.
			key = 31582;
			list = new ArrayList();
			list.Add((int)31582);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)133);
			list.Add((int)1);
			list.Add((int)1769);
			list.Add((int)20);
			list.Add((int)57);
			list.Add((int)57);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41582 holds 6227, 71, 201, 201. 41625 and 41674 reuse 6227 with 67 at position
			// 6.
			key = 41582;
			list = new ArrayList();
			list.Add((int)41582);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)133);
			list.Add((int)1);
			list.Add((int)6227);
			list.Add((int)71);
			list.Add((int)201);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51582 holds 22355, 255, 722, 722.
			key = 51582;
			list = new ArrayList();
			list.Add((int)51582);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)133);
			list.Add((int)1);
			list.Add((int)22355);
			list.Add((int)255);
			list.Add((int)722);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1583 uses 147 at position 3, higher than 133 for 1582, which again shows
			// position 3 does not follow the suffix. Key 21583 holds 649, 6, 17, 15.
			key = 21583;
			list = new ArrayList();
			list.Add((int)21583);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)147);
			list.Add((int)1);
			list.Add((int)649);
			list.Add((int)6);
			list.Add((int)17);
			list.Add((int)15);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31583 holds 2162, 20, 57, 50. 31587 has the same positions 5 to 7 and 47 at
			// position 8.
			key = 31583;
			list = new ArrayList();
			list.Add((int)31583);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)147);
			list.Add((int)1);
			list.Add((int)2162);
			list.Add((int)20);
			list.Add((int)57);
			list.Add((int)50);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41583 holds 7611, 71, 201, 176.
			key = 41583;
			list = new ArrayList();
			list.Add((int)41583);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)147);
			list.Add((int)1);
			list.Add((int)7611);
			list.Add((int)71);
			list.Add((int)201);
			list.Add((int)176);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51583 holds 27324, 255, 722, 632.
			key = 51583;
			list = new ArrayList();
			list.Add((int)51583);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)147);
			list.Add((int)1);
			list.Add((int)27324);
			list.Add((int)255);
			list.Add((int)722);
			list.Add((int)632);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1584 uses 146 at position 3. Key 21584 holds 651, 6, 15, 17; 21588 reuses 651
			// and 6 with 19 and 14.
			key = 21584;
			list = new ArrayList();
			list.Add((int)21584);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)146);
			list.Add((int)1);
			list.Add((int)651);
			list.Add((int)6);
			list.Add((int)15);
			list.Add((int)17);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31584 holds 2168, 20, 50, 57.
			key = 31584;
			list = new ArrayList();
			list.Add((int)31584);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)146);
			list.Add((int)1);
			list.Add((int)2168);
			list.Add((int)20);
			list.Add((int)50);
			list.Add((int)57);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41584 holds 7632, 71, 176, 201. 41588 and 41673 reuse 7632 and 71.
			key = 41584;
			list = new ArrayList();
			list.Add((int)41584);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)146);
			list.Add((int)1);
			list.Add((int)7632);
			list.Add((int)71);
			list.Add((int)176);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51584 holds 27399, 255, 632, 722.
			key = 51584;
			list = new ArrayList();
			list.Add((int)51584);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)146);
			list.Add((int)1);
			list.Add((int)27399);
			list.Add((int)255);
			list.Add((int)632);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1585 uses 144 at position 3. Key 21585 holds 760, 10, 17, 23.
			key = 21585;
			list = new ArrayList();
			list.Add((int)21585);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)144);
			list.Add((int)1);
			list.Add((int)760);
			list.Add((int)10);
			list.Add((int)17);
			list.Add((int)23);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31585 holds 2531, 34, 57, 77. Position 5 matches 31599 and 31632.
			key = 31585;
			list = new ArrayList();
			list.Add((int)31585);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)144);
			list.Add((int)1);
			list.Add((int)2531);
			list.Add((int)34);
			list.Add((int)57);
			list.Add((int)77);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41585 holds 8910, 120, 201, 272.
			key = 41585;
			list = new ArrayList();
			list.Add((int)41585);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)144);
			list.Add((int)1);
			list.Add((int)8910);
			list.Add((int)120);
			list.Add((int)201);
			list.Add((int)272);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51585 holds 31987, 431, 722, 977.
			key = 51585;
			list = new ArrayList();
			list.Add((int)51585);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)144);
			list.Add((int)1);
			list.Add((int)31987);
			list.Add((int)431);
			list.Add((int)722);
			list.Add((int)977);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1586 uses 143 at position 3. Key 21586 holds 717, 8, 14, 19, exactly as 21600
			// does.
			key = 21586;
			list = new ArrayList();
			list.Add((int)21586);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)143);
			list.Add((int)1);
			list.Add((int)717);
			list.Add((int)8);
			list.Add((int)14);
			list.Add((int)19);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31586 holds 2388, 27, 47, 64, also identical in positions 5 to 8 to 31600.
			key = 31586;
			list = new ArrayList();
			list.Add((int)31586);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)143);
			list.Add((int)1);
			list.Add((int)2388);
			list.Add((int)27);
			list.Add((int)47);
			list.Add((int)64);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41586 holds 8406, 96, 166, 226, the same as 41600.
			key = 41586;
			list = new ArrayList();
			list.Add((int)41586);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)143);
			list.Add((int)1);
			list.Add((int)8406);
			list.Add((int)96);
			list.Add((int)166);
			list.Add((int)226);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51586 holds 30178, 345, 596, 812, again matching 51600. The two suffixes differ
			// only in positions 1 to 4.
			key = 51586;
			list = new ArrayList();
			list.Add((int)51586);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)143);
			list.Add((int)1);
			list.Add((int)30178);
			list.Add((int)345);
			list.Add((int)596);
			list.Add((int)812);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1587 uses 141 at position 3. Key 21587 holds 649, 6, 17, 14.
			key = 21587;
			list = new ArrayList();
			list.Add((int)21587);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)141);
			list.Add((int)1);
			list.Add((int)649);
			list.Add((int)6);
			list.Add((int)17);
			list.Add((int)14);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31587 holds 2162, 20, 57, 47.
			key = 31587;
			list = new ArrayList();
			list.Add((int)31587);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)141);
			list.Add((int)1);
			list.Add((int)2162);
			list.Add((int)20);
			list.Add((int)57);
			list.Add((int)47);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41587 holds 7611, 71, 201, 166.
			key = 41587;
			list = new ArrayList();
			list.Add((int)41587);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)141);
			list.Add((int)1);
			list.Add((int)7611);
			list.Add((int)71);
			list.Add((int)201);
			list.Add((int)166);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51587 holds 27324, 255, 722, 596.
			key = 51587;
			list = new ArrayList();
			list.Add((int)51587);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)141);
			list.Add((int)1);
			list.Add((int)27324);
			list.Add((int)255);
			list.Add((int)722);
			list.Add((int)596);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1588 uses 142 at position 3. Key 21588 holds 651, 6, 19, 14.
			key = 21588;
			list = new ArrayList();
			list.Add((int)21588);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)142);
			list.Add((int)1);
			list.Add((int)651);
			list.Add((int)6);
			list.Add((int)19);
			list.Add((int)14);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31588 holds 2168, 20, 64, 47.
			key = 31588;
			list = new ArrayList();
			list.Add((int)31588);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)142);
			list.Add((int)1);
			list.Add((int)2168);
			list.Add((int)20);
			list.Add((int)64);
			list.Add((int)47);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41588 holds 7632, 71, 226, 166.
			key = 41588;
			list = new ArrayList();
			list.Add((int)41588);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)142);
			list.Add((int)1);
			list.Add((int)7632);
			list.Add((int)71);
			list.Add((int)226);
			list.Add((int)166);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51588 holds 27399, 255, 812, 596.
			key = 51588;
			list = new ArrayList();
			list.Add((int)51588);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)142);
			list.Add((int)1);
			list.Add((int)27399);
			list.Add((int)255);
			list.Add((int)812);
			list.Add((int)596);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1589 uses 139 at position 3. Key 21589 holds 752, 10, 21, 25; its position 8,
			// 25, is the largest among the leading-2 rows.
			key = 21589;
			list = new ArrayList();
			list.Add((int)21589);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)139);
			list.Add((int)1);
			list.Add((int)752);
			list.Add((int)10);
			list.Add((int)21);
			list.Add((int)25);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31589 holds 2505, 34, 70, 84.
			key = 31589;
			list = new ArrayList();
			list.Add((int)31589);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)139);
			list.Add((int)1);
			list.Add((int)2505);
			list.Add((int)34);
			list.Add((int)70);
			list.Add((int)84);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41589 holds 8818, 120, 247, 296.
			key = 41589;
			list = new ArrayList();
			list.Add((int)41589);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)139);
			list.Add((int)1);
			list.Add((int)8818);
			list.Add((int)120);
			list.Add((int)247);
			list.Add((int)296);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51589 holds 31657, 431, 887, 1063.
			key = 51589;
			list = new ArrayList();
			list.Add((int)51589);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)139);
			list.Add((int)1);
			list.Add((int)31657);
			list.Add((int)431);
			list.Add((int)887);
			list.Add((int)1063);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1590 switches position 4 back to 2 and uses 184 at position 3. Key 41590
			// holds 7593, 67, 201, 155.
			key = 41590;
			list = new ArrayList();
			list.Add((int)41590);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)184);
			list.Add((int)2);
			list.Add((int)7593);
			list.Add((int)67);
			list.Add((int)201);
			list.Add((int)155);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51590 holds 27259, 241, 722, 557.
			key = 51590;
			list = new ArrayList();
			list.Add((int)51590);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)184);
			list.Add((int)2);
			list.Add((int)27259);
			list.Add((int)241);
			list.Add((int)722);
			list.Add((int)557);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 21591 holds 758, 10, 19, 19.
			key = 21591;
			list = new ArrayList();
			list.Add((int)21591);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)184);
			list.Add((int)2);
			list.Add((int)758);
			list.Add((int)10);
			list.Add((int)19);
			list.Add((int)19);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31591 holds 2525, 34, 64, 64.
			key = 31591;
			list = new ArrayList();
			list.Add((int)31591);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)184);
			list.Add((int)2);
			list.Add((int)2525);
			list.Add((int)34);
			list.Add((int)64);
			list.Add((int)64);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41591 holds 8888, 120, 226, 226.
			key = 41591;
			list = new ArrayList();
			list.Add((int)41591);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)184);
			list.Add((int)2);
			list.Add((int)8888);
			list.Add((int)120);
			list.Add((int)226);
			list.Add((int)226);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51591 holds 31908, 431, 812, 812.
			key = 51591;
			list = new ArrayList();
			list.Add((int)51591);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)184);
			list.Add((int)2);
			list.Add((int)31908);
			list.Add((int)431);
			list.Add((int)812);
			list.Add((int)812);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1592 uses 185 at position 3 and has rows for 4 and 5 only. Key 41592 holds
			// 5875, 46, 134, 176.
			key = 41592;
			list = new ArrayList();
			list.Add((int)41592);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)185);
			list.Add((int)2);
			list.Add((int)5875);
			list.Add((int)46);
			list.Add((int)134);
			list.Add((int)176);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51592 holds 21092, 166, 482, 632.
			key = 51592;
			list = new ArrayList();
			list.Add((int)51592);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)185);
			list.Add((int)2);
			list.Add((int)21092);
			list.Add((int)166);
			list.Add((int)482);
			list.Add((int)632);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31593 holds 2511, 34, 57, 77 under position 3 185; 21593 is not added.
			key = 31593;
			list = new ArrayList();
			list.Add((int)31593);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)185);
			list.Add((int)2);
			list.Add((int)2511);
			list.Add((int)34);
			list.Add((int)57);
			list.Add((int)77);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41593 holds 8839, 120, 201, 272.
			key = 41593;
			list = new ArrayList();
			list.Add((int)41593);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)185);
			list.Add((int)2);
			list.Add((int)8839);
			list.Add((int)120);
			list.Add((int)201);
			list.Add((int)272);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51593 holds 31733, 431, 722, 977.
			key = 51593;
			list = new ArrayList();
			list.Add((int)51593);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)185);
			list.Add((int)2);
			list.Add((int)31733);
			list.Add((int)431);
			list.Add((int)722);
			list.Add((int)977);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1594 uses 186 at position 3. Key 41594 holds 5766, 46, 134, 176, differing
			// from 41592 only in positions 3 and 5.
			key = 41594;
			list = new ArrayList();
			list.Add((int)41594);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)186);
			list.Add((int)2);
			list.Add((int)5766);
			list.Add((int)46);
			list.Add((int)134);
			list.Add((int)176);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51594 holds 20700, 166, 482, 632.
			key = 51594;
			list = new ArrayList();
			list.Add((int)51594);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)186);
			list.Add((int)2);
			list.Add((int)20700);
			list.Add((int)166);
			list.Add((int)482);
			list.Add((int)632);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31595 holds 1662, 14, 40, 57.
			key = 31595;
			list = new ArrayList();
			list.Add((int)31595);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)186);
			list.Add((int)2);
			list.Add((int)1662);
			list.Add((int)14);
			list.Add((int)40);
			list.Add((int)57);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41595 holds 5851, 50, 141, 201.
			key = 41595;
			list = new ArrayList();
			list.Add((int)41595);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)186);
			list.Add((int)2);
			list.Add((int)5851);
			list.Add((int)50);
			list.Add((int)141);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51595 holds 21006, 180, 507, 722.
			key = 51595;
			list = new ArrayList();
			list.Add((int)51595);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)186);
			list.Add((int)2);
			list.Add((int)21006);
			list.Add((int)180);
			list.Add((int)507);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1596 uses 197 at position 3. Key 21596 holds 492, 4, 12, 15. 21598, 21648 and
			// 21657 reuse 492 and 4.
			key = 21596;
			list = new ArrayList();
			list.Add((int)21596);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)197);
			list.Add((int)2);
			list.Add((int)492);
			list.Add((int)4);
			list.Add((int)12);
			list.Add((int)15);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31596 holds 1639, 14, 40, 50.
			key = 31596;
			list = new ArrayList();
			list.Add((int)31596);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)197);
			list.Add((int)2);
			list.Add((int)1639);
			list.Add((int)14);
			list.Add((int)40);
			list.Add((int)50);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41596 holds 5770, 50, 141, 176.
			key = 41596;
			list = new ArrayList();
			list.Add((int)41596);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)197);
			list.Add((int)2);
			list.Add((int)5770);
			list.Add((int)50);
			list.Add((int)141);
			list.Add((int)176);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51596 holds 20715, 180, 507, 632.
			key = 51596;
			list = new ArrayList();
			list.Add((int)51596);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)197);
			list.Add((int)2);
			list.Add((int)20715);
			list.Add((int)180);
			list.Add((int)507);
			list.Add((int)632);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1597 uses 194 at position 3. Key 31597 holds 2145, 20, 57, 47.
			key = 31597;
			list = new ArrayList();
			list.Add((int)31597);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)194);
			list.Add((int)2);
			list.Add((int)2145);
			list.Add((int)20);
			list.Add((int)57);
			list.Add((int)47);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41597 holds 7551, 71, 201, 166.
			key = 41597;
			list = new ArrayList();
			list.Add((int)41597);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)194);
			list.Add((int)2);
			list.Add((int)7551);
			list.Add((int)71);
			list.Add((int)201);
			list.Add((int)166);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51597 holds 27109, 255, 722, 596.
			key = 51597;
			list = new ArrayList();
			list.Add((int)51597);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)194);
			list.Add((int)2);
			list.Add((int)27109);
			list.Add((int)255);
			list.Add((int)722);
			list.Add((int)596);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 21598 holds 492, 4, 12, 14, differing from 21596 only at positions 3 and 8.
			key = 21598;
			list = new ArrayList();
			list.Add((int)21598);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)194);
			list.Add((int)2);
			list.Add((int)492);
			list.Add((int)4);
			list.Add((int)12);
			list.Add((int)14);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31598 holds 1639, 14, 40, 47.
			key = 31598;
			list = new ArrayList();
			list.Add((int)31598);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)194);
			list.Add((int)2);
			list.Add((int)1639);
			list.Add((int)14);
			list.Add((int)40);
			list.Add((int)47);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41598 holds 5770, 50, 141, 166.
			key = 41598;
			list = new ArrayList();
			list.Add((int)41598);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)194);
			list.Add((int)2);
			list.Add((int)5770);
			list.Add((int)50);
			list.Add((int)141);
			list.Add((int)166);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51598 holds 20715, 180, 507, 596.
			key = 51598;
			list = new ArrayList();
			list.Add((int)51598);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)194);
			list.Add((int)2);
			list.Add((int)20715);
			list.Add((int)180);
			list.Add((int)507);
			list.Add((int)596);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1599 uses 193 at position 3. Key 31599 holds 2531, 34, 70, 64.
			key = 31599;
			list = new ArrayList();
			list.Add((int)31599);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)193);
			list.Add((int)2);
			list.Add((int)2531);
			list.Add((int)34);
			list.Add((int)70);
			list.Add((int)64);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41599 holds 8910, 120, 247, 226.
			key = 41599;
			list = new ArrayList();
			list.Add((int)41599);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)193);
			list.Add((int)2);
			list.Add((int)8910);
			list.Add((int)120);
			list.Add((int)247);
			list.Add((int)226);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51599 holds 31987, 431, 887, 812.
			key = 51599;
			list = new ArrayList();
			list.Add((int)51599);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)193);
			list.Add((int)2);
			list.Add((int)31987);
			list.Add((int)431);
			list.Add((int)887);
			list.Add((int)812);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 21600 holds 717, 8, 14, 19 with position 3 at 193.
			key = 21600;
			list = new ArrayList();
			list.Add((int)21600);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)193);
			list.Add((int)2);
			list.Add((int)717);
			list.Add((int)8);
			list.Add((int)14);
			list.Add((int)19);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31600 holds 2388, 27, 47, 64.
			key = 31600;
			list = new ArrayList();
			list.Add((int)31600);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)193);
			list.Add((int)2);
			list.Add((int)2388);
			list.Add((int)27);
			list.Add((int)47);
			list.Add((int)64);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41600 holds 8406, 96, 166, 226.
			key = 41600;
			list = new ArrayList();
			list.Add((int)41600);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)193);
			list.Add((int)2);
			list.Add((int)8406);
			list.Add((int)96);
			list.Add((int)166);
			list.Add((int)226);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51600 holds 30178, 345, 596, 812.
			key = 51600;
			list = new ArrayList();
			list.Add((int)51600);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)193);
			list.Add((int)2);
			list.Add((int)30178);
			list.Add((int)345);
			list.Add((int)596);
			list.Add((int)812);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1601 uses 192 at position 3. Key 41601 holds 8934, 113, 201, 264.
			key = 41601;
			list = new ArrayList();
			list.Add((int)41601);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)192);
			list.Add((int)2);
			list.Add((int)8934);
			list.Add((int)113);
			list.Add((int)201);
			list.Add((int)264);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51601 holds 32074, 406, 722, 948.
			key = 51601;
			list = new ArrayList();
			list.Add((int)51601);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)192);
			list.Add((int)2);
			list.Add((int)32074);
			list.Add((int)406);
			list.Add((int)722);
			list.Add((int)948);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 21602 holds 754, 10, 17, 21.
			key = 21602;
			list = new ArrayList();
			list.Add((int)21602);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)192);
			list.Add((int)2);
			list.Add((int)754);
			list.Add((int)10);
			list.Add((int)17);
			list.Add((int)21);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31602 holds 2511, 34, 57, 70.
			key = 31602;
			list = new ArrayList();
			list.Add((int)31602);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)192);
			list.Add((int)2);
			list.Add((int)2511);
			list.Add((int)34);
			list.Add((int)57);
			list.Add((int)70);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41602 holds 8839, 120, 201, 247.
			key = 41602;
			list = new ArrayList();
			list.Add((int)41602);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)192);
			list.Add((int)2);
			list.Add((int)8839);
			list.Add((int)120);
			list.Add((int)201);
			list.Add((int)247);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51602 holds 31733, 431, 722, 887.
			key = 51602;
			list = new ArrayList();
			list.Add((int)51602);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)192);
			list.Add((int)2);
			list.Add((int)31733);
			list.Add((int)431);
			list.Add((int)722);
			list.Add((int)887);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1603 uses 207 at position 3. Key 21603 holds 497, 4, 12, 15.
			key = 21603;
			list = new ArrayList();
			list.Add((int)21603);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)207);
			list.Add((int)2);
			list.Add((int)497);
			list.Add((int)4);
			list.Add((int)12);
			list.Add((int)15);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31603 holds 1656, 14, 40, 50.
			key = 31603;
			list = new ArrayList();
			list.Add((int)31603);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)207);
			list.Add((int)2);
			list.Add((int)1656);
			list.Add((int)14);
			list.Add((int)40);
			list.Add((int)50);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41603 holds 5830, 50, 141, 176.
			key = 41603;
			list = new ArrayList();
			list.Add((int)41603);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)207);
			list.Add((int)2);
			list.Add((int)5830);
			list.Add((int)50);
			list.Add((int)141);
			list.Add((int)176);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51603 holds 20930, 180, 507, 632.
			key = 51603;
			list = new ArrayList();
			list.Add((int)51603);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)207);
			list.Add((int)2);
			list.Add((int)20930);
			list.Add((int)180);
			list.Add((int)507);
			list.Add((int)632);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1604 uses 203 at position 3. Key 21604 holds 537, 6, 14, 14.
			key = 21604;
			list = new ArrayList();
			list.Add((int)21604);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)203);
			list.Add((int)2);
			list.Add((int)537);
			list.Add((int)6);
			list.Add((int)14);
			list.Add((int)14);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31604 holds 1789, 20, 47, 47.
			key = 31604;
			list = new ArrayList();
			list.Add((int)31604);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)203);
			list.Add((int)2);
			list.Add((int)1789);
			list.Add((int)20);
			list.Add((int)47);
			list.Add((int)47);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41604 holds 6298, 71, 166, 166.
			key = 41604;
			list = new ArrayList();
			list.Add((int)41604);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)203);
			list.Add((int)2);
			list.Add((int)6298);
			list.Add((int)71);
			list.Add((int)166);
			list.Add((int)166);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51604 holds 22610, 255, 596, 596.
			key = 51604;
			list = new ArrayList();
			list.Add((int)51604);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)203);
			list.Add((int)2);
			list.Add((int)22610);
			list.Add((int)255);
			list.Add((int)596);
			list.Add((int)596);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1605 uses 206 at position 3. Key 21605 holds 494, 4, 14, 15.
			key = 21605;
			list = new ArrayList();
			list.Add((int)21605);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)206);
			list.Add((int)2);
			list.Add((int)494);
			list.Add((int)4);
			list.Add((int)14);
			list.Add((int)15);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31605 holds 1646, 14, 47, 50.
			key = 31605;
			list = new ArrayList();
			list.Add((int)31605);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)206);
			list.Add((int)2);
			list.Add((int)1646);
			list.Add((int)14);
			list.Add((int)47);
			list.Add((int)50);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41605 holds 5794, 50, 166, 176.
			key = 41605;
			list = new ArrayList();
			list.Add((int)41605);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)206);
			list.Add((int)2);
			list.Add((int)5794);
			list.Add((int)50);
			list.Add((int)166);
			list.Add((int)176);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51605 holds 20801, 180, 596, 632.
			key = 51605;
			list = new ArrayList();
			list.Add((int)51605);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)206);
			list.Add((int)2);
			list.Add((int)20801);
			list.Add((int)180);
			list.Add((int)596);
			list.Add((int)632);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1606 uses 202 at position 3. Key 21606 holds 722, 8, 15, 21.
			key = 21606;
			list = new ArrayList();
			list.Add((int)21606);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)202);
			list.Add((int)2);
			list.Add((int)722);
			list.Add((int)8);
			list.Add((int)15);
			list.Add((int)21);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31606 holds 2405, 27, 50, 70.
			key = 31606;
			list = new ArrayList();
			list.Add((int)31606);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)202);
			list.Add((int)2);
			list.Add((int)2405);
			list.Add((int)27);
			list.Add((int)50);
			list.Add((int)70);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41606 holds 8466, 96, 176, 247.
			key = 41606;
			list = new ArrayList();
			list.Add((int)41606);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)202);
			list.Add((int)2);
			list.Add((int)8466);
			list.Add((int)96);
			list.Add((int)176);
			list.Add((int)247);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51606 holds 30393, 345, 632, 887.
			key = 51606;
			list = new ArrayList();
			list.Add((int)51606);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)202);
			list.Add((int)2);
			list.Add((int)30393);
			list.Add((int)345);
			list.Add((int)632);
			list.Add((int)887);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1607 uses 200 at position 3. Key 21607 holds 533, 6, 15, 12.
			key = 21607;
			list = new ArrayList();
			list.Add((int)21607);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)200);
			list.Add((int)2);
			list.Add((int)533);
			list.Add((int)6);
			list.Add((int)15);
			list.Add((int)12);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31607 holds 1775, 20, 50, 40.
			key = 31607;
			list = new ArrayList();
			list.Add((int)31607);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)200);
			list.Add((int)2);
			list.Add((int)1775);
			list.Add((int)20);
			list.Add((int)50);
			list.Add((int)40);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41607 holds 6248, 71, 176, 141.
			key = 41607;
			list = new ArrayList();
			list.Add((int)41607);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)200);
			list.Add((int)2);
			list.Add((int)6248);
			list.Add((int)71);
			list.Add((int)176);
			list.Add((int)141);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51607 holds 22431, 255, 632, 507.
			key = 51607;
			list = new ArrayList();
			list.Add((int)51607);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)200);
			list.Add((int)2);
			list.Add((int)22431);
			list.Add((int)255);
			list.Add((int)632);
			list.Add((int)507);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1608 uses 201 at position 3. Key 21608 holds 645, 6, 15, 15.
			key = 21608;
			list = new ArrayList();
			list.Add((int)21608);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)201);
			list.Add((int)2);
			list.Add((int)645);
			list.Add((int)6);
			list.Add((int)15);
			list.Add((int)15);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31608 holds 2148, 20, 50, 50.
			key = 31608;
			list = new ArrayList();
			list.Add((int)31608);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)201);
			list.Add((int)2);
			list.Add((int)2148);
			list.Add((int)20);
			list.Add((int)50);
			list.Add((int)50);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41608 holds 7561, 71, 176, 176.
			key = 41608;
			list = new ArrayList();
			list.Add((int)41608);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)201);
			list.Add((int)2);
			list.Add((int)7561);
			list.Add((int)71);
			list.Add((int)176);
			list.Add((int)176);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51608 holds 27144, 255, 632, 632.
			key = 51608;
			list = new ArrayList();
			list.Add((int)51608);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)201);
			list.Add((int)2);
			list.Add((int)27144);
			list.Add((int)255);
			list.Add((int)632);
			list.Add((int)632);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1609 uses 198 at position 3. Key 21609 holds 719, 8, 17, 17.
			key = 21609;
			list = new ArrayList();
			list.Add((int)21609);
			list.Add((int)4);
			list.Add((int)2);
			list.Add((int)198);
			list.Add((int)2);
			list.Add((int)719);
			list.Add((int)8);
			list.Add((int)17);
			list.Add((int)17);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31609 holds 2395, 27, 57, 57.
			key = 31609;
			list = new ArrayList();
			list.Add((int)31609);
			list.Add((int)4);
			list.Add((int)3);
			list.Add((int)198);
			list.Add((int)2);
			list.Add((int)2395);
			list.Add((int)27);
			list.Add((int)57);
			list.Add((int)57);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41609 holds 8431, 96, 201, 201.
			key = 41609;
			list = new ArrayList();
			list.Add((int)41609);
			list.Add((int)4);
			list.Add((int)4);
			list.Add((int)198);
			list.Add((int)2);
			list.Add((int)8431);
			list.Add((int)96);
			list.Add((int)201);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51609 is the last row with 4 at position 1. It holds 30268, 345, 722, 722.
			key = 51609;
			list = new ArrayList();
			list.Add((int)51609);
			list.Add((int)4);
			list.Add((int)5);
			list.Add((int)198);
			list.Add((int)2);
			list.Add((int)30268);
			list.Add((int)345);
			list.Add((int)722);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// From key 51610 onward, position 1 is 3 instead of 4, and position 3 drops to
			// two-digit values (20 here). Code that tells rows apart by position 1 sees this
			// split.
			key = 51610;
			list = new ArrayList();
			list.Add((int)51610);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)20);
			list.Add((int)1);
			list.Add((int)27707);
			list.Add((int)345);
			list.Add((int)620);
			list.Add((int)826);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 51611 holds 27428, 288, 575, 790 with 20 and 1 at positions 3 and 4, as in
			// 51610.
			key = 51611;
			list = new ArrayList();
			list.Add((int)51611);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)20);
			list.Add((int)1);
			list.Add((int)27428);
			list.Add((int)288);
			list.Add((int)575);
			list.Add((int)790);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 41612 holds 8448, 88, 155, 201. 41616, 41620 and 41636 reuse 8448 and 88.
			key = 41612;
			list = new ArrayList();
			list.Add((int)41612);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)20);
			list.Add((int)1);
			list.Add((int)8448);
			list.Add((int)88);
			list.Add((int)155);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51612 holds 30329, 316, 557, 722.
			key = 51612;
			list = new ArrayList();
			list.Add((int)51612);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)20);
			list.Add((int)1);
			list.Add((int)30329);
			list.Add((int)316);
			list.Add((int)557);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1613 uses 30 at position 3. Key 41613 holds 6273, 67, 155, 176.
			key = 41613;
			list = new ArrayList();
			list.Add((int)41613);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)30);
			list.Add((int)1);
			list.Add((int)6273);
			list.Add((int)67);
			list.Add((int)155);
			list.Add((int)176);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51613 holds 22521, 241, 557, 632.
			key = 51613;
			list = new ArrayList();
			list.Add((int)51613);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)30);
			list.Add((int)1);
			list.Add((int)22521);
			list.Add((int)241);
			list.Add((int)557);
			list.Add((int)632);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31614 holds 2405, 27, 57, 64.
			key = 31614;
			list = new ArrayList();
			list.Add((int)31614);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)30);
			list.Add((int)1);
			list.Add((int)2405);
			list.Add((int)27);
			list.Add((int)57);
			list.Add((int)64);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41614 holds 8466, 96, 201, 226.
			key = 41614;
			list = new ArrayList();
			list.Add((int)41614);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)30);
			list.Add((int)1);
			list.Add((int)8466);
			list.Add((int)96);
			list.Add((int)201);
			list.Add((int)226);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51614 holds 30393, 345, 722, 812.
			key = 51614;
			list = new ArrayList();
			list.Add((int)51614);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)30);
			list.Add((int)1);
			list.Add((int)30393);
			list.Add((int)345);
			list.Add((int)722);
			list.Add((int)812);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1615 has only this leading-5 row and uses 15 at position 3. It holds 27213,
			// 288, 503, 647.
			key = 51615;
			list = new ArrayList();
			list.Add((int)51615);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)15);
			list.Add((int)1);
			list.Add((int)27213);
			list.Add((int)288);
			list.Add((int)503);
			list.Add((int)647);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 41616 holds 8448, 88, 155, 243.
			key = 41616;
			list = new ArrayList();
			list.Add((int)41616);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)15);
			list.Add((int)1);
			list.Add((int)8448);
			list.Add((int)88);
			list.Add((int)155);
			list.Add((int)243);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51616 holds 30329, 316, 557, 873.
			key = 51616;
			list = new ArrayList();
			list.Add((int)51616);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)15);
			list.Add((int)1);
			list.Add((int)30329);
			list.Add((int)316);
			list.Add((int)557);
			list.Add((int)873);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31617 holds 1632, 14, 40, 57.
			key = 31617;
			list = new ArrayList();
			list.Add((int)31617);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)15);
			list.Add((int)1);
			list.Add((int)1632);
			list.Add((int)14);
			list.Add((int)40);
			list.Add((int)57);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41617 holds 5745, 50, 141, 201.
			key = 41617;
			list = new ArrayList();
			list.Add((int)41617);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)15);
			list.Add((int)1);
			list.Add((int)5745);
			list.Add((int)50);
			list.Add((int)141);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51617 holds 20625, 180, 507, 722.
			key = 51617;
			list = new ArrayList();
			list.Add((int)51617);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)15);
			list.Add((int)1);
			list.Add((int)20625);
			list.Add((int)180);
			list.Add((int)507);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1618 uses 31 at position 3. Key 41618 holds 8913, 113, 222, 289.
			key = 41618;
			list = new ArrayList();
			list.Add((int)41618);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)31);
			list.Add((int)1);
			list.Add((int)8913);
			list.Add((int)113);
			list.Add((int)222);
			list.Add((int)289);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51618 holds 31998, 406, 797, 1038.
			key = 51618;
			list = new ArrayList();
			list.Add((int)51618);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)31);
			list.Add((int)1);
			list.Add((int)31998);
			list.Add((int)406);
			list.Add((int)797);
			list.Add((int)1038);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31619 holds 2381, 27, 50, 57.
			key = 31619;
			list = new ArrayList();
			list.Add((int)31619);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)31);
			list.Add((int)1);
			list.Add((int)2381);
			list.Add((int)27);
			list.Add((int)50);
			list.Add((int)57);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41619 holds 8382, 96, 176, 201.
			key = 41619;
			list = new ArrayList();
			list.Add((int)41619);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)31);
			list.Add((int)1);
			list.Add((int)8382);
			list.Add((int)96);
			list.Add((int)176);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51619 holds 30092, 345, 632, 722.
			key = 51619;
			list = new ArrayList();
			list.Add((int)51619);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)31);
			list.Add((int)1);
			list.Add((int)30092);
			list.Add((int)345);
			list.Add((int)632);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1620 uses 32 at position 3. Key 41620 holds 8448, 88, 201, 201.
			key = 41620;
			list = new ArrayList();
			list.Add((int)41620);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)32);
			list.Add((int)1);
			list.Add((int)8448);
			list.Add((int)88);
			list.Add((int)201);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51620 holds 30329, 316, 722, 722.
			key = 51620;
			list = new ArrayList();
			list.Add((int)51620);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)32);
			list.Add((int)1);
			list.Add((int)30329);
			list.Add((int)316);
			list.Add((int)722);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31621 holds 2398, 27, 57, 57.
			key = 31621;
			list = new ArrayList();
			list.Add((int)31621);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)32);
			list.Add((int)1);
			list.Add((int)2398);
			list.Add((int)27);
			list.Add((int)57);
			list.Add((int)57);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41621 holds 8441, 96, 201, 201.
			key = 41621;
			list = new ArrayList();
			list.Add((int)41621);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)32);
			list.Add((int)1);
			list.Add((int)8441);
			list.Add((int)96);
			list.Add((int)201);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51621 holds 30304, 345, 722, 722.
			key = 51621;
			list = new ArrayList();
			list.Add((int)51621);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)32);
			list.Add((int)1);
			list.Add((int)30304);
			list.Add((int)345);
			list.Add((int)722);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1622 uses 66 at position 3 with 2 at position 4. Key 51622 holds 20463, 216,
			// 647, 575.
			key = 51622;
			list = new ArrayList();
			list.Add((int)51622);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)20463);
			list.Add((int)216);
			list.Add((int)647);
			list.Add((int)575);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31623 holds 2505, 34, 64, 64.
			key = 31623;
			list = new ArrayList();
			list.Add((int)31623);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)2505);
			list.Add((int)34);
			list.Add((int)64);
			list.Add((int)64);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41623 holds 8818, 120, 226, 226.
			key = 41623;
			list = new ArrayList();
			list.Add((int)41623);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)8818);
			list.Add((int)120);
			list.Add((int)226);
			list.Add((int)226);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51623 holds 31657, 431, 812, 812.
			key = 51623;
			list = new ArrayList();
			list.Add((int)51623);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)31657);
			list.Add((int)431);
			list.Add((int)812);
			list.Add((int)812);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 21624 holds 645, 6, 19, 12.
			key = 21624;
			list = new ArrayList();
			list.Add((int)21624);
			list.Add((int)3);
			list.Add((int)2);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)645);
			list.Add((int)6);
			list.Add((int)19);
			list.Add((int)12);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31624 holds 2148, 20, 64, 40. Positions 5 to 8 match 31631.
			key = 31624;
			list = new ArrayList();
			list.Add((int)31624);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)2148);
			list.Add((int)20);
			list.Add((int)64);
			list.Add((int)40);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41624 holds 7561, 71, 226, 141, the same as 41631.
			key = 41624;
			list = new ArrayList();
			list.Add((int)41624);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)7561);
			list.Add((int)71);
			list.Add((int)226);
			list.Add((int)141);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51624 holds 27144, 255, 812, 507, the same as 51631.
			key = 51624;
			list = new ArrayList();
			list.Add((int)51624);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)27144);
			list.Add((int)255);
			list.Add((int)812);
			list.Add((int)507);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 41625 holds 6227, 67, 155, 134.
			key = 41625;
			list = new ArrayList();
			list.Add((int)41625);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)6227);
			list.Add((int)67);
			list.Add((int)155);
			list.Add((int)134);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51625 holds 22355, 241, 557, 482.
			key = 51625;
			list = new ArrayList();
			list.Add((int)51625);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)22355);
			list.Add((int)241);
			list.Add((int)557);
			list.Add((int)482);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31626 holds 1649, 14, 50, 47.
			key = 31626;
			list = new ArrayList();
			list.Add((int)31626);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)1649);
			list.Add((int)14);
			list.Add((int)50);
			list.Add((int)47);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41626 holds 5805, 50, 176, 166.
			key = 41626;
			list = new ArrayList();
			list.Add((int)41626);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)5805);
			list.Add((int)50);
			list.Add((int)176);
			list.Add((int)166);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51626 holds 20840, 180, 632, 596.
			key = 51626;
			list = new ArrayList();
			list.Add((int)51626);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)20840);
			list.Add((int)180);
			list.Add((int)632);
			list.Add((int)596);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 21627 holds 764, 10, 21, 21.
			key = 21627;
			list = new ArrayList();
			list.Add((int)21627);
			list.Add((int)3);
			list.Add((int)2);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)764);
			list.Add((int)10);
			list.Add((int)21);
			list.Add((int)21);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31627 holds 2545, 34, 70, 70.
			key = 31627;
			list = new ArrayList();
			list.Add((int)31627);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)2545);
			list.Add((int)34);
			list.Add((int)70);
			list.Add((int)70);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41627 holds 8959, 120, 247, 247.
			key = 41627;
			list = new ArrayList();
			list.Add((int)41627);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)8959);
			list.Add((int)120);
			list.Add((int)247);
			list.Add((int)247);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51627 holds 32163, 431, 887, 887. Its position 5 is the largest value in that
			// position anywhere in this method.
			key = 51627;
			list = new ArrayList();
			list.Add((int)51627);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)32163);
			list.Add((int)431);
			list.Add((int)887);
			list.Add((int)887);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1628 uses 78 at position 3. Key 41628 holds 5787, 46, 176, 176.
			key = 41628;
			list = new ArrayList();
			list.Add((int)41628);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)78);
			list.Add((int)2);
			list.Add((int)5787);
			list.Add((int)46);
			list.Add((int)176);
			list.Add((int)176);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51628 holds 20776, 166, 632, 632.
			key = 51628;
			list = new ArrayList();
			list.Add((int)51628);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)78);
			list.Add((int)2);
			list.Add((int)20776);
			list.Add((int)166);
			list.Add((int)632);
			list.Add((int)632);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31629 holds 1639, 14, 47, 47.
			key = 31629;
			list = new ArrayList();
			list.Add((int)31629);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)78);
			list.Add((int)2);
			list.Add((int)1639);
			list.Add((int)14);
			list.Add((int)47);
			list.Add((int)47);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41629 holds 5770, 50, 166, 166.
			key = 41629;
			list = new ArrayList();
			list.Add((int)41629);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)78);
			list.Add((int)2);
			list.Add((int)5770);
			list.Add((int)50);
			list.Add((int)166);
			list.Add((int)166);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51629 holds 20715, 180, 596, 596.
			key = 51629;
			list = new ArrayList();
			list.Add((int)51629);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)78);
			list.Add((int)2);
			list.Add((int)20715);
			list.Add((int)180);
			list.Add((int)596);
			list.Add((int)596);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1630 uses 80 at position 3. Key 31630 holds 2375, 27, 47, 77.
			key = 31630;
			list = new ArrayList();
			list.Add((int)31630);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)80);
			list.Add((int)2);
			list.Add((int)2375);
			list.Add((int)27);
			list.Add((int)47);
			list.Add((int)77);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41630 holds 8360, 96, 166, 272.
			key = 41630;
			list = new ArrayList();
			list.Add((int)41630);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)80);
			list.Add((int)2);
			list.Add((int)8360);
			list.Add((int)96);
			list.Add((int)166);
			list.Add((int)272);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51630 holds 30013, 345, 596, 977.
			key = 51630;
			list = new ArrayList();
			list.Add((int)51630);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)80);
			list.Add((int)2);
			list.Add((int)30013);
			list.Add((int)345);
			list.Add((int)596);
			list.Add((int)977);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1631 uses 79 at position 3. Key 31631 holds 2148, 20, 64, 40.
			key = 31631;
			list = new ArrayList();
			list.Add((int)31631);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)79);
			list.Add((int)2);
			list.Add((int)2148);
			list.Add((int)20);
			list.Add((int)64);
			list.Add((int)40);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41631 holds 7561, 71, 226, 141.
			key = 41631;
			list = new ArrayList();
			list.Add((int)41631);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)79);
			list.Add((int)2);
			list.Add((int)7561);
			list.Add((int)71);
			list.Add((int)226);
			list.Add((int)141);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51631 holds 27144, 255, 812, 507.
			key = 51631;
			list = new ArrayList();
			list.Add((int)51631);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)79);
			list.Add((int)2);
			list.Add((int)27144);
			list.Add((int)255);
			list.Add((int)812);
			list.Add((int)507);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1632 uses 61 at position 3. Key 31632 holds 2531, 34, 57, 84.
			key = 31632;
			list = new ArrayList();
			list.Add((int)31632);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)61);
			list.Add((int)2);
			list.Add((int)2531);
			list.Add((int)34);
			list.Add((int)57);
			list.Add((int)84);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41632 holds 8910, 120, 201, 296.
			key = 41632;
			list = new ArrayList();
			list.Add((int)41632);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)61);
			list.Add((int)2);
			list.Add((int)8910);
			list.Add((int)120);
			list.Add((int)201);
			list.Add((int)296);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51632 holds 31987, 431, 722, 1063.
			key = 51632;
			list = new ArrayList();
			list.Add((int)51632);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)61);
			list.Add((int)2);
			list.Add((int)31987);
			list.Add((int)431);
			list.Add((int)722);
			list.Add((int)1063);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1633 uses 13 with 1 at position 4. Key 41633 holds 8339, 88, 155, 201.
			key = 41633;
			list = new ArrayList();
			list.Add((int)41633);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)13);
			list.Add((int)1);
			list.Add((int)8339);
			list.Add((int)88);
			list.Add((int)155);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51633 holds 29938, 316, 557, 722.
			key = 51633;
			list = new ArrayList();
			list.Add((int)51633);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)13);
			list.Add((int)1);
			list.Add((int)29938);
			list.Add((int)316);
			list.Add((int)557);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31634 holds 2395, 27, 47, 70.
			key = 31634;
			list = new ArrayList();
			list.Add((int)31634);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)13);
			list.Add((int)1);
			list.Add((int)2395);
			list.Add((int)27);
			list.Add((int)47);
			list.Add((int)70);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41634 holds 8431, 96, 166, 247.
			key = 41634;
			list = new ArrayList();
			list.Add((int)41634);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)13);
			list.Add((int)1);
			list.Add((int)8431);
			list.Add((int)96);
			list.Add((int)166);
			list.Add((int)247);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51634 holds 30268, 345, 596, 887.
			key = 51634;
			list = new ArrayList();
			list.Add((int)51634);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)13);
			list.Add((int)1);
			list.Add((int)30268);
			list.Add((int)345);
			list.Add((int)596);
			list.Add((int)887);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1635 has only this leading-5 row and uses 30 at position 3. It holds 29223,
			// 359, 718, 934.
			key = 51635;
			list = new ArrayList();
			list.Add((int)51635);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)30);
			list.Add((int)1);
			list.Add((int)29223);
			list.Add((int)359);
			list.Add((int)718);
			list.Add((int)934);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 41636 holds 8448, 88, 176, 201.
			key = 41636;
			list = new ArrayList();
			list.Add((int)41636);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)30);
			list.Add((int)1);
			list.Add((int)8448);
			list.Add((int)88);
			list.Add((int)176);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51636 holds 30329, 316, 632, 722.
			key = 51636;
			list = new ArrayList();
			list.Add((int)51636);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)30);
			list.Add((int)1);
			list.Add((int)30329);
			list.Add((int)316);
			list.Add((int)632);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31637 holds 2395, 27, 50, 57.
			key = 31637;
			list = new ArrayList();
			list.Add((int)31637);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)30);
			list.Add((int)1);
			list.Add((int)2395);
			list.Add((int)27);
			list.Add((int)50);
			list.Add((int)57);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41637 holds 8431, 96, 176, 201.
			key = 41637;
			list = new ArrayList();
			list.Add((int)41637);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)30);
			list.Add((int)1);
			list.Add((int)8431);
			list.Add((int)96);
			list.Add((int)176);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51637 holds 30268, 345, 632, 722.
			key = 51637;
			list = new ArrayList();
			list.Add((int)51637);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)30);
			list.Add((int)1);
			list.Add((int)30268);
			list.Add((int)345);
			list.Add((int)632);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1638 has only this leading-5 row and uses 15 at position 3. It holds 27572,
			// 288, 503, 718.
			key = 51638;
			list = new ArrayList();
			list.Add((int)51638);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)15);
			list.Add((int)1);
			list.Add((int)27572);
			list.Add((int)288);
			list.Add((int)503);
			list.Add((int)718);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 41639 holds 7526, 67, 176, 176.
			key = 41639;
			list = new ArrayList();
			list.Add((int)41639);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)15);
			list.Add((int)1);
			list.Add((int)7526);
			list.Add((int)67);
			list.Add((int)176);
			list.Add((int)176);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51639 holds 27019, 241, 632, 632.
			key = 51639;
			list = new ArrayList();
			list.Add((int)51639);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)15);
			list.Add((int)1);
			list.Add((int)27019);
			list.Add((int)241);
			list.Add((int)632);
			list.Add((int)632);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31640 holds 2368, 27, 57, 77.
			key = 31640;
			list = new ArrayList();
			list.Add((int)31640);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)15);
			list.Add((int)1);
			list.Add((int)2368);
			list.Add((int)27);
			list.Add((int)57);
			list.Add((int)77);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41640 holds 8336, 96, 201, 272.
			key = 41640;
			list = new ArrayList();
			list.Add((int)41640);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)15);
			list.Add((int)1);
			list.Add((int)8336);
			list.Add((int)96);
			list.Add((int)201);
			list.Add((int)272);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51640 holds 29927, 345, 722, 977.
			key = 51640;
			list = new ArrayList();
			list.Add((int)51640);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)15);
			list.Add((int)1);
			list.Add((int)29927);
			list.Add((int)345);
			list.Add((int)722);
			list.Add((int)977);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1641 uses 63 with 2 at position 4. Key 41641 holds 6185, 67, 201, 176.
			key = 41641;
			list = new ArrayList();
			list.Add((int)41641);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)63);
			list.Add((int)2);
			list.Add((int)6185);
			list.Add((int)67);
			list.Add((int)201);
			list.Add((int)176);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51641 holds 22205, 241, 722, 632.
			key = 51641;
			list = new ArrayList();
			list.Add((int)51641);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)63);
			list.Add((int)2);
			list.Add((int)22205);
			list.Add((int)241);
			list.Add((int)722);
			list.Add((int)632);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31642 holds 1639, 14, 40, 40.
			key = 31642;
			list = new ArrayList();
			list.Add((int)31642);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)63);
			list.Add((int)2);
			list.Add((int)1639);
			list.Add((int)14);
			list.Add((int)40);
			list.Add((int)40);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41642 holds 5770, 50, 141, 141.
			key = 41642;
			list = new ArrayList();
			list.Add((int)41642);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)63);
			list.Add((int)2);
			list.Add((int)5770);
			list.Add((int)50);
			list.Add((int)141);
			list.Add((int)141);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51642 holds 20715, 180, 507, 507.
			key = 51642;
			list = new ArrayList();
			list.Add((int)51642);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)63);
			list.Add((int)2);
			list.Add((int)20715);
			list.Add((int)180);
			list.Add((int)507);
			list.Add((int)507);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 21643 holds 720, 8, 14, 19.
			key = 21643;
			list = new ArrayList();
			list.Add((int)21643);
			list.Add((int)3);
			list.Add((int)2);
			list.Add((int)63);
			list.Add((int)2);
			list.Add((int)720);
			list.Add((int)8);
			list.Add((int)14);
			list.Add((int)19);
			list.Add((int)450);
			map.Add(key, list);




			// Key 31643 holds 2398, 27, 47, 64.
			key = 31643;
			list = new ArrayList();
			list.Add((int)31643);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)63);
			list.Add((int)2);
			list.Add((int)2398);
			list.Add((int)27);
			list.Add((int)47);
			list.Add((int)64);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41643 holds 8441, 96, 166, 226.
			key = 41643;
			list = new ArrayList();
			list.Add((int)41643);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)63);
			list.Add((int)2);
			list.Add((int)8441);
			list.Add((int)96);
			list.Add((int)166);
			list.Add((int)226);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51643 holds 30304, 345, 596, 812.
			key = 51643;
			list = new ArrayList();
			list.Add((int)51643);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)63);
			list.Add((int)2);
			list.Add((int)30304);
			list.Add((int)345);
			list.Add((int)596);
			list.Add((int)812);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1644 uses 66 at position 3. Key 41644 holds 5745, 46, 176, 201.
			key = 41644;
			list = new ArrayList();
			list.Add((int)41644);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)5745);
			list.Add((int)46);
			list.Add((int)176);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51644 holds 20625, 166, 632, 722.
			key = 51644;
			list = new ArrayList();
			list.Add((int)51644);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)20625);
			list.Add((int)166);
			list.Add((int)632);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31645 holds 2381, 27, 47, 64.
			key = 31645;
			list = new ArrayList();
			list.Add((int)31645);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)2381);
			list.Add((int)27);
			list.Add((int)47);
			list.Add((int)64);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41645 holds 8382, 96, 166, 226.
			key = 41645;
			list = new ArrayList();
			list.Add((int)41645);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)8382);
			list.Add((int)96);
			list.Add((int)166);
			list.Add((int)226);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51645 holds 30092, 345, 596, 812.
			key = 51645;
			list = new ArrayList();
			list.Add((int)51645);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)30092);
			list.Add((int)345);
			list.Add((int)596);
			list.Add((int)812);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 21646 holds 490, 4, 14, 14.
			key = 21646;
			list = new ArrayList();
			list.Add((int)21646);
			list.Add((int)3);
			list.Add((int)2);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)490);
			list.Add((int)4);
			list.Add((int)14);
			list.Add((int)14);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31646 holds 1632, 14, 47, 47.
			key = 31646;
			list = new ArrayList();
			list.Add((int)31646);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)1632);
			list.Add((int)14);
			list.Add((int)47);
			list.Add((int)47);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41646 holds 5745, 50, 166, 166.
			key = 41646;
			list = new ArrayList();
			list.Add((int)41646);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)5745);
			list.Add((int)50);
			list.Add((int)166);
			list.Add((int)166);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51646 holds 20625, 180, 596, 596.
			key = 51646;
			list = new ArrayList();
			list.Add((int)51646);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)20625);
			list.Add((int)180);
			list.Add((int)596);
			list.Add((int)596);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1647 uses 78 at position 3. Key 31647 holds 1669, 14, 50, 50.
			key = 31647;
			list = new ArrayList();
			list.Add((int)31647);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)78);
			list.Add((int)2);
			list.Add((int)1669);
			list.Add((int)14);
			list.Add((int)50);
			list.Add((int)50);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41647 holds 5875, 50, 176, 176.
			key = 41647;
			list = new ArrayList();
			list.Add((int)41647);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)78);
			list.Add((int)2);
			list.Add((int)5875);
			list.Add((int)50);
			list.Add((int)176);
			list.Add((int)176);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51647 holds 21092, 180, 632, 632.
			key = 51647;
			list = new ArrayList();
			list.Add((int)51647);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)78);
			list.Add((int)2);
			list.Add((int)21092);
			list.Add((int)180);
			list.Add((int)632);
			list.Add((int)632);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 21648 holds 492, 4, 15, 14.
			key = 21648;
			list = new ArrayList();
			list.Add((int)21648);
			list.Add((int)3);
			list.Add((int)2);
			list.Add((int)78);
			list.Add((int)2);
			list.Add((int)492);
			list.Add((int)4);
			list.Add((int)15);
			list.Add((int)14);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31648 holds 1639, 14, 50, 47.
			key = 31648;
			list = new ArrayList();
			list.Add((int)31648);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)78);
			list.Add((int)2);
			list.Add((int)1639);
			list.Add((int)14);
			list.Add((int)50);
			list.Add((int)47);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41648 holds 5770, 50, 176, 166.
			key = 41648;
			list = new ArrayList();
			list.Add((int)41648);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)78);
			list.Add((int)2);
			list.Add((int)5770);
			list.Add((int)50);
			list.Add((int)176);
			list.Add((int)166);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51648 holds 20715, 180, 632, 596.
			key = 51648;
			list = new ArrayList();
			list.Add((int)51648);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)78);
			list.Add((int)2);
			list.Add((int)20715);
			list.Add((int)180);
			list.Add((int)632);
			list.Add((int)596);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1649 uses 23 with 1 at position 4. Key 31649 holds 2145, 20, 57, 40.
			key = 31649;
			list = new ArrayList();
			list.Add((int)31649);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)23);
			list.Add((int)1);
			list.Add((int)2145);
			list.Add((int)20);
			list.Add((int)57);
			list.Add((int)40);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41649 holds 7551, 71, 201, 141.
			key = 41649;
			list = new ArrayList();
			list.Add((int)41649);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)23);
			list.Add((int)1);
			list.Add((int)7551);
			list.Add((int)71);
			list.Add((int)201);
			list.Add((int)141);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51649 holds 27109, 255, 722, 507.
			key = 51649;
			list = new ArrayList();
			list.Add((int)51649);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)23);
			list.Add((int)1);
			list.Add((int)27109);
			list.Add((int)255);
			list.Add((int)722);
			list.Add((int)507);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1650 uses 12 at position 3. Key 31650 holds 2162, 20, 64, 47.
			key = 31650;
			list = new ArrayList();
			list.Add((int)31650);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)12);
			list.Add((int)1);
			list.Add((int)2162);
			list.Add((int)20);
			list.Add((int)64);
			list.Add((int)47);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41650 holds 7611, 71, 226, 166.
			key = 41650;
			list = new ArrayList();
			list.Add((int)41650);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)12);
			list.Add((int)1);
			list.Add((int)7611);
			list.Add((int)71);
			list.Add((int)226);
			list.Add((int)166);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51650 holds 27324, 255, 812, 596.
			key = 51650;
			list = new ArrayList();
			list.Add((int)51650);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)12);
			list.Add((int)1);
			list.Add((int)27324);
			list.Add((int)255);
			list.Add((int)812);
			list.Add((int)596);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1651 uses 19 at position 3. Key 41651 holds 7614, 67, 201, 201.
			key = 41651;
			list = new ArrayList();
			list.Add((int)41651);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)19);
			list.Add((int)1);
			list.Add((int)7614);
			list.Add((int)67);
			list.Add((int)201);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51651 holds 27335, 241, 722, 722.
			key = 51651;
			list = new ArrayList();
			list.Add((int)51651);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)19);
			list.Add((int)1);
			list.Add((int)27335);
			list.Add((int)241);
			list.Add((int)722);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31652 holds 2145, 20, 64, 47.
			key = 31652;
			list = new ArrayList();
			list.Add((int)31652);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)19);
			list.Add((int)1);
			list.Add((int)2145);
			list.Add((int)20);
			list.Add((int)64);
			list.Add((int)47);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41652 holds 7551, 71, 226, 166.
			key = 41652;
			list = new ArrayList();
			list.Add((int)41652);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)19);
			list.Add((int)1);
			list.Add((int)7551);
			list.Add((int)71);
			list.Add((int)226);
			list.Add((int)166);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51652 holds 27109, 255, 812, 596.
			key = 51652;
			list = new ArrayList();
			list.Add((int)51652);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)19);
			list.Add((int)1);
			list.Add((int)27109);
			list.Add((int)255);
			list.Add((int)812);
			list.Add((int)596);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1653 uses 16 at position 3. Key 41653 holds 7505, 67, 201, 176.
			key = 41653;
			list = new ArrayList();
			list.Add((int)41653);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)16);
			list.Add((int)1);
			list.Add((int)7505);
			list.Add((int)67);
			list.Add((int)201);
			list.Add((int)176);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51653 holds 26943, 241, 722, 632.
			key = 51653;
			list = new ArrayList();
			list.Add((int)51653);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)16);
			list.Add((int)1);
			list.Add((int)26943);
			list.Add((int)241);
			list.Add((int)722);
			list.Add((int)632);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31654 holds 1795, 20, 57, 40.
			key = 31654;
			list = new ArrayList();
			list.Add((int)31654);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)16);
			list.Add((int)1);
			list.Add((int)1795);
			list.Add((int)20);
			list.Add((int)57);
			list.Add((int)40);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41654 holds 6319, 71, 201, 141.
			key = 41654;
			list = new ArrayList();
			list.Add((int)41654);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)16);
			list.Add((int)1);
			list.Add((int)6319);
			list.Add((int)71);
			list.Add((int)201);
			list.Add((int)141);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51654 holds 22686, 255, 722, 507.
			key = 51654;
			list = new ArrayList();
			list.Add((int)51654);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)16);
			list.Add((int)1);
			list.Add((int)22686);
			list.Add((int)255);
			list.Add((int)722);
			list.Add((int)507);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1655 uses 17 at position 3. Key 41655 holds 5808, 46, 134, 155.
			key = 41655;
			list = new ArrayList();
			list.Add((int)41655);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)17);
			list.Add((int)1);
			list.Add((int)5808);
			list.Add((int)46);
			list.Add((int)134);
			list.Add((int)155);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51655 holds 20851, 166, 482, 557.
			key = 51655;
			list = new ArrayList();
			list.Add((int)51655);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)17);
			list.Add((int)1);
			list.Add((int)20851);
			list.Add((int)166);
			list.Add((int)482);
			list.Add((int)557);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31656 holds 1632, 14, 47, 57.
			key = 31656;
			list = new ArrayList();
			list.Add((int)31656);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)17);
			list.Add((int)1);
			list.Add((int)1632);
			list.Add((int)14);
			list.Add((int)47);
			list.Add((int)57);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41656 holds 5745, 50, 166, 201.
			key = 41656;
			list = new ArrayList();
			list.Add((int)41656);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)17);
			list.Add((int)1);
			list.Add((int)5745);
			list.Add((int)50);
			list.Add((int)166);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51656 holds 20625, 180, 596, 722.
			key = 51656;
			list = new ArrayList();
			list.Add((int)51656);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)17);
			list.Add((int)1);
			list.Add((int)20625);
			list.Add((int)180);
			list.Add((int)596);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 21657 holds 492, 4, 14, 14.
			key = 21657;
			list = new ArrayList();
			list.Add((int)21657);
			list.Add((int)3);
			list.Add((int)2);
			list.Add((int)17);
			list.Add((int)1);
			list.Add((int)492);
			list.Add((int)4);
			list.Add((int)14);
			list.Add((int)14);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31657 holds 1639, 14, 47, 47.
			key = 31657;
			list = new ArrayList();
			list.Add((int)31657);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)17);
			list.Add((int)1);
			list.Add((int)1639);
			list.Add((int)14);
			list.Add((int)47);
			list.Add((int)47);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41657 holds 5770, 50, 166, 166.
			key = 41657;
			list = new ArrayList();
			list.Add((int)41657);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)17);
			list.Add((int)1);
			list.Add((int)5770);
			list.Add((int)50);
			list.Add((int)166);
			list.Add((int)166);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51657 holds 20715, 180, 596, 596.
			key = 51657;
			list = new ArrayList();
			list.Add((int)51657);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)17);
			list.Add((int)1);
			list.Add((int)20715);
			list.Add((int)180);
			list.Add((int)596);
			list.Add((int)596);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1658 uses 30 at position 3. Key 41658 holds 8406, 88, 201, 264.
			key = 41658;
			list = new ArrayList();
			list.Add((int)41658);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)30);
			list.Add((int)1);
			list.Add((int)8406);
			list.Add((int)88);
			list.Add((int)201);
			list.Add((int)264);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51658 holds 30178, 316, 722, 948.
			key = 51658;
			list = new ArrayList();
			list.Add((int)51658);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)30);
			list.Add((int)1);
			list.Add((int)30178);
			list.Add((int)316);
			list.Add((int)722);
			list.Add((int)948);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31659 holds 2132, 20, 64, 50.
			key = 31659;
			list = new ArrayList();
			list.Add((int)31659);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)30);
			list.Add((int)1);
			list.Add((int)2132);
			list.Add((int)20);
			list.Add((int)64);
			list.Add((int)50);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41659 holds 7505, 71, 226, 176.
			key = 41659;
			list = new ArrayList();
			list.Add((int)41659);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)30);
			list.Add((int)1);
			list.Add((int)7505);
			list.Add((int)71);
			list.Add((int)226);
			list.Add((int)176);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51659 holds 26943, 255, 812, 632.
			key = 51659;
			list = new ArrayList();
			list.Add((int)51659);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)30);
			list.Add((int)1);
			list.Add((int)26943);
			list.Add((int)255);
			list.Add((int)812);
			list.Add((int)632);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1660 uses 31 at position 3. Key 41660 holds 8846, 113, 222, 222.
			key = 41660;
			list = new ArrayList();
			list.Add((int)41660);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)31);
			list.Add((int)1);
			list.Add((int)8846);
			list.Add((int)113);
			list.Add((int)222);
			list.Add((int)222);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51660 holds 31758, 406, 797, 797.
			key = 51660;
			list = new ArrayList();
			list.Add((int)51660);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)31);
			list.Add((int)1);
			list.Add((int)31758);
			list.Add((int)406);
			list.Add((int)797);
			list.Add((int)797);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31661 holds 2381, 27, 50, 64.
			key = 31661;
			list = new ArrayList();
			list.Add((int)31661);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)31);
			list.Add((int)1);
			list.Add((int)2381);
			list.Add((int)27);
			list.Add((int)50);
			list.Add((int)64);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41661 holds 8382, 96, 176, 226.
			key = 41661;
			list = new ArrayList();
			list.Add((int)41661);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)31);
			list.Add((int)1);
			list.Add((int)8382);
			list.Add((int)96);
			list.Add((int)176);
			list.Add((int)226);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51661 holds 30092, 345, 632, 812.
			key = 51661;
			list = new ArrayList();
			list.Add((int)51661);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)31);
			list.Add((int)1);
			list.Add((int)30092);
			list.Add((int)345);
			list.Add((int)632);
			list.Add((int)812);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1662 uses 32 at position 3. Key 41662 holds 6185, 67, 155, 201.
			key = 41662;
			list = new ArrayList();
			list.Add((int)41662);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)32);
			list.Add((int)1);
			list.Add((int)6185);
			list.Add((int)67);
			list.Add((int)155);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51662 holds 22205, 241, 557, 722.
			key = 51662;
			list = new ArrayList();
			list.Add((int)51662);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)32);
			list.Add((int)1);
			list.Add((int)22205);
			list.Add((int)241);
			list.Add((int)557);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31663 holds 2505, 34, 70, 77.
			key = 31663;
			list = new ArrayList();
			list.Add((int)31663);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)32);
			list.Add((int)1);
			list.Add((int)2505);
			list.Add((int)34);
			list.Add((int)70);
			list.Add((int)77);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41663 holds 8818, 120, 247, 272.
			key = 41663;
			list = new ArrayList();
			list.Add((int)41663);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)32);
			list.Add((int)1);
			list.Add((int)8818);
			list.Add((int)120);
			list.Add((int)247);
			list.Add((int)272);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51663 holds 31657, 431, 887, 977.
			key = 51663;
			list = new ArrayList();
			list.Add((int)51663);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)32);
			list.Add((int)1);
			list.Add((int)31657);
			list.Add((int)431);
			list.Add((int)887);
			list.Add((int)977);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1664 uses 15 at position 3. Key 41664 holds 7635, 67, 201, 201.
			key = 41664;
			list = new ArrayList();
			list.Add((int)41664);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)15);
			list.Add((int)1);
			list.Add((int)7635);
			list.Add((int)67);
			list.Add((int)201);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51664 holds 27410, 241, 722, 722.
			key = 51664;
			list = new ArrayList();
			list.Add((int)51664);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)15);
			list.Add((int)1);
			list.Add((int)27410);
			list.Add((int)241);
			list.Add((int)722);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31665 holds 2388, 27, 47, 70.
			key = 31665;
			list = new ArrayList();
			list.Add((int)31665);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)15);
			list.Add((int)1);
			list.Add((int)2388);
			list.Add((int)27);
			list.Add((int)47);
			list.Add((int)70);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41665 holds 8406, 96, 166, 247.
			key = 41665;
			list = new ArrayList();
			list.Add((int)41665);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)15);
			list.Add((int)1);
			list.Add((int)8406);
			list.Add((int)96);
			list.Add((int)166);
			list.Add((int)247);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51665 holds 30178, 345, 596, 887.
			key = 51665;
			list = new ArrayList();
			list.Add((int)51665);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)15);
			list.Add((int)1);
			list.Add((int)30178);
			list.Add((int)345);
			list.Add((int)596);
			list.Add((int)887);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1666 uses 73 with 2 at position 4. Key 31666 holds 1656, 14, 40, 57.
			key = 31666;
			list = new ArrayList();
			list.Add((int)31666);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)73);
			list.Add((int)2);
			list.Add((int)1656);
			list.Add((int)14);
			list.Add((int)40);
			list.Add((int)57);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41666 holds 5830, 50, 141, 201.
			key = 41666;
			list = new ArrayList();
			list.Add((int)41666);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)73);
			list.Add((int)2);
			list.Add((int)5830);
			list.Add((int)50);
			list.Add((int)141);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51666 holds 20930, 180, 507, 722.
			key = 51666;
			list = new ArrayList();
			list.Add((int)51666);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)73);
			list.Add((int)2);
			list.Add((int)20930);
			list.Add((int)180);
			list.Add((int)507);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1667 uses 62 at position 3. Key 31667 holds 1755, 20, 50, 40.
			key = 31667;
			list = new ArrayList();
			list.Add((int)31667);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)62);
			list.Add((int)2);
			list.Add((int)1755);
			list.Add((int)20);
			list.Add((int)50);
			list.Add((int)40);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41667 holds 6178, 71, 176, 141.
			key = 41667;
			list = new ArrayList();
			list.Add((int)41667);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)62);
			list.Add((int)2);
			list.Add((int)6178);
			list.Add((int)71);
			list.Add((int)176);
			list.Add((int)141);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51667 holds 22180, 255, 632, 507.
			key = 51667;
			list = new ArrayList();
			list.Add((int)51667);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)62);
			list.Add((int)2);
			list.Add((int)22180);
			list.Add((int)255);
			list.Add((int)632);
			list.Add((int)507);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1668 uses 67 at position 3. Key 41668 holds 8339, 88, 155, 243.
			key = 41668;
			list = new ArrayList();
			list.Add((int)41668);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)67);
			list.Add((int)2);
			list.Add((int)8339);
			list.Add((int)88);
			list.Add((int)155);
			list.Add((int)243);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51668 holds 29938, 316, 557, 873.
			key = 51668;
			list = new ArrayList();
			list.Add((int)51668);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)67);
			list.Add((int)2);
			list.Add((int)29938);
			list.Add((int)316);
			list.Add((int)557);
			list.Add((int)873);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31669 holds 1762, 20, 57, 57.
			key = 31669;
			list = new ArrayList();
			list.Add((int)31669);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)67);
			list.Add((int)2);
			list.Add((int)1762);
			list.Add((int)20);
			list.Add((int)57);
			list.Add((int)57);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41669 holds 6203, 71, 201, 201.
			key = 41669;
			list = new ArrayList();
			list.Add((int)41669);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)67);
			list.Add((int)2);
			list.Add((int)6203);
			list.Add((int)71);
			list.Add((int)201);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51669 holds 22269, 255, 722, 722.
			key = 51669;
			list = new ArrayList();
			list.Add((int)51669);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)67);
			list.Add((int)2);
			list.Add((int)22269);
			list.Add((int)255);
			list.Add((int)722);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1670 uses 71 at position 3. Key 41670 holds 7526, 67, 201, 155.
			key = 41670;
			list = new ArrayList();
			list.Add((int)41670);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)71);
			list.Add((int)2);
			list.Add((int)7526);
			list.Add((int)67);
			list.Add((int)201);
			list.Add((int)155);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51670 holds 27019, 241, 722, 557.
			key = 51670;
			list = new ArrayList();
			list.Add((int)51670);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)71);
			list.Add((int)2);
			list.Add((int)27019);
			list.Add((int)241);
			list.Add((int)722);
			list.Add((int)557);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 21671 holds 529, 6, 15, 15, 450. 21683 carries exactly these five values, and
			// the two rows differ only at positions 0, 3 and 4: 71 and 2 here against 12 and 1
			// there.
			key = 21671;
			list = new ArrayList();
			list.Add((int)21671);
			list.Add((int)3);
			list.Add((int)2);
			list.Add((int)71);
			list.Add((int)2);
			list.Add((int)529);
			list.Add((int)6);
			list.Add((int)15);
			list.Add((int)15);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31671 holds 1762, 20, 50, 50.
			key = 31671;
			list = new ArrayList();
			list.Add((int)31671);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)71);
			list.Add((int)2);
			list.Add((int)1762);
			list.Add((int)20);
			list.Add((int)50);
			list.Add((int)50);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41671 holds 6203, 71, 176, 176.
			key = 41671;
			list = new ArrayList();
			list.Add((int)41671);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)71);
			list.Add((int)2);
			list.Add((int)6203);
			list.Add((int)71);
			list.Add((int)176);
			list.Add((int)176);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51671 holds 22269, 255, 632, 632.
			key = 51671;
			list = new ArrayList();
			list.Add((int)51671);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)71);
			list.Add((int)2);
			list.Add((int)22269);
			list.Add((int)255);
			list.Add((int)632);
			list.Add((int)632);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1672 uses 78 at position 3. Key 41672 holds 7635, 67, 201, 155.
			key = 41672;
			list = new ArrayList();
			list.Add((int)41672);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)78);
			list.Add((int)2);
			list.Add((int)7635);
			list.Add((int)67);
			list.Add((int)201);
			list.Add((int)155);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51672 holds 27410, 241, 722, 557.
			key = 51672;
			list = new ArrayList();
			list.Add((int)51672);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)78);
			list.Add((int)2);
			list.Add((int)27410);
			list.Add((int)241);
			list.Add((int)722);
			list.Add((int)557);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31673 holds 2168, 20, 50, 50.
			key = 31673;
			list = new ArrayList();
			list.Add((int)31673);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)78);
			list.Add((int)2);
			list.Add((int)2168);
			list.Add((int)20);
			list.Add((int)50);
			list.Add((int)50);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41673 holds 7632, 71, 176, 176.
			key = 41673;
			list = new ArrayList();
			list.Add((int)41673);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)78);
			list.Add((int)2);
			list.Add((int)7632);
			list.Add((int)71);
			list.Add((int)176);
			list.Add((int)176);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51673 holds 27399, 255, 632, 632.
			key = 51673;
			list = new ArrayList();
			list.Add((int)51673);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)78);
			list.Add((int)2);
			list.Add((int)27399);
			list.Add((int)255);
			list.Add((int)632);
			list.Add((int)632);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1674 uses 66 at position 3. Key 41674 holds 6227, 67, 155, 155.
			key = 41674;
			list = new ArrayList();
			list.Add((int)41674);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)6227);
			list.Add((int)67);
			list.Add((int)155);
			list.Add((int)155);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51674 holds 22355, 241, 557, 557.
			key = 51674;
			list = new ArrayList();
			list.Add((int)51674);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)22355);
			list.Add((int)241);
			list.Add((int)557);
			list.Add((int)557);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31675 holds 2381, 27, 50, 70.
			key = 31675;
			list = new ArrayList();
			list.Add((int)31675);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)2381);
			list.Add((int)27);
			list.Add((int)50);
			list.Add((int)70);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41675 holds 8382, 96, 176, 247.
			key = 41675;
			list = new ArrayList();
			list.Add((int)41675);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)8382);
			list.Add((int)96);
			list.Add((int)176);
			list.Add((int)247);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51675 holds 30092, 345, 632, 887.
			key = 51675;
			list = new ArrayList();
			list.Add((int)51675);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)30092);
			list.Add((int)345);
			list.Add((int)632);
			list.Add((int)887);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 21676 holds 537, 6, 15, 15.
			key = 21676;
			list = new ArrayList();
			list.Add((int)21676);
			list.Add((int)3);
			list.Add((int)2);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)537);
			list.Add((int)6);
			list.Add((int)15);
			list.Add((int)15);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31676 holds 1789, 20, 50, 50.
			key = 31676;
			list = new ArrayList();
			list.Add((int)31676);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)1789);
			list.Add((int)20);
			list.Add((int)50);
			list.Add((int)50);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41676 holds 6298, 71, 176, 176.
			key = 41676;
			list = new ArrayList();
			list.Add((int)41676);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)6298);
			list.Add((int)71);
			list.Add((int)176);
			list.Add((int)176);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51676 holds 22610, 255, 632, 632.
			key = 51676;
			list = new ArrayList();
			list.Add((int)51676);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)66);
			list.Add((int)2);
			list.Add((int)22610);
			list.Add((int)255);
			list.Add((int)632);
			list.Add((int)632);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1677 has only this leading-5 row and uses 80 at position 3. It holds 20176,
			// 216, 503, 503.
			key = 51677;
			list = new ArrayList();
			list.Add((int)51677);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)80);
			list.Add((int)2);
			list.Add((int)20176);
			list.Add((int)216);
			list.Add((int)503);
			list.Add((int)503);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 41678 holds 8385, 88, 176, 222.
			key = 41678;
			list = new ArrayList();
			list.Add((int)41678);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)80);
			list.Add((int)2);
			list.Add((int)8385);
			list.Add((int)88);
			list.Add((int)176);
			list.Add((int)222);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51678 holds 30103, 316, 632, 797.
			key = 51678;
			list = new ArrayList();
			list.Add((int)51678);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)80);
			list.Add((int)2);
			list.Add((int)30103);
			list.Add((int)316);
			list.Add((int)632);
			list.Add((int)797);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31679 holds 1789, 20, 57, 57, 1080. 31682 carries the same values in positions 5
			// to 9 and differs only at position 3: 80 here, 79 there.
			key = 31679;
			list = new ArrayList();
			list.Add((int)31679);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)80);
			list.Add((int)2);
			list.Add((int)1789);
			list.Add((int)20);
			list.Add((int)57);
			list.Add((int)57);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41679 holds 6298, 71, 201, 201, the same as 41682. Again only position 3 (80
			// against 79) separates them beyond the key.
			key = 41679;
			list = new ArrayList();
			list.Add((int)41679);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)80);
			list.Add((int)2);
			list.Add((int)6298);
			list.Add((int)71);
			list.Add((int)201);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51679 holds 22610, 255, 722, 722, matching 51682 except at position 3.
			key = 51679;
			list = new ArrayList();
			list.Add((int)51679);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)80);
			list.Add((int)2);
			list.Add((int)22610);
			list.Add((int)255);
			list.Add((int)722);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1680 has only this leading-5 row and uses 79 at position 3. It holds 20392,
			// 216, 503, 503.
			key = 51680;
			list = new ArrayList();
			list.Add((int)51680);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)79);
			list.Add((int)2);
			list.Add((int)20392);
			list.Add((int)216);
			list.Add((int)503);
			list.Add((int)503);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 41681 holds 6273, 67, 176, 155.
			key = 41681;
			list = new ArrayList();
			list.Add((int)41681);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)79);
			list.Add((int)2);
			list.Add((int)6273);
			list.Add((int)67);
			list.Add((int)176);
			list.Add((int)155);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51681 holds 22521, 241, 632, 557.
			key = 51681;
			list = new ArrayList();
			list.Add((int)51681);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)79);
			list.Add((int)2);
			list.Add((int)22521);
			list.Add((int)241);
			list.Add((int)632);
			list.Add((int)557);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31682 holds 1789, 20, 57, 57 under position 3 79.
			key = 31682;
			list = new ArrayList();
			list.Add((int)31682);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)79);
			list.Add((int)2);
			list.Add((int)1789);
			list.Add((int)20);
			list.Add((int)57);
			list.Add((int)57);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41682 holds 6298, 71, 201, 201.
			key = 41682;
			list = new ArrayList();
			list.Add((int)41682);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)79);
			list.Add((int)2);
			list.Add((int)6298);
			list.Add((int)71);
			list.Add((int)201);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51682 holds 22610, 255, 722, 722.
			key = 51682;
			list = new ArrayList();
			list.Add((int)51682);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)79);
			list.Add((int)2);
			list.Add((int)22610);
			list.Add((int)255);
			list.Add((int)722);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1683 uses 12 with 1 at position 4. Key 21683 holds 529, 6, 15, 15.
			key = 21683;
			list = new ArrayList();
			list.Add((int)21683);
			list.Add((int)3);
			list.Add((int)2);
			list.Add((int)12);
			list.Add((int)1);
			list.Add((int)529);
			list.Add((int)6);
			list.Add((int)15);
			list.Add((int)15);
			list.Add((int)450);
			map.Add(key, list);


			// Key 31683 holds 1762, 20, 50, 50.
			key = 31683;
			list = new ArrayList();
			list.Add((int)31683);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)12);
			list.Add((int)1);
			list.Add((int)1762);
			list.Add((int)20);
			list.Add((int)50);
			list.Add((int)50);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41683 holds 6203, 71, 176, 176.
			key = 41683;
			list = new ArrayList();
			list.Add((int)41683);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)12);
			list.Add((int)1);
			list.Add((int)6203);
			list.Add((int)71);
			list.Add((int)176);
			list.Add((int)176);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51683 holds 22269, 255, 632, 632.
			key = 51683;
			list = new ArrayList();
			list.Add((int)51683);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)12);
			list.Add((int)1);
			list.Add((int)22269);
			list.Add((int)255);
			list.Add((int)632);
			list.Add((int)632);
			list.Add((int)1800);
			map.Add(key, list);


			// Suffix 1684 uses 18 at position 3. Key 41684 holds 8934, 113, 201, 289.
			key = 41684;
			list = new ArrayList();
			list.Add((int)41684);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)18);
			list.Add((int)1);
			list.Add((int)8934);
			list.Add((int)113);
			list.Add((int)201);
			list.Add((int)289);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51684 holds 32074, 406, 722, 1038.
			key = 51684;
			list = new ArrayList();
			list.Add((int)51684);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)18);
			list.Add((int)1);
			list.Add((int)32074);
			list.Add((int)406);
			list.Add((int)722);
			list.Add((int)1038);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 31685 holds 2395, 27, 57, 57.
			key = 31685;
			list = new ArrayList();
			list.Add((int)31685);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)18);
			list.Add((int)1);
			list.Add((int)2395);
			list.Add((int)27);
			list.Add((int)57);
			list.Add((int)57);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41685 holds 8431, 96, 201, 201.
			key = 41685;
			list = new ArrayList();
			list.Add((int)41685);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)18);
			list.Add((int)1);
			list.Add((int)8431);
			list.Add((int)96);
			list.Add((int)201);
			list.Add((int)201);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51685 holds 30268, 345, 722, 722.
			key = 51685;
			list = new ArrayList();
			list.Add((int)51685);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)18);
			list.Add((int)1);
			list.Add((int)30268);
			list.Add((int)345);
			list.Add((int)722);
			list.Add((int)722);
			list.Add((int)1800);
			map.Add(key, list);


			// Key 21686 holds 645, 6, 17, 15.
			key = 21686;
			list = new ArrayList();
			list.Add((int)21686);
			list.Add((int)3);
			list.Add((int)2);
			list.Add((int)18);
			list.Add((int)1);
			list.Add((int)645);
			list.Add((int)6);
			list.Add((int)17);
			list.Add((int)15);
			list.Add((int)450);
			map.Add(key, list);




			// Key 31686 holds 2148, 20, 57, 50.
			key = 31686;
			list = new ArrayList();
			list.Add((int)31686);
			list.Add((int)3);
			list.Add((int)3);
			list.Add((int)18);
			list.Add((int)1);
			list.Add((int)2148);
			list.Add((int)20);
			list.Add((int)57);
			list.Add((int)50);
			list.Add((int)1080);
			map.Add(key, list);


			// Key 41686 holds 7561, 71, 201, 176.
			key = 41686;
			list = new ArrayList();
			list.Add((int)41686);
			list.Add((int)3);
			list.Add((int)4);
			list.Add((int)18);
			list.Add((int)1);
			list.Add((int)7561);
			list.Add((int)71);
			list.Add((int)201);
			list.Add((int)176);
			list.Add((int)1380);
			map.Add(key, list);


			// Key 51686 holds 27144, 255, 722, 632.
			key = 51686;
			list = new ArrayList();
			list.Add((int)51686);
			list.Add((int)3);
			list.Add((int)5);
			list.Add((int)18);
			list.Add((int)1);
			list.Add((int)27144);
			list.Add((int)255);
			list.Add((int)722);
			list.Add((int)632);
			list.Add((int)1800);
			map.Add(key, list);


			// Last row: key 21687 uses 26 with 1 at positions 3 and 4 and holds 756, 10, 17, 19.
			// No 31687, 41687 or 51687 is added.
			key = 21687;
			list = new ArrayList();
			list.Add((int)21687);
			list.Add((int)3);
			list.Add((int)2);
			list.Add((int)26);
			list.Add((int)1);
			list.Add((int)756);
			list.Add((int)10);
			list.Add((int)17);
			list.Add((int)19);
			list.Add((int)450);
			// Final Add. Once it succeeds, Init returns, and the caller's dictionary holds every
			// row above plus whatever it held before the call.
			map.Add(key, list);

		}

	}
}

using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace TordaRo {
	
	/// <summary>
	/// Static table that fills a caller-supplied dictionary with one record per key. It holds no
	/// state of its own, so every call adds the same records again.
	/// </summary>
	public static class EconomyDB1 {
		
		/// <summary>
		/// Precondition: data must be non-null and must not already hold any key used here.
		/// Dictionary.Add throws ArgumentException on a duplicate key, so a second call on the same
		/// dictionary fails at the first record. Keys from another table must also stay clear of
		/// these IDs. The method only adds entries and never reassigns data.
		/// </summary>
		static public void Init(ref Dictionary<int, ArrayList> data) {
			
			// Each record is an ArrayList of ten boxed ints. Readers must unbox each element with
			// an (int) cast and find fields by index, so the order of the values is the contract.
			// Index 0 repeats the dictionary key and must stay equal to it. Index 9 is Price in
			// every record in this table.
			data.Add(19, new ArrayList() {
				// ID
				19,
				
				// UnitLvl
				1,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				361,

				// Spd
				3,

				// Health total
				379,

				// Attitude
				4,
				
				// Style
				2,
				
				// Strength
				3,
				
				// Price
				300
			});
			
			data.Add(20, new ArrayList() {
				// ID
				20,
				
				// UnitLvl
				1,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				389,

				// Spd
				3,

				// Health total
				379,

				// Attitude
				4,
				
				// Style
				3,
				
				// Strength
				1,
				
				// Price
				300
			});

			data.Add(21, new ArrayList() {
				// ID
				21,
				
				// UnitLvl
				1,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				380,

				// Spd
				3,

				// Health total
				342,

				// Attitude
				3,
				
				// Style
				1,
				
				// Strength
				3,
				
				// Price
				300
			});

			data.Add(22, new ArrayList() {
				// ID
				22,
				
				// UnitLvl
				1,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				373,

				// Spd
				3,

				// Health total
				382,

				// Attitude
				4,
				
				// Style
				2,
				
				// Strength
				3,
				
				// Price
				300
			});

			data.Add(23, new ArrayList() {
				// ID
				23,
				
				// UnitLvl
				1,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				377,

				// Spd
				3,

				// Health total
				281,

				// Attitude
				3,
				
				// Style
				1,
				
				// Strength
				2,
				
				// Price
				300
			});
			
			// From here on, every record uses the requirement layout: ID, UnitLvl, Class, HP, Spd,
			// ReqDropID, ReqItemAmt, ReqItemLvl, ReqItemStar, Price.
			data.Add(250, new ArrayList() {
				// ID
				250,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				1,

				// Spd
				1,
				
				// ReqDropID
				347,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				8,

				// Price
				300
			});

			data.Add(251, new ArrayList() {
				// ID
				251,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				1,

				// Spd
				1,
				
				// ReqDropID
				494,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				14,
				
				// ReqItemStar
				15,
				
				// Price
				450
			});

			data.Add(252, new ArrayList() {
				// ID
				252,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				1,

				// Spd
				1,
				
				// ReqDropID
				1794,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				50,
				
				// ReqItemStar
				44,
				
				// Price
				1080
			});

			// Class values 4 and 5 appear even though the legend lists only 0 to 3. These records
			// also carry much larger requirements, for example 60 items at level 180 here, against
			// 3 to 5 items at level 7 to 11 for class 1.
			data.Add(253, new ArrayList() {
				// ID
				253,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				1,

				// Spd
				1,
				
				// ReqDropID
				6860,

				// ReqItemAmt
				60,
				
				// ReqItemLvl
				180,
				
				// ReqItemStar
				120,
				
				// Price
				1380
			});

			data.Add(254, new ArrayList() {
				// ID
				254,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				1,

				// Spd
				1,
				
				// ReqDropID
				720,

				// ReqItemAmt
				8,
				
				// ReqItemLvl
				14,
				
				// ReqItemStar
				19,
				
				// Price
				450
			});

			data.Add(255, new ArrayList() {
				// ID
				255,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				1,

				// Spd
				1,
				
				// ReqDropID
				383,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(256, new ArrayList() {
				// ID
				256,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				1,

				// Spd
				1,
				
				// ReqDropID
				1657,

				// ReqItemAmt
				13,
				
				// ReqItemLvl
				38,
				
				// ReqItemStar
				57,
				
				// Price
				1080
			});

			data.Add(257, new ArrayList() {
				// ID
				257,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				1,

				// Spd
				1,
				
				// ReqDropID
				401,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				11,
				
				// ReqItemStar
				13,
				
				// Price
				300
			});

			// This is the largest requirement set in the table, with a drop value of 23938 and 250
			// items. Any code that stores these fields in narrow types must fit values this large.
			data.Add(258, new ArrayList() {
				// ID
				258,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				5,

				// HP
				1,

				// Spd
				1,
				
				// ReqDropID
				23938,

				// ReqItemAmt
				250,
				
				// ReqItemLvl
				438,
				
				// ReqItemStar
				688,
				
				// Price
				1800
			});

			data.Add(259, new ArrayList() {
				// ID
				259,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				1,

				// Spd
				1,
				
				// ReqDropID
				344,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(260, new ArrayList() {
				// ID
				260,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				1,

				// Spd
				1,
				
				// ReqDropID
				1650,

				// ReqItemAmt
				13,
				
				// ReqItemLvl
				38,
				
				// ReqItemStar
				38,
				
				// Price
				1080
			});

			data.Add(261, new ArrayList() {
				// ID
				261,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				1,

				// Spd
				1,
				
				// ReqDropID
				347,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				10,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(262, new ArrayList() {
				// ID
				262,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				1,

				// Spd
				1,
				
				// ReqDropID
				7580,

				// ReqItemAmt
				80,
				
				// ReqItemLvl
				160,
				
				// ReqItemStar
				240,
				
				// Price
				1380
			});

			data.Add(263, new ArrayList() {
				// ID
				263,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				1,

				// Spd
				1,
				
				// ReqDropID
				5620,

				// ReqItemAmt
				60,
				
				// ReqItemLvl
				140,
				
				// ReqItemStar
				140,
				
				// Price
				1380
			});

			data.Add(264, new ArrayList() {
				// ID
				264,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				1,

				// Spd
				1,
				
				// ReqDropID
				346,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(265, new ArrayList() {
				// ID
				265,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				5,

				// HP
				1,

				// Spd
				1,
				
				// ReqDropID
				16313,

				// ReqItemAmt
				125,
				
				// ReqItemLvl
				500,
				
				// ReqItemStar
				438,
				
				// Price
				1800
			});

			data.Add(266, new ArrayList() {
				// ID
				266,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				1,

				// Spd
				1,
				
				// ReqDropID
				286,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(267, new ArrayList() {
				// ID
				267,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				1,

				// Spd
				1,
				
				// ReqDropID
				407,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				10,
				
				// Price
				300
			});

			data.Add(268, new ArrayList() {
				// ID
				268,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				1,

				// Spd
				1,
				
				// ReqDropID
				8060,

				// ReqItemAmt
				100,
				
				// ReqItemLvl
				200,
				
				// ReqItemStar
				260,
				
				// Price
				1380
			});

			data.Add(269, new ArrayList() {
				// ID
				269,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				2,

				// Spd
				1,
				
				// ReqDropID
				383,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(270, new ArrayList() {
				// ID
				270,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				2,

				// Spd
				1,
				
				// ReqDropID
				380,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				10,
				
				// Price
				300
			});

			data.Add(271, new ArrayList() {
				// ID
				271,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				2,

				// Spd
				1,
				
				// ReqDropID
				403,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				10,
				
				// ReqItemStar
				13,
				
				// Price
				300
			});

			data.Add(272, new ArrayList() {
				// ID
				272,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				2,

				// Spd
				1,
				
				// ReqDropID
				5700,

				// ReqItemAmt
				60,
				
				// ReqItemLvl
				180,
				
				// ReqItemStar
				160,
				
				// Price
				1380
			});

			// Records 400 to 421 keep UnitLvl 0 but raise Spd to 2 and HP to 3 or 4. Requirements
			// still scale with class in the same way as in 250 to 272.
			data.Add(400, new ArrayList() {
				// ID
				400,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				3,

				// Spd
				2,
				
				// ReqDropID
				265,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(401, new ArrayList() {
				// ID
				401,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				3,

				// Spd
				2,
				
				// ReqDropID
				711,

				// ReqItemAmt
				8,
				
				// ReqItemLvl
				14,
				
				// ReqItemStar
				19,
				
				// Price
				450
			});

			data.Add(402, new ArrayList() {
				// ID
				402,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				3,

				// Spd
				2,
				
				// ReqDropID
				1769,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				44,
				
				// ReqItemStar
				50,
				
				// Price
				1080
			});

			data.Add(403, new ArrayList() {
				// ID
				403,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				3,

				// Spd
				2,
				
				// ReqDropID
				5700,

				// ReqItemAmt
				60,
				
				// ReqItemLvl
				180,
				
				// ReqItemStar
				180,
				
				// Price
				1380
			});

			data.Add(404, new ArrayList() {
				// ID
				404,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				3,

				// Spd
				2,
				
				// ReqDropID
				385,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(405, new ArrayList() {
				// ID
				405,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				3,

				// Spd
				2,
				
				// ReqDropID
				345,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(406, new ArrayList() {
				// ID
				406,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				5,

				// HP
				3,

				// Spd
				2,
				
				// ReqDropID
				23938,

				// ReqItemAmt
				250,
				
				// ReqItemLvl
				438,
				
				// ReqItemStar
				625,
				
				// Price
				1800
			});

			data.Add(407, new ArrayList() {
				// ID
				407,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				3,

				// Spd
				2,
				
				// ReqDropID
				346,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(408, new ArrayList() {
				// ID
				408,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				3,

				// Spd
				2,
				
				// ReqDropID
				281,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(409, new ArrayList() {
				// ID
				409,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				3,

				// Spd
				2,
				
				// ReqDropID
				717,

				// ReqItemAmt
				8,
				
				// ReqItemLvl
				17,
				
				// ReqItemStar
				17,
				
				// Price
				450
			});

			data.Add(410, new ArrayList() {
				// ID
				410,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				3,

				// Spd
				2,
				
				// ReqDropID
				5680,

				// ReqItemAmt
				60,
				
				// ReqItemLvl
				140,
				
				// ReqItemStar
				160,
				
				// Price
				1380
			});

			data.Add(411, new ArrayList() {
				// ID
				411,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				4,

				// Spd
				2,
				
				// ReqDropID
				715,

				// ReqItemAmt
				8,
				
				// ReqItemLvl
				15,
				
				// ReqItemStar
				17,
				
				// Price
				450
			});

			data.Add(412, new ArrayList() {
				// ID
				412,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				4,

				// Spd
				2,
				
				// ReqDropID
				5700,

				// ReqItemAmt
				60,
				
				// ReqItemLvl
				140,
				
				// ReqItemStar
				160,
				
				// Price
				1380
			});

			data.Add(413, new ArrayList() {
				// ID
				413,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				4,

				// Spd
				2,
				
				// ReqDropID
				281,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(414, new ArrayList() {
				// ID
				414,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				4,

				// Spd
				2,
				
				// ReqDropID
				262,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(415, new ArrayList() {
				// ID
				415,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				4,

				// Spd
				2,
				
				// ReqDropID
				403,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				11,
				
				// Price
				300
			});

			data.Add(416, new ArrayList() {
				// ID
				416,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				4,

				// Spd
				2,
				
				// ReqDropID
				2544,

				// ReqItemAmt
				32,
				
				// ReqItemLvl
				69,
				
				// ReqItemStar
				63,
				
				// Price
				1080
			});

			data.Add(417, new ArrayList() {
				// ID
				417,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				4,

				// Spd
				2,
				
				// ReqDropID
				347,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(418, new ArrayList() {
				// ID
				418,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				4,

				// Spd
				2,
				
				// ReqDropID
				342,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(419, new ArrayList() {
				// ID
				419,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				5,

				// HP
				4,

				// Spd
				2,
				
				// ReqDropID
				16688,

				// ReqItemAmt
				125,
				
				// ReqItemLvl
				500,
				
				// ReqItemStar
				563,
				
				// Price
				1800
			});

			data.Add(420, new ArrayList() {
				// ID
				420,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				4,

				// Spd
				2,
				
				// ReqDropID
				7700,

				// ReqItemAmt
				80,
				
				// ReqItemLvl
				140,
				
				// ReqItemStar
				180,
				
				// Price
				1380
			});

			data.Add(421, new ArrayList() {
				// ID
				421,
				
				// UnitLvl
				0,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				4,

				// Spd
				2,
				
				// ReqDropID
				7700,

				// ReqItemAmt
				80,
				
				// ReqItemLvl
				180,
				
				// ReqItemStar
				240,
				
				// Price
				1380
			});

			// Keys 500 to 664 have UnitLvl 4. In this group, Spd 1 goes with HP of about 121 to
			// 150 and Spd 2 goes with HP of about 181 to 208.
			data.Add(500, new ArrayList() {
				// ID
				500,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				122,

				// Spd
				1,
				
				// ReqDropID
				1757,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				57,
				
				// ReqItemStar
				44,
				
				// Price
				1080
			});

			// ReqDropID 501 has the same value as this record's own key. Nothing in this table
			// ties the two fields together.
			data.Add(501, new ArrayList() {
				// ID
				501,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				122,

				// Spd
				1,
				
				// ReqDropID
				501,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				14,
				
				// ReqItemStar
				12,
				
				// Price
				450
			});

			data.Add(502, new ArrayList() {
				// ID
				502,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				122,

				// Spd
				1,
				
				// ReqDropID
				283,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(503, new ArrayList() {
				// ID
				503,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				133,

				// Spd
				1,
				
				// ReqDropID
				531,

				// ReqItemAmt
				6,
				
				// ReqItemLvl
				15,
				
				// ReqItemStar
				12,
				
				// Price
				450
			});

			data.Add(504, new ArrayList() {
				// ID
				504,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				133,

				// Spd
				1,
				
				// ReqDropID
				266,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(505, new ArrayList() {
				// ID
				505,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				150,

				// Spd
				1,
				
				// ReqDropID
				2400,

				// ReqItemAmt
				25,
				
				// ReqItemLvl
				50,
				
				// ReqItemStar
				63,
				
				// Price
				1080
			});

			data.Add(506, new ArrayList() {
				// ID
				506,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				150,

				// Spd
				1,
				
				// ReqDropID
				533,

				// ReqItemAmt
				6,
				
				// ReqItemLvl
				15,
				
				// ReqItemStar
				14,
				
				// Price
				450
			});

			data.Add(507, new ArrayList() {
				// ID
				507,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				150,

				// Spd
				1,
				
				// ReqDropID
				286,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(508, new ArrayList() {
				// ID
				508,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				131,

				// Spd
				1,
				
				// ReqDropID
				403,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(509, new ArrayList() {
				// ID
				509,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				145,

				// Spd
				1,
				
				// ReqDropID
				403,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				10,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(510, new ArrayList() {
				// ID
				510,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				147,

				// Spd
				1,
				
				// ReqDropID
				347,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(511, new ArrayList() {
				// ID
				511,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				146,

				// Spd
				1,
				
				// ReqDropID
				344,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(512, new ArrayList() {
				// ID
				512,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				130,

				// Spd
				1,
				
				// ReqDropID
				266,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(513, new ArrayList() {
				// ID
				513,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				127,

				// Spd
				1,
				
				// ReqDropID
				401,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				11,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(514, new ArrayList() {
				// ID
				514,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				182,

				// Spd
				2,
				
				// ReqDropID
				2375,

				// ReqItemAmt
				25,
				
				// ReqItemLvl
				57,
				
				// ReqItemStar
				69,
				
				// Price
				1080
			});

			data.Add(515, new ArrayList() {
				// ID
				515,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				182,

				// Spd
				2,
				
				// ReqDropID
				497,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				14,
				
				// ReqItemStar
				12,
				
				// Price
				450
			});

			data.Add(516, new ArrayList() {
				// ID
				516,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				182,

				// Spd
				2,
				
				// ReqDropID
				342,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(517, new ArrayList() {
				// ID
				517,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				192,

				// Spd
				2,
				
				// ReqDropID
				535,

				// ReqItemAmt
				6,
				
				// ReqItemLvl
				15,
				
				// ReqItemStar
				14,
				
				// Price
				450
			});

			data.Add(518, new ArrayList() {
				// ID
				518,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				192,

				// Spd
				2,
				
				// ReqDropID
				381,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(519, new ArrayList() {
				// ID
				519,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				205,

				// Spd
				2,
				
				// ReqDropID
				1769,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				57,
				
				// ReqItemStar
				44,
				
				// Price
				1080
			});

			data.Add(520, new ArrayList() {
				// ID
				520,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				205,

				// Spd
				2,
				
				// ReqDropID
				644,

				// ReqItemAmt
				6,
				
				// ReqItemLvl
				15,
				
				// ReqItemStar
				12,
				
				// Price
				450
			});

			data.Add(521, new ArrayList() {
				// ID
				521,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				205,

				// Spd
				2,
				
				// ReqDropID
				262,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(522, new ArrayList() {
				// ID
				522,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				190,

				// Spd
				2,
				
				// ReqDropID
				406,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				10,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(523, new ArrayList() {
				// ID
				523,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				190,

				// Spd
				2,
				
				// ReqDropID
				347,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(524, new ArrayList() {
				// ID
				524,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				204,

				// Spd
				2,
				
				// ReqDropID
				262,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(525, new ArrayList() {
				// ID
				525,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				207,

				// Spd
				2,
				
				// ReqDropID
				347,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(526, new ArrayList() {
				// ID
				526,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				206,

				// Spd
				2,
				
				// ReqDropID
				403,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				11,
				
				// ReqItemStar
				13,
				
				// Price
				300
			});

			data.Add(527, new ArrayList() {
				// ID
				527,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				208,

				// Spd
				2,
				
				// ReqDropID
				263,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(528, new ArrayList() {
				// ID
				528,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				187,

				// Spd
				2,
				
				// ReqDropID
				402,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				10,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(529, new ArrayList() {
				// ID
				529,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				124,

				// Spd
				1,
				
				// ReqDropID
				384,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				10,
				
				// Price
				300
			});

			// Keys 530 and 531 are absent, so lookups for them find nothing. Callers should use
			// TryGetValue or ContainsKey rather than assume the range is continuous.
			data.Add(532, new ArrayList() {
				// ID
				532,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				137,

				// Spd
				1,
				
				// ReqDropID
				1757,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				44,
				
				// ReqItemStar
				57,
				
				// Price
				1080
			});

			data.Add(533, new ArrayList() {
				// ID
				533,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				135,

				// Spd
				1,
				
				// ReqDropID
				2400,

				// ReqItemAmt
				25,
				
				// ReqItemLvl
				57,
				
				// ReqItemStar
				75,
				
				// Price
				1080
			});

			data.Add(534, new ArrayList() {
				// ID
				534,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				134,

				// Spd
				1,
				
				// ReqDropID
				2375,

				// ReqItemAmt
				25,
				
				// ReqItemLvl
				57,
				
				// ReqItemStar
				69,
				
				// Price
				1080
			});

			data.Add(535, new ArrayList() {
				// ID
				535,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				131,

				// Spd
				1,
				
				// ReqDropID
				406,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				11,
				
				// ReqItemStar
				13,
				
				// Price
				300
			});

			data.Add(536, new ArrayList() {
				// ID
				536,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				146,

				// Spd
				1,
				
				// ReqDropID
				284,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(537, new ArrayList() {
				// ID
				537,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				147,

				// Spd
				1,
				
				// ReqDropID
				267,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(538, new ArrayList() {
				// ID
				538,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				145,

				// Spd
				1,
				
				// ReqDropID
				264,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(539, new ArrayList() {
				// ID
				539,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				148,

				// Spd
				1,
				
				// ReqDropID
				384,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(540, new ArrayList() {
				// ID
				540,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				139,

				// Spd
				1,
				
				// ReqDropID
				2407,

				// ReqItemAmt
				25,
				
				// ReqItemLvl
				44,
				
				// ReqItemStar
				57,
				
				// Price
				1080
			});

			data.Add(542, new ArrayList() {
				// ID
				542,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				138,

				// Spd
				1,
				
				// ReqDropID
				383,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				10,
				
				// Price
				300
			});

			data.Add(543, new ArrayList() {
				// ID
				543,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				184,

				// Spd
				2,
				
				// ReqDropID
				286,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(544, new ArrayList() {
				// ID
				544,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				197,

				// Spd
				2,
				
				// ReqDropID
				2138,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				57,
				
				// ReqItemStar
				50,
				
				// Price
				1080
			});

			data.Add(546, new ArrayList() {
				// ID
				546,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				194,

				// Spd
				2,
				
				// ReqDropID
				2144,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				50,
				
				// ReqItemStar
				50,
				
				// Price
				1080
			});

			data.Add(547, new ArrayList() {
				// ID
				547,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				193,

				// Spd
				2,
				
				// ReqDropID
				2538,

				// ReqItemAmt
				32,
				
				// ReqItemLvl
				57,
				
				// ReqItemStar
				75,
				
				// Price
				1080
			});

			data.Add(548, new ArrayList() {
				// ID
				548,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				190,

				// Spd
				2,
				
				// ReqDropID
				407,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				11,
				
				// ReqItemStar
				10,
				
				// Price
				300
			});

			data.Add(549, new ArrayList() {
				// ID
				549,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				204,

				// Spd
				2,
				
				// ReqDropID
				345,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(550, new ArrayList() {
				// ID
				550,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				206,

				// Spd
				2,
				
				// ReqDropID
				405,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				10,
				
				// ReqItemStar
				11,
				
				// Price
				300
			});

			data.Add(551, new ArrayList() {
				// ID
				551,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				207,

				// Spd
				2,
				
				// ReqDropID
				405,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				11,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(552, new ArrayList() {
				// ID
				552,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				198,

				// Spd
				2,
				
				// ReqDropID
				1794,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				50,
				
				// ReqItemStar
				57,
				
				// Price
				1080
			});

			data.Add(553, new ArrayList() {
				// ID
				553,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				197,

				// Spd
				2,
				
				// ReqDropID
				717,

				// ReqItemAmt
				8,
				
				// ReqItemLvl
				15,
				
				// ReqItemStar
				17,
				
				// Price
				450
			});

			data.Add(555, new ArrayList() {
				// ID
				555,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				126,

				// Spd
				1,
				
				// ReqDropID
				267,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(556, new ArrayList() {
				// ID
				556,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				132,

				// Spd
				1,
				
				// ReqDropID
				282,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(557, new ArrayList() {
				// ID
				557,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				131,

				// Spd
				1,
				
				// ReqDropID
				405,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				10,
				
				// Price
				300
			});

			data.Add(558, new ArrayList() {
				// ID
				558,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				145,

				// Spd
				1,
				
				// ReqDropID
				402,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				10,
				
				// Price
				300
			});

			data.Add(559, new ArrayList() {
				// ID
				559,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				146,

				// Spd
				1,
				
				// ReqDropID
				405,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(560, new ArrayList() {
				// ID
				560,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				147,

				// Spd
				1,
				
				// ReqDropID
				286,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(561, new ArrayList() {
				// ID
				561,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				129,

				// Spd
				1,
				
				// ReqDropID
				5660,

				// ReqItemAmt
				60,
				
				// ReqItemLvl
				160,
				
				// ReqItemStar
				160,
				
				// Price
				1380
			});

			data.Add(562, new ArrayList() {
				// ID
				562,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				186,

				// Spd
				2,
				
				// ReqDropID
				265,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				6,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(563, new ArrayList() {
				// ID
				563,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				191,

				// Spd
				2,
				
				// ReqDropID
				261,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(564, new ArrayList() {
				// ID
				564,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				190,

				// Spd
				2,
				
				// ReqDropID
				380,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(565, new ArrayList() {
				// ID
				565,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				205,

				// Spd
				2,
				
				// ReqDropID
				346,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(566, new ArrayList() {
				// ID
				566,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				207,

				// Spd
				2,
				
				// ReqDropID
				404,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				10,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(567, new ArrayList() {
				// ID
				567,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				206,

				// Spd
				2,
				
				// ReqDropID
				383,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(568, new ArrayList() {
				// ID
				568,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				189,

				// Spd
				2,
				
				// ReqDropID
				8040,

				// ReqItemAmt
				100,
				
				// ReqItemLvl
				200,
				
				// ReqItemStar
				200,
				
				// Price
				1380
			});

			data.Add(569, new ArrayList() {
				// ID
				569,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				121,

				// Spd
				1,
				
				// ReqDropID
				711,

				// ReqItemAmt
				8,
				
				// ReqItemLvl
				15,
				
				// ReqItemStar
				19,
				
				// Price
				450
			});

			data.Add(570, new ArrayList() {
				// ID
				570,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				149,

				// Spd
				1,
				
				// ReqDropID
				539,

				// ReqItemAmt
				6,
				
				// ReqItemLvl
				14,
				
				// ReqItemStar
				17,
				
				// Price
				450
			});

			data.Add(571, new ArrayList() {
				// ID
				571,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				137,

				// Spd
				1,
				
				// ReqDropID
				2513,

				// ReqItemAmt
				32,
				
				// ReqItemLvl
				57,
				
				// ReqItemStar
				69,
				
				// Price
				1080
			});

			data.Add(572, new ArrayList() {
				// ID
				572,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				133,

				// Spd
				1,
				
				// ReqDropID
				5700,

				// ReqItemAmt
				60,
				
				// ReqItemLvl
				160,
				
				// ReqItemStar
				180,
				
				// Price
				1380
			});

			data.Add(573, new ArrayList() {
				// ID
				573,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				146,

				// Spd
				1,
				
				// ReqDropID
				2369,

				// ReqItemAmt
				25,
				
				// ReqItemLvl
				50,
				
				// ReqItemStar
				57,
				
				// Price
				1080
			});

			data.Add(574, new ArrayList() {
				// ID
				574,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				147,

				// Spd
				1,
				
				// ReqDropID
				2544,

				// ReqItemAmt
				32,
				
				// ReqItemLvl
				69,
				
				// ReqItemStar
				82,
				
				// Price
				1080
			});

			data.Add(575, new ArrayList() {
				// ID
				575,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				144,

				// Spd
				1,
				
				// ReqDropID
				6820,

				// ReqItemAmt
				60,
				
				// ReqItemLvl
				200,
				
				// ReqItemStar
				120,
				
				// Price
				1380
			});

			data.Add(576, new ArrayList() {
				// ID
				576,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				143,

				// Spd
				1,
				
				// ReqDropID
				5300,

				// ReqItemAmt
				40,
				
				// ReqItemLvl
				120,
				
				// ReqItemStar
				120,
				
				// Price
				1380
			});

			data.Add(577, new ArrayList() {
				// ID
				577,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				130,

				// Spd
				1,
				
				// ReqDropID
				265,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(578, new ArrayList() {
				// ID
				578,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				127,

				// Spd
				1,
				
				// ReqDropID
				347,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(579, new ArrayList() {
				// ID
				579,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				128,

				// Spd
				1,
				
				// ReqDropID
				407,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				10,
				
				// ReqItemStar
				13,
				
				// Price
				300
			});

			data.Add(580, new ArrayList() {
				// ID
				580,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				181,

				// Spd
				2,
				
				// ReqDropID
				719,

				// ReqItemAmt
				8,
				
				// ReqItemLvl
				14,
				
				// ReqItemStar
				19,
				
				// Price
				450
			});

			data.Add(581, new ArrayList() {
				// ID
				581,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				187,

				// Spd
				2,
				
				// ReqDropID
				760,

				// ReqItemAmt
				10,
				
				// ReqItemLvl
				17,
				
				// ReqItemStar
				23,
				
				// Price
				450
			});

			data.Add(582, new ArrayList() {
				// ID
				582,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				197,

				// Spd
				2,
				
				// ReqDropID
				1638,

				// ReqItemAmt
				13,
				
				// ReqItemLvl
				50,
				
				// ReqItemStar
				57,
				
				// Price
				1080
			});

			data.Add(583, new ArrayList() {
				// ID
				583,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				192,

				// Spd
				2,
				
				// ReqDropID
				5740,

				// ReqItemAmt
				60,
				
				// ReqItemLvl
				140,
				
				// ReqItemStar
				160,
				
				// Price
				1380
			});

			data.Add(584, new ArrayList() {
				// ID
				584,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				206,

				// Spd
				2,
				
				// ReqDropID
				2388,

				// ReqItemAmt
				25,
				
				// ReqItemLvl
				44,
				
				// ReqItemStar
				57,
				
				// Price
				1080
			});

			data.Add(585, new ArrayList() {
				// ID
				585,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				207,

				// Spd
				2,
				
				// ReqDropID
				2388,

				// ReqItemAmt
				25,
				
				// ReqItemLvl
				57,
				
				// ReqItemStar
				69,
				
				// Price
				1080
			});

			data.Add(586, new ArrayList() {
				// ID
				586,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				203,

				// Spd
				2,
				
				// ReqDropID
				5720,

				// ReqItemAmt
				60,
				
				// ReqItemLvl
				140,
				
				// ReqItemStar
				180,
				
				// Price
				1380
			});

			data.Add(587, new ArrayList() {
				// ID
				587,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				202,

				// Spd
				2,
				
				// ReqDropID
				6860,

				// ReqItemAmt
				60,
				
				// ReqItemLvl
				160,
				
				// ReqItemStar
				140,
				
				// Price
				1380
			});

			data.Add(588, new ArrayList() {
				// ID
				588,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				208,

				// Spd
				2,
				
				// ReqDropID
				384,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(589, new ArrayList() {
				// ID
				589,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				187,

				// Spd
				2,
				
				// ReqDropID
				383,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(590, new ArrayList() {
				// ID
				590,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				188,

				// Spd
				2,
				
				// ReqDropID
				2138,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				50,
				
				// ReqItemStar
				57,
				
				// Price
				1080
			});

			data.Add(591, new ArrayList() {
				// ID
				591,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				136,

				// Spd
				1,
				
				// ReqDropID
				381,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(592, new ArrayList() {
				// ID
				592,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				126,

				// Spd
				1,
				
				// ReqDropID
				5280,

				// ReqItemAmt
				40,
				
				// ReqItemLvl
				160,
				
				// ReqItemStar
				140,
				
				// Price
				1380
			});

			data.Add(593, new ArrayList() {
				// ID
				593,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				137,

				// Spd
				1,
				
				// ReqDropID
				1775,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				44,
				
				// ReqItemStar
				44,
				
				// Price
				1080
			});

			data.Add(594, new ArrayList() {
				// ID
				594,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				131,

				// Spd
				1,
				
				// ReqDropID
				2163,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				57,
				
				// ReqItemStar
				57,
				
				// Price
				1080
			});

			data.Add(595, new ArrayList() {
				// ID
				595,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				133,

				// Spd
				1,
				
				// ReqDropID
				5280,

				// ReqItemAmt
				40,
				
				// ReqItemLvl
				120,
				
				// ReqItemStar
				160,
				
				// Price
				1380
			});

			data.Add(596, new ArrayList() {
				// ID
				596,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				150,

				// Spd
				1,
				
				// ReqDropID
				2400,

				// ReqItemAmt
				25,
				
				// ReqItemLvl
				44,
				
				// ReqItemStar
				57,
				
				// Price
				1080
			});

			data.Add(597, new ArrayList() {
				// ID
				597,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				146,

				// Spd
				1,
				
				// ReqDropID
				2532,

				// ReqItemAmt
				32,
				
				// ReqItemLvl
				63,
				
				// ReqItemStar
				69,
				
				// Price
				1080
			});

			data.Add(598, new ArrayList() {
				// ID
				598,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				147,

				// Spd
				1,
				
				// ReqDropID
				1763,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				44,
				
				// ReqItemStar
				38,
				
				// Price
				1080
			});

			data.Add(599, new ArrayList() {
				// ID
				599,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				128,

				// Spd
				1,
				
				// ReqDropID
				287,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(600, new ArrayList() {
				// ID
				600,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				196,

				// Spd
				2,
				
				// ReqDropID
				264,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(601, new ArrayList() {
				// ID
				601,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				186,

				// Spd
				2,
				
				// ReqDropID
				5320,

				// ReqItemAmt
				40,
				
				// ReqItemLvl
				160,
				
				// ReqItemStar
				180,
				
				// Price
				1380
			});

			data.Add(602, new ArrayList() {
				// ID
				602,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				197,

				// Spd
				2,
				
				// ReqDropID
				2382,

				// ReqItemAmt
				25,
				
				// ReqItemLvl
				50,
				
				// ReqItemStar
				75,
				
				// Price
				1080
			});

			data.Add(603, new ArrayList() {
				// ID
				603,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				190,

				// Spd
				2,
				
				// ReqDropID
				2138,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				57,
				
				// ReqItemStar
				44,
				
				// Price
				1080
			});

			data.Add(604, new ArrayList() {
				// ID
				604,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				192,

				// Spd
				2,
				
				// ReqDropID
				8020,

				// ReqItemAmt
				100,
				
				// ReqItemLvl
				180,
				
				// ReqItemStar
				260,
				
				// Price
				1380
			});

			data.Add(605, new ArrayList() {
				// ID
				605,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				205,

				// Spd
				2,
				
				// ReqDropID
				1657,

				// ReqItemAmt
				13,
				
				// ReqItemLvl
				44,
				
				// ReqItemStar
				50,
				
				// Price
				1080
			});

			data.Add(606, new ArrayList() {
				// ID
				606,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				206,

				// Spd
				2,
				
				// ReqDropID
				2132,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				50,
				
				// ReqItemStar
				44,
				
				// Price
				1080
			});

			data.Add(607, new ArrayList() {
				// ID
				607,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				207,

				// Spd
				2,
				
				// ReqDropID
				2157,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				63,
				
				// ReqItemStar
				57,
				
				// Price
				1080
			});

			data.Add(608, new ArrayList() {
				// ID
				608,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				188,

				// Spd
				2,
				
				// ReqDropID
				287,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(609, new ArrayList() {
				// ID
				609,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				148,

				// Spd
				1,
				
				// ReqDropID
				2144,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				57,
				
				// ReqItemStar
				50,
				
				// Price
				1080
			});

			data.Add(610, new ArrayList() {
				// ID
				610,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				126,

				// Spd
				1,
				
				// ReqDropID
				2382,

				// ReqItemAmt
				25,
				
				// ReqItemLvl
				57,
				
				// ReqItemStar
				69,
				
				// Price
				1080
			});

			data.Add(611, new ArrayList() {
				// ID
				611,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				135,

				// Spd
				1,
				
				// ReqDropID
				2169,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				63,
				
				// ReqItemStar
				50,
				
				// Price
				1080
			});

			data.Add(612, new ArrayList() {
				// ID
				612,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				134,

				// Spd
				1,
				
				// ReqDropID
				5720,

				// ReqItemAmt
				60,
				
				// ReqItemLvl
				140,
				
				// ReqItemStar
				160,
				
				// Price
				1380
			});

			data.Add(613, new ArrayList() {
				// ID
				613,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				133,

				// Spd
				1,
				
				// ReqDropID
				8120,

				// ReqItemAmt
				100,
				
				// ReqItemLvl
				180,
				
				// ReqItemStar
				240,
				
				// Price
				1380
			});

			data.Add(614, new ArrayList() {
				// ID
				614,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				142,

				// Spd
				1,
				
				// ReqDropID
				1644,

				// ReqItemAmt
				13,
				
				// ReqItemLvl
				44,
				
				// ReqItemStar
				38,
				
				// Price
				1080
			});

			data.Add(615, new ArrayList() {
				// ID
				615,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				141,

				// Spd
				1,
				
				// ReqDropID
				1788,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				57,
				
				// ReqItemStar
				57,
				
				// Price
				1080
			});

			data.Add(616, new ArrayList() {
				// ID
				616,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				143,

				// Spd
				1,
				
				// ReqDropID
				492,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				12,
				
				// ReqItemStar
				15,
				
				// Price
				450
			});

			data.Add(617, new ArrayList() {
				// ID
				617,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				144,

				// Spd
				1,
				
				// ReqDropID
				711,

				// ReqItemAmt
				8,
				
				// ReqItemLvl
				14,
				
				// ReqItemStar
				19,
				
				// Price
				450
			});

			data.Add(618, new ArrayList() {
				// ID
				618,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				146,

				// Spd
				1,
				
				// ReqDropID
				722,

				// ReqItemAmt
				8,
				
				// ReqItemLvl
				14,
				
				// ReqItemStar
				23,
				
				// Price
				450
			});

			data.Add(619, new ArrayList() {
				// ID
				619,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				147,

				// Spd
				1,
				
				// ReqDropID
				499,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				15,
				
				// ReqItemStar
				14,
				
				// Price
				450
			});

			data.Add(620, new ArrayList() {
				// ID
				620,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				130,

				// Spd
				1,
				
				// ReqDropID
				287,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(621, new ArrayList() {
				// ID
				621,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				184,

				// Spd
				2,
				
				// ReqDropID
				2388,

				// ReqItemAmt
				25,
				
				// ReqItemLvl
				50,
				
				// ReqItemStar
				69,
				
				// Price
				1080
			});

			data.Add(622, new ArrayList() {
				// ID
				622,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				186,

				// Spd
				2,
				
				// ReqDropID
				2132,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				50,
				
				// ReqItemStar
				44,
				
				// Price
				1080
			});

			data.Add(623, new ArrayList() {
				// ID
				623,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				194,

				// Spd
				2,
				
				// ReqDropID
				2400,

				// ReqItemAmt
				25,
				
				// ReqItemLvl
				57,
				
				// ReqItemStar
				75,
				
				// Price
				1080
			});

			data.Add(624, new ArrayList() {
				// ID
				624,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				193,

				// Spd
				2,
				
				// ReqDropID
				1663,

				// ReqItemAmt
				13,
				
				// ReqItemLvl
				44,
				
				// ReqItemStar
				44,
				
				// Price
				1080
			});

			data.Add(625, new ArrayList() {
				// ID
				625,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				192,

				// Spd
				2,
				
				// ReqDropID
				8120,

				// ReqItemAmt
				100,
				
				// ReqItemLvl
				200,
				
				// ReqItemStar
				260,
				
				// Price
				1380
			});

			data.Add(626, new ArrayList() {
				// ID
				626,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				201,

				// Spd
				2,
				
				// ReqDropID
				2169,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				63,
				
				// ReqItemStar
				44,
				
				// Price
				1080
			});

			data.Add(627, new ArrayList() {
				// ID
				627,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				200,

				// Spd
				2,
				
				// ReqDropID
				2382,

				// ReqItemAmt
				25,
				
				// ReqItemLvl
				50,
				
				// ReqItemStar
				69,
				
				// Price
				1080
			});

			data.Add(628, new ArrayList() {
				// ID
				628,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				202,

				// Spd
				2,
				
				// ReqDropID
				2132,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				57,
				
				// ReqItemStar
				44,
				
				// Price
				1080
			});

			data.Add(629, new ArrayList() {
				// ID
				629,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				203,

				// Spd
				2,
				
				// ReqDropID
				2538,

				// ReqItemAmt
				32,
				
				// ReqItemLvl
				57,
				
				// ReqItemStar
				75,
				
				// Price
				1080
			});

			data.Add(630, new ArrayList() {
				// ID
				630,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				206,

				// Spd
				2,
				
				// ReqDropID
				647,

				// ReqItemAmt
				6,
				
				// ReqItemLvl
				15,
				
				// ReqItemStar
				15,
				
				// Price
				450
			});

			data.Add(631, new ArrayList() {
				// ID
				631,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				207,

				// Spd
				2,
				
				// ReqDropID
				760,

				// ReqItemAmt
				10,
				
				// ReqItemLvl
				21,
				
				// ReqItemStar
				21,
				
				// Price
				450
			});

			data.Add(632, new ArrayList() {
				// ID
				632,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				208,

				// Spd
				2,
				
				// ReqDropID
				382,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(633, new ArrayList() {
				// ID
				633,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				129,

				// Spd
				1,
				
				// ReqDropID
				6860,

				// ReqItemAmt
				60,
				
				// ReqItemLvl
				180,
				
				// ReqItemStar
				140,
				
				// Price
				1380
			});

			data.Add(634, new ArrayList() {
				// ID
				634,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				148,

				// Spd
				1,
				
				// ReqDropID
				649,

				// ReqItemAmt
				6,
				
				// ReqItemLvl
				19,
				
				// ReqItemStar
				12,
				
				// Price
				450
			});

			data.Add(635, new ArrayList() {
				// ID
				635,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				125,

				// Spd
				1,
				
				// ReqDropID
				346,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(636, new ArrayList() {
				// ID
				636,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				126,

				// Spd
				1,
				
				// ReqDropID
				406,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(637, new ArrayList() {
				// ID
				637,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				137,

				// Spd
				1,
				
				// ReqDropID
				649,

				// ReqItemAmt
				6,
				
				// ReqItemLvl
				17,
				
				// ReqItemStar
				12,
				
				// Price
				450
			});

			data.Add(638, new ArrayList() {
				// ID
				638,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				135,

				// Spd
				1,
				
				// ReqDropID
				1769,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				50,
				
				// ReqItemStar
				50,
				
				// Price
				1080
			});

			data.Add(639, new ArrayList() {
				// ID
				639,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				134,

				// Spd
				1,
				
				// ReqDropID
				2150,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				63,
				
				// ReqItemStar
				38,
				
				// Price
				1080
			});

			data.Add(640, new ArrayList() {
				// ID
				640,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				133,

				// Spd
				1,
				
				// ReqDropID
				717,

				// ReqItemAmt
				8,
				
				// ReqItemLvl
				17,
				
				// ReqItemStar
				17,
				
				// Price
				450
			});

			data.Add(641, new ArrayList() {
				// ID
				641,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				147,

				// Spd
				1,
				
				// ReqDropID
				754,

				// ReqItemAmt
				10,
				
				// ReqItemLvl
				21,
				
				// ReqItemStar
				19,
				
				// Price
				450
			});

			data.Add(642, new ArrayList() {
				// ID
				642,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				146,

				// Spd
				1,
				
				// ReqDropID
				754,

				// ReqItemAmt
				10,
				
				// ReqItemLvl
				17,
				
				// ReqItemStar
				19,
				
				// Price
				450
			});

			data.Add(643, new ArrayList() {
				// ID
				643,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				144,

				// Spd
				1,
				
				// ReqDropID
				649,

				// ReqItemAmt
				6,
				
				// ReqItemLvl
				19,
				
				// ReqItemStar
				14,
				
				// Price
				450
			});

			data.Add(644, new ArrayList() {
				// ID
				644,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				143,

				// Spd
				1,
				
				// ReqDropID
				715,

				// ReqItemAmt
				8,
				
				// ReqItemLvl
				15,
				
				// ReqItemStar
				23,
				
				// Price
				450
			});

			data.Add(645, new ArrayList() {
				// ID
				645,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				141,

				// Spd
				1,
				
				// ReqDropID
				537,

				// ReqItemAmt
				6,
				
				// ReqItemLvl
				17,
				
				// ReqItemStar
				14,
				
				// Price
				450
			});

			data.Add(646, new ArrayList() {
				// ID
				646,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				142,

				// Spd
				1,
				
				// ReqDropID
				537,

				// ReqItemAmt
				6,
				
				// ReqItemLvl
				14,
				
				// ReqItemStar
				15,
				
				// Price
				450
			});

			data.Add(647, new ArrayList() {
				// ID
				647,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				130,

				// Spd
				1,
				
				// ReqDropID
				284,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(648, new ArrayList() {
				// ID
				648,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				139,

				// Spd
				1,
				
				// ReqDropID
				644,

				// ReqItemAmt
				6,
				
				// ReqItemLvl
				19,
				
				// ReqItemStar
				14,
				
				// Price
				450
			});

			data.Add(649, new ArrayList() {
				// ID
				649,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				189,

				// Spd
				2,
				
				// ReqDropID
				7600,

				// ReqItemAmt
				80,
				
				// ReqItemLvl
				160,
				
				// ReqItemStar
				200,
				
				// Price
				1380
			});

			data.Add(650, new ArrayList() {
				// ID
				650,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				184,

				// Spd
				2,
				
				// ReqDropID
				497,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				14,
				
				// ReqItemStar
				14,
				
				// Price
				450
			});

			data.Add(651, new ArrayList() {
				// ID
				651,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				185,

				// Spd
				2,
				
				// ReqDropID
				287,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(652, new ArrayList() {
				// ID
				652,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				186,

				// Spd
				2,
				
				// ReqDropID
				346,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(653, new ArrayList() {
				// ID
				653,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				197,

				// Spd
				2,
				
				// ReqDropID
				754,

				// ReqItemAmt
				10,
				
				// ReqItemLvl
				19,
				
				// ReqItemStar
				23,
				
				// Price
				450
			});

			data.Add(654, new ArrayList() {
				// ID
				654,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				194,

				// Spd
				2,
				
				// ReqDropID
				2513,

				// ReqItemAmt
				32,
				
				// ReqItemLvl
				57,
				
				// ReqItemStar
				69,
				
				// Price
				1080
			});

			data.Add(655, new ArrayList() {
				// ID
				655,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				193,

				// Spd
				2,
				
				// ReqDropID
				2513,

				// ReqItemAmt
				32,
				
				// ReqItemLvl
				69,
				
				// ReqItemStar
				75,
				
				// Price
				1080
			});

			data.Add(656, new ArrayList() {
				// ID
				656,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				192,

				// Spd
				2,
				
				// ReqDropID
				711,

				// ReqItemAmt
				8,
				
				// ReqItemLvl
				15,
				
				// ReqItemStar
				19,
				
				// Price
				450
			});

			data.Add(657, new ArrayList() {
				// ID
				657,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				207,

				// Spd
				2,
				
				// ReqDropID
				647,

				// ReqItemAmt
				6,
				
				// ReqItemLvl
				19,
				
				// ReqItemStar
				15,
				
				// Price
				450
			});

			data.Add(658, new ArrayList() {
				// ID
				658,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				206,

				// Spd
				2,
				
				// ReqDropID
				495,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				14,
				
				// ReqItemStar
				17,
				
				// Price
				450
			});

			data.Add(659, new ArrayList() {
				// ID
				659,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				203,

				// Spd
				2,
				
				// ReqDropID
				764,

				// ReqItemAmt
				10,
				
				// ReqItemLvl
				17,
				
				// ReqItemStar
				25,
				
				// Price
				450
			});

			data.Add(660, new ArrayList() {
				// ID
				660,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				202,

				// Spd
				2,
				
				// ReqDropID
				640,

				// ReqItemAmt
				6,
				
				// ReqItemLvl
				17,
				
				// ReqItemStar
				17,
				
				// Price
				450
			});

			data.Add(661, new ArrayList() {
				// ID
				661,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				200,

				// Spd
				2,
				
				// ReqDropID
				722,

				// ReqItemAmt
				8,
				
				// ReqItemLvl
				14,
				
				// ReqItemStar
				21,
				
				// Price
				450
			});

			data.Add(662, new ArrayList() {
				// ID
				662,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				201,

				// Spd
				2,
				
				// ReqDropID
				756,

				// ReqItemAmt
				10,
				
				// ReqItemLvl
				21,
				
				// ReqItemStar
				21,
				
				// Price
				450
			});

			data.Add(663, new ArrayList() {
				// ID
				663,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				208,

				// Spd
				2,
				
				// ReqDropID
				264,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(664, new ArrayList() {
				// ID
				664,
				
				// UnitLvl
				4,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				198,

				// Spd
				2,
				
				// ReqDropID
				756,

				// ReqItemAmt
				10,
				
				// ReqItemLvl
				21,
				
				// ReqItemStar
				25,
				
				// Price
				450
			});

			// Keys 665 to 825 have UnitLvl 2. Here Spd 1 goes with HP of about 242 to 281 and Spd
			// 2 goes with HP of about 301 to 335, which is higher than the UnitLvl 4 group.
			data.Add(665, new ArrayList() {
				// ID
				665,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				243,

				// Spd
				1,
				
				// ReqDropID
				285,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(666, new ArrayList() {
				// ID
				666,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				255,

				// Spd
				1,
				
				// ReqDropID
				285,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(667, new ArrayList() {
				// ID
				667,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				265,

				// Spd
				1,
				
				// ReqDropID
				379,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(668, new ArrayList() {
				// ID
				668,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				259,

				// Spd
				1,
				
				// ReqDropID
				286,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(669, new ArrayList() {
				// ID
				669,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				257,

				// Spd
				1,
				
				// ReqDropID
				405,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				13,
				
				// Price
				300
			});

			data.Add(670, new ArrayList() {
				// ID
				670,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				242,

				// Spd
				1,
				
				// ReqDropID
				261,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(671, new ArrayList() {
				// ID
				671,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				271,

				// Spd
				1,
				
				// ReqDropID
				404,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				10,
				
				// ReqItemStar
				11,
				
				// Price
				300
			});

			data.Add(672, new ArrayList() {
				// ID
				672,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				275,

				// Spd
				1,
				
				// ReqDropID
				264,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(673, new ArrayList() {
				// ID
				673,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				274,

				// Spd
				1,
				
				// ReqDropID
				407,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				11,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(674, new ArrayList() {
				// ID
				674,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				246,

				// Spd
				1,
				
				// ReqDropID
				722,

				// ReqItemAmt
				8,
				
				// ReqItemLvl
				17,
				
				// ReqItemStar
				23,
				
				// Price
				450
			});

			data.Add(675, new ArrayList() {
				// ID
				675,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				248,

				// Spd
				1,
				
				// ReqDropID
				342,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(676, new ArrayList() {
				// ID
				676,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				313,

				// Spd
				2,
				
				// ReqDropID
				287,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(677, new ArrayList() {
				// ID
				677,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				316,

				// Spd
				2,
				
				// ReqDropID
				343,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				10,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(678, new ArrayList() {
				// ID
				678,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				330,

				// Spd
				2,
				
				// ReqDropID
				262,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(679, new ArrayList() {
				// ID
				679,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				335,

				// Spd
				2,
				
				// ReqDropID
				379,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				10,
				
				// Price
				300
			});

			data.Add(680, new ArrayList() {
				// ID
				680,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				334,

				// Spd
				2,
				
				// ReqDropID
				381,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				11,
				
				// Price
				300
			});

			data.Add(681, new ArrayList() {
				// ID
				681,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				305,

				// Spd
				2,
				
				// ReqDropID
				379,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(682, new ArrayList() {
				// ID
				682,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				244,

				// Spd
				1,
				
				// ReqDropID
				381,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				10,
				
				// Price
				300
			});

			data.Add(683, new ArrayList() {
				// ID
				683,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				245,

				// Spd
				1,
				
				// ReqDropID
				343,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(684, new ArrayList() {
				// ID
				684,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				242,

				// Spd
				1,
				
				// ReqDropID
				341,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				10,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(685, new ArrayList() {
				// ID
				685,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				243,

				// Spd
				1,
				
				// ReqDropID
				384,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(686, new ArrayList() {
				// ID
				686,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				263,

				// Spd
				1,
				
				// ReqDropID
				344,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				10,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(687, new ArrayList() {
				// ID
				687,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				254,

				// Spd
				1,
				
				// ReqDropID
				2532,

				// ReqItemAmt
				32,
				
				// ReqItemLvl
				69,
				
				// ReqItemStar
				69,
				
				// Price
				1080
			});

			data.Add(688, new ArrayList() {
				// ID
				688,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				259,

				// Spd
				1,
				
				// ReqDropID
				347,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(689, new ArrayList() {
				// ID
				689,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				260,

				// Spd
				1,
				
				// ReqDropID
				403,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				11,
				
				// ReqItemStar
				13,
				
				// Price
				300
			});

			data.Add(690, new ArrayList() {
				// ID
				690,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				257,

				// Spd
				1,
				
				// ReqDropID
				342,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(691, new ArrayList() {
				// ID
				691,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				257,

				// Spd
				1,
				
				// ReqDropID
				285,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(692, new ArrayList() {
				// ID
				692,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				271,

				// Spd
				1,
				
				// ReqDropID
				341,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(693, new ArrayList() {
				// ID
				693,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				275,

				// Spd
				1,
				
				// ReqDropID
				384,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(694, new ArrayList() {
				// ID
				694,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				274,

				// Spd
				1,
				
				// ReqDropID
				381,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				10,
				
				// Price
				300
			});

			// Key 695 is absent, as are 712, 790 and 800 further on.
			data.Add(696, new ArrayList() {
				// ID
				696,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				246,

				// Spd
				1,
				
				// ReqDropID
				529,

				// ReqItemAmt
				6,
				
				// ReqItemLvl
				14,
				
				// ReqItemStar
				12,
				
				// Price
				450
			});

			data.Add(697, new ArrayList() {
				// ID
				697,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				278,

				// Spd
				1,
				
				// ReqDropID
				379,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(698, new ArrayList() {
				// ID
				698,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				267,

				// Spd
				1,
				
				// ReqDropID
				406,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				11,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(699, new ArrayList() {
				// ID
				699,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				303,

				// Spd
				2,
				
				// ReqDropID
				261,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(700, new ArrayList() {
				// ID
				700,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				304,

				// Spd
				2,
				
				// ReqDropID
				406,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(701, new ArrayList() {
				// ID
				701,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				301,

				// Spd
				2,
				
				// ReqDropID
				263,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				6,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(702, new ArrayList() {
				// ID
				702,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				302,

				// Spd
				2,
				
				// ReqDropID
				402,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(703, new ArrayList() {
				// ID
				703,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				322,

				// Spd
				2,
				
				// ReqDropID
				405,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				11,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(704, new ArrayList() {
				// ID
				704,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				312,

				// Spd
				2,
				
				// ReqDropID
				1788,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				50,
				
				// ReqItemStar
				57,
				
				// Price
				1080
			});

			data.Add(705, new ArrayList() {
				// ID
				705,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				318,

				// Spd
				2,
				
				// ReqDropID
				380,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(706, new ArrayList() {
				// ID
				706,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				319,

				// Spd
				2,
				
				// ReqDropID
				284,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(707, new ArrayList() {
				// ID
				707,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				316,

				// Spd
				2,
				
				// ReqDropID
				385,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(708, new ArrayList() {
				// ID
				708,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				316,

				// Spd
				2,
				
				// ReqDropID
				267,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				6,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(709, new ArrayList() {
				// ID
				709,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				330,

				// Spd
				2,
				
				// ReqDropID
				403,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(710, new ArrayList() {
				// ID
				710,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				335,

				// Spd
				2,
				
				// ReqDropID
				262,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				6,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(711, new ArrayList() {
				// ID
				711,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				334,

				// Spd
				2,
				
				// ReqDropID
				345,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(713, new ArrayList() {
				// ID
				713,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				305,

				// Spd
				2,
				
				// ReqDropID
				531,

				// ReqItemAmt
				6,
				
				// ReqItemLvl
				14,
				
				// ReqItemStar
				14,
				
				// Price
				450
			});

			data.Add(714, new ArrayList() {
				// ID
				714,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				309,

				// Spd
				2,
				
				// ReqDropID
				344,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(715, new ArrayList() {
				// ID
				715,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				326,

				// Spd
				2,
				
				// ReqDropID
				285,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(716, new ArrayList() {
				// ID
				716,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				253,

				// Spd
				1,
				
				// ReqDropID
				379,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				11,
				
				// Price
				300
			});

			data.Add(717, new ArrayList() {
				// ID
				717,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				254,

				// Spd
				1,
				
				// ReqDropID
				281,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(718, new ArrayList() {
				// ID
				718,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				277,

				// Spd
				1,
				
				// ReqDropID
				286,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(719, new ArrayList() {
				// ID
				719,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				244,

				// Spd
				1,
				
				// ReqDropID
				284,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(720, new ArrayList() {
				// ID
				720,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				267,

				// Spd
				1,
				
				// ReqDropID
				640,

				// ReqItemAmt
				6,
				
				// ReqItemLvl
				17,
				
				// ReqItemStar
				15,
				
				// Price
				450
			});

			data.Add(721, new ArrayList() {
				// ID
				721,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				265,

				// Spd
				1,
				
				// ReqDropID
				286,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(722, new ArrayList() {
				// ID
				722,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				252,

				// Spd
				1,
				
				// ReqDropID
				342,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(723, new ArrayList() {
				// ID
				723,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				276,

				// Spd
				1,
				
				// ReqDropID
				267,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(724, new ArrayList() {
				// ID
				724,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				272,

				// Spd
				1,
				
				// ReqDropID
				383,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(725, new ArrayList() {
				// ID
				725,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				273,

				// Spd
				1,
				
				// ReqDropID
				285,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(726, new ArrayList() {
				// ID
				726,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				256,

				// Spd
				1,
				
				// ReqDropID
				383,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(727, new ArrayList() {
				// ID
				727,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				274,

				// Spd
				1,
				
				// ReqDropID
				287,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(728, new ArrayList() {
				// ID
				728,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				275,

				// Spd
				1,
				
				// ReqDropID
				287,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(729, new ArrayList() {
				// ID
				729,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				249,

				// Spd
				1,
				
				// ReqDropID
				383,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(730, new ArrayList() {
				// ID
				730,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				246,

				// Spd
				1,
				
				// ReqDropID
				344,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(731, new ArrayList() {
				// ID
				731,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				267,

				// Spd
				1,
				
				// ReqDropID
				261,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(732, new ArrayList() {
				// ID
				732,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				311,

				// Spd
				2,
				
				// ReqDropID
				285,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(733, new ArrayList() {
				// ID
				733,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				312,

				// Spd
				2,
				
				// ReqDropID
				267,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(734, new ArrayList() {
				// ID
				734,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				303,

				// Spd
				2,
				
				// ReqDropID
				401,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				11,
				
				// ReqItemStar
				13,
				
				// Price
				300
			});

			data.Add(735, new ArrayList() {
				// ID
				735,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				303,

				// Spd
				2,
				
				// ReqDropID
				262,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(736, new ArrayList() {
				// ID
				736,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				326,

				// Spd
				2,
				
				// ReqDropID
				640,

				// ReqItemAmt
				6,
				
				// ReqItemLvl
				15,
				
				// ReqItemStar
				12,
				
				// Price
				450
			});

			data.Add(737, new ArrayList() {
				// ID
				737,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				325,

				// Spd
				2,
				
				// ReqDropID
				267,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(738, new ArrayList() {
				// ID
				738,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				310,

				// Spd
				2,
				
				// ReqDropID
				407,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				11,
				
				// Price
				300
			});

			data.Add(739, new ArrayList() {
				// ID
				739,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				315,

				// Spd
				2,
				
				// ReqDropID
				379,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				11,
				
				// Price
				300
			});

			data.Add(740, new ArrayList() {
				// ID
				740,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				331,

				// Spd
				2,
				
				// ReqDropID
				405,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				10,
				
				// ReqItemStar
				11,
				
				// Price
				300
			});

			data.Add(741, new ArrayList() {
				// ID
				741,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				332,

				// Spd
				2,
				
				// ReqDropID
				284,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(742, new ArrayList() {
				// ID
				742,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				314,

				// Spd
				2,
				
				// ReqDropID
				403,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				13,
				
				// Price
				300
			});

			data.Add(743, new ArrayList() {
				// ID
				743,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				334,

				// Spd
				2,
				
				// ReqDropID
				264,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(744, new ArrayList() {
				// ID
				744,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				335,

				// Spd
				2,
				
				// ReqDropID
				380,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(745, new ArrayList() {
				// ID
				745,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				307,

				// Spd
				2,
				
				// ReqDropID
				379,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(746, new ArrayList() {
				// ID
				746,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				305,

				// Spd
				2,
				
				// ReqDropID
				382,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(747, new ArrayList() {
				// ID
				747,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				326,

				// Spd
				2,
				
				// ReqDropID
				283,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(748, new ArrayList() {
				// ID
				748,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				245,

				// Spd
				1,
				
				// ReqDropID
				407,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				11,
				
				// ReqItemStar
				11,
				
				// Price
				300
			});

			data.Add(749, new ArrayList() {
				// ID
				749,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				262,

				// Spd
				1,
				
				// ReqDropID
				2369,

				// ReqItemAmt
				25,
				
				// ReqItemLvl
				44,
				
				// ReqItemStar
				69,
				
				// Price
				1080
			});

			data.Add(750, new ArrayList() {
				// ID
				750,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				261,

				// Spd
				1,
				
				// ReqDropID
				379,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				11,
				
				// Price
				300
			});

			data.Add(751, new ArrayList() {
				// ID
				751,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				260,

				// Spd
				1,
				
				// ReqDropID
				264,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(752, new ArrayList() {
				// ID
				752,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				257,

				// Spd
				1,
				
				// ReqDropID
				347,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(753, new ArrayList() {
				// ID
				753,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				264,

				// Spd
				1,
				
				// ReqDropID
				263,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				6,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(754, new ArrayList() {
				// ID
				754,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				271,

				// Spd
				1,
				
				// ReqDropID
				342,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				10,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(755, new ArrayList() {
				// ID
				755,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				275,

				// Spd
				1,
				
				// ReqDropID
				342,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(756, new ArrayList() {
				// ID
				756,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				274,

				// Spd
				1,
				
				// ReqDropID
				281,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(757, new ArrayList() {
				// ID
				757,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				242,

				// Spd
				1,
				
				// ReqDropID
				341,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(758, new ArrayList() {
				// ID
				758,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				249,

				// Spd
				1,
				
				// ReqDropID
				283,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(759, new ArrayList() {
				// ID
				759,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				250,

				// Spd
				1,
				
				// ReqDropID
				266,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(760, new ArrayList() {
				// ID
				760,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				304,

				// Spd
				2,
				
				// ReqDropID
				265,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				6,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(761, new ArrayList() {
				// ID
				761,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				321,

				// Spd
				2,
				
				// ReqDropID
				267,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(762, new ArrayList() {
				// ID
				762,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				320,

				// Spd
				2,
				
				// ReqDropID
				401,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				11,
				
				// ReqItemStar
				13,
				
				// Price
				300
			});

			data.Add(763, new ArrayList() {
				// ID
				763,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				319,

				// Spd
				2,
				
				// ReqDropID
				267,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				6,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(764, new ArrayList() {
				// ID
				764,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				316,

				// Spd
				2,
				
				// ReqDropID
				405,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(765, new ArrayList() {
				// ID
				765,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				323,

				// Spd
				2,
				
				// ReqDropID
				261,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				6,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(766, new ArrayList() {
				// ID
				766,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				330,

				// Spd
				2,
				
				// ReqDropID
				381,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				11,
				
				// Price
				300
			});

			data.Add(767, new ArrayList() {
				// ID
				767,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				335,

				// Spd
				2,
				
				// ReqDropID
				343,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(768, new ArrayList() {
				// ID
				768,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				334,

				// Spd
				2,
				
				// ReqDropID
				263,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				6,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(769, new ArrayList() {
				// ID
				769,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				301,

				// Spd
				2,
				
				// ReqDropID
				379,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				11,
				
				// Price
				300
			});

			data.Add(770, new ArrayList() {
				// ID
				770,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				307,

				// Spd
				2,
				
				// ReqDropID
				281,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(771, new ArrayList() {
				// ID
				771,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				308,

				// Spd
				2,
				
				// ReqDropID
				266,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(772, new ArrayList() {
				// ID
				772,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				259,

				// Spd
				1,
				
				// ReqDropID
				282,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(773, new ArrayList() {
				// ID
				773,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				242,

				// Spd
				1,
				
				// ReqDropID
				406,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				11,
				
				// ReqItemStar
				13,
				
				// Price
				300
			});

			data.Add(774, new ArrayList() {
				// ID
				774,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				264,

				// Spd
				1,
				
				// ReqDropID
				267,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				6,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(775, new ArrayList() {
				// ID
				775,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				271,

				// Spd
				1,
				
				// ReqDropID
				407,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				11,
				
				// ReqItemStar
				10,
				
				// Price
				300
			});

			data.Add(776, new ArrayList() {
				// ID
				776,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				249,

				// Spd
				1,
				
				// ReqDropID
				283,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(777, new ArrayList() {
				// ID
				777,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				275,

				// Spd
				1,
				
				// ReqDropID
				401,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(778, new ArrayList() {
				// ID
				778,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				274,

				// Spd
				1,
				
				// ReqDropID
				385,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(779, new ArrayList() {
				// ID
				779,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				268,

				// Spd
				1,
				
				// ReqDropID
				379,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				11,
				
				// Price
				300
			});

			data.Add(780, new ArrayList() {
				// ID
				780,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				250,

				// Spd
				1,
				
				// ReqDropID
				2538,

				// ReqItemAmt
				32,
				
				// ReqItemLvl
				57,
				
				// ReqItemStar
				63,
				
				// Price
				1080
			});

			data.Add(781, new ArrayList() {
				// ID
				781,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				318,

				// Spd
				2,
				
				// ReqDropID
				385,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(782, new ArrayList() {
				// ID
				782,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				301,

				// Spd
				2,
				
				// ReqDropID
				343,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(783, new ArrayList() {
				// ID
				783,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				323,

				// Spd
				2,
				
				// ReqDropID
				282,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(784, new ArrayList() {
				// ID
				784,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				330,

				// Spd
				2,
				
				// ReqDropID
				285,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(785, new ArrayList() {
				// ID
				785,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				307,

				// Spd
				2,
				
				// ReqDropID
				261,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				6,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(786, new ArrayList() {
				// ID
				786,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				335,

				// Spd
				2,
				
				// ReqDropID
				281,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(787, new ArrayList() {
				// ID
				787,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				334,

				// Spd
				2,
				
				// ReqDropID
				344,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(788, new ArrayList() {
				// ID
				788,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				327,

				// Spd
				2,
				
				// ReqDropID
				286,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(789, new ArrayList() {
				// ID
				789,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				308,

				// Spd
				2,
				
				// ReqDropID
				640,

				// ReqItemAmt
				6,
				
				// ReqItemLvl
				15,
				
				// ReqItemStar
				15,
				
				// Price
				450
			});

			data.Add(791, new ArrayList() {
				// ID
				791,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				242,

				// Spd
				1,
				
				// ReqDropID
				384,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(792, new ArrayList() {
				// ID
				792,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				243,

				// Spd
				1,
				
				// ReqDropID
				406,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(793, new ArrayList() {
				// ID
				793,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				266,

				// Spd
				1,
				
				// ReqDropID
				262,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(794, new ArrayList() {
				// ID
				794,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				281,

				// Spd
				1,
				
				// ReqDropID
				404,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				10,
				
				// ReqItemStar
				11,
				
				// Price
				300
			});

			data.Add(795, new ArrayList() {
				// ID
				795,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				258,

				// Spd
				1,
				
				// ReqDropID
				284,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(796, new ArrayList() {
				// ID
				796,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				275,

				// Spd
				1,
				
				// ReqDropID
				346,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(797, new ArrayList() {
				// ID
				797,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				274,

				// Spd
				1,
				
				// ReqDropID
				403,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				11,
				
				// Price
				300
			});

			data.Add(798, new ArrayList() {
				// ID
				798,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				249,

				// Spd
				1,
				
				// ReqDropID
				265,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				6,
				
				// ReqItemStar
				8,
				
				// Price
				300
			});

			data.Add(799, new ArrayList() {
				// ID
				799,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				269,

				// Spd
				1,
				
				// ReqDropID
				403,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				10,
				
				// ReqItemStar
				13,
				
				// Price
				300
			});

			data.Add(801, new ArrayList() {
				// ID
				801,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				301,

				// Spd
				2,
				
				// ReqDropID
				261,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				6,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(802, new ArrayList() {
				// ID
				802,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				302,

				// Spd
				2,
				
				// ReqDropID
				282,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(803, new ArrayList() {
				// ID
				803,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				325,

				// Spd
				2,
				
				// ReqDropID
				381,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(804, new ArrayList() {
				// ID
				804,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				330,

				// Spd
				2,
				
				// ReqDropID
				383,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(805, new ArrayList() {
				// ID
				805,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				317,

				// Spd
				2,
				
				// ReqDropID
				267,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(806, new ArrayList() {
				// ID
				806,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				335,

				// Spd
				2,
				
				// ReqDropID
				385,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(807, new ArrayList() {
				// ID
				807,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				334,

				// Spd
				2,
				
				// ReqDropID
				344,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				10,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(808, new ArrayList() {
				// ID
				808,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				307,

				// Spd
				2,
				
				// ReqDropID
				407,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				13,
				
				// Price
				300
			});

			data.Add(809, new ArrayList() {
				// ID
				809,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				328,

				// Spd
				2,
				
				// ReqDropID
				341,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				10,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(810, new ArrayList() {
				// ID
				810,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				247,

				// Spd
				1,
				
				// ReqDropID
				263,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				6,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(811, new ArrayList() {
				// ID
				811,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				243,

				// Spd
				1,
				
				// ReqDropID
				1788,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				44,
				
				// ReqItemStar
				50,
				
				// Price
				1080
			});

			data.Add(812, new ArrayList() {
				// ID
				812,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				259,

				// Spd
				1,
				
				// ReqDropID
				261,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				7,
				
				// Price
				300
			});

			data.Add(813, new ArrayList() {
				// ID
				813,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				275,

				// Spd
				1,
				
				// ReqDropID
				285,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(814, new ArrayList() {
				// ID
				814,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				274,

				// Spd
				1,
				
				// ReqDropID
				264,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(815, new ArrayList() {
				// ID
				815,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				249,

				// Spd
				1,
				
				// ReqDropID
				341,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				10,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(816, new ArrayList() {
				// ID
				816,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				250,

				// Spd
				1,
				
				// ReqDropID
				385,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(817, new ArrayList() {
				// ID
				817,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				251,

				// Spd
				1,
				
				// ReqDropID
				760,

				// ReqItemAmt
				10,
				
				// ReqItemLvl
				21,
				
				// ReqItemStar
				19,
				
				// Price
				450
			});

			data.Add(818, new ArrayList() {
				// ID
				818,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				306,

				// Spd
				2,
				
				// ReqDropID
				383,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(819, new ArrayList() {
				// ID
				819,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				302,

				// Spd
				2,
				
				// ReqDropID
				2519,

				// ReqItemAmt
				32,
				
				// ReqItemLvl
				63,
				
				// ReqItemStar
				63,
				
				// Price
				1080
			});

			data.Add(820, new ArrayList() {
				// ID
				820,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				318,

				// Spd
				2,
				
				// ReqDropID
				404,

				// ReqItemAmt
				5,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				10,
				
				// Price
				300
			});

			data.Add(821, new ArrayList() {
				// ID
				821,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				335,

				// Spd
				2,
				
				// ReqDropID
				284,

				// ReqItemAmt
				3,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				9,
				
				// Price
				300
			});

			data.Add(822, new ArrayList() {
				// ID
				822,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				334,

				// Spd
				2,
				
				// ReqDropID
				384,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				9,
				
				// ReqItemStar
				12,
				
				// Price
				300
			});

			data.Add(823, new ArrayList() {
				// ID
				823,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				307,

				// Spd
				2,
				
				// ReqDropID
				264,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(824, new ArrayList() {
				// ID
				824,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				308,

				// Spd
				2,
				
				// ReqDropID
				264,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				7,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(825, new ArrayList() {
				// ID
				825,
				
				// UnitLvl
				2,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				309,

				// Spd
				2,
				
				// ReqDropID
				649,

				// ReqItemAmt
				6,
				
				// ReqItemLvl
				15,
				
				// ReqItemStar
				17,
				
				// Price
				450
			});

			// Keys 826 to 842 have UnitLvl 1, Spd 3 and HP of about 361 to 391. This is the same
			// range as the stat-layout records 19 to 23.
			data.Add(826, new ArrayList() {
				// ID
				826,
				
				// UnitLvl
				1,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				361,

				// Spd
				3,
				
				// ReqDropID
				719,

				// ReqItemAmt
				8,
				
				// ReqItemLvl
				17,
				
				// ReqItemStar
				17,
				
				// Price
				450
			});

			data.Add(827, new ArrayList() {
				// ID
				827,
				
				// UnitLvl
				1,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				381,

				// Spd
				3,
				
				// ReqDropID
				2532,

				// ReqItemAmt
				32,
				
				// ReqItemLvl
				63,
				
				// ReqItemStar
				82,
				
				// Price
				1080
			});

			// Keys 828 and 829 are absent, and so is 840.
			data.Add(830, new ArrayList() {
				// ID
				830,
				
				// UnitLvl
				1,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				365,

				// Spd
				3,
				
				// ReqDropID
				1782,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				50,
				
				// ReqItemStar
				44,
				
				// Price
				1080
			});

			data.Add(831, new ArrayList() {
				// ID
				831,
				
				// UnitLvl
				1,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				380,

				// Spd
				3,
				
				// ReqDropID
				1632,

				// ReqItemAmt
				13,
				
				// ReqItemLvl
				38,
				
				// ReqItemStar
				38,
				
				// Price
				1080
			});

			data.Add(832, new ArrayList() {
				// ID
				832,
				
				// UnitLvl
				1,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				4,

				// HP
				373,

				// Spd
				3,
				
				// ReqDropID
				8120,

				// ReqItemAmt
				100,
				
				// ReqItemLvl
				180,
				
				// ReqItemStar
				260,
				
				// Price
				1380
			});

			data.Add(833, new ArrayList() {
				// ID
				833,
				
				// UnitLvl
				1,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				364,

				// Spd
				3,
				
				// ReqDropID
				384,

				// ReqItemAmt
				4,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				10,
				
				// Price
				300
			});

			data.Add(834, new ArrayList() {
				// ID
				834,
				
				// UnitLvl
				1,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				378,

				// Spd
				3,
				
				// ReqDropID
				2369,

				// ReqItemAmt
				25,
				
				// ReqItemLvl
				50,
				
				// ReqItemStar
				69,
				
				// Price
				1080
			});

			data.Add(835, new ArrayList() {
				// ID
				835,
				
				// UnitLvl
				1,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				1,

				// HP
				377,

				// Spd
				3,
				
				// ReqDropID
				261,

				// ReqItemAmt
				2,
				
				// ReqItemLvl
				8,
				
				// ReqItemStar
				6,
				
				// Price
				300
			});

			data.Add(836, new ArrayList() {
				// ID
				836,
				
				// UnitLvl
				1,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				387,

				// Spd
				3,
				
				// ReqDropID
				1632,

				// ReqItemAmt
				13,
				
				// ReqItemLvl
				44,
				
				// ReqItemStar
				38,
				
				// Price
				1080
			});

			data.Add(837, new ArrayList() {
				// ID
				837,
				
				// UnitLvl
				1,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				3,

				// HP
				388,

				// Spd
				3,
				
				// ReqDropID
				1788,

				// ReqItemAmt
				19,
				
				// ReqItemLvl
				50,
				
				// ReqItemStar
				38,
				
				// Price
				1080
			});

			data.Add(838, new ArrayList() {
				// ID
				838,
				
				// UnitLvl
				1,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				390,

				// Spd
				3,
				
				// ReqDropID
				531,

				// ReqItemAmt
				6,
				
				// ReqItemLvl
				17,
				
				// ReqItemStar
				15,
				
				// Price
				450
			});

			data.Add(839, new ArrayList() {
				// ID
				839,
				
				// UnitLvl
				1,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				2,

				// HP
				391,

				// Spd
				3,
				
				// ReqDropID
				713,

				// ReqItemAmt
				8,
				
				// ReqItemLvl
				14,
				
				// ReqItemStar
				23,
				
				// Price
				450
			});

			// In the class 5 records, ReqItemLvl and ReqItemStar run from 375 to 688. This is far
			// above every other class, whose largest value is 260 for class 4.
			data.Add(841, new ArrayList() {
				// ID
				841,
				
				// UnitLvl
				1,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				5,

				// HP
				370,

				// Spd
				3,
				
				// ReqDropID
				21625,

				// ReqItemAmt
				188,
				
				// ReqItemLvl
				625,
				
				// ReqItemStar
				438,
				
				// Price
				1800
			});

			data.Add(842, new ArrayList() {
				// ID
				842,
				
				// UnitLvl
				1,
				
				// Class (1=warrior, 2=pirate, 3=ninja, 0=none/both)
				5,

				// HP
				368,

				// Spd
				3,
				
				// ReqDropID
				16375,

				// ReqItemAmt
				125,
				
				// ReqItemLvl
				375,
				
				// ReqItemStar
				375,
				
				// Price
				1800
			});
			
		}
	}
}

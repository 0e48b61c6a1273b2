using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace TordaRo {
public class PieceEconomyData
{
	// ArrayList = [0]=idpiece,[1]=pedineMonouso,[2]=pedinePermanenti,[3]=piedat_4,[4]=piedat_5 , [5]=coins , [6]=crystals , [7]=honor , [8]= prestige , [9]= exp
	// la chiave di questo dizionario è l'id della piece moltiplicato 10 piu il level
	// PIECE ID * 10 + LEVEL
	public Dictionary<int,ArrayList> data;
	
	public PieceEconomyData() {
		// The starting capacity only reserves space in advance. It does not limit how many entries
		// the tables can add.
		data = new Dictionary<int, ArrayList>(6100);
	}

	// Propago i valori delle piece id unlocked
	public void Init() {

		// All the tables write into one dictionary. A duplicate key would throw if a table uses
		// Add, or overwrite silently if it uses the indexer.
		EconomyDB1.Init (ref data);
		EconomyDB2.Init (ref data);
		EconomyDB3.Init (ref data);
		EconomyDB4.Init (ref data);
		EconomyDB5.Init (ref data);
		EconomyDB6.Init (ref data);
		EconomyDB7.Init (ref data);
		EconomyDB8.Init (ref data);
		EconomyDB9.Init (ref data);
		EconomyDB10.Init (ref data);
		EconomyDB11.Init (ref data);
		EconomyDB12.Init (ref data);
		EconomyDB13.Init (ref data);
		EconomyDB14.Init (ref data);
		EconomyDB15.Init (ref data);
		EconomyDB16.Init (ref data);
	}
}

}

/*
 * Scans every economy entry when enabled and logs, for each family and base, a total built from
 * the best values found per section. Entries with family 0 or base 0 count toward every matching
 * family or base.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace TordaRo {

	public class TestCharacterEconomy : MonoBehaviour {

		/// <summary>
		/// Keyed by family, then base, then section; the section key 0 instead accumulates the
		/// summed min values.
		/// </summary>
		private Dictionary<int, Dictionary<int, Dictionary<int, int>>> best;

		void OnEnable () {
			best = new Dictionary<int, Dictionary<int, Dictionary<int, int>>>();
			foreach(KeyValuePair<int, ArrayList> c in Singleton<Manager>.Instance.economy.db.data) {
				int[] p = Singleton<Manager>.Instance.economy.getPiece(c.Key);
				int family = p[1];
				int cbase = p[4];
				int section = p[3];
				int val = p[7] + p[8];
				int id = p[2];
				int prezzo = p[5];
				int min = p[6];
				// min is passed into the parameter named prezzo, so min is what key 0 sums.
				checkFamily(family, cbase, section, val, min);
			}
			foreach(KeyValuePair<int, Dictionary<int, Dictionary<int, int>>> a in best) {
				Debug.Log(GameUtility.GetFamilyName(a.Key).ToUpper());
				foreach(KeyValuePair<int, Dictionary<int, int>> b in a.Value) {
					int max = 0;
					// The total adds every inner entry, including the key-0 sum.
					foreach(KeyValuePair<int, int> d in b.Value) {
						max += d.Value;
					}
					Debug.Log("(" + b.Key + ") MAX " + max);
				}
			}
		}

		private void checkFamily(int family, int cbase, int section, int val, int prezzo)
		{
			if(family == 0) {
				for(int i=1; i<=4; i++) {
					checkCBase(i, cbase, section, val, prezzo);
				}
				return;
			}
			checkCBase(family, cbase, section, val, prezzo);
		}

		private void checkCBase(int family, int cbase, int section, int val, int prezzo)
		{
			if(!best.ContainsKey(family)) {
				best[family] = new Dictionary<int, Dictionary<int, int>>();
			}
			if(cbase == 0) {
				for(int i=1; i<=3; i++) {
					// Family 1 only takes base 3 and the other families only take bases 1 and 2,
					// so family 0 with base 0 fills family 1 base 3 and families 2 to 4 bases 1
					// and 2.
					if(family == 1 && i != 3) continue;
					if(family != 1 && i == 3) continue;
					if(!best[family].ContainsKey(i)) {
						best[family][i] = new Dictionary<int, int>();
					}
					if(!best[family][i].ContainsKey(section)) {
						best[family][i][section] = 0;
					}
					// Keeps the largest val seen per section, starting from 0.
					if(best[family][i][section] < val) {
						best[family][i][section] = val;
					}
					if(!best[family][i].ContainsKey(0)) {
						best[family][i][0] = 0;
					}
					best[family][i][0] += prezzo;
				}
				return;
			}
			if(family == 1 && cbase != 3) return;
			if(family != 1 && cbase == 3) return;
			if(!best[family].ContainsKey(cbase)) {
				best[family][cbase] = new Dictionary<int, int>();
			}
			if(!best[family][cbase].ContainsKey(section)) {
				best[family][cbase][section] = 0;
			}
			if(best[family][cbase][section] < val) {
				best[family][cbase][section] = val;
			}
			if(!best[family][cbase].ContainsKey(0)) {
				best[family][cbase][0] = 0;
			}
			best[family][cbase][0] += prezzo;
		}
	}
}

using System.Collections;
using System.Collections.Generic;

namespace TordaRo {
	public static class EconomyDB6 {
		// The rows of this table are not in the sources, so it adds none; the pieces come from the
		// other tables.
		public static void Init(ref Dictionary<int, ArrayList> data) {
		}
	}
}

using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using TordaRo;

public partial class PiecesCoordinate : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// One row per piece, keyed by piece id % 10000: {id, layer, x, y, 0, 0}. The layer is the
	/// piece's section in the economy tables; the drawing coordinates are not in the sources, so
	/// they are 0.
	/// </summary>
	[NonSerialized] public static Hash dcPiecesCoordinate;

	static PiecesCoordinate()
	{
		dcPiecesCoordinate = new Hash();
		PieceEconomyData economy = new PieceEconomyData();
		economy.Init();
		foreach (KeyValuePair<int, ArrayList> row in economy.data)
		{
			dcPiecesCoordinate[row.Key % 10000] = new float[] {row.Key % 10000, (int)row.Value[3], 0, 0, 0, 0};
		}
	}
}

/*
 * Loads the PiecesCategories JSON resource at construction and answers lookups into it: pieces are
 * indexed by family number, then by base id as a string key, and each macro entry holds a section
 * array searched by id.
 */
using UnityEngine;
using System;
using SimpleJSON;

namespace TordaRo {
	public class PiecesCategories {
		private JSONNode pieceArray;

		public PiecesCategories() {
			LoadResource();

		}
		public JSONNode GetPiecesForFamilyAndSex(int familyId, int baseId)
		{
			
			return pieceArray[familyId][baseId.ToString()];
		}
		public JSONNode GetMacroBySectionId(int familyId, int baseId, int idSection)
		{
			JSONNode thisMacro = GetPiecesForFamilyAndSex(familyId, baseId);
			for (int x = 0; x < thisMacro.Count; x++)
			{
				for (int y = 0; y < thisMacro[x]["section"].Count; y++)
				{
					// Returns the first macro whose section list contains the id; null when none
					// does.
					if (thisMacro[x]["section"][y]["id"].AsInt == idSection) return thisMacro[x];
				}
			}
			return null;
		}
		public JSONNode GetSubsectionBySectionId(int familyId, int baseId, int idSection)
		{
			JSONNode thisMacro = GetMacroBySectionId(familyId, baseId, idSection);
			if (thisMacro != null)
			{
				for (int x = 0; x < thisMacro["section"].Count; x++)
				{
					if (thisMacro["section"][x]["id"].AsInt == idSection) return thisMacro["section"][x];
				}
			}
			return null;
		}
		
		private void LoadResource(){
			object jsonResource = Resources.Load("PiecesCategories", typeof(System.Object));
			// On load failure pieceArray stays unset, so later lookups have no data.
			if(jsonResource == null){
				UnityEngine.Debug.LogError("error to load Piece Categories Resource");
				return;
			}
			
			pieceArray = JSON.Parse(jsonResource.ToString());
			
			return;
			
		}
	}
}

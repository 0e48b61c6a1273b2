/*
 * Displays the cards from an opened pack. SetData stores the JSON response and clears jobDone. The
 * next Update sees this, sets jobDone again and builds the cards a single time. Cards are cloned
 * from four template objects under CardLayer and placed in order on a fixed list of fanned slots.
 * Tapping OK or the background destroys the popup and then invokes OnPopupClose.
 */
using System;
using System.Collections;
using UnityEngine;
using SimpleJSON;

namespace TordaRo
{
	public class PopupOpenPacketPrefab : MonoBehaviour {

		public GameObject CharacterCard;
		public GameObject DorlavoCard;
		public GameObject DorlavoPlus;
		public GameObject KokoroCard;
		public GameObject CardLayer;
		public tk2dUIItem okButton;
		public tk2dTextMesh title;
		public tk2dTextMesh description;
		public tk2dUIItem bg;
		/// <summary>
		/// Defaults to an empty action, so it can be invoked without a null check.
		/// </summary>
		public Action OnPopupClose = () => {};

		private Vector3 scale = new Vector3 (0.4f, 0.4f, 1);
		private ArrayList positions;
		/// <summary>
		/// Index of the next free slot in positions; SetCardPosition advances it once for each card
		/// placed.
		/// </summary>
		private int currentPosition = 0;
		/// <summary>
		/// True means nothing is pending. SetData sets it false so that Update draws the view.
		/// </summary>
		public bool jobDone = true;
		public JSONNode response = null;

		/// <summary>
		/// Slots are used in list order. The first card lands at the centre (0, 74), and later
		/// cards alternate left and right.
		/// </summary>
		public PopupOpenPacketPrefab() {
			positions = new ArrayList ();
			// x - y - z - rotation angle
			positions.Add (new float[]{0f, 74f, -1.4f, 354f});
			positions.Add (new float[]{-105f, 174f, -1.5f, 10f});
			positions.Add (new float[]{126f, 139f, -1.3f, 351f});
			positions.Add (new float[]{-209f, 93f, -1.2f, 16f});
			positions.Add (new float[]{210f, 62f, -1.1f, 345f});
		}

		// Use this for initialization
		void Start () {
			bg.OnClickUIItem += BackgroundOnClick;
			okButton.OnClickUIItem += BackgroundOnClick;
		}

		// Update is called once per frame
		void Update () {
			// Drawing waits until a request is pending and a response is present. jobDone is set
			// before DrawView, so one SetData builds the cards once.
			if (jobDone == true) {
				return;
			}

			if (response == null) {
				return;
			}

			jobDone = true;
			DrawView ();
		}

		private void DrawView() {

			// The order sets which slot each card gets: characters first, then dengens,
			// dorlavo-plus and skill cards.
			for (int i = 0; i < response ["characters"].Count; i++) {
				AddCharacterCard (response ["characters"] [i]);
			}
			for (int i = 0; i < response ["dengens"].Count; i++) {
				AddDorlavoCard (response ["dengens"] [i]);
			}
			for (int i = 0; i < response ["dengenplus"].Count; i++) {
				AddDorlavoPlus (response ["dengenplus"] [i]);
			}
			for (int i = 0; i < response ["skillcards"].Count; i++) {
				AddKokoroCard (response ["skillcards"] [i]);
			}
		}

		private void AddCharacterCard(JSONNode character) {
			// The clone starts at CardLayer's world position. SetCardPosition then reparents it
			// and sets its local placement.
			GameObject newCard = (GameObject)GameObject.Instantiate(CharacterCard, CardLayer.transform.position, Quaternion.identity);
			SetCardPosition (newCard);

			Character currentCharacter = new Character (character);
			newCard.GetComponent<CardController> ().setCharacter (currentCharacter);
			newCard.SetActive (true);
		}

		private void AddDorlavoCard(JSONNode dorlavo) {
			GameObject newCard = (GameObject)GameObject.Instantiate(DorlavoCard, CardLayer.transform.position, Quaternion.identity);
			SetCardPosition (newCard);

			DorlavoCardUtility utility = new DorlavoCardUtility ();
			// The base dorlavo is looked up by id, and the pack data is then applied on top of it.
			Dorlavo currentDorlavo = utility.getDorlavoById (dorlavo ["id_dorlavo"].AsInt);
			currentDorlavo.parseJSONData (dorlavo);

			newCard.GetComponent<DorlavoCardPrefabController> ().setDorlavoCard (currentDorlavo);
			newCard.SetActive (true);
		}

		private void AddDorlavoPlus(JSONNode dorlavoPlus) {
			GameObject newCard = (GameObject)GameObject.Instantiate(DorlavoPlus, CardLayer.transform.position, Quaternion.identity);
			// A dorlavo-plus entry is a plain level number, not an object.
			newCard.GetComponent<DorlavoPlusPrefab> ().SetLevel (dorlavoPlus.AsInt);
			SetCardPosition (newCard);

			newCard.SetActive (true);
		}

		private void AddKokoroCard(JSONNode kokoroCard) {
			GameObject newCard = (GameObject)GameObject.Instantiate(KokoroCard, CardLayer.transform.position, Quaternion.identity);
			SetCardPosition (newCard);
			// A skill card entry is just its id number.
			newCard.GetComponent<KokoroCardPrefabController> ().kokoroId = kokoroCard.AsInt;
			newCard.SetActive (true);
		}

		// set json data
		public void SetData(JSONNode jsonData) {
			// The next Update builds the cards from this response. Calling SetData again before
			// that replaces the pending response.
			response = jsonData;
			jobDone = false;
		}

		public void SetTitle(string text) {
			title.text = text;
		}

		public void SetDesciption(string text) {
			description.text = text;
		}

		private void BackgroundOnClick(tk2dUIItem selectedItem) {
			// Destroy is deferred to the end of the frame, so OnPopupClose still runs while this
			// object exists.
			GameObject.Destroy (this.gameObject);
			OnPopupClose ();
		}

		/// <summary>
		/// Parents the card to CardLayer, scales it to 40%, turns it about the z axis and sets its
		/// local position. For example, the second card gets (-105, 174, -1.5) and a 10 degree
		/// turn.
		/// </summary>
		private void SetCardPosition(GameObject go) {
			float[] pos = (float[])positions[currentPosition];
			go.transform.parent = CardLayer.transform;
			go.transform.localScale = scale;
			go.transform.localRotation = Quaternion.AngleAxis (pos [3], Vector3.forward);
			go.transform.localPosition = new Vector3(pos[0], pos[1], pos[2]);
			currentPosition++;
		}
	}
}

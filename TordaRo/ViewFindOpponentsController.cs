/*
 * Shows three opponents for either an ambush or a tactical fight and starts the fight the player
 * picks. Each enable sets the header and help popup from isAmbushOpponent and subscribes the
 * button clicks and the dashboard's opponentsReady and opponentsError events. The first Update
 * after that hides the three buttons and asks the dashboard for opponents. OpponentsReadyCallback
 * then fills the boxes and shows the buttons again. A click checks energy, gives the opponent id
 * to the fight manager and loads the fight scene. OnDisable removes the handlers and clears
 * isAmbushOpponent, so a caller must set the flag before each activation.
 */
using UnityEngine;
using SimpleJSON;

namespace TordaRo{
	public class ViewFindOpponentsController : MonoBehaviour {
		
		public GameObject previousViewAmbush;
		public GameObject previousViewTactical;
		public GameObject helpButton;
	
		public GameObject findOpponentsButton1;
		public GameObject findOpponentsButton2;
		public GameObject findOpponentsButton3;
		
		public GameObject label1;
		public GameObject label2;
		public GameObject label3;
		public GameObject xp1;
		public GameObject xp2;
		public GameObject xp3;
		public GameObject coins1;
		public GameObject coins2;
		public GameObject coins3;
		
		public GameObject online1;
		public GameObject online2;
		public GameObject online3;
		
		public tk2dTextMesh onlineText1;
		public tk2dTextMesh onlineText2;
		public tk2dTextMesh onlineText3;

		public tk2dSprite box1;
		public tk2dSprite box2;
		public tk2dSprite box3;
			
		public GameObject NFCButton;
		public GameObject LeaderboardButton;
		public GameObject SearchUserButton;
		public GameObject NFCButtonWithLabel;
		public tk2dSprite header;
		
		/// <summary>
		/// Filled by initializeView from the dashboard and read by index 0 to 2 in the click
		/// handlers; it stays null until the first data arrives, while the buttons are still
		/// hidden.
		/// </summary>
		private JSONNode opponentsArray;
		
		private bool updateData = true;
		
		/// <summary>
		/// Chooses ambush or tactical for the header, the help popup, the opponent source, the
		/// fight scene and the view restored on back; OnEnable reads it, so it must be set before
		/// the object is activated.
		/// </summary>
		public bool isAmbushOpponent = false;
		
		
		// Use this for initialization
		void Start () {
			
		}
		
		void OnEnable(){
			
			NFCButtonWithLabel.SetActive(false);
			
			updateData = true;
			
			if(isAmbushOpponent){
				header.SetSprite("ambush-fight-header");
				NFCButtonWithLabel.SetActive(false);
				helpButton.GetComponent<HelpButtonPrefab> ().helpPopupName = "find_opponents_ambush";
			}else{
				header.SetSprite("tactical-fight-header");
				helpButton.GetComponent<HelpButtonPrefab> ().helpPopupName = "find_opponents";
			}
			
			findOpponentsButton1.GetComponent<tk2dUIItem>().OnClickUIItem += btnFindOpponents1OnClick;
			findOpponentsButton2.GetComponent<tk2dUIItem>().OnClickUIItem += btnFindOpponents2OnClick;
			findOpponentsButton3.GetComponent<tk2dUIItem>().OnClickUIItem += btnFindOpponents3OnClick;
			
			// These subscriptions are paired with the removals in OnDisable, so results that
			// arrive while the view is disabled are not handled here.
			Singleton<Manager>.Instance.dashboard.opponentsReady += OpponentsReadyCallback;
			Singleton<Manager>.Instance.dashboard.opponentsError += OpponentsErrorCallback;
			
			
			LeaderboardButton.GetComponent<tk2dUIItem>().OnClickUIItem += btnLeaderboardOnClick;
			SearchUserButton.GetComponent<tk2dUIItem>().OnClickUIItem += btnSearchUserOnClick;
			
		}
		
		void OnDisable(){
		
			// Clearing the flag makes the next opening tactical unless a caller sets it again
			// before enabling.
			isAmbushOpponent = false;
			
			NFCButton.GetComponent<tk2dUIItem>().OnClickUIItem -= btnNFCShowOnClick;
		
			findOpponentsButton1.GetComponent<tk2dUIItem>().OnClickUIItem -= btnFindOpponents1OnClick;
			findOpponentsButton2.GetComponent<tk2dUIItem>().OnClickUIItem -= btnFindOpponents2OnClick;
			findOpponentsButton3.GetComponent<tk2dUIItem>().OnClickUIItem -= btnFindOpponents3OnClick;

			Singleton<Manager>.Instance.dashboard.opponentsReady -= OpponentsReadyCallback;
			Singleton<Manager>.Instance.dashboard.opponentsError -= OpponentsErrorCallback;

		
			LeaderboardButton.GetComponent<tk2dUIItem>().OnClickUIItem -= btnLeaderboardOnClick;
			SearchUserButton.GetComponent<tk2dUIItem>().OnClickUIItem -= btnSearchUserOnClick;
			
		}
		
		
		// Update is called once per frame
		void Update () {
			
			// Gestione BACK button del device
			if( Singleton<Manager>.Instance.BackButtonPressed() && !Singleton<Manager>.Instance.popup.isPopupOpened() ){
				
				// The flag is read before SetActive(false) runs OnDisable and clears it, so the
				// view opened here matches the current mode; returning skips the data request.
				if(isAmbushOpponent){
					previousViewAmbush.SetActive(true);
				}else{
					previousViewTactical.SetActive(true);
				}
				this.gameObject.SetActive(false);
				return;
			}

    	
			// updateData is set true on every enable, so opponents for the current mode are
			// requested on the first frame after each opening; buttons stay hidden
			// until the data arrives.
			if(updateData){
				updateData = false;
				findOpponentsButton1.SetActive(false);
				findOpponentsButton2.SetActive(false);
				findOpponentsButton3.SetActive(false);
				Singleton<Manager>.Instance.dashboard.RequestOpponentsData();
			}
		}

		
		/// <summary>
		/// Reads the opponent list for the current mode from the dashboard instead of using the
		/// callback payload, and expects at least three entries. Prizes are shown with a leading
		/// plus, so an xp value "25" becomes "+25". An opponent with online 1 gets a green box, the
		/// ARENA label and the online line; any other value gets a white box, QUICK and a hidden
		/// online line.
		/// </summary>
		private void initializeView(){

			if(!isAmbushOpponent){
				opponentsArray = Singleton<Manager>.Instance.dashboard.getPVPOpponents();
			}else{
				opponentsArray = Singleton<Manager>.Instance.dashboard.getAmbushOpponents();
			}
			
			
			findOpponentsButton1.GetComponent<BoxOpponentButton>().opponentInfo = opponentsArray[0];
			findOpponentsButton2.GetComponent<BoxOpponentButton>().opponentInfo = opponentsArray[1];
			findOpponentsButton3.GetComponent<BoxOpponentButton>().opponentInfo = opponentsArray[2];
			
			xp1.GetComponent<tk2dTextMesh>().text = "+" + opponentsArray[0]["prize"]["xp"].Value;
			xp2.GetComponent<tk2dTextMesh>().text = "+" + opponentsArray[1]["prize"]["xp"].Value;
			xp3.GetComponent<tk2dTextMesh>().text = "+" + opponentsArray[2]["prize"]["xp"].Value;
			
			coins1.GetComponent<tk2dTextMesh>().text = "+" + opponentsArray[0]["prize"]["coins"].Value;
			coins2.GetComponent<tk2dTextMesh>().text = "+" + opponentsArray[1]["prize"]["coins"].Value;
			coins3.GetComponent<tk2dTextMesh>().text = "+" + opponentsArray[2]["prize"]["coins"].Value;
			
			if(opponentsArray[0]["online"].AsInt == 1){
				online1.SetActive(true);
				// Random.Range with ints excludes the upper bound, so the text shows 1 to 14
				// minutes, drawn again each time the view is filled.
				onlineText1.text = "ONLINE " + Random.Range(1, 15)+" MINUTES AGO";
				
				box1.color = Color.green;
				label1.GetComponent<tk2dTextMesh>().text = "ARENA";
			}else{
				online1.SetActive(false);
				
				box1.color = Color.white;
				label1.GetComponent<tk2dTextMesh>().text = "QUICK";
			}
			if(opponentsArray[1]["online"].AsInt == 1){
				online2.SetActive(true);
				onlineText2.text = "ONLINE " + Random.Range(1, 15)+" MINUTES AGO";
				
				box2.color = Color.green;
				label2.GetComponent<tk2dTextMesh>().text = "ARENA";
			}else{
				online2.SetActive(false);
				
				box2.color = Color.white;
				label2.GetComponent<tk2dTextMesh>().text = "QUICK";
			}
			if(opponentsArray[2]["online"].AsInt == 1){
				online3.SetActive(true);
				onlineText3.text = "ONLINE " + Random.Range(1, 15)+" MINUTES AGO";
				
				box3.color = Color.green;
				label3.GetComponent<tk2dTextMesh>().text = "ARENA";
			}else{
				online3.SetActive(false);
				
				box3.color = Color.white;
				label3.GetComponent<tk2dTextMesh>().text = "QUICK";
			}
			
			// The buttons appear only after all three boxes are filled, so a click always finds
			// opponentsArray set.
			findOpponentsButton1.SetActive(true);
			findOpponentsButton2.SetActive(true);
			findOpponentsButton3.SetActive(true);
		}

		/// <summary>
		/// The data argument is ignored; initializeView fetches the list for the current mode
		/// itself.
		/// </summary>
		public void OpponentsReadyCallback(JSONNode data)
		{	
			initializeView();
		}

		/// <summary>
		/// An error is only logged, so the buttons stay hidden until the view is enabled again.
		/// </summary>
		public void OpponentsErrorCallback(string stringError){
			Debug.Log("Errore FindOpponents "+stringError);
		}

		
		/// <summary>
		/// With energy below 5 (for example 4), the energy popup opens and no fight starts. In
		/// ambush mode only the opponent id is passed. In tactical mode the online flag is passed
		/// as well, so the fight knows whether the opponent is live.
		/// </summary>
		void btnFindOpponents1OnClick(tk2dUIItem item){
			
			if(Singleton<Manager>.Instance.user.getCurrentEnergy() < 5){
				Singleton<Manager>.Instance.popup.ShowPopupMoreEnergy();
				return;
			}
			
			if(isAmbushOpponent){
				
				Singleton<Manager>.Instance.fightAmbush.SetIdOpponent(opponentsArray[0]["id_user"].AsInt);
				Singleton<Manager>.Instance.LoadSceneAsync("FightAmbush");
				
			}else{
				
				// Only an online value of exactly 1 counts as online; any other value passes
				// false.
				if(opponentsArray[0]["online"].AsInt == 1){
					Singleton<Manager>.Instance.fightPvP.SetIdUserOpponent(opponentsArray[0]["id_user"].AsInt, true) ;
				}else{
					Singleton<Manager>.Instance.fightPvP.SetIdUserOpponent(opponentsArray[0]["id_user"].AsInt, false) ;
				}
				
				Singleton<Manager>.Instance.LoadSceneAsync("FightPvP");
			}			
		}
		/// <summary>
		/// Same flow as slot one, using opponent index 1.
		/// </summary>
		void btnFindOpponents2OnClick(tk2dUIItem item) {
			
			if(Singleton<Manager>.Instance.user.getCurrentEnergy() < 5){
				Singleton<Manager>.Instance.popup.ShowPopupMoreEnergy();
				return;
			}
			
			if(isAmbushOpponent){
				
				Singleton<Manager>.Instance.fightAmbush.SetIdOpponent(opponentsArray[1]["id_user"].AsInt);
				Singleton<Manager>.Instance.LoadSceneAsync("FightAmbush");
				
			}else{
				
				if(opponentsArray[1]["online"].AsInt == 1){
					Singleton<Manager>.Instance.fightPvP.SetIdUserOpponent(opponentsArray[1]["id_user"].AsInt, true) ;
				}else{
					Singleton<Manager>.Instance.fightPvP.SetIdUserOpponent(opponentsArray[1]["id_user"].AsInt, false) ;
				}
				
				Singleton<Manager>.Instance.LoadSceneAsync("FightPvP");
			}			
		}
		/// <summary>
		/// Same flow as slot one, using opponent index 2.
		/// </summary>
		void btnFindOpponents3OnClick(tk2dUIItem item) {
			
			if(Singleton<Manager>.Instance.user.getCurrentEnergy() < 5){
				Singleton<Manager>.Instance.popup.ShowPopupMoreEnergy();
				return;
			}
			
			if(isAmbushOpponent){
				
				Singleton<Manager>.Instance.fightAmbush.SetIdOpponent(opponentsArray[2]["id_user"].AsInt);
				Singleton<Manager>.Instance.LoadSceneAsync("FightAmbush");
				
			}else{
				
				if(opponentsArray[2]["online"].AsInt == 1){
					Singleton<Manager>.Instance.fightPvP.SetIdUserOpponent(opponentsArray[2]["id_user"].AsInt, true) ;
				}else{
					Singleton<Manager>.Instance.fightPvP.SetIdUserOpponent(opponentsArray[2]["id_user"].AsInt, false) ;
				}
				
				Singleton<Manager>.Instance.LoadSceneAsync("FightPvP");
			}			
		}
		
		void btnNFCShowOnClick(tk2dUIItem item){
			Singleton<Manager>.Instance.popup.ShowPopupNFCFindOpponents();
		}
		
		/// <summary>
		/// Marks the pressed button as active, asks for the global leaderboard and records FightLog
		/// as the previous scene before loading Leaderboards.
		/// </summary>
		void btnLeaderboardOnClick(tk2dUIItem item){
			
			item.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			
			Singleton<Manager>.Instance.leaderboard.typeLeaderboardToLoad = "global";
			Singleton<Manager>.Instance.SetPreviusScene("FightLog");
			Singleton<Manager>.Instance.LoadSceneAsync("Leaderboards");
			
		}
		
		void btnSearchUserOnClick(tk2dUIItem item){
			Singleton<Manager>.Instance.popup.ShowPopupSearchNick();
		}
		
	} //Close class
} //Close namespace

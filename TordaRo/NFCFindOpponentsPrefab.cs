/*
 * Popup for starting a player-versus-player fight over NFC. Host publishes the user's id and Join
 * subscribes for messages. Both first hide the two role buttons and create the phone plugin, or
 * show the unsupported message if the device lacks NFC. Update polls the plugin each frame; on the
 * first received message it parses the message as the opponent's user id, hands it to the PvP
 * fight and loads that scene. Tapping the background closes the popup, while the balloon shown to
 * the host loads the fight log instead.
 */
using UnityEngine;
using UnityPluginForWindowsPhone;

namespace TordaRo
{
public class NFCFindOpponentsPrefab : MonoBehaviour 
{
	public GameObject background;

	public GameObject NFCJoinFightButton;

	public GameObject NFCHostFightButton;

	public GameObject NFCNonSupportedMessage;

	public GameObject helpButton;
	
	public GameObject balloonView;
	
	public tk2dSprite balloonCharacter;
	
	public tk2dUIItem ballonButton;

	private PhoneMessagingPlugin nfc;

	private bool messageReceivedStopUpdate=false;

	void Start()
	{
		this.NFCJoinFightButton.GetComponent<tk2dUIItem>().OnClickUIItem+=this.btnJoinFightOnClick;
		this.NFCHostFightButton.GetComponent<tk2dUIItem>().OnClickUIItem+=this.btnHostFightOnClick;
		this.background.GetComponent<tk2dUIItem>().OnClickUIItem+=this.btnNFCExitOnClick;

		this.NFCNonSupportedMessage.SetActive(false);
		this.helpButton.SetActive(true);

		this.balloonCharacter.SetSprite("balloon-character-"+Singleton<Manager>.Instance.user.getFamilyId().ToString());

		this.ballonButton.OnClickUIItem+=this.btnBalloonNFCExitOnClick;

		balloonView.SetActive(false);

	}

	void Update()
	{
		// There is nothing to poll until one of the role buttons has created the plugin.
		if(nfc == null)
		{
			return;
		}

		if (this.messageReceivedStopUpdate) {
			return;
		}
		  
		  if(nfc.messageReceivedFlag)
		  {
				// Set before acting, so the opponent is set and the scene load starts only once,
				// even if the flag stays raised.
				this.messageReceivedStopUpdate=true;
				
				Singleton<Manager>.Instance.fightPvP.SetIdUserOpponent (int.Parse(nfc.messageReceived),false);
				
				Singleton<Manager>.Instance.LoadSceneAsync("FightPvP");
		  }

	}

	void OnDisable()
	{
		// Stops both directions whichever role was chosen; this is skipped when no plugin exists
		// or NFC is unsupported.
		if(this.nfc != null && this.nfc.supportNFC)
		{
		  nfc.StopPublishMessage();
		  nfc.StopSubscribeForMessage();
		}
	}

	private void btnJoinFightOnClick (tk2dUIItem item)
	{

		// Both role buttons are hidden so a second PhoneMessagingPlugin cannot be created for this popup.
		this.NFCJoinFightButton.SetActive(false);
		
		this.NFCHostFightButton.SetActive(false);

		nfc = new PhoneMessagingPlugin();

		if(!nfc.supportNFC)
		{
		  DoNotSupportNFC();
		}
		else
		{
		  nfc.SubscribeForMessage();
		}
	}

	private void btnHostFightOnClick (tk2dUIItem item)
	{

		this.NFCJoinFightButton.SetActive(false);
		
		this.NFCHostFightButton.SetActive(false);

		nfc = new PhoneMessagingPlugin();

		if(!nfc.supportNFC)
		{
		  DoNotSupportNFC();
		}
		else
		{
			this.balloonView.SetActive(true);
			this.helpButton.SetActive(false);
		    nfc.PublishMessage(Singleton<Manager>.Instance.user.getUserId().ToString());
		}

	}
	
	private void btnNFCExitOnClick (tk2dUIItem item)
	{
		Singleton<Manager>.Instance.popup.ClosePopup();
	}


	private void btnBalloonNFCExitOnClick (tk2dUIItem item)
	{
		Singleton<Manager>.Instance.LoadSceneAsync("FightLog");
	}


	private void DoNotSupportNFC()
	{
		this.NFCNonSupportedMessage.SetActive(true);
	}

	
}
}

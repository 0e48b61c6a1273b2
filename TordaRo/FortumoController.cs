/*
 * Starts mobile payments for three products and applies what was bought once the payment library
 * reports a billed message. Each Buy method builds a PaymentRequest from one service id and secret
 * pair, tags it with the current user's id as the product name, and passes it to
 * MpUtils.MakePayment. Update polls MpUtils every frame for a broadcast message id and queries the
 * payment response for any positive id. A billed response goes to CheckPagamentType, which matches
 * its serviceId against the same three ids to credit coins or crystals or to set premium, then
 * raises callbackPurchaseCompleted.
 */
using mp;
using System;
using UnityEngine;
namespace TordaRo
{		
	public class FortumoController : MonoBehaviour
	{
		
		/// <summary>
		/// Both callbacks start as empty delegates, so they can be invoked without a null check
		/// even when no listener has subscribed.
		/// </summary>
		public System.Action callbackPurchaseCompleted = () => {};
		public System.Action callbackPurchaseError = () => {};
		
		private bool enabled = true;
		
		//Client Coins
		string androidCoinsServiceId = "YOUR_COINS_SERVICE_ID";
		string androidCoinsInAppSecret = "YOUR_COINS_IN_APP_SECRET";
		
		//Client Crystals
		string androidCrystalsServiceId = "YOUR_CRYSTALS_SERVICE_ID";
		string androidCrystalsInAppSecret = "YOUR_CRYSTALS_IN_APP_SECRET";
		
		//Client Gold Premium
		string androidGoldServiceId = "YOUR_GOLD_SERVICE_ID";
		string androidGoldInAppSecret = "YOUR_GOLD_IN_APP_SECRET";

		// to prevent external instance
		protected FortumoController()
		{
			
		}

		public void BuyCoinsPacks()
		{
			// productName carries the user id, read from Manager's user controller at call time,
			// so Manager.Awake must already have created that controller.
			PaymentRequest request = new PaymentRequest
			{
				serviceId = androidCoinsServiceId,
				appSecret = androidCoinsInAppSecret,
				productName = Singleton<Manager>.Instance.user.getUserId().ToString()
			};
			
			// The result does not come back from this call; it arrives later through
			// PollBroadcastMessages.
			mp.MpUtils.MakePayment(request);
		}
		
		public void BuyCrystalsPacks()
		{
			PaymentRequest request = new PaymentRequest
			{
				serviceId = androidCrystalsServiceId,
				appSecret = androidCrystalsInAppSecret,
				productName = Singleton<Manager>.Instance.user.getUserId().ToString()
			};
			
			mp.MpUtils.MakePayment(request);
		}
		
		public void BuyGoldPack()
		{
			PaymentRequest request = new PaymentRequest
			{
				serviceId = androidGoldServiceId,
				appSecret = androidGoldInAppSecret,
				productName = Singleton<Manager>.Instance.user.getUserId().ToString()
			};
			
			mp.MpUtils.MakePayment(request);
		}

		/// <summary>
		/// serviceId is compared by ordinal string equality against each configured id; a response
		/// that matches none of them is ignored and no callback fires.
		/// </summary>
		private void CheckPagamentType(PaymentResponse response)
		{
			if (string.Equals(response.serviceId, androidCoinsServiceId))
			{
				Debug.Log ("FORTUMO: " + response.creditName + " " + response.creditAmount);
				// The credited amount comes from the response's creditAmountAsInt, not from a
				// fixed pack size.
				Singleton<Manager>.Instance.user.AddCoins (response.creditAmountAsInt);
				
				string data = response.priceAmount;
				GA.API.Design.NewEvent("Fortumo:buy:coins");
				
				callbackPurchaseCompleted();
			}
			
			if (string.Equals(response.serviceId, androidCrystalsServiceId))
			{
				Debug.Log ("FORTUMO: " + response.creditName + " " + response.creditAmount);
				Singleton<Manager>.Instance.user.AddCrystals (response.creditAmountAsInt);
				
				string data = response.priceAmount;
				GA.API.Design.NewEvent("Fortumo:buy:crystals");
				
				callbackPurchaseCompleted();
			}

			if (string.Equals(response.serviceId, androidGoldServiceId))
			{
				Debug.Log ("FORTUMO: " + response.productName);
				// The gold purchase grants no credits and only sets Manager.premiumVersion.
				Singleton<Manager>.Instance.premiumVersion = true;
				
				string data = response.priceAmount;
				GA.API.Design.NewEvent("Fortumo:buy:gold_account");
				
				callbackPurchaseCompleted();
			}
		}
		
		private void Update()
		{
			PollBroadcastMessages();
		}
		
		private void PollBroadcastMessages()
		{
			// A value of zero or less is treated as "nothing pending", so most frames make no
			// query.
			long broadcastMessageId = mp.MpUtils.PullBroadcastMessageId();
			if (broadcastMessageId > 0)
			{
				// The response arrives in a callback. Only Billed leads to crediting; Failed,
				// NotSent, Pending, a null response and any other status are only logged.
				mp.MpUtils.QueryPaymentResponse(broadcastMessageId, response => 
				{ 	
					if(response != null && response.billingStatus == MessageStatus.Billed)
					{
						Debug.Log("FORTUMO: pagamento confermato");
						CheckPagamentType(response);
					}
					else if (response != null && response.billingStatus == MessageStatus.Failed)
					{
						Debug.Log("FORTUMO: pagamento fallito");
					}
					else if (response != null && response.billingStatus == MessageStatus.NotSent)
					{
						Debug.Log("FORTUMO: pagamento non inviato");
					}
					else if (response != null && response.billingStatus == MessageStatus.Pending)
					{
						Debug.Log("FORTUMO: pagamento in attesa di riscontro");
					}
					else
					{
						Debug.Log("FORTUMO: nessuna risposta");
					}

				});
			}
		}
	}
}

// Stands in for Fortumo's mobile payments (namespace mp): no payment is made here. MakePayment records the request
// in MpUtils.Requests; no billed answer comes unless a test calls MpUtils.SetBilledAnswer itself.
using System;
using System.Collections.Generic;

namespace mp
{
	public enum MessageStatus { Billed, Failed, NotSent, Pending }

	public class PaymentRequest
	{
		public string serviceId, appSecret, productName;
	}

	public class PaymentResponse
	{
		public MessageStatus billingStatus;
		public string creditAmount, creditName, priceAmount, productName, serviceId;
		public int creditAmountAsInt;
	}

	public class MpUtils
	{
		public static readonly List<PaymentRequest> Requests = new List<PaymentRequest>();
		static readonly Dictionary<long, PaymentResponse> answers = new Dictionary<long, PaymentResponse>();
		static long lastId;

		public static void MakePayment(PaymentRequest request) { Requests.Add(request); }

		// The id of the next answer waiting to be queried, or 0 when there is none.
		public static long PullBroadcastMessageId()
		{
			foreach (long id in answers.Keys) return id;
			return 0;
		}

		public static void QueryPaymentResponse(long messageId, Action<PaymentResponse> callback)
		{
			PaymentResponse r;
			if (answers.Remove(messageId, out r)) callback(r); else callback(null);
		}

		// For tests only: answer the given request as billed with the given credits.
		public static void SetBilledAnswer(PaymentRequest request, int credits)
		{
			answers[++lastId] = new PaymentResponse { billingStatus = MessageStatus.Billed, serviceId = request.serviceId,
				productName = request.productName, creditAmount = credits.ToString(), creditAmountAsInt = credits, creditName = "credits", priceAmount = "" };
		}
	}
}

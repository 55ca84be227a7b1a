// Stand-in for the Unibill billing library: no store is reached and it answers unpaid. Initialise reports
// the biller ready; initiatePurchase reports the purchase failed, unless a test has called
// CompleteNextPurchase, which completes the next one only.
using System;

public enum UnibillState { SUCCESS, SUCCESS_WITH_ERRORS, CRITICAL_ERROR }

public class PurchasableItem
{
	public PurchasableItem(string id) { Id = id; }
	public string Id { get; private set; }
}

public static class Unibiller
{
	public static event Action<UnibillState> onBillerReady;
	public static event Action<bool> onTransactionsRestored;
	public static event Action<PurchasableItem> onPurchaseCancelled;
	public static event Action<PurchasableItem> onPurchaseFailed;
	public static event Action<PurchasableItem> onPurchaseComplete;
	static bool completeNext;

	public static void Initialise()
	{
		if (onBillerReady != null) onBillerReady(UnibillState.SUCCESS);
	}

	public static void initiatePurchase(string id)
	{
		var item = new PurchasableItem(id);
		Action<PurchasableItem> answer = completeNext ? onPurchaseComplete : onPurchaseFailed;
		completeNext = false;
		if (answer != null) answer(item);
	}

	/// <summary>For tests only: the next purchase completes as if paid.</summary>
	public static void CompleteNextPurchase() { completeNext = true; }
}

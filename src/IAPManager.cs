/*
 * Passes purchases and restores to the store and removes the banner via UIManager only when the
 * store returns true; Instance is null until Start runs.
 */
using UnityEngine;

public class IAPManager : MonoBehaviour {

	private static IAPManager _instance;
	void Start ()
	{
		_instance = this;
	}

	public static IAPManager Instance {
		get {
			return _instance;
		}
	}

	public string[] iOSProductIDs;

	public void PurchaseNonConsumableItem(string productId)
	{
		if (AppStore.Buy(productId))
			UIManager.Instance.RemoveBanner();
	}

	public void RestoreNonConsumableItem()
	{
		if (AppStore.Restore(iOSProductIDs[0]))
			UIManager.Instance.RemoveBanner();
	}
}

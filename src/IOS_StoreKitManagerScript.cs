/*
 * Forwards purchase and restore requests to native iOS functions and turns the item-key result
 * callbacks into static events; failures are only logged.
 */
using UnityEngine;

public class IOS_StoreKitManagerScript : MonoBehaviour {

	[System.Runtime.InteropServices.DllImport ("__Internal")]
	private static extern void _purchaseItem(string inApp_id);
	[System.Runtime.InteropServices.DllImport ("__Internal")]
	private static extern void _restoreNonConsumableItems();

	public delegate void SuccessfullPurchaseEvent(string itemKey);
	/// <summary>
	/// Static, so subscribers need no reference to this component; raised only on a successful
	/// purchase.
	/// </summary>
	public static event SuccessfullPurchaseEvent  itemPurchaseSuccessfullEvent;

	public delegate void SuccessfullRestoreEvent(string itemKey);
	public static event SuccessfullRestoreEvent  itemRestoreSuccessfullEvent;

	void Awake() {
	}

	void Start(){
	}

	public static void PurchaseItem(string itemID){
		_purchaseItem(itemID);
	}
	public static void RestoreProducts(){
		_restoreNonConsumableItems();
	}

	void InAppSuccessfull(string name) {
		// Raising an event with no subscribers would throw, so it is skipped.
		if(itemPurchaseSuccessfullEvent != null) {
			itemPurchaseSuccessfullEvent(name);
		}
	}
	void InAppFailed(string name) {
		Debug.Log (name + " InAppFailed KEY " + name);
	}

	void RestoreSuccessfull(string name) {
		Debug.Log (name + " Restore Success KEY " + name);

		if(itemRestoreSuccessfullEvent != null) {
			itemRestoreSuccessfullEvent(name);
		}
	}
	void RestoreFailed(string name) {
		Debug.Log (name + " RestoreFailed");
	}

}

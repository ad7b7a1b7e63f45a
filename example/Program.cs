// Start: creates the script as a scene would, buys each item named, then restores.
new IOS_StoreKitManagerScript();
foreach (var item in args) {
	IOS_StoreKitManagerScript.PurchaseItem(item);
}
IOS_StoreKitManagerScript.RestoreProducts();

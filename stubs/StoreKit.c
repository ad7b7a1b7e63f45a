// Stand-in for the StoreKit plug-in, an unpaid store: every purchase and restore fails.
typedef void (*Receiver)(const char *methodName, const char *value);
static Receiver receiver;

void UnitySetSendMessage(Receiver unity) {
	receiver = unity;
}

void _purchaseItem(const char *inApp_id) {
	receiver("InAppFailed", inApp_id);
}

void _restoreNonConsumableItems(void) {
	receiver("RestoreFailed", "");
}

/*
 * Tests that IOS_StoreKitManagerScript raises its static purchase and restore events once a
 * success message arrives. Each test captures console output, checks the text logged by the static
 * call, then delivers the message through SendMessage and expects the handler to get the item.
 */
using System;
using System.IO;
using Xunit;

public class StoreKitTests {
	readonly StringWriter output = new StringWriter();
	readonly IOS_StoreKitManagerScript script = new IOS_StoreKitManagerScript();

	public StoreKitTests() {
		// Captures what the stub's Debug.Log prints, so the assertions can read it.
		Console.SetOut(output);
	}

	[Fact]
	public void PurchaseItem() {
		string bought = null;
		IOS_StoreKitManagerScript.itemPurchaseSuccessfullEvent += item => bought = item;
		IOS_StoreKitManagerScript.PurchaseItem("gold");
		Assert.Equal("gold InAppFailed KEY gold\n", output.ToString());
		Assert.Null(bought);
		script.SendMessage("InAppSuccessfull", "gold");
		Assert.Equal("gold", bought);
	}

	[Fact]
	public void RestoreProducts() {
		string restored = null;
		IOS_StoreKitManagerScript.itemRestoreSuccessfullEvent += item => restored = item;
		IOS_StoreKitManagerScript.RestoreProducts();
		Assert.Equal(" RestoreFailed\n", output.ToString());
		Assert.Null(restored);
		script.SendMessage("RestoreSuccessfull", "gold");
		Assert.Equal("gold", restored);
	}
}

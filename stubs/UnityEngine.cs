// Stand-in for Unity: delivers messages to methods by name, and logs.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace UnityEngine {
	public class MonoBehaviour {
		delegate void Receiver(string methodName, string value);
		static Receiver receiver;

		[DllImport ("__Internal")]
		static extern void UnitySetSendMessage(Receiver unity);

		public MonoBehaviour() {
			UnitySetSendMessage(receiver = SendMessage);
		}

		public void SendMessage(string methodName, object value) {
			// Finds only non-public instance methods; Unity also calls public ones.
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, new[] { value });
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}
}

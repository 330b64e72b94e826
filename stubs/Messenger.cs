// Replacement for the event messenger that the scripts talk through: listeners by message name.
using System.Collections.Generic;

public delegate void Callback();

public static class Messenger
{
	static Dictionary<string, Callback> listeners = new Dictionary<string, Callback>();

	public static void AddListener(string eventType, Callback handler)
	{
		listeners[eventType] = listeners.GetValueOrDefault(eventType) + handler;
	}

	public static void RemoveListener(string eventType, Callback handler)
	{
		listeners[eventType] = listeners.GetValueOrDefault(eventType) - handler;
	}

	public static void Broadcast(string eventType)
	{
		listeners.GetValueOrDefault(eventType)?.Invoke();
	}
}

// Stand-in for the Leadbolt AppTracker SDK: no ad service is reached; each call prints what it does.
using System;

public static class AppTrackerAndroid
{
	public static void startSession(string apiKey) => Console.WriteLine("[leadbolt] session started with " + apiKey);
	public static void loadModuleToCache(string placement) => Console.WriteLine($"[leadbolt] {placement} cached");
	public static void loadModule(string placement) => Console.WriteLine($"[leadbolt] {placement} shown");
}

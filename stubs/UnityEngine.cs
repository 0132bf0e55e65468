// Stand-in for the Unity engine and the phone under it: only the members that src/ calls.
using System;
using System.Reflection;

namespace UnityEngine {
    public class MonoBehaviour {
        // Calls a method of this component by name, private ones included, as the engine does.
        public void SendMessage(string methodName, params object[] args)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, args);
        }
    };

    public class Time {
        static System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
        public static float time { get { return (float)watch.Elapsed.TotalSeconds; } }
    };

    public class Random {
        public static int Range(int min, int max) { return System.Random.Shared.Next(min, max); }
    };

    public class Debug {
        public static void Log(object message) { Console.WriteLine(message); }
    };

    public class Application {
        public static string identifier = string.Empty;
        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
    };

    public class Social {
        /// <summary>
        /// Never invokes the callback, unlike Unity, which reports success or failure through it.
        /// </summary>
        public static void ReportScore(long score, string board, Action<bool> callback) { Debug.Log("ReportScore " + score + " " + board); }
        public static void ShowLeaderboardUI() { Debug.Log("ShowLeaderboardUI"); }
    };

    public class AndroidJavaObject {
        public void Call(string method, params object[] args) { Debug.Log("Android " + method + " " + string.Join(" ", args)); }
    };

    public class AndroidJavaClass {
        public AndroidJavaClass(string className) { }
        /// <summary>
        /// Returns a new T rather than the Java static field that Unity reads.
        /// </summary>
        public T GetStatic<T>(string field) where T : new() { return new T(); }
    };
}

/*
 * Call returns default, not a Java result as in Unity; GetStatic just wraps the field name.
 */
using System;

// Plain stand-in for Unity: prints each call it would hand to Java.
namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        string name;

        public AndroidJavaObject(string name) =>
            this.name = name != Environment.GetEnvironmentVariable("MISSING") ? name : throw new Exception(name);

        public T GetStatic<T>(string field) => (T)(object)new AndroidJavaObject(field);

        public T Call<T>(string method, params object[] args)
        {
            foreach (var arg in args)
                method += " " + (arg is long[] ? string.Join(" ", (long[])arg) : arg);
            Console.WriteLine(name + " " + method);
            return default(T);
        }

        public void Call(string method, params object[] args) => Call<object>(method, args);

        public override string ToString() => name;

        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string name) : base(name)
        {
        }
    }

    public static class Debug
    {
        public static void LogError(object message) => Console.Error.WriteLine(message);
    }
}

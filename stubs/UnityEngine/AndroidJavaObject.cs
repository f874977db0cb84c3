// Stand-in for UnityEngine.AndroidJavaObject: a plain device. Calls do nothing but are recorded by
// name; Call<T> gives the answer set for that method name (or default), GetStatic<T> the value set
// with SetStatic on the class (or default).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        static readonly Dictionary<string, object> s_Statics = new Dictionary<string, object>();

        public string className { get; }
        // Every call made on this object: method name and arguments.
        public readonly List<KeyValuePair<string, object[]>> calls = new List<KeyValuePair<string, object[]>>();
        // What Call<T>(method) returns, by method name.
        public readonly Dictionary<string, object> answers = new Dictionary<string, object>();

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
        }

        public void Call(string methodName, params object[] args)
        {
            calls.Add(new KeyValuePair<string, object[]>(methodName, args));
        }

        public T Call<T>(string methodName, params object[] args)
        {
            Call(methodName, args);
            object v;
            return answers.TryGetValue(methodName, out v) && v is T ? (T)v : default(T);
        }

        public T GetStatic<T>(string fieldName)
        {
            object v;
            return s_Statics.TryGetValue(className + "." + fieldName, out v) && v is T ? (T)v : default(T);
        }

        // Sets what GetStatic returns for this class's field on every object of the class; null clears it.
        public void SetStatic<T>(string fieldName, T value)
        {
            if (value == null)
                s_Statics.Remove(className + "." + fieldName);
            else
                s_Statics[className + "." + fieldName] = value;
        }

        public void Dispose()
        {
        }
    }
}

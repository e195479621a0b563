// Stand-in for the game's analytics SDK (Flurry, an analytics service, not here): the singleton is
// made on first use and an event is printed.
using System;

namespace Analytics
{
    public class MonoSingleton<T> where T : class, new()
    {
        static T instance;

        public static T Instance
        {
            get { return instance ?? (instance = new T()); }
        }
    }

    public class Flurry : MonoSingleton<Flurry>
    {
        public void LogEvent(string eventName)
        {
            Console.WriteLine("Flurry event: " + eventName);
        }
    }
}

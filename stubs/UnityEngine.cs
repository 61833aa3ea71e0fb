// Stand-in for the Unity engine. A bundle here is a text file naming one asset a line.
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class MonoBehaviour : Object
    {
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
    }

    public class AudioClip : Object
    {
    }

    public class AssetBundle : Object
    {
        private string[] assets;

        public static AssetBundle LoadFromFile(string path) =>
            File.Exists(path) ? new AssetBundle { assets = File.ReadAllLines(path) } : null;

        public T[] LoadAllAssets<T>() where T : Object, new() => assets.Select(line => new T { name = line }).ToArray();
    }
}

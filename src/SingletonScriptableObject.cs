/*
 * Finds the first loaded T asset and caches it; a null result is looked up again on the next
 * access.
 */
using System.Linq;
using UnityEngine;

namespace ColorLift
{
    public abstract class SingletonScriptableObject<T> : ScriptableObject where T : ScriptableObject
    {
        private static T instance;

        public static T Instance => instance ??= Resources.FindObjectsOfTypeAll<T>().FirstOrDefault();
    }
}

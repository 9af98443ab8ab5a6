/*
 * Instance looks for a GameObject named after T and creates one marked DontDestroyOnLoad only if
 * none exists. It then takes that object's T component or adds one. OnDestroy clears the cache
 * only for the cached instance, so the next access rebuilds it.
 */
using UnityEngine;

/// <summary>
/// MonoBehaviour单例，挂在与类型同名的常驻GameObject上
/// </summary>
public class SingletonMono<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T _instance;

    public static T Instance
    {
        get
        {
            if (_instance == null)
            {
                GameObject go = GameObject.Find(typeof(T).Name);
                if (go == null)
                {
                    go = new GameObject(typeof(T).Name);
                    DontDestroyOnLoad(go);
                }
                _instance = go.GetComponent<T>() ?? go.AddComponent<T>();
            }
            return _instance;
        }
    }

    public virtual void OnDestroy()
    {
        if (_instance == this)
        {
            _instance = null;
        }
    }
}

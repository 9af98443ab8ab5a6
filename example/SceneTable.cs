// The Unity player's part: the objects each scene of the build holds (the engine has no scene files). The example and
// the test host both add them when the game loads a scene.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class SceneTable
{
    // The objects each scene holds, by name; a name that is a type of the build is the component on it.
    static readonly Dictionary<string, string[]> SceneObjects = new Dictionary<string, string[]>
    {
        { "Login", new[] { "LoginScene" } },
        { "map1001", new[] { "Root" } },
        { "map1002", new[] { "Root", "Camera001", "Camera001.Target", "jingqing01" } },
        { "map2185", new[] { "Root" } },
    };

    /// <summary>Adds the objects of the scene just loaded.</summary>
    public static void Add(string sceneName)
    {
        string[] components;
        if (!SceneObjects.TryGetValue(sceneName, out components)) return;
        Debug.Log("[host] scene " + sceneName + " loaded: adding " + string.Join(", ", components));
        foreach (string name in components)
        {
            Type type = typeof(EntranceScene).Assembly.GetType(name);
            GameObject go = new GameObject(name);
            if (type != null) go.AddComponent(type);
        }
        if (sceneName.StartsWith("map")) MapScene(sceneName);
        if (sceneName == "map1002") IntroScene();
    }

    // A map scene also holds the ground under Root: the terrain's collider, its top at height 1 where the world's roles
    // stand. Map 1001 holds the story glide juqing/juqing01 of scene_glide_config: its trigger _01, its landing _02 and the
    // master model's glide actor (an animator with one clip, the camera Camera001 looking at Camera001.Target).
    static void MapScene(string name)
    {
        BoxCollider ground = Child(GameObject.Find("Root"), "Terrain", Vector3.zero).AddComponent<BoxCollider>();
        ground.center = new Vector3(0, 0.5f, 0);
        ground.size = new Vector3(2000, 1, 2000);
        if (name != "map1001") return;
        GameObject glide = Child(new GameObject("juqing"), "juqing01", new Vector3(40, 1, 46));
        BoxCollider trigger = Child(glide, "juqing01_01", new Vector3(40, 1, 46)).AddComponent<BoxCollider>();
        trigger.center = new Vector3(0, 3, 0);
        trigger.size = new Vector3(2, 6, 2);
        Child(glide, "juqing01_02", new Vector3(30, 1, 60));
        GameObject actor = Child(glide, "char_zhanshi_002@glide", new Vector3(40, 1, 46));
        actor.AddComponent<Animator>().runtimeAnimatorController = new RuntimeAnimatorController { animationClips = new[] { new AnimationClip { length = 2 } } };
        Child(actor, "Camera001", new Vector3(36, 6, 40));
        Child(actor, "Camera001.Target", new Vector3(40, 1, 46));
    }

    // map1002's scene intro: Camera001 plays a 3 s clip from above the start, looking at its target, the hero's mark.
    static void IntroScene()
    {
        GameObject camera = GameObject.Find("Camera001");
        camera.transform.position = new Vector3(44, 8, 34);
        camera.AddComponent<Animator>().runtimeAnimatorController = new RuntimeAnimatorController { animationClips = new[] { new AnimationClip { name = "Take 001", length = 3 } } };
        GameObject.Find("Camera001.Target").transform.position = GameObject.Find("jingqing01").transform.position = new Vector3(50, 1, 46);
    }

    static GameObject Child(GameObject parent, string name, Vector3 position)
    {
        GameObject child = new GameObject(name);
        child.transform.SetParent(parent.transform, false);
        child.transform.position = position;
        return child;
    }
}

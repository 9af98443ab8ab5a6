/*
 * Creates GameObjects, either empty or instantiated from prefabs that ResourceManager loads by
 * path, and provides helpers that reparent objects, reset transforms, set layers and clear
 * children. CreateItemGroup clones one source into batches, one batch per frame, through
 * coroutines run on the TimeManager singleton. The shared controllableGroups map lets
 * StopItemGroup halt a running group: each batch checks it before creating anything. A source that
 * was stopped stays stopped until StopItemGroup is called with false, so a new group on that
 * source ends at once until then.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[LuaCallCSharp(GenFlag.No)]
[Hotfix(HotfixFlag.Stateless)]
public class ObjectUtil {
	/// <summary>
	/// 新建空白GameObject
	/// </summary>
	/// <param name="parent">父物体的Transform</param>
	/// <param name="name">名字</param>
	/// <returns>GameObject</returns>
	public static GameObject NewGameObject(Transform parent = null, string name = "") {
		GameObject go = new GameObject();
		if (!string.IsNullOrEmpty(name)) {
			go.name = name;
		}
		if (parent != null) {
			// Passing false keeps the default local values, so the new object sits at the parent's
			// origin.
			go.transform.SetParent(parent, false);
		}
		return go;
	}

	/// <summary>
	/// 从预设实例化GameObject
	/// </summary>
	/// <param name="path">预设路径</param>
	/// <param name="parent">父物体的Transform，默认无父物体</param>
	/// <param name="name">名字，默认使用预设名字</param>
	/// <returns>GameObject</returns>
	public static GameObject CreateGameObject(string path, string name = "") {
		return CreateGameObject(path, null, Vector3.zero, Quaternion.identity, name);
	}
	public static GameObject CreateGameObject(string path, Transform parent, string name = "") {
		return CreateGameObject(path, parent, Vector3.zero, Quaternion.identity, name);
	}

	public static GameObject CreateGameObject(string path, Transform parent, Vector3 pos, string name = "") {
		return CreateGameObject(path, parent, pos, Quaternion.identity, name);
	}

	public static GameObject CreateGameObject(string path, Transform parent, Vector3 pos, Quaternion rot, string name = "") {
		if (string.IsNullOrEmpty(path)) {
			return null;
		}
			
		GameObject prefab = ResourceManager.Load<GameObject>(path);
		if (prefab == null) {
			Log.Error("Error：can't find prefab, path:" + path);
			return null;
		}
		return CreateGameObject(prefab, parent, pos, rot, name);
	}

	/// <summary>
	/// 实例化GameObject
	/// </summary>
	/// <param name="gameObject">预设GameObject</param>
	/// <param name="parent">父物体的Transform，默认无父物体</param>
	/// <param name="name">名字，默认使用预设名字</param>
	/// <returns>GameObject</returns>
	public static GameObject CreateGameObject(GameObject gameObject, Transform parent, string name = "") {
		return CreateGameObject(gameObject, parent, Vector3.zero, Quaternion.identity, name);
	}

	public static GameObject CreateGameObject(GameObject gameObject, Transform parent, Vector3 pos, Quaternion rot, string name = "") {
		if (gameObject == null) {
			return null;
		}
		// pos and rot are given to Instantiate as world values, but the reparent below keeps local
		// values, so with a parent they end up relative to that parent.
		GameObject inst = UnityEngine.Object.Instantiate(gameObject, pos, rot);
		if (!string.IsNullOrEmpty(name)) {
			inst.name = name;
		} else {
			// Unity appends "(Clone)" to instantiated names; removing it leaves the prefab's own
			// name.
			inst.name = inst.name.Replace("(Clone)", string.Empty);
		}

		if (parent != null) {
			inst.transform.SetParent(parent, false);
		}
		return inst;
	}

	public static GameObject LoadGameObject(string path) {
		// Returns the loaded prefab asset itself, not an instance of it.
		GameObject prefab = ResourceManager.Load<GameObject>(path);
		if (prefab == null) {
			Debug.LogError("Error：can't find prefab, path:" + path);
			return null;
		}
		return prefab;
	}

	/// <summary>
	/// Holds the sources that StopItemGroup has marked to stop; only the key matters.
	/// </summary>
	private static Dictionary<Transform, int> controllableGroups = new Dictionary<Transform, int>();
	public static void StopItemGroup(Transform source, bool isStop) {
		if (isStop) {
			controllableGroups[source] = 1;
		} else {
			if (controllableGroups.ContainsKey(source)) {
				controllableGroups.Remove(source);
			}
		}
	}

	public static void CreateItemGroup(Transform source, Transform parent, bool visibleOnCreate, string nameFormat, int start, int end, int createEveryFrame, Action callback, Action<int> singleCallback) {
		if (source == null || parent == null) {
			Log.Error("创建格子时出错");
			return;
		}
		// The batch size is clamped to between 1 and the item count. For start 0, end 9 and 4 per
		// frame, times is 2 and left is 2, so batches of 4, 4 and 2 are created. When end < start,
		// times is 0 or less and left is 0, so nothing is created and the callback still runs.
		createEveryFrame = Mathf.Max(1, Mathf.Min(end - start + 1, createEveryFrame));
		int index = start;
		int times = (end - start + 1) / createEveryFrame;
		int left = end - start + 1 - times * createEveryFrame;
		SingletonMono<TimeManager>.Instance.StartCoroutine(CreateItemGroup(source, parent, visibleOnCreate, nameFormat, createEveryFrame, times, left, index, callback, singleCallback));
	}

	private static IEnumerator CreateItemGroup(Transform source, Transform parent, bool visibleOnCreate, string nameFormat, int createEveryFrame, int times, int left, int index, Action callback, Action<int> singleCallback) {
		for (int i = 0; i < times; i++) {
			if (controllableGroups.ContainsKey(source)) {
				yield break;
			}
			// Waiting on the nested coroutine, which ends with a one-frame yield, keeps each batch
			// to its own frame.
			yield return SingletonMono<TimeManager>.Instance.StartCoroutine(CreateItemsOnFrame(source, parent, visibleOnCreate, nameFormat, createEveryFrame, index, singleCallback));
			index += createEveryFrame;
		}

		if (controllableGroups.ContainsKey(source)) {
			yield break;
		}
		// The remainder batch runs even when left is 0, costing one more frame before the
		// callback. If the group was stopped, the callback never fires.
		yield return SingletonMono<TimeManager>.Instance.StartCoroutine(CreateItemsOnFrame(source, parent, visibleOnCreate, nameFormat, left, index, singleCallback));
		if (callback != null) {
			callback();
		}
	}

	private static IEnumerator CreateItemsOnFrame(Transform source, Transform parent, bool visibleOnCreate, string nameFormat, int createEveryFrame, int index, Action<int> singleCallback) {
		if (controllableGroups.ContainsKey(source)) {
			yield break;
		}
		GameObject inst = null;
		int itemIndex = 0;
		for (int i = 0; i < createEveryFrame; i++) {
			itemIndex = index++;
			inst = GameObject.Instantiate(source.gameObject);
			// nameFormat receives the item index, so "Item{0}" with index 5 gives "Item5".
			inst.name = string.Format(nameFormat, itemIndex);
			// The local position, rotation and scale are reset right after, so each clone ends up
			// aligned to the parent's origin whatever its world placement was.
			inst.transform.SetParent(parent);
			inst.transform.localPosition = Vector3.zero;
			inst.transform.localRotation = Quaternion.identity;
			inst.transform.localScale = Vector3.one;
			inst.SetActive(visibleOnCreate);
			if (singleCallback != null) {
				// Called after each clone with that clone's index. The clone itself can be found
				// under the parent by its formatted name.
				singleCallback(itemIndex);
			}
		}
		yield return null;
	}

	/// <summary>
	/// 是否经过Destroy操作
	/// </summary>
	public static bool IsDestroy(UnityEngine.Object target) {
		bool isDestroy = false;
		try {
			// Reading name on a null reference, or on an object that can no longer be read, throws
			// and so counts as destroyed.
			isDestroy = target.name == null;
		} catch (System.Exception) {
			isDestroy = true;
		}
		return isDestroy;
	}

	/// <summary>
	/// 设置父层级
	/// </summary>
	public static void SetParent(Transform inst, Transform parent, bool worldPositionStays = false) {
		if (inst == null) {
			return;
		}
		inst.SetParent(parent, worldPositionStays);
		// Only position and rotation are reset; local scale is left as it is.
		if (!worldPositionStays) {
			inst.localPosition = Vector3.zero;
			inst.localRotation = Quaternion.identity;
		}
	}

	/// <summary>
	/// 设置父层级
	/// </summary>
	public static void SetParent(GameObject inst, Transform parent, bool worldPositionStays = false) {
		if (inst == null) {
			return;
		}
		SetParent(inst.transform, parent, worldPositionStays);
	}	

	/// <summary>
	/// 将子物体插入父物体，默认重置：-坐标-缩放
	/// </summary>
	public static void SetChild(GameObject child, GameObject parent, bool selfRotation = false, bool selfScale = false) {
		SetChild(child.transform, parent.transform, selfRotation, selfScale);
	}

	/// <summary>
	/// 将子物体插入父物体，默认重置：-坐标-缩放
	/// </summary>
	public static void SetChild(Transform child, Transform parent, bool selfRotation = false, bool selfScale = false) {
		// Assigning parent keeps the world transform, so a rotation or scale kept by the flags
		// below is the child's previous world rotation or scale expressed locally.
		child.parent = parent;
		ResetTransform(child, selfRotation, selfScale);
	}

	/// <summary>
	/// 重置Transform信息：坐标-旋转-缩放
	/// </summary>
	public static void ResetTransform(Transform transform, bool selfRotation = false, bool selfScale = false) {
		transform.localPosition = Vector3.zero;
		if (!selfRotation) {
			transform.localEulerAngles = Vector3.zero;
		}
		if (!selfScale) {
			transform.localScale = Vector3.one;
		}
	}

	/// <summary>
	/// 设置整棵树的Layer
	/// </summary>
	public static void SetLayer(GameObject go, int layer) {
		go.layer = layer;
		var t = go.transform;
		for (int i = 0, imax = t.childCount; i < imax; ++i) {
			var child = t.GetChild(i);
			// Recurses depth-first, so every descendant at any depth gets the layer.
			SetLayer(child.gameObject, layer);
		}
	}

	public static string GetFullPath(Transform transform) {
		string path = transform.name;
		while (transform.parent != null) {
			transform = transform.parent;
			// Builds the path from leaf to root, so a Button under Panel under Root gives
			// "Root/Panel/Button".
			path = transform.name + "/" + path;
		}
		return path;
	}

	/// <summary>
	/// 删除所有子物体
	/// </summary>
	public static void DestroyGameObjectChildren(GameObject go) {
		var t = go.transform;
		while (t.childCount > 0) {
			// Always takes index 0: the loop only ends because each pass removes that child from
			// the list.
			var child = t.GetChild(0);
			if (Application.isEditor && !Application.isPlaying) {
				child.parent = null;
				UnityEngine.Object.DestroyImmediate(child.gameObject);
			}
			else {
				UnityEngine.Object.Destroy(child.gameObject);
				// Destroy is deferred to the end of the frame, so detaching is what lowers
				// childCount; without it the loop would never end.
				child.parent = null;
			}
		}
	}
}

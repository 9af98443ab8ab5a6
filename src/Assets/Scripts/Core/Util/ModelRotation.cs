/*
 * Rotates the assigned model about the world up axis while the pointer drags over this object, by
 * horizontal drag distance times speed and frame time.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using XLua;

[LuaCallCSharp(GenFlag.No)]
public class ModelRotation : MonoBehaviour, IDragHandler {
	public Transform model;

	private float speed = 8.0f;

	public void OnDrag(PointerEventData eventData) {
		if (model != null) {
			model.Rotate(-Vector3.up * Time.deltaTime * eventData.delta.x * speed, Space.World);
		}
	}
}

/*
 * Sends a form-encoded POST through Unity's WWW inside a coroutine that runs on the TimeManager
 * singleton, checking isDone once per frame. When the request finishes, the callback receives true
 * with the response text, or false with null after a warning is logged. A null postData is sent as
 * an empty body, and a null callback is skipped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// 向中心服（php）发起POST请求（WWW），回调在主线程执行
/// </summary>
public class HttpUtil
{
    public static void PhpPost(string url, Action<bool, string> callback, string postData)
    {
        SingletonMono<TimeManager>.Instance.StartCoroutine(PostImpl(url, callback, postData));
    }

    private static IEnumerator PostImpl(string url, Action<bool, string> callback, string postData)
    {
        Dictionary<string, string> headers = new Dictionary<string, string> { { "Content-Type", "application/x-www-form-urlencoded" } };
        WWW www = new WWW(url, Encoding.UTF8.GetBytes(postData ?? string.Empty), headers);
        while (!www.isDone)
        {
            yield return null;
        }
        bool isOk = string.IsNullOrEmpty(www.error);
        if (!isOk)
        {
            Log.Warning("[HttpUtil]post {0} failed: {1}", url, www.error);
        }
        if (callback != null)
        {
            callback(isOk, isOk ? www.text : null);
        }
    }
}

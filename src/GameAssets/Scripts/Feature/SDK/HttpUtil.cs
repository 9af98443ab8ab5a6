using System;
using System.Collections;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

/// <summary>
/// 向中心服（php）发起POST请求，回调在主线程执行
/// </summary>
public class HttpUtil
{
    private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

    public static void PhpPost(string url, Action<bool, string> callback, string postData)
    {
        SingletonMono<TimeManager>.Instance.StartCoroutine(PostImpl(url, callback, postData));
    }

    private static IEnumerator PostImpl(string url, Action<bool, string> callback, string postData)
    {
        Task<string> task = PostAsync(url, postData);
        while (!task.IsCompleted)
        {
            yield return null;
        }
        bool isOk = task.Status == TaskStatus.RanToCompletion;
        if (!isOk)
        {
            Log.Warning("[HttpUtil]post {0} failed: {1}", url, task.Exception == null ? "canceled" : task.Exception.GetBaseException().Message);
        }
        if (callback != null)
        {
            callback(isOk, isOk ? task.Result : null);
        }
    }

    private static async Task<string> PostAsync(string url, string postData)
    {
        StringContent content = new StringContent(postData ?? string.Empty, Encoding.UTF8, "application/x-www-form-urlencoded");
        HttpResponseMessage response = await client.PostAsync(url, content);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadAsStringAsync();
    }
}

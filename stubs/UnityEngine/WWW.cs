// Stand-in for the Unity engine (UnityEngine.dll): WWW over HTTP (HttpClient) and file://, finishing on a later frame.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient http = new HttpClient();
        readonly Task<byte[]> task;
        readonly int frame;
        string failure;
        AssetBundle bundle;

        public WWW(string url) : this(url, null, null) { }
        public WWW(string url, byte[] postData) : this(url, postData, null) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            frame = Time.frameCount;
            task = Fetch(url, postData, headers);
        }
        async Task<byte[]> Fetch(string u, byte[] postData, Dictionary<string, string> headers)
        {
            try
            {
                if (u.StartsWith("file://", StringComparison.OrdinalIgnoreCase) || !u.Contains("://"))
                {
                    string path = u.Contains("://") ? Uri.UnescapeDataString(new Uri(u).LocalPath) : u;
                    if (!File.Exists(path)) { failure = "Couldn't open file " + path; return null; }
                    return await File.ReadAllBytesAsync(path);
                }
                var req = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, u);
                if (postData != null) req.Content = new ByteArrayContent(postData);
                if (headers != null) foreach (var h in headers) if (!req.Headers.TryAddWithoutValidation(h.Key, h.Value)) req.Content?.Headers.TryAddWithoutValidation(h.Key, h.Value);
                using (HttpResponseMessage res = await http.SendAsync(req))
                {
                    byte[] body = await res.Content.ReadAsByteArrayAsync();
                    if (!res.IsSuccessStatusCode) failure = (int)res.StatusCode + " " + res.ReasonPhrase;
                    return body;
                }
            }
            catch (Exception e) { failure = e.InnerException?.Message ?? e.Message; return null; }
        }

        public string url { get; }
        public bool isDone { get { return task.IsCompleted && Time.frameCount > frame; } }
        /// <summary>
        /// Jumps straight from 0 to 1 here, unlike Unity, which reports partial progress while the
        /// download runs.
        /// </summary>
        public float progress { get { return isDone ? 1f : 0f; } }
        public override bool keepWaiting { get { return !isDone; } }
        public string error { get { return isDone ? failure : null; } }
        public byte[] bytes { get { return isDone && task.Result != null ? task.Result : new byte[0]; } }
        public string text { get { return System.Text.Encoding.UTF8.GetString(bytes); } }
        public Texture2D texture { get { return new Texture2D(2, 2); } }
        public AssetBundle assetBundle { get { return bundle ?? (bundle = AssetBundle.FromBytes(bytes, url)); } }
        public void Dispose() { }
    }
}

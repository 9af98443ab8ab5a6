/*
 * Opens a photo picker through an Android Java plugin, passing it a head.png path under the
 * persistent data folder, the edit size and a listener proxy. When Java calls OnSelect on that
 * proxy, the selected file name goes to the C# callback.
 */
using UnityEngine;
using System;
using System.IO;
using XLua;

public class PickImage
{
    public  static void OpenPhotoLib(Action<string> successAction,float editWidth, float editHeight)
    {
        AndroidJavaClass helper = new AndroidJavaClass("com.pelbera.plugin.XPhotoPlugin");
        OnSelectListener listener = new OnSelectListener(successAction);
        var tmpPath = Path.Combine(ResourceManager.PersistentPath, "head.png");
        helper.CallStatic("ShowPhoto", tmpPath, listener,editWidth,editHeight);
    }

    class OnSelectListener : AndroidJavaProxy
    {
        Action<string> _SuccessCallback;

        /// <summary>
        /// The base name is the Java interface the proxy implements, which lets the plugin call
        /// OnSelect on it.
        /// </summary>
        public OnSelectListener(Action<string> successCallback) : base("com.pelbera.plugin.XPhotoPlugin$OnSelectPhoto")
        {
            _SuccessCallback = successCallback;
        }

        public void OnSelect(String filename)
        {
            if (_SuccessCallback != null)
            {
                string url = string.Format("file://{0}", filename);
				_SuccessCallback(filename);
            }
        }
    }
}

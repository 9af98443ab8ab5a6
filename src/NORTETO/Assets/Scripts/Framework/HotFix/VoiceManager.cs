/*
 * Wraps a GCloud voice engine for recorded voice messages: it records to one local file, uploads
 * it, downloads messages by file id into per-id files under a "voices" folder, plays them one
 * after another and converts speech to text, reporting each outcome to Lua through the public
 * delegates. Init must run before Start, because Start subscribes the engine callbacks and
 * requests a message key. Update polls the engine each frame so it can deliver those callbacks. A
 * successful upload leads to a download and a speech-to-text request, and a finished playback pops
 * the next queued id. The m_unused flag, curPlayRecordFilePath and the queue together decide
 * whether a message plays now or waits, while background music stays paused during recording or
 * playback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using gcloud_voice;
using XLua;

[LuaCallCSharp]
public class VoiceManager : SingletonMono<VoiceManager>
{
    /// <summary>
    /// Created only in Init, and every method except Update uses it without a null check, so Init
    /// must be called before Start and before any public method.
    /// </summary>
    IGCloudVoice voiceEngine;

    public System.Action<bool> lua_UploadReccordFileCompleteHandler;
    public System.Action<bool> lua_DownloadRecordFileCompleteHandler;
    public System.Action<bool> lua_PlayRecordFilCompleteHandler;
    public System.Action<int, string, string> lua_SpeechToTextHandler;
    public UnityEngine.Events.UnityAction<int> lua_SetRecordedFileLenthHandler;

    /// <summary>
    /// Stops Start from subscribing the engine callbacks a second time.
    /// </summary>
    bool bIsAddCompleteHandler = false;
    /// <summary>
    /// Set only by a successful key callback; while it is false, Start requests a key.
    /// </summary>
    bool bIsGetAuthKey = false;

    bool recording = false;
    string m_recordpath;
    string m_downloadpath;
    string saveFilePath;
    string m_fileid = string.Empty;

    /// <summary>
    /// File ids waiting to play in arrival order. A successful manual play, ClearAutoPlay and
    /// OnDestroy clear it.
    /// </summary>
    List<string> autoPlayFileIDQueue = new List<string>();
    /// <summary>
    /// The path of the message meant to play now; OnDownloadRecordFileComplete compares finished
    /// downloads against it to decide whether to start playback.
    /// </summary>
    string curPlayRecordFilePath = string.Empty;

    /// <summary>
    /// lastVolume keeps the last nonzero speaker level, so StopRecord can restore it after
    /// StartRecord mutes the speaker; mVolume holds whatever level the engine calls returned last.
    /// </summary>
    int lastVolume = 0;  
    int mVolume;

    /// <summary>
    /// Applied through SetMaxMessageLength before each recording and exposed read-only by
    /// maxMessageLength.
    /// </summary>
    int m_maxMessageLength = 8000;
 
	/// <summary>
	/// True when no playback is running or awaited. It is cleared when a play starts or a missing
	/// file is being downloaded to play, and set again when playback ends or stops, or when that
	/// awaited download fails.
	/// </summary>
	bool m_unused = true;

    /// <summary>
    /// Counts failed key requests and is never reset: failures 1 and 2 each trigger a retry,
    /// failure 3 does not, so there are at most three requests in all.
    /// </summary>
    int retryCount = 0;

    public int maxMessageLength
    {
        get { return m_maxMessageLength; }
    }

    public void Init()
    {
        if (null == voiceEngine)
        {
            voiceEngine = gcloud_voice.GCloudVoice.GetEngine();
            // Seconds since the Unix epoch as a whole-number string, passed to SetAppInfo as the
            // timestamp.
            TimeSpan dtOffset = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
            string strTS = Convert.ToInt64(dtOffset.TotalSeconds).ToString();
            voiceEngine.SetAppInfo("YOUR_APP_ID", "YOUR_APP_KEY", strTS);

            voiceEngine.Init();
            voiceEngine.SetMode(GCloudVoiceMode.Translation);
            // Seeds mVolume so the first StartRecord can save this level into lastVolume before
            // muting.
            mVolume = voiceEngine.GetSpeakerLevel();
        }
    }

    void Start()
    {
        if (!bIsAddCompleteHandler)
        {
            bIsAddCompleteHandler = true;
            voiceEngine.OnApplyMessageKeyComplete += new IGCloudVoice.ApplyMessageKeyCompleteHandler(OnApplyMessageKeyComplete);
            voiceEngine.OnUploadReccordFileComplete += new IGCloudVoice.UploadReccordFileCompleteHandler(OnUploadReccordFileComplete);
            voiceEngine.OnDownloadRecordFileComplete += new IGCloudVoice.DownloadRecordFileCompleteHandler(OnDownloadRecordFileComplete);
            voiceEngine.OnPlayRecordFilComplete += new IGCloudVoice.PlayRecordFilCompleteHandler(OnPlayRecordFilComplete);
            voiceEngine.OnSpeechToText += new IGCloudVoice.SpeechToTextHandler(OnSpeechToText);
        }

        if (!bIsGetAuthKey)
        {
            // A failed request is retried from OnApplyMessageKeyComplete.
            voiceEngine.ApplyMessageKey(6000);
        }

        m_recordpath = Application.persistentDataPath + "/" + "voice_recording.dat";
        m_downloadpath = Application.persistentDataPath + "/" + "voice_download.dat";

        // 创建录音下载暂存文件夹
        if (!Directory.Exists(Application.persistentDataPath + "/" + "voices"))
        {
            Directory.CreateDirectory(Application.persistentDataPath + "/" + "voices");
        }

        // Pattern for downloaded messages; GetFilePathByShareFileID replaces {0} with the hash of
        // a file id.
        saveFilePath = Application.persistentDataPath + "/" + "voices" + "/" + "download_{0}.dat";
    }

    void Update()
    {
        if (voiceEngine != null)
        {
            voiceEngine.Poll();
        }
    }

	private string GetFilePathByShareFileID(string fileid)
	{
        // The same id always maps to the same path, e.g. an id hashing to 12345 gives
        // voices/download_12345.dat. Two ids with equal hashes would share one file.
        string filepath = StringUtil.Format(saveFilePath, fileid.GetHashCode().ToString());
		return filepath;
	}

    #region CompleteHandler - 申请消息密钥
    void OnApplyMessageKeyComplete(IGCloudVoice.GCloudVoiceCompleteCode code)
    {
        Debug.Log("OnApplyMessageKeyComplete c# callback, ret = " + code);
        if (code == IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_MESSAGE_KEY_APPLIED_SUCC)
        {
            bIsGetAuthKey = true;
        }
        else
        {
            ++retryCount;
            Debug.LogError("申请安全密钥失败");
            if (retryCount < 3)
            {

                Debug.LogError("尝试重新申请  ,retryCount = " + retryCount);
                voiceEngine.ApplyMessageKey(6000);
            }
        }
    }
    #endregion

    /** 上传share file 到语音服务器 */
    #region CompleteHandler - 上传录音文件
    void OnUploadReccordFileComplete(IGCloudVoice.GCloudVoiceCompleteCode code, string filepath, string fileid)
    {
        Debug.Log("OnUploadReccordFileComplete c# callback, ret = " + code.ToString() + "   fileid = " + fileid + "   filepath = " + filepath);
        // Lua receives true only for GV_ON_UPLOAD_RECORD_DONE, and is told before the follow-up
        // download starts.
        if (lua_UploadReccordFileCompleteHandler != null) lua_UploadReccordFileCompleteHandler(code == IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_UPLOAD_RECORD_DONE);

        if (code == IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_UPLOAD_RECORD_DONE)
        {
            // Stored because SpeechToText reads m_fileid instead of taking a parameter; the
            // conversion is requested only if the download request was accepted.
            m_fileid = fileid;
            var ret = DownloadReocrdFile(fileid);
            if (ret != GCloudVoiceErr.GCLOUD_VOICE_SUCC)
            {
                Debug.LogError("download file with ret=" + ret + " fileid=" + m_fileid + "; downpath:" + GetFilePathByShareFileID(m_fileid));
            }
            else
            {
                SpeechToText();
                
            }
        }
        else
        {
            Debug.LogError("上传失败 err, filepath:" + filepath + " fileid:" + fileid);
        }
    }
    #endregion

    /** 下载到我们服务器临时目录 */
    #region CompleteHandler - 下载录音文件
    void OnDownloadRecordFileComplete(IGCloudVoice.GCloudVoiceCompleteCode code, string filepath, string fileid)
    {
		Debug.Log("OnDownloadRecordFileComplete c# callback, ret = " + code.ToString()
            + "   fileid = " + fileid + "   filepath = " + filepath);
        if (lua_DownloadRecordFileCompleteHandler != null) lua_DownloadRecordFileCompleteHandler(code == IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_DOWNLOAD_RECORD_DONE);

        if (code == IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_DOWNLOAD_RECORD_DONE)
        {
			Debug.Log("OnDownloadRecordFileComplete succ, filepath:" + filepath + " fileid:" + fileid);
            // Only the awaited message starts playing; other finished downloads stay on disk until
            // their id is popped from the queue.
            if (filepath == curPlayRecordFilePath)
            {
                PlayReocrdFileImpl(fileid, curPlayRecordFilePath);
            }
        }
        else
        {
            Debug.LogError("下载失败 err, filepath:" + filepath + " fileid:" + fileid);
            if (filepath == curPlayRecordFilePath)
            {
                // Frees the player after the awaited download fails, so the next automatic message
                // plays at once instead of being queued behind it.
                m_unused = true;
            }
        }
    }
    #endregion

    #region CompleteHandler - 播放录音完成
    void OnPlayRecordFilComplete(IGCloudVoice.GCloudVoiceCompleteCode code, string filepath)
    {
		Debug.Log("OnPlayRecordFilComplete c# callback, ret = " + code.ToString()
            + "   filepath = " + filepath);
        if (lua_PlayRecordFilCompleteHandler != null) lua_PlayRecordFilCompleteHandler(code == IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_PLAYFILE_DONE);

        if (code == IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_PLAYFILE_DONE)
        {
            m_unused = true;
            Debug.Log("OnPlayRecordFilComplete succ, filepath:" + filepath);

            // m_unused was just set to true, so the popped id plays or starts downloading at once.
            // Any result other than success, including an empty queue, restores music unless a
            // recording is running.
            GCloudVoiceErr ret = PopFromAutoPlayQueue();
            if (ret != GCloudVoiceErr.GCLOUD_VOICE_SUCC)
            {
                if (!recording)
                {
                    AudioManager.Instance.UnpauseBgM();
                    AudioManager.Instance.ResetVolume();
                }
            }
        }
        else
        {
            Debug.LogError("播放失败, filepath:" + filepath);
        }
    }
    #endregion
 
    #region CompleteHandler - 语音转文字
    void OnSpeechToText(IGCloudVoice.GCloudVoiceCompleteCode code, string fileID, string result)
    {
        if (code == IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_STT_SUCC)
        {
            Debug.Log("翻译成功,  fileID = " + fileID + ";   result = " + result);

            if (lua_SpeechToTextHandler != null)
            {
                // Lua gets 0 for success and -1 for failure, with the file id and the engine's
                // result text in both cases.
                lua_SpeechToTextHandler(0, fileID, result);
            }
        }
        else
        {
            Debug.LogError("翻译失败 error : " + code.ToString() + "  ,fileID = " + fileID + ";result = " + result);

            if (lua_SpeechToTextHandler != null)
            {
                lua_SpeechToTextHandler(-1, fileID, result);
            }
        }
    }
    #endregion

    public bool StartRecord()
    {
        // Saves only a nonzero level, so a second StartRecord while muted does not overwrite
        // lastVolume with 0.
        if (mVolume > 0)
        {
            lastVolume = mVolume;
        }        
        mVolume = voiceEngine.SetSpeakerVolume(0);

        recording = true;

        // Passing true keeps music paused while the current playback stops; recording is already
        // true, so a playback callback cannot restore music either.
        this.StopPlayRecordFile(true);
        voiceEngine.SetMaxMessageLength(m_maxMessageLength);
        var ret = (GCloudVoiceErr)voiceEngine.StartRecording(m_recordpath);
        if (ret == GCloudVoiceErr.GCLOUD_VOICE_SUCC)
        {
            AudioManager.Instance.PauseBgM();
            AudioManager.Instance.SetVolume(0f);
        }
        else
        {
            // Cleared again when the engine refuses to start, so playback completion can restore
            // music.
            recording = false;
        }
        Debug.Log("开始录音  ret=" + ret);
        return ret == GCloudVoiceErr.GCLOUD_VOICE_SUCC;
    }

    public bool StopRecord()
    {
        // A level of 0 means StartRecord muted the speaker, so the saved level is restored only in
        // that case.
        if (mVolume == 0)
        {
            mVolume = voiceEngine.SetSpeakerVolume(lastVolume);
        }         

        var ret = (GCloudVoiceErr)voiceEngine.StopRecording();
        // If stopping fails, recording stays true and music stays paused.
        if (ret == GCloudVoiceErr.GCLOUD_VOICE_SUCC)
        {
            recording = false;
            AudioManager.Instance.UnpauseBgM();
            AudioManager.Instance.ResetVolume();
        }        
        Debug.Log("停止录音  ret=" + ret);
        return ret == GCloudVoiceErr.GCLOUD_VOICE_SUCC;
    }

    public bool UploadRecordedFile()
    {
        // Uploads the fixed recording file; the result arrives in OnUploadReccordFileComplete.
        var ret = (GCloudVoiceErr) voiceEngine.UploadRecordedFile(m_recordpath, 60000);

        Debug.Log("上传录音文件  ret=" + ret + "   path = " + m_recordpath);

        return ret == GCloudVoiceErr.GCLOUD_VOICE_SUCC;
    }

	/**
     * 下载到我们服务器临时目录
     */
    public GCloudVoiceErr DownloadReocrdFile(string fileid)
	{
        var ret = (GCloudVoiceErr)voiceEngine.DownloadRecordedFile(fileid, GetFilePathByShareFileID(fileid), 60000);

        Debug.Log("下载录音文件  ret=" + ret + "  path = " + GetFilePathByShareFileID(fileid));

		return ret;
	}

    /** 播放指定服务器FILE ID的文件 */
    public GCloudVoiceErr PlayReocrdFile(string fileid, bool isManual = false)
    {
		string downloadFilePath = GetFilePathByShareFileID(fileid);
        // A manual play ignores m_unused and replaces the current path. If it starts, or its
        // download is accepted, the automatic queue is dropped.
        if (isManual)
        {
            curPlayRecordFilePath = downloadFilePath;
            Debug.Log("curPlayRecordFilePath " + curPlayRecordFilePath);
            var ret = PlayReocrdFileImpl(fileid, curPlayRecordFilePath);
            if (ret == GCloudVoiceErr.GCLOUD_VOICE_SUCC)
            {
                autoPlayFileIDQueue.Clear();
            }
            return ret;
        }
        else
        {
            // An automatic play starts only when the player is idle; otherwise the id waits in the
            // queue.
            if (true == m_unused)
            {
                curPlayRecordFilePath = downloadFilePath;
                return PlayReocrdFileImpl(fileid, curPlayRecordFilePath);
            }
            else
            {
                return PushToAutoPlayQueue(fileid, downloadFilePath);
            }
        }
    }


    GCloudVoiceErr PushToAutoPlayQueue(string fileid, string downloadFilePath)
    {
        // The id is queued even if its download later fails; the file-exists check only decides
        // whether to fetch it now.
        autoPlayFileIDQueue.Add(fileid);

        if (false == File.Exists(downloadFilePath))
        {
            Debug.Log("自动播放队列尝试下载语音文件 " + downloadFilePath);
            DownloadReocrdFile(fileid);

            return GCloudVoiceErr.GCLOUD_VOICE_PUSH_QUEUE_AND_START_DOWNLOAD;
        }
        else
        {
            return GCloudVoiceErr.GCLOUD_VOICE_PUSH_QUEUE_SUCC;
        }
    }

    GCloudVoiceErr PopFromAutoPlayQueue()
    {
        if (autoPlayFileIDQueue.Count > 0)
        {
            string fileid = autoPlayFileIDQueue[0];
            // The id is removed before it plays, so an id that fails to play is not retried.
            autoPlayFileIDQueue.RemoveAt(0);
            return PlayReocrdFile(fileid);
        }
        else
        {
            return GCloudVoiceErr.GCLOUD_VOICE_AUTO_PLAY_ERR;
        }
    }

	public void ClearAutoPlay()
    {
        if (autoPlayFileIDQueue.Count > 0)
        {
            autoPlayFileIDQueue.Clear();
        }
    }

    GCloudVoiceErr PlayReocrdFileImpl(string fileid, string downloadFilePath)
    {
        var ret = GCloudVoiceErr.GCLOUD_VOICE_PATH_ACCESS_ERR;
        // A missing file starts a download and marks the player busy; OnDownloadRecordFileComplete
        // plays it if the path still equals curPlayRecordFilePath.
        if (File.Exists(downloadFilePath))
        {
            ret = (GCloudVoiceErr)voiceEngine.PlayRecordedFile(downloadFilePath);
            if (ret == GCloudVoiceErr.GCLOUD_VOICE_SUCC)
            {
                m_unused = false;
                AudioManager.Instance.PauseBgM();
                AudioManager.Instance.SetVolume(0f);
            }

            Debug.Log("播放录音文件  ret=" + ret);
        }
        else 
        {
            Debug.Log("访问不到文件，尝试下载");
            m_unused = false;
            ret = DownloadReocrdFile(fileid);
        }         

        return ret;
    }

    public void StopPlayRecordFile(bool isStartRecord = false)
    {
        // m_unused and music change only when the stop succeeds, but STOP_PLAY_VOICE is dispatched
        // on every call.
        var ret = (GCloudVoiceErr)voiceEngine.StopPlayFile();
        if (ret == GCloudVoiceErr.GCLOUD_VOICE_SUCC)
        {
            m_unused = true;

            if (!isStartRecord)
            {
                AudioManager.Instance.UnpauseBgM();
                AudioManager.Instance.ResetVolume();
            }
        }
        
        EventManager.Instance.DispatchEvent(GlobalEvent.Get("STOP_PLAY_VOICE"), null);
        Debug.Log("停止播放录音文件  ret=" + ret);
    }

    public void SpeechToText()
    {
        // Converts the message from the last successful upload; m_fileid is empty until one
        // completes.
        var ret = (GCloudVoiceErr)voiceEngine.SpeechToText(m_fileid, 0, 6000);

        Debug.Log("翻译语音消息  ret=" + ret + "   m_fileid = " + m_fileid);
    }

    //setRecordedFileLenth
    public void SetFileParam()
    {
        // One-element arrays serve as output buffers for GetFileParam. Only the duration is used,
        // rounded up, so 3.2 seconds is reported as 4.
        int[] len = new int[1];
        len[0] = 0;
        float[] time = new float[1];
        time[0] = 0.0f;
        var ret = (GCloudVoiceErr)voiceEngine.GetFileParam(m_recordpath, len, time);
        if (ret == GCloudVoiceErr.GCLOUD_VOICE_SUCC)
        {
            if (null != lua_SetRecordedFileLenthHandler)
            {
                lua_SetRecordedFileLenthHandler(Mathf.CeilToInt(time[0]));
            }
        }
        else
        {
            Debug.LogError("设置录音文件信息失败 error : " + ret.ToString());
        }
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        autoPlayFileIDQueue.Clear();
        // Deletes the voices folder with every downloaded message; the recording file in
        // persistentDataPath itself is kept.
        if (Directory.Exists(Application.persistentDataPath + "/" + "voices"))
        {
            Directory.Delete(Application.persistentDataPath + "/" + "voices", true);
        }
    }
}

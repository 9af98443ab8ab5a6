// Stand-in for the GCloud Voice SDK (gcloud_voice): voice messages kept on this machine (silent recordings, a local folder for the voice server), completions raised from Poll; no speech-to-text.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace gcloud_voice
{
    public enum GCloudVoiceMode { Translation = 2 }

    public enum GCloudVoiceErr
    {
        GCLOUD_VOICE_SUCC = 0,
        GCLOUD_VOICE_RECORDING_ERR = 0x1004,
        GCLOUD_VOICE_PARAM_INVALID = 0x1007,
        GCLOUD_VOICE_PATH_ACCESS_ERR = 0x3007,
        // Codes the game's VoiceManager adds for its auto-play queue.
        GCLOUD_VOICE_PUSH_QUEUE_AND_START_DOWNLOAD = 0x10001,
        GCLOUD_VOICE_PUSH_QUEUE_SUCC = 0x10002,
        GCLOUD_VOICE_AUTO_PLAY_ERR = 0x10003,
    }

    public interface IGCloudVoice
    {
        enum GCloudVoiceCompleteCode
        {
            GV_ON_MESSAGE_KEY_APPLIED_SUCC = 7, GV_ON_UPLOAD_RECORD_DONE = 11, GV_ON_DOWNLOAD_RECORD_DONE = 13,
            GV_ON_DOWNLOAD_RECORD_ERROR = 14, GV_ON_STT_SUCC = 15, GV_ON_STT_APIERR = 17, GV_ON_PLAYFILE_DONE = 21,
        }
        delegate void ApplyMessageKeyCompleteHandler(GCloudVoiceCompleteCode code);
        delegate void UploadReccordFileCompleteHandler(GCloudVoiceCompleteCode code, string filepath, string fileid);
        delegate void DownloadRecordFileCompleteHandler(GCloudVoiceCompleteCode code, string filepath, string fileid);
        delegate void PlayRecordFilCompleteHandler(GCloudVoiceCompleteCode code, string filepath);
        delegate void SpeechToTextHandler(GCloudVoiceCompleteCode code, string fileID, string result);

        event ApplyMessageKeyCompleteHandler OnApplyMessageKeyComplete;
        event UploadReccordFileCompleteHandler OnUploadReccordFileComplete;
        event DownloadRecordFileCompleteHandler OnDownloadRecordFileComplete;
        event PlayRecordFilCompleteHandler OnPlayRecordFilComplete;
        event SpeechToTextHandler OnSpeechToText;
        int SetAppInfo(string appID, string appKey, string openID);
        int Init();
        int SetMode(GCloudVoiceMode mode);
        int Poll();
        int ApplyMessageKey(int msTimeout);
        int SetMaxMessageLength(int msTime);
        int StartRecording(string filePath);
        int StopRecording();
        int UploadRecordedFile(string filePath, int msTimeout);
        int DownloadRecordedFile(string fileID, string downloadFilePath, int msTimeout);
        int PlayRecordedFile(string downloadFilePath);
        int StopPlayFile();
        int SpeechToText(string fileID, int language, int msTimeout);
        int GetFileParam(string filepath, int[] bytes, float[] seconds);
        int GetSpeakerLevel();
        int SetSpeakerVolume(int vol);
    }

    public static class GCloudVoice
    {
        static IGCloudVoice engine;
        public static IGCloudVoice GetEngine() { return engine ?? (engine = new Engine()); }

        /// <summary>
        /// A recording is silence (8 kHz 16-bit mono PCM, no header) as long as the time between Start and StopRecording
        /// (Time.unscaledTime), at most the max message length. Uploads are kept in {persistentDataPath}/gcloud_voice/{fileid}.
        /// Every call answers at once; its completion is raised by a later Poll (playing: once the file's length has passed).
        /// </summary>
        class Engine : IGCloudVoice
        {
            const int SUCC = (int)GCloudVoiceErr.GCLOUD_VOICE_SUCC;
            const int BytesPerSecond = 16000;

            public event IGCloudVoice.ApplyMessageKeyCompleteHandler OnApplyMessageKeyComplete;
            public event IGCloudVoice.UploadReccordFileCompleteHandler OnUploadReccordFileComplete;
            public event IGCloudVoice.DownloadRecordFileCompleteHandler OnDownloadRecordFileComplete;
            public event IGCloudVoice.PlayRecordFilCompleteHandler OnPlayRecordFilComplete;
            public event IGCloudVoice.SpeechToTextHandler OnSpeechToText;

            readonly List<KeyValuePair<float, Action>> pending = new List<KeyValuePair<float, Action>>();   // (due time, completion)
            int maxMessageMs = 60000;
            string recordPath;
            float recordStart;
            int playCount;          // each play or stop ends the one before: its completion is dropped

            static string Store { get { return Path.Combine(Application.persistentDataPath, "gcloud_voice"); } }

            void Later(float seconds, Action completion) { pending.Add(new KeyValuePair<float, Action>(Time.unscaledTime + seconds, completion)); }

            /// <summary>
            /// App id, key and open id are ignored and nothing is registered, whereas the real SDK
            /// hands them to its voice service.
            /// </summary>
            public int SetAppInfo(string appID, string appKey, string openID) { return SUCC; }
            public int Init() { return SUCC; }
            public int SetMode(GCloudVoiceMode mode) { return SUCC; }
            /// <summary>
            /// Always 0 in this stub, while the real SDK reports the current playback level.
            /// </summary>
            public int GetSpeakerLevel() { return 0; }
            /// <summary>
            /// The volume is ignored here.
            /// </summary>
            public int SetSpeakerVolume(int vol) { return SUCC; }
            public int SetMaxMessageLength(int msTime) { maxMessageMs = msTime; return SUCC; }

            public int Poll()
            {
                List<KeyValuePair<float, Action>> due = pending.FindAll(p => p.Key <= Time.unscaledTime);
                pending.RemoveAll(p => p.Key <= Time.unscaledTime);
                foreach (KeyValuePair<float, Action> p in due) p.Value();
                return SUCC;
            }

            /// <summary>
            /// The timeout is ignored and no server is contacted. The key is granted on the next
            /// Poll, where the real SDK requests it over the network.
            /// </summary>
            public int ApplyMessageKey(int msTimeout)
            {
                Later(0, () => OnApplyMessageKeyComplete?.Invoke(IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_MESSAGE_KEY_APPLIED_SUCC));
                return SUCC;
            }

            public int StartRecording(string filePath)
            {
                if (string.IsNullOrEmpty(filePath)) return (int)GCloudVoiceErr.GCLOUD_VOICE_PARAM_INVALID;
                recordPath = filePath;
                recordStart = Time.unscaledTime;
                return SUCC;
            }

            public int StopRecording()
            {
                if (recordPath == null) return (int)GCloudVoiceErr.GCLOUD_VOICE_RECORDING_ERR;
                float seconds = Math.Min(Time.unscaledTime - recordStart, maxMessageMs / 1000f);
                File.WriteAllBytes(recordPath, new byte[(int)(seconds * BytesPerSecond) & ~1]);
                recordPath = null;
                return SUCC;
            }

            /// <summary>
            /// msTimeout is ignored. The copy is local and succeeds unless the file is missing,
            /// where the real SDK uploads over the network and can time out.
            /// </summary>
            public int UploadRecordedFile(string filePath, int msTimeout)
            {
                if (!File.Exists(filePath)) return (int)GCloudVoiceErr.GCLOUD_VOICE_PATH_ACCESS_ERR;
                string fileID = Guid.NewGuid().ToString("N");
                Directory.CreateDirectory(Store);
                File.Copy(filePath, Path.Combine(Store, fileID));
                Later(0, () => OnUploadReccordFileComplete?.Invoke(IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_UPLOAD_RECORD_DONE, filePath, fileID));
                return SUCC;
            }

            public int DownloadRecordedFile(string fileID, string downloadFilePath, int msTimeout)
            {
                if (string.IsNullOrEmpty(fileID) || string.IsNullOrEmpty(downloadFilePath)) return (int)GCloudVoiceErr.GCLOUD_VOICE_PARAM_INVALID;
                Later(0, () =>
                {
                    string stored = Path.Combine(Store, Path.GetFileName(fileID));
                    bool found = File.Exists(stored);
                    if (found) File.Copy(stored, downloadFilePath, true);
                    OnDownloadRecordFileComplete?.Invoke(found ? IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_DOWNLOAD_RECORD_DONE
                        : IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_DOWNLOAD_RECORD_ERROR, downloadFilePath, fileID);
                });
                return SUCC;
            }

            public int PlayRecordedFile(string downloadFilePath)
            {
                if (!File.Exists(downloadFilePath)) return (int)GCloudVoiceErr.GCLOUD_VOICE_PATH_ACCESS_ERR;
                int play = ++playCount;
                Later(new FileInfo(downloadFilePath).Length / (float)BytesPerSecond, () =>
                {
                    if (play == playCount) OnPlayRecordFilComplete?.Invoke(IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_PLAYFILE_DONE, downloadFilePath);
                });
                return SUCC;
            }

            public int StopPlayFile()
            {
                playCount++;
                return SUCC;
            }

            // No speech recognition here: the request completes with the API error.
            public int SpeechToText(string fileID, int language, int msTimeout)
            {
                Later(0, () => OnSpeechToText?.Invoke(IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_STT_APIERR, fileID, string.Empty));
                return SUCC;
            }

            public int GetFileParam(string filepath, int[] bytes, float[] seconds)
            {
                if (!File.Exists(filepath)) return (int)GCloudVoiceErr.GCLOUD_VOICE_PATH_ACCESS_ERR;
                bytes[0] = (int)new FileInfo(filepath).Length;
                seconds[0] = bytes[0] / (float)BytesPerSecond;
                return SUCC;
            }
        }
    }
}

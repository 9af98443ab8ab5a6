// Stand-in for the GCloud Voice SDK (gcloud_voice): there is no voice service here, so every call answers an error code and no event is raised.
namespace gcloud_voice
{
    public enum GCloudVoiceMode { Translation = 2 }

    public enum GCloudVoiceErr
    {
        GCLOUD_VOICE_SUCC = 0,
        GCLOUD_VOICE_PATH_ACCESS_ERR = 0x3007,
        GCLOUD_VOICE_INIT_ERR = 0x5001,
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
            GV_ON_STT_SUCC = 15, GV_ON_PLAYFILE_DONE = 21,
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

        class Engine : IGCloudVoice
        {
            const int Unavailable = (int)GCloudVoiceErr.GCLOUD_VOICE_INIT_ERR;
#pragma warning disable CS0067
            public event IGCloudVoice.ApplyMessageKeyCompleteHandler OnApplyMessageKeyComplete;
            public event IGCloudVoice.UploadReccordFileCompleteHandler OnUploadReccordFileComplete;
            public event IGCloudVoice.DownloadRecordFileCompleteHandler OnDownloadRecordFileComplete;
            public event IGCloudVoice.PlayRecordFilCompleteHandler OnPlayRecordFilComplete;
            public event IGCloudVoice.SpeechToTextHandler OnSpeechToText;
#pragma warning restore CS0067
            public int SetAppInfo(string appID, string appKey, string openID) { return Unavailable; }
            public int Init() { return Unavailable; }
            public int SetMode(GCloudVoiceMode mode) { return Unavailable; }
            public int Poll() { return Unavailable; }
            public int ApplyMessageKey(int msTimeout) { return Unavailable; }
            public int SetMaxMessageLength(int msTime) { return Unavailable; }
            public int StartRecording(string filePath) { return Unavailable; }
            public int StopRecording() { return Unavailable; }
            public int UploadRecordedFile(string filePath, int msTimeout) { return Unavailable; }
            public int DownloadRecordedFile(string fileID, string downloadFilePath, int msTimeout) { return Unavailable; }
            public int PlayRecordedFile(string downloadFilePath) { return Unavailable; }
            public int StopPlayFile() { return Unavailable; }
            public int SpeechToText(string fileID, int language, int msTimeout) { return Unavailable; }
            public int GetFileParam(string filepath, int[] bytes, float[] seconds) { return Unavailable; }
            public int GetSpeakerLevel() { return 0; }
            public int SetSpeakerVolume(int vol) { return Unavailable; }
        }
    }
}

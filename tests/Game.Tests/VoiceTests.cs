/*
 * Drives voice chat from Lua in a game booted into the world, with Lua handlers that copy each
 * VoiceManager callback into the global table voice while C# polls that table between frames.
 * Record starts a recording, waits the requested unscaled seconds, stops and uploads it, and then
 * waits for both the file id, which comes with the speech-to-text callback, and the download
 * result. Every test therefore has its recordings' file ids before it plays them. The tests check
 * single playback, a failed download, and the auto-play queue, whose play order is read back from
 * the host log.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Hosting;
using Xunit;

namespace Game.Tests
{
    /// Voice chat (VoiceManager, started by MainModule) driven from the booted game's Lua, through the
    /// GCloud voice replacement.
    public class VoiceTests
    {
        // Lua's voice chat: the VoiceManager's callbacks record into the global table `voice`.
        const string Handlers = @"
            vm = CS.VoiceManager.Instance
            voice = { plays = 0 }
            vm.lua_SetRecordedFileLenthHandler = function(seconds) voice.seconds = seconds end
            vm.lua_UploadReccordFileCompleteHandler = function(ok) voice.uploaded = ok end
            vm.lua_DownloadRecordFileCompleteHandler = function(ok) voice.downloaded = ok end
            vm.lua_PlayRecordFilCompleteHandler = function(ok) voice.played = ok; voice.plays = voice.plays + 1 end
            vm.lua_SpeechToTextHandler = function(code, fileID, text) voice.stt = code; voice.fileID = fileID end";

        /// <summary>
        /// Returns every value of the chunk, in order.
        /// </summary>
        static object[] Lua(string chunk) { return Global.luaEnv.DoString(chunk); }

        /// <summary>
        /// Reading as string or bool? gives null while a field is unset, which is how the waits
        /// tell that a callback has not fired yet.
        /// </summary>
        static T Voice<T>(string field) { return Global.luaEnv.Global.Get<XLua.LuaTable>("voice").Get<T>(field); }

        // Records for the given game seconds and sends the message: the file id comes back with the speech-to-text answer.
        static string Record(GameHost host, float seconds)
        {
            // Clears the previous recording's results so that the wait below cannot end on stale
            // values.
            Lua("voice.fileID = nil; voice.downloaded = nil");
            Assert.Equal(true, Lua("return vm:StartRecord()")[0]);
            // Unscaled time keeps the recording length independent of the game's time scale; the
            // RunUntil result is ignored because it only waits the time out.
            float start = Time.unscaledTime;
            host.RunUntil(() => Time.unscaledTime - start >= seconds, seconds);
            // The upload runs only if StopRecord succeeded, and SetFileParam is called before it.
            Assert.Equal(true, Lua("local ok = vm:StopRecord(); vm:SetFileParam(); return ok and vm:UploadRecordedFile()")[0]);
            Assert.True(host.RunUntil(() => Voice<string>("fileID") != null && Voice<bool?>("downloaded") != null, 5f), string.Join("\n", host.Log));
            return Voice<string>("fileID");
        }

        [Fact]
        public void RecordUploadDownloadPlay_CompleteThroughTheReplacement_EachLuaCallbackCalled()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                Lua(Handlers);
                string fileID = Record(host, 2f);
                // A 2-second recording reports 2 seconds.
                Assert.Equal(2, Voice<int>("seconds"));
                Assert.True(Voice<bool>("uploaded"));
                Assert.True(Voice<bool>("downloaded"));     // VoiceManager fetches what it sent
                Assert.Equal(-1, Voice<int>("stt"));        // no speech-to-text here

                // The true flag plays the file at once, and the call reports success.
                Assert.Equal(gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_SUCC, Lua("return vm:PlayReocrdFile('" + fileID + "', true)")[0]);
                float start = Time.unscaledTime;
                Assert.True(host.RunUntil(() => Voice<bool?>("played") != null, 5f));
                Assert.True(Voice<bool>("played"));
                // The play callback fires after about the recording's length, within 1.9 to 2.2
                // seconds.
                Assert.InRange(Time.unscaledTime - start, 1.9f, 2.2f);      // after the recording's length
            }
        }

        [Fact]
        public void PlayingAnUnknownFileId_FailsThroughTheDownloadError_AndPlaysNothing()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                Lua(Handlers);
                // An unknown id makes the download report false, and 30 extra frames show that no
                // play callback followed.
                Lua("vm:PlayReocrdFile('no-such-file', true)");
                Assert.True(host.RunUntil(() => Voice<bool?>("downloaded") != null, 5f));
                Assert.False(Voice<bool>("downloaded"));
                for (int i = 0; i < 30; i++) Host.Frame();
                Assert.Equal(0, Voice<int>("plays"));
            }
        }

        [Fact]
        public void AutoPlayQueue_PlaysInOrder_AndClearAutoPlayEmptiesIt()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                Lua(Handlers);
                string[] ids = { Record(host, 0.5f), Record(host, 0.5f), Record(host, 0.5f) };
                string[] paths;
                // The first file starts playing at once; a call without the flag is queued, and
                // its result says so.
                Lua("vm:PlayReocrdFile('" + ids[0] + "', true)");
                Assert.Equal(gcloud_voice.GCloudVoiceErr.GCLOUD_VOICE_PUSH_QUEUE_SUCC, Lua("return vm:PlayReocrdFile('" + ids[2] + "')")[0]);
                Lua("vm:PlayReocrdFile('" + ids[1] + "')");
                // All three files play, one after another.
                Assert.True(host.RunUntil(() => Voice<int>("plays") == 3, 5f));
                // The log is shared, so it is filtered under its lock.
                lock (host.Log) paths = host.Log.Where(l => l.StartsWith("OnPlayRecordFilComplete succ")).ToArray();
                // The expected file is persistentPath/voices/download_<hash of id>.dat, with
                // backslashes turned into slashes so the paths compare the same on every platform.
                string Downloaded(string id) => Path.Combine(host.PersistentPath, "voices", "download_" + id.GetHashCode() + ".dat").Replace('\\', '/');
                // The path after the first colon of each log line must follow call order (ids[0],
                // ids[2], ids[1]), not recording order.
                Assert.Equal(new[] { ids[0], ids[2], ids[1] }.Select(Downloaded), paths.Select(l => l.Substring(l.IndexOf(':') + 1).Replace('\\', '/')));

                // One file starts and another is queued before ClearAutoPlay, so only the first
                // plays (4 in all); 30 more frames confirm that no fifth play follows.
                Lua("vm:PlayReocrdFile('" + ids[0] + "', true); vm:PlayReocrdFile('" + ids[1] + "'); vm:ClearAutoPlay()");
                Assert.True(host.RunUntil(() => Voice<int>("plays") == 4, 5f));
                for (int i = 0; i < 30; i++) Host.Frame();
                Assert.Equal(4, Voice<int>("plays"));
            }
        }
    }
}

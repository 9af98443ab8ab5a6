/*
 * Checks the client's start path up to the main module. This covers the version text shown on
 * HotfixPanel, downloading and recording resource patches from a CDN folder, and what happens when
 * the remote version is not newer or no CDN answers. It also checks the block-word filter once
 * HotfixPanel is up. Each test builds a GameHost and may write a CDN folder with CdnFolder.Write
 * before calling Boot. It then polls with RunUntil and inspects files under PersistentPath or the
 * host's request log.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using GameServer;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// The start and the version check with resource update, through EntranceScene on the engine stand-in.
    public class StartTests
    {
        [Fact]
        public void Start_ShowsHotfixPanelWithItsVersionText()
        {
            using (GameHost host = new GameHost().Boot())
            {
                Text versionTxt = null;
                // The panel is looked up inside the lambda because it may not exist yet.
                // versionTxt is captured for the later assert, and the wait lasts until the text
                // is non-empty, not merely until the panel appears.
                Assert.True(host.RunUntil(() =>
                {
                    UIPanel panel = UIManager.Instance.GetPanel("HotfixPanel");
                    versionTxt = panel == null ? null : panel.transform.Find("VersionTxt").GetComponent<Text>();
                    return versionTxt != null && !string.IsNullOrEmpty(versionTxt.text);
                }), string.Join("\n", host.Log));
                Assert.True(UIManager.Instance.IsShow("HotfixPanel"));
                // Expected form is 0.1.<client>.<res>; with shipped client 3 and res 7 the text
                // would be 0.1.3.7.
                Assert.Equal("0.1." + host.ShippedVersion("client") + "." + host.ShippedVersion("res"), versionTxt.text);
            }
        }

        [Fact]
        public void Hotfix_NewerRemoteResources_AreDownloadedUnpackedAndRecorded_ThenMainModule()
        {
            // Boot is deferred until the CDN folder is written, so the version check sees the
            // patches.
            using (GameHost host = new GameHost())
            {
                uint local = host.ShippedVersion("res");
                // Two patches keyed one and two above the shipped version, with the remote version
                // set to local + 2; for local 5 the patches are 6 and 7 and the remote version is
                // 7, so both must be applied.
                var patches = new Dictionary<uint, IDictionary<string, byte[]>>
                {
                    { local + 1, new Dictionary<string, byte[]> { { "Configs/patched_a.txt", Encoding.UTF8.GetBytes("a") } } },
                    { local + 2, new Dictionary<string, byte[]> { { "Configs/patched_b.txt", Encoding.UTF8.GetBytes("b") } } },
                };
                CdnFolder.Write(host.CdnRoot, 1, GameHost.Platform, host.ShippedVersion("client"), local + 2, "", patches);
                host.Boot();

                Assert.True(host.RunUntil(() => ModuleManager.IsModuleExist(ModuleType.MainModule)), string.Join("\n", host.Log));
                Assert.Equal("a", File.ReadAllText(Path.Combine(host.PersistentPath, "Configs", "patched_a.txt")));
                Assert.Equal("b", File.ReadAllText(Path.Combine(host.PersistentPath, "Configs", "patched_b.txt")));
                byte[] version = File.ReadAllBytes(Path.Combine(host.PersistentPath, "distribution", "res_" + GameHost.Platform + ".sy"));
                // Reads the unsigned 32-bit value at byte offset 8 of the recorded version file,
                // which must equal the newest patch version.
                Assert.Equal(local + 2, System.BitConverter.ToUInt32(version, 8));
                // Loading through ResourceManager, which prefers the persistent copy, shows the
                // downloaded file is what the game now reads.
                Assert.Equal("b", ResourceManager.Load<TextAsset>("Configs/patched_b.txt").text);
            }
        }

        [Fact]
        public void Hotfix_RemoteNotNewer_InstallsMainModuleWithoutDownloading()
        {
            using (GameHost host = new GameHost())
            {
                // Remote versions equal the shipped ones, so there is nothing to download.
                CdnFolder.Write(host.CdnRoot, 1, GameHost.Platform, host.ShippedVersion("client"), host.ShippedVersion("res"));
                host.Boot();

                Assert.True(host.RunUntil(() => ModuleManager.IsModuleExist(ModuleType.MainModule)), string.Join("\n", host.Log));
                // The version file was fetched with status 200, yet the log shows no .zip request,
                // so no patch was downloaded.
                Assert.True(host.Logged("GET /distribution/res_" + GameHost.Platform + ".sy 200"));
                Assert.False(host.Logged(".zip"));
            }
        }

        [Fact]
        public void Hotfix_CdnNotAnswering_RetriesVersionLimitFiveTimesThenGoesOn()
        {
            // cdn: false starts the host with no CDN answering.
            using (GameHost host = new GameHost(cdn: false).Boot())
            {
                // Waits until the client has moved on to the client version file; by then the
                // version-limit request must appear exactly five times and the failure text must
                // have been logged.
                Assert.True(host.RunUntil(() => host.Logged("distribution/client_" + GameHost.Platform + ".sy")), string.Join("\n", host.Log));
                Assert.Equal(5, host.CountLogged("versionLimit_" + GameHost.Platform + ".sy"));
                Assert.True(host.Logged("远程版本文件获取失败"));
            }
        }

        [Fact]
        public void BlockWords_ListedWordShowsToast_UnlistedPasses()
        {
            using (GameHost host = new GameHost().Boot())
            {
                Assert.True(host.RunUntil(() => UIManager.Instance.IsShow("HotfixPanel")), string.Join("\n", host.Log));
                // The unlisted phrase returns false and shows no toast; the listed one returns
                // true and shows ToastPanel as a side effect of IsSensitive.
                Assert.False(BlockWordUtil.IsSensitive("안녕하세요"));
                Assert.False(UIManager.Instance.IsShow("ToastPanel"));
                Assert.True(BlockWordUtil.IsSensitive("너는 바보야"));
                Assert.True(UIManager.Instance.IsShow("ToastPanel"));
            }
        }
    }
}

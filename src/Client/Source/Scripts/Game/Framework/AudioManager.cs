/*
 * Singleton that owns one looping AudioSource for background music, created by Init, and one
 * AudioSource per sound name, created on first Play and reused afterwards. Init must run before
 * the BGM and volume methods, because _bgm stays null until then. A new volume applies to the
 * music at once, but to sound effects only when each is next played.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 声音管理：背景音乐与音效（声音文件在 Sounds/ 下）
/// </summary>
public class AudioManager : SingletonMono<AudioManager>
{
    private const string SOUND_PATH = "Sounds/";

    private AudioSource _bgm;
    private Dictionary<string, AudioSource> _sounds = new Dictionary<string, AudioSource>();
    private float _volume = 1f;

    public void Init()
    {
        _bgm = gameObject.AddComponent<AudioSource>();
        _bgm.loop = true;
        ResetVolume();
    }

    public void Play(string url)
    {
        if (string.IsNullOrEmpty(url))
        {
            return;
        }
        AudioSource source;
        if (!_sounds.TryGetValue(url, out source))
        {
            source = gameObject.AddComponent<AudioSource>();
            // The clip is loaded once from Sounds/ plus the name and cached with its source, so
            // repeated plays do not reload it.
            source.clip = ResourceManager.Load<AudioClip>(SOUND_PATH + url);
            _sounds.Add(url, source);
        }
        // Volume is reapplied on every Play, so sources pick up SetVolume changes made since their
        // last play.
        source.volume = _volume;
        source.Play();
    }

    public void Stop(string url)
    {
        AudioSource source;
        if (_sounds.TryGetValue(url, out source))
        {
            source.Stop();
        }
    }

    /// <summary>
    /// 按职业区分的音效：run.mp3 → run_1.mp3
    /// </summary>
    public string GetSoundByCareer(string url, int career)
    {
        int index = url.LastIndexOf('.');
        // Inserts the career before the last dot: "run.mp3" with career 1 gives "run_1.mp3",
        // "a.b.mp3" gives "a.b_1.mp3", and "run" with no dot gives "run_1".
        return index < 0 ? url + "_" + career : url.Substring(0, index) + "_" + career + url.Substring(index);
    }

    public void PauseBgM()
    {
        _bgm.Pause();
    }

    public void UnpauseBgM()
    {
        _bgm.Play();
    }

    public void StopBgM()
    {
        _bgm.Stop();
    }

    /// <summary>
    /// 加载场景时停止音效
    /// </summary>
    public void OnLoading()
    {
        // Only sound effects stop; background music keeps playing.
        foreach (AudioSource source in _sounds.Values)
        {
            source.Stop();
        }
    }

    public void SetVolume(float volume)
    {
        _volume = volume;
        _bgm.volume = volume;
    }

    public void ResetVolume()
    {
        SetVolume(1f);
    }
}

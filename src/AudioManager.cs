/*
 * Plays background music and sound effects through three AudioSources that are added to the
 * EventCenter object when the singleton inst is built. The first access to any static field runs
 * the type initializer, which builds inst, so the sources exist before the static Play methods
 * touch them. Each clip loads from Resources with a "sound/" prefix, and PlayerPrefs keys switch
 * playback on or off and set the volumes.
 */
using UnityEngine;

public class AudioManager
{
    public static readonly AudioManager inst = new AudioManager();
    public static AudioSource music_source;//加载背景音频
    public static AudioSource sound_source;//加载音效用
    public static AudioSource sound_source_serial;//加载串行播放的音效用

    private AudioManager()
    {
        #region 加载应有的AudioSource

        music_source =
            EventCenter.Instance.gameObject.AddComponent<AudioSource>();
        sound_source =
            EventCenter.Instance.gameObject.AddComponent<AudioSource>();
        sound_source_serial =
            EventCenter.Instance.gameObject.AddComponent<AudioSource>();

        // Saved volumes default to 0.9 for music and 0.8 for effects, and both effect sources read
        // the same sound_volume key.
        music_source.volume = PlayerPrefs.GetFloat("music_volume", 0.9f);
        sound_source.volume = PlayerPrefs.GetFloat("sound_volume", 0.8f);
        sound_source_serial.volume = PlayerPrefs.GetFloat("sound_volume", 0.8f);
        //sound_source.PlayOneShot(); 同时播放音效（重叠播音效时使用）
        // sound_source.Play();  替换播放音效（新的音效会替换掉之前的音效）
        #endregion
    }

    //播放背景音乐（传入文件名和是否循环播放的标志 
    public static void PlayMusic(string musicPath, bool loop = true)
    {
        if (PlayerPrefs.GetString("music_switch", "ON") == "ON")
        {
            if (music_source.isPlaying)
            {
                music_source.Stop();
            }

            // For example, PlayMusic("bg") loads "sound/bg" and replaces the stopped clip, looping
            // unless loop is false.
            musicPath = "sound/" + musicPath;
            AudioClip audioClip =
                (Resources.Load(musicPath) as AudioClip);
            music_source.clip = audioClip;
            music_source.loop = loop;
            music_source.Play();
        }
    }

    //播放单词音效（全局唯一的声音）
    public static void PlaySound(string soundPath)
    {
        if (PlayerPrefs.GetString("effect_switch", "ON") == "ON")
        {
            soundPath = "sound/" + soundPath;
            AudioClip audioClip =
                (Resources.Load(soundPath) as AudioClip);
            sound_source.PlayOneShot(audioClip);
            //震动 
            if (soundPath == "sound/eat_ball" || soundPath == "sound/eat_bean" ||
                soundPath == "sound/button")
            {
                if (PlayerPrefs.GetString("Vibrate_switch") == "ON")
                {
                    Handheld.Vibrate();
                }
            }
        }
    }


    //播放单词音效（全局可同时播放，串行播放）
    public static void PlaySoundSerial(string soundPath)
    {
        // effect_switch does not gate this source. Stopping it first cuts the previous clip off
        // before the new one starts.
        if (sound_source_serial.isPlaying)
        {
            sound_source_serial.Stop();
        }

        soundPath = "sound/" + soundPath;
        AudioClip audioClip =
            (Resources.Load(soundPath) as AudioClip);
        sound_source_serial.PlayOneShot(audioClip);
    }

    //停止所有音效
    public static void StopAllEffects()
    {
        // Only the overlapping effect source is stopped, so a clip on the serial source keeps
        // playing.
        if (sound_source.isPlaying)
        {
            sound_source.Stop();
        }
    }


    public static void StopMusic()
    {
        music_source.Stop();
    }
}

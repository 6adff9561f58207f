/*
 * Plays the game's music, sound effects and recorded voice through Unity AudioSources, and records
 * voice with the Microphone API. Init builds five child AudioSources for file voice, in-memory
 * voice, music, normal effects and special effects, then applies the saved volumes. Every play
 * method assumes Init has run and that Start has created the clip cache. Music and effect clips
 * come from one asset bundle per clip under persistent data, and LoadAudioClip caches them by
 * name. A recording goes from StartRecord to StopRecord, which keeps it as storyAudio or in
 * plotRecordList by index; SavePlotRecordList moves entries into savePlotRecordList, and
 * PlayRecord plays from memory or from a local .record file, downloading it when missing, and
 * reports to Lua controllers through Util.CallMethod.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using ActClient;

namespace LuaFramework
{ //剧情音效数据

    /// <summary>
    /// One voice recording and what it was made for. StopRecord fills these fields, and the save
    /// methods pass clip, storyData, playerId, plotId, index, stageId and lenght on to the file
    /// saver. The record lists find entries by index.
    /// </summary>
    public class PlotRecord
    {
        public AudioClip clip = null;
        /// <summary>
        /// Null for level recordings; StopRecord sets it only when story data is given.
        /// </summary>
        public Core.Objects.TG_StageStory storyData = null;
        public string playerId;
        public int stageId;
        public int plotId;
        public int index;
        public string url;
        /// <summary>
        /// Stored as the caller passes it; nothing here measures it from the clip.
        /// </summary>
        public int lenght = 0;
    }

    public class SoundManager : Manager
    {
        private GameObject soundManagerParent;                          //SoundManager的父对象位置
        private AudioSource bgmManager = null;                           //场景背景音乐播放
        private AudioSource normalEffectManager=null;                   //普通声效播放
        private AudioSource specialEffectManager=null;                 //特殊声效播放

        /// <summary>
        /// Plays the clip the microphone records into and clips parsed from .record files.
        /// </summary>
        private AudioSource speakManager = null;                  	//语音播放
        /// <summary>
        /// Plays recordings held in memory (storyAudio, saveStoryAudio and the two lists) without
        /// changing speakManager's clip.
        /// </summary>
        private AudioSource memorySource = null;  //内存中的语音播放
        /// <summary>
        /// Recording is capped at 10 seconds at 18800 Hz, so one channel holds at most 10 × 18800 =
        /// 188000 samples.
        /// </summary>
        private const int MaxRecordAudioTime = 10;                        //录音最大秒数
        public const int RecordSampling = 18800;                           //录音采样频率
        /// <summary>
        /// Gain applied to every recorded sample in ScaleRecordData; a sample of 0.1 becomes 0.5.
        /// </summary>
        private const int recordingScale = 5;
        /// <summary>
        /// The clip Microphone.Start records into; StopRecord scales it in place and stores this
        /// same object in the record.
        /// </summary>
        private AudioClip recordAudio = null;                             //内存中的录音数据
        /// <summary>
        /// Created in Start and keyed by the bundle name with any .mp3, .wav or .ogg removed.
        /// </summary>
        private Dictionary<string, AudioClip> audioBundleDic = null;      //从Bundle中读取的音效集合
        /// <summary>
        /// Read once in Start; only the first device is used, and devices attached later are not
        /// seen.
        /// </summary>
        private string[] mcphoneDevices = null;                            //可用的麦克风设备       

        /// <summary>
        /// Name passed to the last PlayBGM; a repeat call with it returns at once, even after
        /// StopBGM or PauseBGM.
        /// </summary>
        private string curSceneBGM = string.Empty;                        //当前场景BGM
        private string mp3Suffix = ".mp3";                                //音效mp3文件类型
        private string wavSuffix = ".wav";                                //音效wav文件类型
        private string oggSuffix = ".ogg";                                //音效ogg文件类型
        private string localAudioPath = "Assets/Sound/{0}";
        /// <summary>
        /// Latest recording made with a negative index or with no story data; level recordings and
        /// story-wide voice use it.
        /// </summary>
        private PlotRecord storyAudio = new PlotRecord();//故事音效
        /// <summary>
        /// SaveStoryAudio sets this to the same object as storyAudio, not a copy; PlayRecord plays
        /// it when name is "-1".
        /// </summary>
        private PlotRecord saveStoryAudio = new PlotRecord();//保存音效的数据

        /// <summary>
        /// Recordings confirmed for upload, one per index; SavePlotDescRecord saves from here.
        /// </summary>
        private List<PlotRecord> savePlotRecordList = new List<PlotRecord>();
        /// <summary>
        /// Indexes queued by AddRemovePlotRecordList, which RemovePlotRecord drops from
        /// savePlotRecordList.
        /// </summary>
        private List<int> removePlotRecordList = new List<int>();
        /// <summary>
        /// Samples per second used to turn PlaySpecialEffectAudio's delayRatio into a delay in
        /// samples.
        /// </summary>
        private ulong audioSample = 44100;
        /// <summary>
        /// Last source started by PlayRecord; the next PlayRecord stops it first.
        /// </summary>
        private AudioSource oldSpeakManager = new AudioSource();

        //活动默认背景音乐
        public static string LoadingBGM = string.Empty;//加载背景
        public static string GameSceneBGM=string.Empty;//游戏背景
        public static string BattleBGM=string.Empty;   //战斗背景
        // 业务背景音乐
        //null 爆炸树
        public static string TreeExplodeAudio = string.Empty;
        //null 爆炸4连爆炸
        public static string FourExplodeAudio = string.Empty;
        //null 爆炸5连爆炸
        public static string FiveExplodeAudio = string.Empty;
        //null 开宝箱
        public static string ChestOpenAudio = string.Empty;
        //null 道具/岩浆
        public static string PongToolAudio = string.Empty;
        //null 横竖消特效
        public static string LineEffectExplodeAudio = string.Empty;
        //null 交换道具
        public static string ExchangeToolAudio = string.Empty;
        //null 加3步道具
        public static string Add3StepToolAudio = string.Empty;
        //null 加5步道具
        public static string Add5StepToolAudio = string.Empty;
        //null 随机道具
        public static string RandomizeToolAudio = string.Empty;
        //null 爆炸道具
        public static string BoomAudio = string.Empty;
        //null 横竖炸棋
        public static string LineExplodeToolAudio = string.Empty;
        //null 解冻
        public static string IceBreakAudio = string.Empty;
        //null 风车产生
        public static string CreateWindmillAudio = string.Empty;
        //null 黑洞产生
        public static string CreateBlackHoleAudio = string.Empty;
        //null 百变邪火怪
        public static string VenonatSplitAudio = string.Empty;
        //null 流动冰
        public static string FlowIceMoveAudio = string.Empty;
        //null 消毒特效
        public static string ClearVenomAudio = string.Empty;
        //null 消除宝石
        public static string ClearGemAudio = string.Empty;
        //null 消除乌云
        public static string ClearCloudAudio = string.Empty;
        //null 交换宝石
        public static string ExchangeAudio = string.Empty;
        //null 交换无效
        public static string CancleExchangeAudio = string.Empty;

        /// <summary>
        /// Pending per-index recordings, filled by StopRecord when it has story data and an index
        /// of 0 or more. It is static, so all instances share it and it outlives Release;
        /// ClearPlotDescRecord empties it.
        /// </summary>
        public static List<PlotRecord> plotRecordList = new List<PlotRecord>();


        /// <summary>
        /// Ids of entries in the audio table. InitAudioResName looks up each one and copies its
        /// clip name into the static string for that sound, so changing a value points the sound at
        /// a different entry.
        /// </summary>
        public enum Sound : int
        {
            //活动默认背景音乐
            BattleBGM = 10001,//战斗背景
            LoadingBGM = 10101,//加载背景
            GameSceneBGM=10301,//游戏背景
            
            // 业务背景音乐
            TreeExplode=10002,//爆炸树
            FourExplode=10003,//爆炸4连爆炸
            FiveExplode=10004,//爆炸5连爆炸
            ChestOpen=10005,//开宝箱
            PongTool=10006,//道具/岩浆
            LineExplodeTool=10007,//N连爆炸道具/横竖炸棋
            ExchangeTool=10008,//交换道具
            Add3StepTool=10009,//加3步道具
            Add5StepTool=10010,//加5步道具
            RandomizeTool=10011,//随机道具
            LineEffect=10017,//横竖消特效
            Boom=10012,//爆炸道具
            IceBreak=10013,//解冻
            CreateWindmill=10014,//风车产生
            CreateBlackHole=10015,//黑洞产生
            VenonatSplit=10016,//百变邪火怪
            FlowIceMove=10018,//流动冰
            ClearVenom=10019,//消毒特效
            ClearGem=10020,//消除宝石
            ClearCloud=10021,//消除乌云
            Exchange = 10022,//交换宝石
            CancleExchange=10023,//交换无效
        }

        // Use this for initialization
        private void Start()
        {
            // The device list is taken only here; ExistMcPhoneDevice and all recording calls use
            // this snapshot.
            mcphoneDevices = Microphone.devices;
            // The cache must exist before LoadAudioClip runs, so no clip can load before Start.
            audioBundleDic = new Dictionary<string, AudioClip>();
        }

        /// <summary>
        /// Fills the static clip names from the audio table, so it must run after the table is
        /// loaded and before those names reach the play methods. LineEffect feeds
        /// LineEffectExplodeAudio and LineExplodeTool feeds LineExplodeToolAudio.
        /// </summary>
        public void InitAudioResName()
        {
            BattleBGM = EntryLoader.GetAudioEntry((int)Sound.BattleBGM).audioClip;
            LoadingBGM = EntryLoader.GetAudioEntry((int)Sound.LoadingBGM).audioClip;
            GameSceneBGM = EntryLoader.GetAudioEntry((int)Sound.GameSceneBGM).audioClip;
            Add3StepToolAudio = EntryLoader.GetAudioEntry((int)Sound.Add3StepTool).audioClip;
            Add5StepToolAudio = EntryLoader.GetAudioEntry((int)Sound.Add5StepTool).audioClip;
            BoomAudio = EntryLoader.GetAudioEntry((int)Sound.Boom).audioClip;
            ChestOpenAudio = EntryLoader.GetAudioEntry((int)Sound.ChestOpen).audioClip;
            ExchangeToolAudio = EntryLoader.GetAudioEntry((int)Sound.ExchangeTool).audioClip;
            FiveExplodeAudio = EntryLoader.GetAudioEntry((int)Sound.FiveExplode).audioClip;
            FourExplodeAudio = EntryLoader.GetAudioEntry((int)Sound.FourExplode).audioClip;
            PongToolAudio = EntryLoader.GetAudioEntry((int)Sound.PongTool).audioClip;
            RandomizeToolAudio = EntryLoader.GetAudioEntry((int)Sound.RandomizeTool).audioClip;
            TreeExplodeAudio = EntryLoader.GetAudioEntry((int)Sound.TreeExplode).audioClip;
            CreateWindmillAudio = EntryLoader.GetAudioEntry((int)Sound.CreateWindmill).audioClip;
            CreateBlackHoleAudio = EntryLoader.GetAudioEntry((int)Sound.CreateBlackHole).audioClip;
            LineEffectExplodeAudio = EntryLoader.GetAudioEntry((int)Sound.LineEffect).audioClip;
            LineExplodeToolAudio = EntryLoader.GetAudioEntry((int)Sound.LineExplodeTool).audioClip;
            ClearCloudAudio = EntryLoader.GetAudioEntry((int)Sound.ClearCloud).audioClip;
            IceBreakAudio = EntryLoader.GetAudioEntry((int)Sound.IceBreak).audioClip;
            VenonatSplitAudio = EntryLoader.GetAudioEntry((int)Sound.VenonatSplit).audioClip;
            ClearVenomAudio = EntryLoader.GetAudioEntry((int)Sound.ClearVenom).audioClip;
            ClearGemAudio = EntryLoader.GetAudioEntry((int)Sound.ClearGem).audioClip;
            ExchangeAudio = EntryLoader.GetAudioEntry((int)Sound.Exchange).audioClip;
            CancleExchangeAudio = EntryLoader.GetAudioEntry((int)Sound.CancleExchange).audioClip;
            FlowIceMoveAudio = EntryLoader.GetAudioEntry((int)Sound.FlowIceMove).audioClip;
        }
        /// <summary>
        /// 加载音效资源
        /// </summary>
        public AudioClip LoadAudioClip(string name)
        {
            AudioClip audioClip = null;
            // The lookup uses the name as given, but the entry below is stored under the stripped
            // name. A call with "hit.mp3" misses here, and only "hit" finds the cached clip.
            if (audioBundleDic.ContainsKey(name))
            {
                audioClip = audioBundleDic[name];
            }
            else
            {
                // Replace removes the suffix wherever it occurs, so "hit.mp3" becomes "hit". The
                // bundle is then read from persistentDataPath/luaframework/<platform>/hit.unity3d.
                name = name.Replace(mp3Suffix, string.Empty);
                name = name.Replace(wavSuffix, string.Empty);
                name = name.Replace(oggSuffix, string.Empty);
                //音效资源路径
                string bundlePath = Application.persistentDataPath +
                                   "/" + "LuaFramework".ToLower() + '/' + Util.GetCurPlatform() + "/" + name + ".unity3d";
                //加载音效资源
                byte[] datas = System.IO.File.ReadAllBytes(bundlePath);
                // A missing file throws in ReadAllBytes; null here means the bytes did not form a
                // bundle, and nothing is cached in that case.
                AssetBundle ab = AssetBundle.CreateFromMemoryImmediate(datas);
                if (ab == null)
                {
                    ACTDebug.LogError( string.Format("加载资源失败====  {0}", bundlePath));
                    return null;
                }
                // The asset inside the bundle has the same stripped name; "as AudioClip" gives
                // null for any other type, and that null is cached too.
                audioClip = ab.Load(name) as AudioClip;
                // Guards Add against a key that is already present. Example: "hit" is cached, a
                // later "hit.mp3" misses the lookup and reloads, and without this check Add would
                // throw on "hit".
                if (!audioBundleDic.ContainsKey(name))
                    audioBundleDic.Add(name, audioClip);

                // Unload(false) frees the bundle but leaves the loaded clip usable, so the cached
                // clip stays valid.
                ab.Unload(false);
            }


            return audioClip;
        }
        /// <summary>
		/// 是否允许播放音效
		/// </summary>
		/// <returns></returns>
        public bool CanPlaySoundEffect()
        {
            // Defaults to 1, so effects are on until another value is stored; of the play methods
            // here only Play checks it.
            string soundOnOrOffStr = "LuaFramework_SoundEffect";
            int soundOnOrOff = PlayerPrefs.GetInt(soundOnOrOffStr, 1);
            return soundOnOrOff == 1;
        }
        public void Play(AudioClip clip, Vector3 position)
        {
            if (!CanPlaySoundEffect())
                return;
            // PlayClipAtPoint creates a temporary source at the position, so the effect sources
            // and their volume play no part.
            AudioSource.PlayClipAtPoint(clip, position);
        }
        /// <summary>
        /// 初始化声音管理对象(注意：播放背景音乐时需要指定具体路径:Assets/Sound/xxx.mp3)
        /// </summary>
        /// <param name="parent">父对象Transform（推荐mainContainer）</param>
        public void Init(Transform parent)
        {
            //创建父对象
            soundManagerParent = new GameObject("SoundManager");
            soundManagerParent.transform.SetParent(parent);
            soundManagerParent.transform.localScale = Vector3.one;
            soundManagerParent.transform.localPosition = Vector3.zero;

            //语音对象
            GameObject speak = new GameObject("speak");
            speak.transform.SetParent(soundManagerParent.transform);
            speak.transform.localScale = Vector3.one;
            speak.transform.localPosition = Vector3.zero;
            speakManager = speak.AddComponent<AudioSource>();
            // playOnAwake is off on every source, so nothing sounds until a play method assigns a
            // clip.
            speakManager.playOnAwake = false;

            GameObject memory = new GameObject("memory");
            memory.transform.SetParent(soundManagerParent.transform);
            memory.transform.localScale = Vector3.one;
            memory.transform.localPosition = Vector3.zero;
            memorySource = memory.AddComponent<AudioSource>();
            memorySource.playOnAwake = false;

            //背景音乐对象
            GameObject bgmObj = new GameObject("BGM");
            bgmObj.transform.SetParent(soundManagerParent.transform);
            bgmObj.transform.localScale = Vector3.one;
            bgmObj.transform.localPosition = Vector3.zero;
            bgmManager = bgmObj.AddComponent<AudioSource>();
            bgmManager.playOnAwake = false;

            //播放普通音效对象
            GameObject normalEffectObj= new GameObject("normalEffect");
            normalEffectObj.transform.SetParent(soundManagerParent.transform);
            normalEffectObj.transform.localScale = Vector3.one;
            normalEffectObj.transform.localPosition = Vector3.zero;
            normalEffectManager = normalEffectObj.AddComponent<AudioSource>();
            normalEffectManager.playOnAwake = false;

            //播放特殊音效对象
            GameObject specialEffectObj = new GameObject("specialEffect");
            specialEffectObj.transform.SetParent(soundManagerParent.transform);
            specialEffectObj.transform.localScale = Vector3.one;
            specialEffectObj.transform.localPosition = Vector3.zero;
            specialEffectManager = specialEffectObj.AddComponent<AudioSource>();
            specialEffectManager.playOnAwake = false;

            // Reapplies the stored settings (default 1) to the new sources. This must follow their
            // creation because SetBgMusic and SetBgAudio do nothing while the sources are null.
            // Both setters also write the values back to PlayerPrefs.
            int effectSwith = PlayerPrefs.GetInt("music", 1);
            int voiceSwith = PlayerPrefs.GetInt("audio", 1);
            SetBgMusic(effectSwith);
            SetBgAudio(voiceSwith);
        }

        /// <summary>
        /// 获取音乐音量
        /// </summary>
        public int GetMusicVolume()
        {
            // Returns the stored value, or 1 if none was ever set, not the live AudioSource
            // volume.
            return PlayerPrefs.GetInt("music", 1);
        }
        /// <summary>
        /// 获取声音音量
        /// </summary>
        public int GetAudioVolume()
        {
            return PlayerPrefs.GetInt("audio", 1);
        }
        /// <summary>
        /// 播放背景音乐
        /// </summary>
        /// <param name="audio">音频的文件名称</param>
        public void PlayBGM(string audio)
        {
            // A repeat of the last name returns without playing, so music that was stopped or
            // paused is not restarted here; ResumeBGM does that.
            if (audio.Equals(curSceneBGM) && bgmManager.clip != null) return;
            // A name given with a suffix never equals the clip name, so it goes through
            // LoadAudioClip on every call.
            if (bgmManager.clip == null 
                || bgmManager.clip.name != audio)
            {
                bgmManager.clip = LoadAudioClip(audio);
            }
            bgmManager.loop = true;
            // If LoadAudioClip returned null, the source plays nothing, yet curSceneBGM still
            // records the name.
            bgmManager.Play();
            curSceneBGM = audio;
        }
        /// <summary>
        /// 停止背景音乐
        /// </summary>
        public void StopBGM()
        {
            if (bgmManager != null)
            {
                bgmManager.Stop();
            }
        }
        /// <summary>
        /// 暂停背景音乐
        /// </summary>
        public void PauseBGM()
        {
            if (bgmManager != null)
            {
                bgmManager.Pause();
            }
        }
        /// <summary>
        /// 继续播放背景音乐
        /// </summary>
        public void ResumeBGM()
        {
            if (bgmManager != null)
            {
                bgmManager.Play();
            }
        }
        /// <summary>
        /// 播放普通音效
        /// </summary>
        /// <param name="audio">音频的文件名称</param>
        public void PlayNormalEffectAudio(string audio)
        {
            // One source serves all normal effects, so starting an effect cuts off the one still
            // playing.
            if (normalEffectManager.clip == null
                || normalEffectManager.clip.name != audio)
            {
                normalEffectManager.clip = LoadAudioClip(audio);
            }
            normalEffectManager.Play();
        }
        /// <summary>
        /// 停止播放普通音效
        /// </summary>
        public void StopNormalEffectAudio()
        {
            if (normalEffectManager!=null)
            {
                normalEffectManager.Stop();
            }
        }
        /// <summary>
        /// 播放特殊音效
        /// </summary>
        /// <param name="audio">音频的文件名称</param>
        /// <param name="delayRatio">延迟播放比例大小</param>
        public void PlaySpecialEffectAudio(string audio, float delayRatio = 0)
        {
            if (specialEffectManager.clip == null
                || specialEffectManager.clip.name != audio)
            {
                specialEffectManager.clip = LoadAudioClip(audio);
            }

            // The delay is in samples: delayRatio 0.5 gives Math.Round(0.5 × 44100) = 22050, and 0
            // plays at once. As with normal effects, a new special effect cuts off the one
            // playing.
            ulong delaySamples = (ulong)Math.Round(delayRatio * audioSample);

            specialEffectManager.Play(delaySamples);
        }
        /// <summary>
        /// 停止播放特殊音效
        /// </summary>
        public void StopSpecialEffectAudio()
        {
            if (specialEffectManager != null)
            {
                specialEffectManager.Stop();
            }
        }
        /// <summary>
        /// 设置背景音乐音量
        /// </summary>
        public void SetBgMusic(int volumes)
        {
            if (bgmManager != null)
            {
                // The int goes straight into volume, so the stored 1 means full volume and 0 means
                // silence. Nothing is stored while Init has not run.
                bgmManager.volume = volumes;
                PlayerPrefs.SetInt("music", volumes);
            }
        }
        /// <summary>
        /// 设置背景音效音量
        /// </summary>
        public void SetBgAudio(int volumes)
        {
            // Both effect sources share the "audio" setting, which is stored if either source
            // exists.
            if (normalEffectManager != null)
            {
                normalEffectManager.volume = volumes;
                PlayerPrefs.SetInt("audio", volumes);
            }
            if (specialEffectManager != null)
            {
                specialEffectManager.volume = volumes;
                PlayerPrefs.SetInt("audio", volumes);
            }
        }

        /// <summary>
        /// 停止播放语音
        /// </summary>
        public void StopSpeakAudio()
        {
            // Stops both voice sources: the one for file and microphone clips and the one for
            // memory clips.
            if (speakManager != null)
            {
                speakManager.Stop();
            }
            if (memorySource != null)
            {
                memorySource.Stop();
            }
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        public void Release()
        {
            // Destroys the music and effect objects and nulls their fields. After this the volume
            // setters do nothing, and Init must run again before these sources are used.
            if (bgmManager != null)
            {
                StopBGM();
                GameObject.Destroy(bgmManager.gameObject);
                bgmManager = null;
            }

            if (normalEffectManager != null)
            {
                StopNormalEffectAudio();
                GameObject.Destroy(normalEffectManager.gameObject);
                normalEffectManager = null;
            }

            if (specialEffectManager != null)
            {
                StopSpecialEffectAudio();
                GameObject.Destroy(specialEffectManager.gameObject);
                specialEffectManager = null;
            }
        }
        /// <summary>
        /// 是否存在可用的麦克风
        /// </summary>
        private bool ExistMcPhoneDevice()
        {
            // True when Start found at least one device; also false if Start has not run.
            if (mcphoneDevices != null && mcphoneDevices.Length > 0)
            {
                return true;
            }
            return false;
        }
        public void StartRecord()
        {
            if (!ExistMcPhoneDevice())
            {
                ACTDebug.LogWarning("不存在可用的麦克风！");
                return;
            }
            // Only the first device is used throughout.
            if (Microphone.IsRecording(mcphoneDevices[0]))
            {
                ACTDebug.LogWarning("正在录音中！");
                return;
            }
            // Microphone.End frees the device before Start. The voice source is stopped and muted
            // so the clip being recorded into is not heard.
            Microphone.End(mcphoneDevices[0]);
            speakManager.Stop();
            speakManager.loop = false;
            speakManager.mute = true;
            // Not looping, so recording stops by itself after MaxRecordAudioTime seconds.
            recordAudio = Microphone.Start(mcphoneDevices[0], false, MaxRecordAudioTime, RecordSampling);
            speakManager.clip = recordAudio;
            // GetPosition stays 0 until samples arrive; while it does, a warning is logged and the
            // method returns. The body always returns, so this runs at most once, and recording
            // stays started either way.
            while (Microphone.GetPosition(mcphoneDevices[0]) <= 0)
            {
                ACTDebug.LogWarning("录音权限 未开启！");
                return;
            }
        }

      

        public void SaveStoryAudio()
        {
            // isNull tells the Lua callback whether there was anything to save; when storyAudio
            // has no clip, saveStoryAudio keeps its previous value.
            bool isNull = null == storyAudio.clip;
            if (!isNull)
            {
                saveStoryAudio = storyAudio;
            }
            Util.CallMethod("StoryCreateInfoCtrl", "OnSaveStoryRecordCallBack", storyAudio, isNull);
        }
        public void SaveLevelAudio()
        {
            bool isNull = null == storyAudio.clip;
            // Reports the level recording to Lua; unlike SaveStoryAudio it keeps no separate saved
            // reference.
            Util.CallMethod("LevelCreateCtrl", "OnSaveRecordCallBack", storyAudio,isNull);
        }
        /// <summary>
        /// 保存故事音频文件
        /// </summary>
        public void SaveStoryAudioUpFile(LuaTable callBackParam)
        {
            // With no recording, OnRecordUpBack is called with an empty string so the Lua flow
            // goes on without a file.
            if (storyAudio.clip == null)
            {
                ACTDebug.LogError("关卡集 内存语音为Null 直接保存 故事");
                Util.CallMethod("StoryCreateInfoCtrl", "OnRecordUpBack", "");
                return;
            }
            // The -2 fills the slot where SavePlotDescRecord passes each list position;
            // callBackParam goes to the saver unchanged.
            LuaHelper.GetResManager().SaveAudioFile(storyAudio.clip, storyAudio.storyData, storyAudio.playerId,
                        storyAudio.plotId, storyAudio.index, storyAudio.stageId, -2, storyAudio.lenght, callBackParam,null,true);
        }
        /// <summary>
        /// 保存关卡音频文件
        /// </summary>
        public void SaveLevelAudioUpFile(LuaTable callBackParam)
        {
            if (storyAudio.clip == null)
            {
                ACTDebug.LogError("关卡 内存语音为Null 直接保存");
                Util.CallMethod("LevelCreateCtrl", "OnRecordUpBack", "");
                return;
            }
            // Same as the story upload, but with null story data.
            LuaHelper.GetResManager().SaveAudioFile(storyAudio.clip, null, storyAudio.playerId,
                        storyAudio.plotId, storyAudio.index, storyAudio.stageId, -2, storyAudio.lenght, callBackParam,null,true);
        }
        /// <summary>
        /// 停止录音
        /// </summary>
        public void StopRecord(Core.Objects.TG_StageStory storyData,string playerId, int plotId, int index, int stageId,int lenght)
        {
            if (!ExistMcPhoneDevice())
            {
                ACTDebug.LogWarning("不存在可用的麦克风！");
                return;
            }
            // Does nothing unless the first device is recording.
            if (!Microphone.IsRecording(mcphoneDevices[0]))
            {
                ACTDebug.LogWarning("正在录音中");
                return;
            }
            Microphone.End(mcphoneDevices[0]);
            // Scaling changes the recorded clip in place. That same object is stored below, and it
            // is still speakManager's clip from StartRecord.
            recordAudio = ScaleRecordData(recordAudio);
            // Story data with an index of 0 or more goes to plotRecordList under that index. Story
            // data with a negative index, or no story data at all, replaces storyAudio. Example:
            // index 2 with story data adds or replaces entry 2; index -1 becomes storyAudio.
            if (storyData != null)
            {
                if (index >= 0)
                {
                    AddPlotDescRecord(recordAudio, storyData, playerId, plotId, index, stageId, lenght);
                }
                else
                {
                    PlotRecord pData = new PlotRecord();
                    pData.clip = recordAudio;
                    pData.storyData = storyData;
                    pData.playerId = playerId;
                    pData.plotId = plotId;
                    pData.index = index;
                    pData.stageId = stageId;
                    pData.lenght = lenght;
                    storyAudio = pData;
                }
            }
            else
            {
                PlotRecord pData = new PlotRecord();
                pData.clip = recordAudio;
                pData.playerId = playerId;
                pData.plotId = plotId;
                pData.index = index;
                pData.stageId = stageId;
                pData.lenght = lenght;
                storyAudio = pData;
            }
        }

        private AudioClip ScaleRecordData(AudioClip clip)
        {
            // The buffer holds all channels interleaved; a 10 s mono recording at 18800 Hz fills
            // 188000 floats.
            var samples = new float[clip.samples * clip.channels];
            clip.GetData(samples, 0);
            for (int i = 0; i < samples.Length; i++)
            {
                samples[i] = samples[i] * recordingScale;
            }
            clip.SetData(samples, 0);
            return clip;
        }
        /// <summary>
        /// Replaces every entry with the same index, because the loop does not stop at the first
        /// match; otherwise it appends. A new recording for an index therefore overrides the old
        /// one.
        /// </summary>
        private void AddPlotDescRecord(AudioClip clip, Core.Objects.TG_StageStory storyData, string playerId, int plotId, int index, int stageId, int lenght)
        {
            //创建语音数据
            PlotRecord pRecordData = new PlotRecord();
            pRecordData.clip = clip;
            pRecordData.storyData = storyData;
            pRecordData.playerId = playerId;
            pRecordData.plotId = plotId;
            pRecordData.index = index;
            pRecordData.stageId = stageId;
            pRecordData.lenght = lenght;
            bool isExistKey = false;
            for (int i = 0; i < plotRecordList.Count; i++)
            {
                if (plotRecordList[i].index == index)
                {
                    isExistKey = true;
                    plotRecordList[i] = pRecordData;
                }
            }
            if (!isExistKey)
            {
                plotRecordList.Add(pRecordData);
            }
        }
        /// <summary>
        /// Returns the first pending record with this index, or null.
        /// </summary>
        public PlotRecord GetPlotDescRecordByIndex(int index)
        {
            for (int i = 0; i < plotRecordList.Count; i++)
            {
                if (plotRecordList[i].index == index)
                {
                    return plotRecordList[i];
                }
            }
            return null;
        }
        public void RemovePlotDescRecordByIndex(int index)
        {
            for (int i = 0; i < plotRecordList.Count; i++)
            {
                if (plotRecordList[i].index == index)
                {
                    // Removes only the first match; the break stops the loop right after RemoveAt
                    // shifts the list.
                    plotRecordList.RemoveAt(i);
                    break;
                }
            }
        }
        /// <summary>
        /// Like GetSavePlotRecordLenght, but logs an error when the index is absent; PlayRecord
        /// uses it for audioType 1.
        /// </summary>
        private PlotRecord GetSavePlotDescRecordByIndex(int index)
        {
            for (int i = 0; i < savePlotRecordList.Count; i++)
            {
                if (savePlotRecordList[i].index == index)
                {
                    return savePlotRecordList[i];
                }
            }
            ACTDebug.LogError("剧情保存音效列表没有此数据！！");
            return null;
        }
        /// <summary>
        /// Moves the pending record for index into savePlotRecordList and calls the Lua controller
        /// with the list and whether a pending record existed. If the index is already saved, a
        /// pending record replaces that entry in place and stays in plotRecordList. Only a first
        /// save removes it from there.
        /// </summary>
        public void SavePlotRecordList(int index)
        {
            PlotRecord pRecordData = GetPlotDescRecordByIndex(index);
            bool isExistKey = false;
            bool isNull = null == pRecordData;
            for (int i = 0; i < savePlotRecordList.Count; i++)
            {
                if (savePlotRecordList[i].index == index)
                {
                    isExistKey = true;
                    if (!isNull)
                        savePlotRecordList[i] = pRecordData;
                }
            }
            if (!isExistKey && !isNull)
            {
                savePlotRecordList.Add(pRecordData);
                //移除要保存的数据
                RemovePlotDescRecordByIndex(index);
            }
            Util.CallMethod("StoryCreateInfoCtrl", "OnSaveRecordCallBack", savePlotRecordList, isNull);
        }
        /// <summary>
        /// 根据索引获取剧情音频的data
        /// </summary>
        public PlotRecord GetSavePlotRecordLenght(int index)
        {
            for (int i = 0; i < savePlotRecordList.Count; i++)
            {
                if (savePlotRecordList[i].index == index)
                {
                    return savePlotRecordList[i];
                }
            }
            return null;
        }

        public void AddRemovePlotRecordList(int index)
        {
            removePlotRecordList.Add(index);
        }
        public void ClearRemovePlotRecordList()
        {
            removePlotRecordList.Clear();
        }
        public void ClearSavePlotRecordList()
        {
            savePlotRecordList.Clear();
        }
        public void RemovePlotRecord()
        {
            // Walks backwards so RemoveAt does not shift entries not yet visited. Example: saved
            // indexes [0,1,2] with queue [1] leave [0,2]. The queue itself is kept until
            // ClearRemovePlotRecordList empties it.
            for (int i = savePlotRecordList.Count - 1; i >= 0; i--)
            {
                for (int j = 0; j < removePlotRecordList.Count; j++)
                {
                    if (savePlotRecordList[i].index == removePlotRecordList[j])
                    {
                        savePlotRecordList.RemoveAt(i);
                        break;
                    }
                }
            }
        }
        public void RemoveSavePlotRecordByIndex(int index)
        {
            for (int i = 0; i < savePlotRecordList.Count; i++)
            {
                if (savePlotRecordList[i].index == index)
                {
                    savePlotRecordList.RemoveAt(i);
                    break;
                }
            }
        }
        /// <summary>
        /// Returns the live list, not a copy, so callers see later changes and can make their own.
        /// </summary>
        public List<PlotRecord> GetSavePlotRecordList()
        {
            return savePlotRecordList;
        }
        /// <summary>
        /// 清除剧情音效数据
        /// </summary>
        public void ClearPlotDescRecord()
        {
            plotRecordList.Clear();
        }
        //保存剧情音效
        //需要保存的音效列表
        public void SavePlotDescRecord(bool isFirst = false)
        {
            ACTDebug.Log(savePlotRecordList.Count+"我要保存 的剧情语音数量");
            // Files are saved only when isFirst is true. Each save passes its list position i,
            // which CheckUpIsOver compares with the last position. The Lua completion callback
            // runs here only when the list is empty.
            for (int i = 0; i < savePlotRecordList.Count; i++)
            {
                if (isFirst)
                {
                    LuaHelper.GetResManager().SaveAudioFile(savePlotRecordList[i].clip, savePlotRecordList[i].storyData, savePlotRecordList[i].playerId.ToString(),
                          savePlotRecordList[i].plotId, savePlotRecordList[i].index, savePlotRecordList[i].stageId, i, savePlotRecordList[i].lenght, null,null,true);
                }
            }

            if (savePlotRecordList.Count <= 0)
            {
                Util.CallMethod("StoryCreateInfoCtrl", "OnSavePlotRecordCallBack");
            }

        }
        /// <summary>
        /// True only for the last position: with 3 saved records, only i = 2 returns true.
        /// </summary>
        public bool CheckUpIsOver(int i)
        {
            return i == (savePlotRecordList.Count - 1);
        }

        /// <summary>
        /// 播放录音根据内存中播放
        /// </summary>
        /// <param name="playerId">玩家id</param>
        /// <param name="name">关卡id+1位置索引/-1 代表内存集合</param>
       
        public bool PlayRecord(string file, string name, long playerId, int audioType,int priority=0, LuaTable callBackParam = null,bool isPlay= true)
        {
            // Clears the memory clip and stops the last file playback so two voices do not
            // overlap.
            memorySource.clip = null;
            if (oldSpeakManager != null)
            {
                oldSpeakManager.Stop();
            }
            if (!ExistMcPhoneDevice())
            {
                ACTDebug.LogWarning("Dont Have MIC！");
                return false;
            }
            // Playback is refused while recording; both refusals return false.
            if (Microphone.IsRecording(mcphoneDevices[0]))
            {
                ACTDebug.LogWarning("Record Is Playing！");
                return false;
            }

            // A name longer than 20 characters skips the memory lookup and goes to the file branch
            // below.
            if (name.Length > 20)
            {
                speakManager.clip = null;
            }
            else
            {
                // 内存中播放   没有选中的话默认播放 关卡集语音
                if (name != "-1" && name != string.Empty)
                {
                    // name picks the source. "" plays storyAudio and "-1" plays saveStoryAudio.
                    // Any other number is an index into plotRecordList (audioType 0) or
                    // savePlotRecordList (audioType 1). Convert.ToInt32 throws on a non-numeric
                    // name, and any other audioType leaves the clip null, which returns false
                    // below.
                    switch (audioType)
                    {
                       
                        case 0:
                            PlotRecord pendingRecord = GetPlotDescRecordByIndex(System.Convert.ToInt32(name));
                            memorySource.clip = pendingRecord != null ? pendingRecord.clip : null;
                            break;

                        case 1:
                            PlotRecord savedRecord = GetSavePlotDescRecordByIndex(System.Convert.ToInt32(name));
                            memorySource.clip = savedRecord != null ? savedRecord.clip : null;
                            break;
                    }
                   
                }
                else if (name == string.Empty)
                {
                    memorySource.clip = storyAudio.clip;
                }
                else
                {
                    memorySource.clip = saveStoryAudio.clip;
                }
             
                // A missing clip returns false before the file branch is reached.
                if (memorySource.clip == null)
                {
                    return false;
                }
                memorySource.mute = false;
                memorySource.loop = false;
                memorySource.volume = 1f;
                memorySource.Play();
            }
            
            // Runs whenever the voice source has no clip, even after a memory clip has started. If
            // speakManager still holds the clip from StartRecord, this branch is skipped.
            if (speakManager.clip == null)
            {
                // Example: playerId 42, file "story" and name "3" give
                // <DataPath>42/recordAudio/story/3.record locally. The remote URL is the
                // configured format filled with "3.record".
                string key = name + ".record";
                string fileUrl = string.Format("{0}{1}/recordAudio/{2}/",
                                Util.DataPath, playerId, file);
                string path = string.Format(fileUrl + "{0}", key);
                ACTDebug.Log(string.Format("```Play the Record File：{0}``", path));
                string stUrl = string.Format(EntryLoader.GetUrl(67), key);
                bool isHave = LuaHelper.GetResManager().IsHaveFile(path);
                //查找本地有无信息
                ACTDebug.Log("Is Have File:" + isHave);
                // An existing file is parsed and played whatever isPlay was passed. A missing file
                // shows loading, starts a download with priority and callBackParam, and returns
                // false, so the caller must call PlayRecord again once the file has arrived.
                if (isHave)
                {
                    isPlay = true;
                    speakManager.clip = LuaHelper.GetResManager().ParseAudioFile(path);
                    if (speakManager.clip == null)
                    {
                        ACTDebug.LogWarning("speakManager.clip = null!");
                    }
                }
                else
                {
                    ACTDebug.LogWarning("`Not Find Record File,Send Server And Down.");
                    Util.CallMethod("Game", "ShowLoading");

                    LuaHelper.GetDownLoadFileManager().DownloadFile(fileUrl, path, stUrl,priority, callBackParam,false);
                    return false;
                }
                if (isPlay)
                {
                    speakManager.mute = false;
                    speakManager.loop = false;
                    speakManager.Play();
                    // Kept so the next PlayRecord stops it.
                    oldSpeakManager = speakManager;
                }
            }
            // Every successful path pauses the music and starts the Lua countdown for file; the
            // music stays paused until ResumeBGM.
            PauseBGM();
            Util.CallMethod("Game", "PlayRecordCountDown",file);
            return true;
        }

        public void DeleteRecord(string file, string name, long playerId)
        {
            speakManager.clip = null;
            if (speakManager.clip == null)
            {
                string fileUrl = string.Format("{0}{1}/recordAudio/{2}/", Util.DataPath, playerId, file);
                string path = string.Format("{0}{1}.record", fileUrl, name);
                ACTDebug.LogWarning(string.Format("Delete Record File：{0}", path));
                LuaHelper.GetResManager().DeleteFileToBinary(fileUrl, name, "record");
            }
        }
    }
}

/*
 * Wraps one GameObject with an AudioSource that plays a single clip loaded from an asset bundle.
 * Setting url looks up the bundle node, takes a reference on the bundle and loads it. When loading
 * ends, the clip is attached and played from startTime, unless a pause or stop came first. Play
 * does not poll; it schedules a one-shot timer for the remaining length. The timer's callback
 * counts the play, calls endCallback, and either replays or passes the channel to
 * SoundMgr.Add2Cache, which also starts a countdown after which the idle channel is recovered.
 */
using System;
using UnityEngine;
using UnityBase;
using UnityBase.Res;
using UnityBase.ObjPool;
using UnityBase.Timer;
using Game.Res;

namespace Game.Sound
{
    public class SoundChannel : IRecyclable
    {
        public const string empty_flag = "empty";//对象池中闲置的游戏对象的名字
        /// <summary>
        /// The number of seconds a cached channel may wait unused before the Countdown timer hands
        /// it to SoundMgr.Recover.
        /// </summary>
        public const int max_waited = 60;//60秒钟还没人用，就放弃


        protected string m_url = string.Empty;
        protected internal bool isSound;
        protected int m_loops;
        protected int m_playedCount;
        /// <summary>
        /// An offset in seconds; FirstPlay applies it only when it lies within [0, length).
        /// </summary>
        protected internal float startTime;
        protected float m_length;
        protected float m_time2End;
        protected internal Action<object> endCallback;
        protected internal object callbackParam;
        protected Vector3 m_location;

        //重要的数据
        protected GameObject m_node;
        protected AudioSource m_audioSource;
        protected AbData m_ab;
        /// <summary>
        /// Set by the url setter from GI.resMgr; DoLoad reads its bundleUrl.
        /// </summary>
        AbAssetNode m_abNode;

        /// <summary>
        /// 如果音乐加载完了，是否立刻播？这里是开关，默认为立刻播放
        /// </summary>
        protected bool playWhenLoaded = true;

        public SoundChannel()
        {
            // The node is parented under SoundMgr.rootNode, which only Init sets, and only in a
            // game environment.
            m_node = new GameObject();
            m_node.transform.parent = GI.soundMgr.rootNode;
            m_audioSource = m_node.AddComponent<AudioSource>();

        }

        public int loops
        {
            get { return m_loops; }
            set { m_loops = value; }
        }
        public int playedCount { get { return m_playedCount; } }

        public float length { get { return m_length; } }

        public Vector3 location
        {
            set
            {
                // The transform is written only when the position actually changes.
                if (m_location != value)
                {
                    m_location = value;
                    m_node.transform.position = m_location;
                }
            }
        }

        public bool muted
        {
            get
            {
                return m_audioSource.mute;
            }
            set
            {
                m_audioSource.mute = value;
            }
        }
        public float volume
        {
            get
            {
                return m_audioSource.volume;
            }
            set
            {
                m_audioSource.volume = value;
            }
        }
        public bool isPlaying
        {
            get { return m_audioSource.isPlaying; }
        }
        public float pos
        {
            get { return m_audioSource.time; }
            set { m_audioSource.time = value; }
        }

        public string url
        {
            get { return m_url; }
            set
            {
                // An empty url is ignored and leaves the channel as it was.
                if (string.IsNullOrEmpty(value))
                    return;

                // A new url loads only if the resource manager returns a node for it; otherwise
                // m_url stays unchanged and nothing plays. Setting the same url again skips
                // loading and plays the clip already attached.
                if (m_url != value)
                {
                    if ((m_abNode = GI.resMgr.GetAbAssetNode(value)) != null)
                    {
                        m_url = value;
                        m_node.name = m_url;

                        DoLoad();
                    }
                }
                else
                {
                    FirstPlay();
                }
            }
        }

        protected virtual void DoLoad()
        {
            // The reference is taken before Load, so the bundle is held while it loads;
            // TryRemoveResRefer releases it.
            m_ab = GI.resMgr.GetResData<AbData>(m_abNode.bundleUrl);
            m_ab.AddResRefer();
            m_ab.Load(OnLoadEnd);
        }

        protected void TryRemoveResRefer()
        {
            if (m_ab != null)
            {
                m_ab.RemoveResRefer();
                // Releasing the bundle while it is still loading also cancels the OnLoadEnd
                // callback, so a recycled channel does not receive a late clip.
                if (ResState.Loading == m_ab.state)
                    m_ab.CancelLoading(OnLoadEnd);

                m_ab = null;
            }
        }

        protected virtual void OnLoadEnd(ResData resData)
        {
            var adata = (resData as AbData);
            AudioClip clip = adata.GetSubObj<AudioClip>();

            AttachClip(clip);
        }

        private void AttachClip(AudioClip clip)
        {
            // A bundle without an AudioClip stops the channel and sends it to the cache.
            if (null == clip)
            {
                this.Stop(true);
                return;
            }

            m_audioSource.clip = clip;
            m_length = clip.length;

            if (playWhenLoaded)
            {
                FirstPlay();
            }
        }

        protected virtual void FirstPlay()
        {
            // For example, startTime 2 on a 5-second clip starts playback at 2 seconds, while
            // startTime 7 is out of range and the position is left unchanged.
            if (0f <= startTime && startTime < m_length)
                pos = startTime;
            this.Play();
        }

        protected virtual void OnPlayOnceEnd(TimerHandler timer, object paramList)
        {
            ++m_playedCount;

            if (null != endCallback)
                endCallback(callbackParam);

            // loops of 0 or less repeat forever. With loops 3, the first two ends replay the clip
            // and the third end caches the channel.
            if (0 >= m_loops || m_playedCount < m_loops)
            {
                this.pos = 0;
                this.Play();
            }
            else
            {
                GI.soundMgr.Add2Cache(this);
            }
        }

        /// <summary>
        /// 开始播放
        /// </summary>
        public void Play()
        {
            playWhenLoaded = true;
            m_audioSource.Play();

            // The remaining time is the length minus the position; for example, a 5-second clip at
            // position 2 fires the end callback 3 seconds later.
            m_time2End = m_length - this.pos;
            GI.timerMgr.DoOnce(m_time2End, OnPlayOnceEnd);

        }
        /// <summary>
        /// 暂停播放
        /// </summary>
        public void Pause()
        {
            playWhenLoaded = false;
            m_audioSource.Pause();
            // Clearing the timer removes the pending end callback; Play schedules a new one from
            // the current position.
            GI.timerMgr.ClearUpdateTimer(OnPlayOnceEnd);
        }

        /// <summary>
        /// 停止播放
        /// </summary>
        /// <param name="add2Cache">不释放资源，放在缓存里面</param>
        public void Stop(bool add2Cache = true)
        {
            playWhenLoaded = false;
            m_audioSource.Stop();
            GI.timerMgr.ClearUpdateTimer(OnPlayOnceEnd);

            // With add2Cache false the channel only stops and keeps its place in the playing list.
            if (add2Cache)
                GI.soundMgr.Add2Cache(this);
        }

        protected internal virtual void Countdown()
        {
            GI.timerMgr.DoOnce(max_waited, OnNotPlayedExists);
        }

        protected internal virtual void StopCountdown()
        {
            GI.timerMgr.ClearUpdateTimer(OnNotPlayedExists);
        }

        protected virtual void OnNotPlayedExists(TimerHandler timer, object paramList)
        {
            GI.soundMgr.Recover(this);
        }

        /// <summary>
        /// 重置，以后还要用这个格子
        /// </summary>
        public void Reset()
        {
            // Reset clears the per-play settings but keeps the url and the loaded clip, so a
            // cached channel can play the same sound again without reloading.
            this.m_loops = 1;
            this.m_playedCount = 0;
            this.startTime = 0;
            this.m_time2End = 0;
            this.endCallback = null;
            this.callbackParam = null;
        }

        public void ResetData()//这个接口是ObjPool要求的
        {
            // ResetData, unlike Reset, clears the url and clip and releases the bundle reference,
            // so the channel can take any url next.
            m_url = string.Empty;
            m_node.name = empty_flag;
            this.endCallback = null;
            this.callbackParam = null;
            m_audioSource.clip = null;
            this.m_playedCount = 0;
            this.m_length = 0;
            this.playWhenLoaded = true;
            TryRemoveResRefer();
        }

        /// <summary>
        /// 释放声道，销毁游戏对象
        /// </summary>
        public void GiveUp()
        {
            m_url = null;
            this.endCallback = null;
            this.callbackParam = null;
            m_audioSource.clip = null;
            // After GiveUp the channel has no AudioSource and no node, so it cannot play again.
            m_audioSource = null;

            //把游戏对象销毁了
            UnityEngine.Object.Destroy(m_node);

            TryRemoveResRefer();
        }
    }
}

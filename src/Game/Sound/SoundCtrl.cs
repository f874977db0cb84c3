/*
 * Manages one group of SoundChannels with a shared mute flag and volume. Play reuses an idle
 * channel cached under the same url when there is one, otherwise it takes one from an object pool.
 * It then configures the channel and sets its url last, which starts loading or playing. Stopped
 * or finished channels move from the playing list into the per-url cache. Recover takes a channel
 * out of that cache and returns it to the pool.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityBase.ObjPool;

namespace Game.Sound
{
    public class SoundCtrl
    {
        protected bool m_muted;
        protected float m_volume = 1;
        protected ObjPool<SoundChannel> m_pool;
        protected List<SoundChannel> m_playingList;//正在播放的

        protected Dictionary<string, List<SoundChannel>> m_cacheDic;//播放之前的缓存,key==url  没有播放过

        public SoundCtrl(int capacity = 8)
        {
            // The pool capacity is fixed at 128; the capacity argument only sizes the playing
            // list.
            m_pool = new ObjPool<SoundChannel>(128);
            m_playingList = new List<SoundChannel>(capacity);
            m_cacheDic = new Dictionary<string, List<SoundChannel>>();
        }

        public virtual bool muted
        {
            get
            {
                return m_muted;
            }
            set
            {
                if (m_muted == value)
                    return;

                this.m_muted = value;

                //设置正在播放的声音的静音状态
                for (int i = 0; i < m_playingList.Count; i++)
                    m_playingList[i].muted = value;
            }
        }


        public virtual float volume
        {
            get { return m_volume; }
            set
            {
                if (m_volume == value)
                    return;

                // The value is clamped to the range 0 to 1; for example, 1.4 becomes 1 and -0.2
                // becomes 0. The equality check above runs before clamping.
                if (value <= 0)
                    value = 0;

                if (value >= 1)
                    value = 1;


                m_volume = value;

                //设置正在播放的声音的音量
                for (int i = 0; i < m_playingList.Count; i++)
                    m_playingList[i].volume = value;

            }
        }

        public virtual SoundChannel Play(string url, bool isSound, int loops, System.Action<object> endCallback, object callbackParam, float startTime, Vector3 location)
        {
            if (string.IsNullOrEmpty(url))
                return null;

            SoundChannel channel = GetChannel(url);
            channel.isSound = isSound;
            channel.location = location;
            channel.loops = loops;
            channel.endCallback = endCallback;
            channel.callbackParam = callbackParam;
            channel.startTime = startTime;
            // Group volume and mute are applied before the url, so a channel that starts playing
            // at once already uses them.
            channel.volume = m_volume;
            channel.muted = m_muted;
            channel.url = url;//如果url不同，会走资源加载

            m_playingList.Add(channel);

            return channel;
        }

        protected virtual SoundChannel GetChannel(string url)
        {
            SoundChannel channel = null;

            List<SoundChannel> cache = null;
            m_cacheDic.TryGetValue(url, out cache);

            //优先取缓存里的第一个
            if (null != cache && cache.Count > 0)
            {
                // The oldest cached channel is taken, and its idle countdown is stopped so that it
                // is not recovered while in use.
                channel = cache[0];
                channel.StopCountdown();
                cache.RemoveAt(0);
            }
            else
            {
                channel = m_pool.GetObj();//这里有两种池，都要有！！！
            }

            return channel;
        }

        /// <summary>
        /// 停止所有声音
        /// </summary>
        public virtual void StopAll()
        {
            // The loop runs backwards because Stop(true) reaches Add2Cache, which removes the
            // channel from m_playingList.
            for (int i = m_playingList.Count - 1; i >= 0; i--)
                m_playingList[i].Stop(true);
        }

        /// <summary>
        /// 停止播放该url的声音
        /// </summary>
        public virtual void Stop(string url)
        {
            for (int i = m_playingList.Count - 1; i >= 0; i--)
                if (m_playingList[i].url == url)
                    m_playingList[i].Stop(true);
        }


        protected internal virtual void Add2Cache(SoundChannel channel)
        {
            // Reset keeps the url, so the channel is filed under the url it last played.
            channel.Reset();

            m_playingList.Remove(channel);

            List<SoundChannel> cache = null;

            m_cacheDic.TryGetValue(channel.url, out cache);

            if (null == cache)
            {
                cache = new List<SoundChannel>();
                m_cacheDic[channel.url] = cache;
            }

            // Each cached channel starts its own idle countdown; GetChannel stops it if the
            // channel is reused first.
            channel.Countdown();
            cache.Add(channel);

        }
        protected internal virtual void Recover(SoundChannel channel)
        {
            List<SoundChannel> cache = null;
            // The channel is removed from its url cache before it is recycled, so GetChannel
            // cannot hand out a pooled channel.
            m_cacheDic.TryGetValue(channel.url, out cache);

            if (null != cache)
                cache.Remove(channel);

            m_pool.RecycleObj(channel);
        }
    }
}

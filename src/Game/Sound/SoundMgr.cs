/*
 * The front end for audio. Music and sound effects each have their own SoundCtrl, so mute, volume
 * and stop-all act on the two groups separately. Channels call back into Add2Cache and Recover
 * here, and their isSound flag routes them to the controller that created them. Init creates the
 * persistent root node that channel GameObjects are parented under, but only in a game
 * environment.
 */
using System;
using UnityEngine;
using UnityBase;
using UnityBase.Res;
using UnityBase.ObjPool;
using static UB;

namespace Game.Sound
{
    public class SoundMgr
    {
        protected internal Transform rootNode;//声音池挂载的节点
        protected SoundCtrl m_soundCtrl;
        protected SoundCtrl m_musicCtrl;

        public SoundMgr()
        {
            // These capacities only size each controller's playing list; both pools hold 128.
            m_musicCtrl = new SoundCtrl(8);
            m_soundCtrl = new SoundCtrl(128);
        }


        public virtual void Init()
        {
            if (ubUtil.isGameEnv)//是游戏环境
            {
                GameObject node = new GameObject();
                node.name = "SoundRootNode";
                rootNode = node.transform;
                GameObject.DontDestroyOnLoad(node);
            }

        }

        /// <summary>
        /// Music can start at startTime; PlaySound always passes 0.
        /// </summary>
        public virtual SoundChannel PlayMusic(string url, int loops = 1, Action<object> endCallback = null, object callbackParam = null, float startTime = 0, Vector3 location = default(Vector3))
        {
            SoundChannel res = m_musicCtrl.Play(url, false, loops, endCallback, callbackParam, startTime, location);
            return res;
        }

        public virtual void StopMusic(object key)
        {
            // key is treated as a url; a key that is not a string is passed on as null.
            m_musicCtrl.Stop(key as string);
        }

        public virtual SoundChannel PlaySound(string url, int loops = 1, Action<object> endCallback = null, object callbackParam = null, Vector3 location = default(Vector3))
        {
            SoundChannel res = m_soundCtrl.Play(url, true, loops, endCallback, callbackParam, 0, location);
            return res;
        }
        public virtual bool muted
        {
            // Reports muted only when both groups are muted. For example, with sound muted and
            // music not, this is false, so TriggerMuted then mutes both groups.
            get { return soundMuted && musicMuted; }
            set
            {
                soundMuted = value;
                musicMuted = value;
            }
        }
        public virtual bool soundMuted
        {
            get { return m_soundCtrl.muted; }
            set { m_soundCtrl.muted = value; }
        }
        public virtual bool musicMuted
        {
            get { return m_musicCtrl.muted; }
            set { m_musicCtrl.muted = value; }
        }
        public virtual void TriggerMuted()
        {
            this.muted = !this.muted;
        }
        public virtual void TriggerSoundMuted()
        {
            this.soundMuted = !this.soundMuted;
        }
        public virtual void TriggerMusicMuted()
        {
            this.musicMuted = !this.musicMuted;
        }
        public float soundVolume
        {
            get { return m_soundCtrl.volume; }
            set { m_soundCtrl.volume = value; }
        }
        public float musicVolume
        {
            get { return m_musicCtrl.volume; }
            set { m_musicCtrl.volume = value; }
        }

        public virtual void StopAll()
        {
            StopAllMusic();
            StopAllSound();
        }
        public virtual void StopAllSound()
        {
            m_soundCtrl.StopAll();
        }
        public virtual void StopAllMusic()
        {
            m_musicCtrl.StopAll();
        }
        protected internal virtual void Add2Cache(SoundChannel channel)
        {
            // isSound was set by the Play call that configured the channel, so the channel returns
            // to the same controller.
            if (channel.isSound)
                m_soundCtrl.Add2Cache(channel);
            else
                m_musicCtrl.Add2Cache(channel);
        }
        protected internal virtual void Recover(SoundChannel channel)
        {
            if (channel.isSound)
                m_soundCtrl.Recover(channel);
            else
                m_musicCtrl.Recover(channel);

        }
    }
}

/*
 * Wraps one Unity AudioSource as a playable channel whose settings are read and written through
 * properties. The AudioSource is held in an internal field that is assigned from outside the
 * class. The playback methods and the url and location setters do nothing when that field is null,
 * while the other properties read or write through it directly. PlayAudio loads a clip from
 * Resources, stores the completion callback, resets the play count and sets the loop flag from the
 * clamped loop count, but it does not start sound; Play does that. Stop marks the channel as
 * finished by setting playedCount to loops and detaches the clip.
 */
using SceneBase.Util;
using System;
using UnityEngine;

namespace Game.Sound
{
    /// <summary>
    /// A channel starts with loops 1, playedCount 0 and no callback until PlayAudio supplies one.
    /// </summary>
    public class SoundChannel
    {
        public const string empty_flag = "empty";
        /// <summary>
        /// The Lua binding registers its own literal 60 rather than reading this constant, so a
        /// change here must be repeated there.
        /// </summary>
        public const double max_waited = 60;

        /// <summary>
        /// 当前有播放的声音对象.
        /// </summary>
        internal AudioSource _audioSource;
        /// <summary>
        /// 播放声音的回调.
        /// </summary>
        private Action<SoundChannel> onComplete;
        /// <summary>
        /// 播放次数.
        /// </summary>
        private int _loops = 1;


        /// <summary>
        /// Any value below 1 is stored as 1, so loops is always at least 1: setting 0 or -3 gives
        /// 1, and setting 4 gives 4.
        /// </summary>
        public int loops
        {
            get
            {
                return this._loops;
            }
            set
            {
                if (value < 1)
                {
                    this._loops = 1;
                    return;
                }
                this._loops = value;
            }
        }

        /// <summary>
        /// Only this class writes it: PlayAudio sets it to 0 and Stop sets it equal to loops.
        /// </summary>
        public int playedCount
        {
            get;
            private set;
        }

        /// <summary>
        /// 声道长短
        /// </summary>
        public float length
        {
            // Requires a clip on the source; after ResetData or Stop the clip is null.
            get
            {
                return this._audioSource.clip.length;
            }
        }

        /// <summary>
        /// muted, volume, isPlaying and pos pass straight through to the AudioSource with no null
        /// check on it.
        /// </summary>
        public bool muted
        {
            get
            {
                return this._audioSource.mute;
            }
            set
            {
                this._audioSource.mute = value;
                return;
            }
        }

        /// <summary>
        /// 声音大小
        /// </summary>
        public float volume
        {
            get
            {
                return this._audioSource.volume;
            }
            set
            {
                this._audioSource.volume = value;
                return;
            }
        }

        public bool isPlaying
        {
            get
            {
                return this._audioSource.isPlaying;
            }
        }

        /// <summary>
        /// Playback position in seconds, taken from the AudioSource time value.
        /// </summary>
        public float pos
        {
            get
            {
                return this._audioSource.time;
            }
            set
            {
                this._audioSource.time = value;
            }
        }

        /// <summary>
        /// Reading returns the clip's asset name, not the path used when setting it; for example,
        /// setting "sfx/click" later reads back as "click".
        /// </summary>
        public String url
        {
            get
            {
                return this._audioSource.clip.name;
            }
            set
            {
                var _clip = Resources.Load<AudioClip>(value);
                // If the path does not load or there is no source, the current clip is kept
                // unchanged.
                if (_clip != null && this._audioSource != null)
                {
                    this._audioSource.clip = _clip;
                    return;
                }
            }
        }

        /// <summary>
        /// Write-only: moves the transform of the GameObject that holds the source.
        /// </summary>
        public Vector3 location
        {
            set
            {
                if (this._audioSource != null)
                {
                    this._audioSource.transform.position = value;
                }
            }
        }

        /// <summary>
        /// 开始播放.
        /// </summary>
        public void Play()
        {
            if (this._audioSource != null)
            {
                // Play is skipped when the source component or its GameObject is inactive, so a
                // call on a disabled channel is ignored without any error.
                if (this._audioSource.isActiveAndEnabled && this._audioSource.enabled)
                {
                    this._audioSource.Play();
                }
            }
        }

        /// <summary>
        /// 暂停播放.
        /// </summary>
        public void Pause()
        {
            if (this._audioSource != null)
            {
                // Pause only acts while sound is playing; calling it on a stopped channel has no
                // effect.
                if (this._audioSource.isPlaying)
                {
                    this._audioSource.Pause();
                }
            }
        }

        /// <summary>
        /// 停止播放.
        /// </summary>
        /// <param name="disposeNow"></param>
        public void Stop(bool disposeNow = true)
        {
            if (this._audioSource != null)
            {
                // Setting playedCount to loops marks every requested play as used up before the
                // clip is detached.
                this.playedCount = this.loops;
                this._audioSource.Stop();
                this.ResetData();
                // With the default disposeNow of true only the clip is cleared; passing false also
                // rewinds the source time to 0.
                if (!disposeNow)
                {
                    this.Reset();
                }
            }
        }

        public void Reset()
        {
            if (this._audioSource != null)
            {
                this._audioSource.time = 0.0f;
            }
        }

        /// <summary>
        /// Detaches the clip so the channel holds no audio; length and url need a clip again before
        /// they can be read.
        /// </summary>
        public void ResetData()
        {
            if (this._audioSource != null)
            {
                this._audioSource.clip = null;
            }
        }

        /// <summary>
        /// Only the stored callback is cleared; playback and the clip are left as they are.
        /// </summary>
        public void GiveUp()
        {
            this.onComplete = null;
        }

        /// <summary>
        /// 播放声音文件.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="onComplete"></param>
        /// <param name="loops"></param>
        internal void PlayAudio(String name, Action<SoundChannel> onComplete, int loops)
        {
            // The clip is loaded before any state changes, so a missing clip or source leaves the
            // callback, loops and playedCount from the previous use.
            var _clip = Resources.Load<AudioClip>(name);
            if (_clip != null && this._audioSource != null)
            {
                this.onComplete = onComplete;
                this.playedCount = 0;
                this._audioSource.clip = _clip;
                // Assigned through the setter, so a loops of 0 becomes 1 before the loop flag is
                // chosen.
                this.loops = loops;
                // A count of 1 uses a non-looping source; any larger count, for example 3, turns
                // on AudioSource looping. The clip is not started here, so Play must follow.
                if (this._loops == 1)
                {
                    this._audioSource.loop = false;
                }
                else
                {
                    this._audioSource.loop = true;
                }
            }
        }
    }
}

/*
 * Runs a set of timers each time DoUpdate is called, keyed either by their callback or by a
 * running number. Timers live in a dictionary and in a key list sorted by priority, which sets the
 * order they fire in. Removal is deferred through a cleared-key list so the list is never
 * shortened while it is walked. Time comes from Time.time or from this controller's own count of
 * DoUpdate calls.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityBase.Event;

namespace UnityBase.Timer {
	public class TimerCtrl {
		protected Dictionary<object,TimerHandler> _handlerDic = new Dictionary<object,TimerHandler>();
		/// <summary>
		/// Keys in firing order by ascending priority; equal priorities keep the order they were
		/// added in.
		/// </summary>
		protected List<object> _hanlerList = new List<object>();
		/// <summary>
		/// Keys cleared but not yet removed; purged at the start and at the end of DoUpdate.
		/// </summary>
		protected List<object> _clearedKeys = new List<object>();

		protected float _currTimer;
		protected int _currFrame;
		protected int _count;
		protected uint _index;

		protected TimerHandler tempHandler;
		protected object tempKey;
		protected float _efT;
		protected OnTimerEvent _method;
		protected object _args;

		public void StartUpdate(){
			_isRun = true;
		}

		public void StopUpdate(){
			_isRun = false;
		}

		protected bool _isRun;

		public int count {
			get {
				return _count;
			}
		}

		public void DoUpdate() {
			// Removes timers cleared between updates before any timer runs.
			DoClearHandler();

			_currFrame++;
			_currTimer = Time.time;

			for (int i = 0; i < _hanlerList.Count; i++) {
				tempKey = _hanlerList[i];

				// listIndex caches the position so a later removal can skip a search.
				tempHandler = _handlerDic[tempKey];
				tempHandler.listIndex = i;

				// While stopped, only forceRun timers fire.
				if (!_isRun && !tempHandler.forceRun) {
					continue;
				}
				if (tempHandler.isDisposed || tempHandler.isParsed) {
					continue;
				}

				_efT = GetCurTime(tempHandler.userFrame);
				if (_efT >= tempHandler.exeTime) {
					_method = tempHandler.method;
					_args = tempHandler.args;

					if (tempHandler.repeat) {
						//循环timer，考虑性能，在外层缓存数据
						while (_efT >= tempHandler.exeTime && _handlerDic.ContainsKey(tempKey) && tempHandler.repeat && !tempHandler.isDisposed && !tempHandler.isParsed) {
							tempHandler.exeTime += tempHandler.delay;
							_method(tempHandler,_args);
							// A zero or negative delay would never move exeTime past the current
							// time, so such a timer fires once per update.
							if (tempHandler.delay <= 0) {
								break;
							}
						}
					} else {
						//删除不重复的timer
						ClearTimer(tempKey);
						// The method was captured before ClearTimer nulled it. Because clearing
						// comes first, a callback that re-creates the same key revives the
						// handler, and the handler is then not removed.
						_method(tempHandler,_args);
					}
				}
			}

			// Removes timers cleared by callbacks during this pass.
			DoClearHandler();
		}
		
		public virtual float GetCurTime(bool useFrame) {
			return useFrame?_currFrame:_currTimer;
		}

		public object Create(bool useFrame, bool repeat, float frequence, OnTimerEvent method, object args = null, float delay = 0f, bool cover = true, bool forceRun = false, int priority = 0) {
			object key;
			TimerHandler handler = null;
			// With cover, the callback is the key, so a second Create with the same method reuses
			// and reschedules that timer. Otherwise each call gets a new numeric key.
			if (cover) {
				key = method;
				_handlerDic.TryGetValue(key,out handler);
			} else {
				key = _index++;
			}

			// Without this, time-based timers created before the first update would be scheduled
			// from zero.
			if (_currTimer <= 0) {
				_currTimer = Time.time;
			}

			// 如果已经存在结果需要改为未删除
			if (handler == null) {
				handler = UB.objPool.GetObj<TimerHandler>();
				_handlerDic[key] = handler;
				handler.listIndex = -1;
				AddHandleToList(key,priority,true);
				_count++;
			} else if (handler.priority != priority) {
				AddHandleToList(key,priority,false);
			}

			handler.userFrame = useFrame;
			handler.repeat = repeat;
			handler.delay = frequence;
			handler.method = method;
			handler.args = args;

			// At time 10 with frequence 2 and delay 0.5, the timer first fires at 12.5 and then
			// every 2. A frame timer with frequence 0 created at frame 100 fires on the next
			// update, since the count is raised before the check.
			handler.exeTime = frequence + GetCurTime(useFrame) + delay;
			handler.forceRun = forceRun;
			handler.priority = priority;

			handler.Reset();

			return key;
		}

		protected virtual void AddHandleToList(object key, int priority, bool isNew){
			int currIndex = -1, newIndex = -1;

			// Scans from the end for the last other key whose priority is at or below the new one.
			// With list priorities 0, 5, 10 and new priority 5, the key goes to index 2.
			for (int i = _hanlerList.Count-1; i >= 0; --i) {
				object handler = _hanlerList[i];
				if (Equals(handler, key)) {
					currIndex = i;
				} else if (newIndex < 0 && priority >= _handlerDic[handler].priority) {
					newIndex = i+1;
				}
				if (newIndex >= 0 && (isNew || currIndex >= 0)) {
					break;
				}
			}

			if (newIndex < 0) {
				newIndex = 0;
			}
			if (newIndex == currIndex) {
				return;
			}

			// When moving later, the key is inserted first. Removing the old, earlier entry then
			// shifts it back one place to sit right after its predecessor.
			if (newIndex > currIndex) {
				_hanlerList.Insert(newIndex, key);
				if (!isNew && currIndex >= 0) {
					_hanlerList.RemoveAt(currIndex);
				}
			} else {
				if (!isNew && currIndex >= 0) {
					_hanlerList.RemoveAt(currIndex);
				}
				_hanlerList.Insert(newIndex, key);
			}
		}

		public void ClearTimer(object key) {
			TimerHandler t = null;
			_handlerDic.TryGetValue(key,out t);
			// Unknown keys are ignored.
			if (t == null) {
				return;
			}
			// The handler stays in the dictionary, marked disposed, until DoClearHandler runs; a
			// Create with the same key before then revives it.
			t.Clear();
			_clearedKeys.Add(key);
			_count--;
		}

		public void ClearTimerFunc(OnTimerEvent method){
			ClearTimer(method);
		}

		protected virtual void DoClearHandler() {
			object key;
			TimerHandler t;
			for (int i = 0, n = _clearedKeys.Count; i < n; ++i) {
				key = _clearedKeys[i];
				if (key != null) {
					t = null;
					_handlerDic.TryGetValue(key,out t);
					// Skipped when Create has revived the handler since it was cleared.
					if (t != null && t.isDisposed) {
						_handlerDic.Remove(key);

						// The cached index is only a hint; it is checked and replaced by a search
						// when stale.
						if (t.listIndex < 0 || t.listIndex >= _hanlerList.Count || _hanlerList[t.listIndex] != key) {
							t.listIndex = _hanlerList.IndexOf(key);
						}
						_hanlerList.RemoveAt(t.listIndex);
						t.Dispose();
					}
				}
			}
			_clearedKeys.Clear();
		}

		public virtual void ParseTimer(object key,bool parse){
			TimerHandler t;
			_handlerDic.TryGetValue(key,out t);
			// Calls that would not change the state do nothing.
			if (t == null || t.isDisposed || parse == t.isParsed) {
				return;
			}
			if (parse) {
				t.parseStartTime = GetCurTime(t.userFrame);
			} else {
				// The time spent held is added to exeTime: held at 10 and released at 15, an
				// exeTime of 12 becomes 17.
				t.exeTime += GetCurTime(t.userFrame) - t.parseStartTime;
				t.parseStartTime = -1f;
			}
		}

		public virtual void ParseTimerFunc(OnTimerEvent method, bool parse){
			ParseTimer(method, parse);
		}
	}
}

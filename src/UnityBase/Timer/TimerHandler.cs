/*
 * Pooled state for one timer. A parseStartTime of -1 means not held. Clear marks the handler
 * disposed and drops its callback and arguments, and Reset undoes that when Create reuses the
 * handler.
 */
using UnityEngine;
using UnityBase.ObjPool;
using UnityBase.Event;

namespace UnityBase.Timer {
	public class TimerHandler : RecyclableObj {
		public float delay;
		public int listIndex = -1;
		public bool repeat;
		public bool userFrame;
		public float exeTime;

		public OnTimerEvent method;
		public object args;

		public bool forceRun;
		public int priority;

		public float parseStartTime = -1;

		protected bool m_isDisposed;
		public virtual bool isDisposed {
			get {
				return m_isDisposed;
			}
		}

		public virtual bool isParsed {
			get {
				return parseStartTime >= 0;
			}
		}

		public virtual void Reset() {
			m_isDisposed = false;
			this.parseStartTime = -1;
		}

		public void Clear() {
			m_isDisposed = true;
			listIndex = -1;
			method = null;
			args = null;
			this.parseStartTime = -1;
		}
	}
}

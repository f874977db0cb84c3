/*
 * Scene object that owns three TimerCtrl instances and drives them from Unity's Update,
 * FixedUpdate and LateUpdate callbacks. Each family of Do methods creates a timer on one
 * controller, choosing seconds or frames and one-shot or repeating. The key returned, which is the
 * callback itself when cover is true, is what the matching Clear and Parse methods take. Start,
 * stop, clear and parse calls without a phase in their name apply to all three controllers.
 */
using UnityEngine;
using UnityBase.Event;
using UnityEngine.SceneManagement;

namespace UnityBase.Timer {
	public class TimerMgr : MonoBehaviour {
		protected TimerCtrl updateCtrl = new TimerCtrl();
		protected TimerCtrl fixedUpdateCtrl = new TimerCtrl();
		protected TimerCtrl laterUpdateCtrl = new TimerCtrl();

		protected static TimerMgr m_instance;
		public static TimerMgr instance{
			get { return m_instance; }
		}

		public static void TryCreateTimerMgr(){
			// Reuses a TimerMgr already in the scene, otherwise creates a GameObject carrying one.
			// Until this is called, instance is null.
			m_instance = GameObject.FindObjectOfType<TimerMgr>();
			if (m_instance != null) {
				return;
			}
			m_instance = new GameObject("TimerMgr").AddComponent<TimerMgr>();
		}
		
		public void Init() {
			if (UB.ubUtil.isGameEnv) {
				// Keeps the timers running across scene loads when the game environment flag is
				// set.
				DontDestroyOnLoad(this.gameObject);
			}
		}

		public virtual void StartUpdate(){
			// Stopping only halts timers without forceRun; those keep firing.
			updateCtrl.StartUpdate();
			laterUpdateCtrl.StartUpdate();
			fixedUpdateCtrl.StartUpdate();
		}

		public virtual void StopUpdate(){
			updateCtrl.StopUpdate();
			fixedUpdateCtrl.StopUpdate();
			laterUpdateCtrl.StopUpdate();
		}

		public virtual void ClearTimer(object key) {
			// A key absent from a controller is ignored there, so a key can be cleared without
			// knowing its phase. Numeric keys are counted per controller, so one number can match
			// a timer in more than one of them.
			ClearUpdateTimer(key);
			ClearFixedTimer(key);
			ClearLateTimer(key);
		}

		public virtual void ParseTimer(object key,bool parse){
			ParseUpdateTimer(key,parse);
			ParseFixedTimer(key,parse);
			ParseLateTimer(key, parse);
		}

		//-----Update-----
		public float time{
			// Scaled game time; read during FixedUpdate, Unity returns the fixed-step time
			// instead.
			get{ return Time.time; }
		}

		public float deltaTime{
			get{ return Time.deltaTime; }
		}

		public float realtimeSinceStartup{
			// Real time since startup, not affected by the time scale.
			get{ return Time.realtimeSinceStartup; }
		}

		public float unscaledDeltaTime{
			get{ return Time.unscaledDeltaTime; }
		}

		protected virtual void Update() {
			// Seconds timers here read Time.time, and frame timers count calls to this method.
			updateCtrl.DoUpdate();
		}
		
		public virtual object DoOnce(float frequence, OnTimerEvent method, object args = null, float delay = 0f, bool cover = true, bool forceRun = false, int priority = 0) {
			// Fires once, frequence plus delay seconds from now.
			return updateCtrl.Create(false, false, frequence, method, args, delay, cover, forceRun, priority);
		}
		
		public virtual object DoLoop(float frequence, OnTimerEvent method, object args = null, float delay = 0f, bool cover = true, bool forceRun = false, int priority = 0) {
			// Repeats every frequence seconds after a first wait of frequence plus delay.
			return updateCtrl.Create(false, true, frequence, method, args, delay, cover, forceRun, priority);
		}
		
		public virtual object DoFrameOnce(float frequence, OnTimerEvent method, object args = null, float delay = 0f, bool cover = true, bool forceRun = false, int priority = 0) {
			// Frames are counted by this controller, so frequence 3 with no delay fires on the
			// third Update after creation.
			return updateCtrl.Create(true, false, frequence, method, args, delay, cover, forceRun, priority);
		}
		
		public virtual object DoFrameNext(OnTimerEvent method, object args = null, float delay = 0f, bool cover = true, bool forceRun = false, int priority = 0) {
			// With frequence 0 the timer fires on the next Update pass of this component.
			return updateCtrl.Create(true, false, 0, method, args, delay, cover, forceRun, priority);
		}
		
		public virtual object DoFrameLoop(float frequence, OnTimerEvent method, object args = null, float delay = 0f, bool cover = true, bool forceRun = false, int priority = 0) {
			// Repeats every frequence frames; a value of 0 or less fires once per Update.
			return updateCtrl.Create(true, true, frequence, method, args, delay, cover, forceRun, priority);
		}
		
		public virtual void ClearUpdateTimer(object key) {
			updateCtrl.ClearTimer(key);
		}
		
		public virtual void ClearUpdateTimer(OnTimerEvent method) {
			// Finds only timers created with cover, whose key is the callback. Delegates with the
			// same target and method compare equal, so a fresh delegate still matches.
			updateCtrl.ClearTimer(method);
		}
		
		public virtual void ClearUpdateTimerFunc(OnTimerEvent method){
			// Same lookup as the overload above.
			updateCtrl.ClearTimer(method);
		}

		public virtual void ParseUpdateTimer(object key,bool parse){
			// True holds the timer; false releases it and shifts its next firing by the time it
			// was held.
			updateCtrl.ParseTimer(key,parse);
		}

		public virtual void ParseUpdateTimer(OnTimerEvent method,bool parse){
			updateCtrl.ParseTimer(method,parse);
		}

		public virtual void ParseUpdateTimerFunc(OnTimerEvent method, bool parse){
			updateCtrl.ParseTimer(method, parse);
		}

		//-------FixedUpdate------
		protected virtual void FixedUpdate() {
			// Time.time read here is the fixed-step time, and frame timers on this controller
			// count physics steps rather than rendered frames.
			fixedUpdateCtrl.DoUpdate();
		}
		
		public virtual object DoFixedOnce(float frequence, OnTimerEvent method, object args = null, float delay = 0f, bool cover = true, bool forceRun = false, int priority = 0) {
			return fixedUpdateCtrl.Create(false, false, frequence, method, args, delay, cover, forceRun, priority);
		}
		
		public virtual object DoFixedLoop(float frequence, OnTimerEvent method, object args = null, float delay = 0f, bool cover = true, bool forceRun = false, int priority = 0) {
			return fixedUpdateCtrl.Create(false, true, frequence, method, args, delay, cover, forceRun, priority);
		}
		
		public virtual object DoFixedFrameOnce(float frequence, OnTimerEvent method, object args = null, float delay = 0f, bool cover = true, bool forceRun = false, int priority = 0) {
			return fixedUpdateCtrl.Create(true, false, frequence, method, args, delay, cover, forceRun, priority);
		}
		
		public virtual object DoFixedFrameNext(OnTimerEvent method, object args = null, float delay = 0f, bool cover = true, bool forceRun = false, int priority = 0) {
			// Fires on the next physics step.
			return fixedUpdateCtrl.Create(true, false, 0, method, args, delay, cover, forceRun, priority);
		}
		
		public virtual object DoFixedFrameLoop(float frequence, OnTimerEvent method, object args = null, float delay = 0f, bool cover = true, bool forceRun = false, int priority = 0) {
			return fixedUpdateCtrl.Create(true, true, frequence, method, args, delay, cover, forceRun, priority);
		}
		
		public virtual void ClearFixedTimer(object key) {
			fixedUpdateCtrl.ClearTimer(key);
		}
		
		public virtual void ClearFixedTimer(OnTimerEvent method) {
			fixedUpdateCtrl.ClearTimer(method);
		}
		
		public virtual void ClearFixedTimerFunc(OnTimerEvent method){
			fixedUpdateCtrl.ClearTimer(method);
		}

		public virtual void ParseFixedTimer(object key,bool parse){
			fixedUpdateCtrl.ParseTimer(key,parse);
		}

		public virtual void ParseFixedTimer(OnTimerEvent method,bool parse){
			fixedUpdateCtrl.ParseTimer(method,parse);
		}

		public virtual void ParseFixedTimerFunc(OnTimerEvent method, bool parse){
			fixedUpdateCtrl.ParseTimer(method, parse);
		}

		//-------LateUpdate------
		protected virtual void LateUpdate() {
			// Runs after every Update callback of the frame.
			laterUpdateCtrl.DoUpdate();
		}
		
		public virtual object DoLateOnce(float frequence, OnTimerEvent method, object args = null, float delay = 0f, bool cover = true, bool forceRun = false, int priority = 0) {
			return laterUpdateCtrl.Create(false, false, frequence, method, args, delay, cover, forceRun, priority);
		}
		
		public virtual object DoLateLoop(float frequence, OnTimerEvent method, object args = null, float delay = 0f, bool cover = true, bool forceRun = false, int priority = 0) {
			return laterUpdateCtrl.Create(false, true, frequence, method, args, delay, cover, forceRun, priority);
		}
		
		public virtual object DoLateFrameOnce(float frequence, OnTimerEvent method, object args = null, float delay = 0f, bool cover = true, bool forceRun = false, int priority = 0) {
			return laterUpdateCtrl.Create(true, false, frequence, method, args, delay, cover, forceRun, priority);
		}
		
		public virtual object DoLateFrameNext(OnTimerEvent method, object args = null, float delay = 0f, bool cover = true, bool forceRun = false, int priority = 0) {
			// Fires on the next LateUpdate pass, which falls in the same frame when the timer is
			// created earlier in that frame.
			return laterUpdateCtrl.Create(true, false, 0, method, args, delay, cover, forceRun, priority);
		}
		
		public virtual object DoLateFrameLoop(float frequence, OnTimerEvent method, object args = null, float delay = 0f, bool cover = true, bool forceRun = false, int priority = 0) {
			return laterUpdateCtrl.Create(true, true, frequence, method, args, delay, cover, forceRun, priority);
		}
		
		public virtual void ClearLateTimer(object key) {
			laterUpdateCtrl.ClearTimer(key);
		}
		
		public virtual void ClearLateTimer(OnTimerEvent method) {
			laterUpdateCtrl.ClearTimer(method);
		}
		
		public virtual void ClearLateTimerFunc(OnTimerEvent method){
			laterUpdateCtrl.ClearTimer(method);
		}

		public virtual void ParseLateTimer(object key,bool parse){
			laterUpdateCtrl.ParseTimer(key,parse);
		}

		public virtual void ParseLateTimer(OnTimerEvent method,bool parse){
			laterUpdateCtrl.ParseTimer(method,parse);
		}

		public virtual void ParseLateTimerFunc(OnTimerEvent method, bool parse){
			laterUpdateCtrl.ParseTimer(method, parse);
		}
		
		//-------------------------
		public virtual int scenePriority { get; set; } = 10000;
		public virtual int sceneLatePriority { get; set; } = 50000;
	}
}

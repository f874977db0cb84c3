/*
 * Starts the game on Awake by running setup calls, then preloading three Lua folders one after
 * another, each in the previous one's callback, before Lua initialisation. Separately, it waits
 * two seconds before setting quality from the camera's score and logging in.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

//游戏启动器
public class GameStart : MonoBehaviour {
 private GameObject cameraGObj;
 void Awake() {
  //实例化启动相关的一些功能性单例
  GI.InstMgrs();
  //初始化启动相关的一些功能性单例
  GI.Init();
  GI.timerMgr.StartUpdate();
  DoGameInit();

  // This is assigned after the coroutine starts, but the coroutine reads it only after its
  // two-second wait.
  cameraGObj = GameObject.FindGameObjectWithTag("UICamera");
 }

 public void DoGameInit() {
  //预加载lua通用模块
  GI.resMgr.PreLoadFolder("lua/ToLua", true, () => {
   //预加载lua常规模块
   GI.resMgr.PreLoadFolder("lua/lua1", true, () => {
    //预加载剩余lua模块
    GI.resMgr.PreLoadFolder("lua/lua2", true, OnLuaLoaded);
   });
  });
  StartCoroutine(CheckGameQuality());
 }

 IEnumerator CheckGameQuality() {
  yield return new WaitForSeconds(2);//延期2秒执行
  GameQualitySetting.Init(cameraGObj.GetComponent<Performance>().Score);
  MonoSingleton<PlatformSDK>.instance.Login();
 }

 //lua加载完成
 private void OnLuaLoaded() {
  GI.luaMgr.DoLuaInit();
 }

 /// <summary>
 /// Focus, pause and quit are forwarded as events 5, 4 and 6; quit has no payload.
 /// </summary>
 void OnApplicationFocus(bool focus) {
  GI.evtMgr.Event(5, focus);
 }

 void OnApplicationPause(bool pause) {
  GI.evtMgr.Event(4, pause);
 }

 void OnApplicationQuit() {
  GI.evtMgr.Event(6, null);
 }
}

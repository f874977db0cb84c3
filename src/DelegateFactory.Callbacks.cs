using UnityEngine;
using System;
using System.Collections.Generic;
using LuaInterface;

using System.Runtime.CompilerServices;
#if UNITY_5
using UnityEngine.Profiling;
#endif

public partial class DelegateFactory
{
	public DG.Tweening.TweenCallback<int> DG_Tweening_TweenCallback_int(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(int param0)
			{
			};
		}
		
		if(!flag)
		{
			DG_Tweening_TweenCallback_int_Event target = new DG_Tweening_TweenCallback_int_Event(func);
			DG.Tweening.TweenCallback<int> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			DG_Tweening_TweenCallback_int_Event target = new DG_Tweening_TweenCallback_int_Event(func,self);
			DG.Tweening.TweenCallback<int> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	[UnityEngine.Scripting.Preserve]

	bool Check_DG_Tweening_TweenCallback_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback<int>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_DG_Tweening_TweenCallback_int(IntPtr L, DG.Tweening.TweenCallback<int> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	public UnityEngine.RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(UnityEngine.RectTransform param0)
			{
			};
		}
		
		if(!flag)
		{
			UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
			UnityEngine.RectTransform.ReapplyDrivenProperties result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func,self);
			UnityEngine.RectTransform.ReapplyDrivenProperties result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	[UnityEngine.Scripting.Preserve]

	bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, UnityEngine.RectTransform.ReapplyDrivenProperties o)
	{
		ToLua.Push(L, o as Delegate);
	}

	public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(UnityEngine.Camera param0)
			{
			};
		}
		
		if(!flag)
		{
			UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func);
			UnityEngine.Camera.CameraCallback result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func,self);
			UnityEngine.Camera.CameraCallback result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	[UnityEngine.Scripting.Preserve]

	bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityEngine_Camera_CameraCallback(IntPtr L, UnityEngine.Camera.CameraCallback o)
	{
		ToLua.Push(L, o as Delegate);
	}

	public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.String param0, System.Boolean param1, System.String param2)
			{
			};
		}
		
		if(!flag)
		{
			UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
			UnityEngine.Application.AdvertisingIdentifierCallback result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func,self);
			UnityEngine.Application.AdvertisingIdentifierCallback result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	[UnityEngine.Scripting.Preserve]

	bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o)
	{
		ToLua.Push(L, o as Delegate);
	}

	public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate()
			{
			};
		}
		
		if(!flag)
		{
			UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func);
			UnityEngine.Application.LowMemoryCallback result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func,self);
			UnityEngine.Application.LowMemoryCallback result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	[UnityEngine.Scripting.Preserve]

	bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, UnityEngine.Application.LowMemoryCallback o)
	{
		ToLua.Push(L, o as Delegate);
	}

	public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.String param0, System.String param1, UnityEngine.LogType param2)
			{
			};
		}
		
		if(!flag)
		{
			UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func);
			UnityEngine.Application.LogCallback result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func,self);
			UnityEngine.Application.LogCallback result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	[UnityEngine.Scripting.Preserve]

	bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityEngine_Application_LogCallback(IntPtr L, UnityEngine.Application.LogCallback o)
	{
		ToLua.Push(L, o as Delegate);
	}

	public System.Action<System.Boolean> System_Action_bool(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.Boolean param0)
			{
			};
		}
		
		if(!flag)
		{
			System_Action_bool_Event target = new System_Action_bool_Event(func);
			System.Action<System.Boolean> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			System_Action_bool_Event target = new System_Action_bool_Event(func,self);
			System.Action<System.Boolean> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	[UnityEngine.Scripting.Preserve]

	bool Check_System_Action_bool(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<System.Boolean>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_System_Action_bool(IntPtr L, System.Action<System.Boolean> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	public System.Action<System.String> System_Action_string(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.String param0)
			{
			};
		}
		
		if(!flag)
		{
			System_Action_string_Event target = new System_Action_string_Event(func);
			System.Action<System.String> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			System_Action_string_Event target = new System_Action_string_Event(func,self);
			System.Action<System.String> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	[UnityEngine.Scripting.Preserve]

	bool Check_System_Action_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<System.String>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_System_Action_string(IntPtr L, System.Action<System.String> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	public System.Func<System.Boolean> System_Func_bool(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate()
			{
				return default(System.Boolean);
			};
		}
		
		if(!flag)
		{
			System_Func_bool_Event target = new System_Func_bool_Event(func);
			System.Func<System.Boolean> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			System_Func_bool_Event target = new System_Func_bool_Event(func,self);
			System.Func<System.Boolean> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	[UnityEngine.Scripting.Preserve]

	bool Check_System_Func_bool(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Func<System.Boolean>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_System_Func_bool(IntPtr L, System.Func<System.Boolean> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.Single[] param0)
			{
			};
		}
		
		if(!flag)
		{
			UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func);
			UnityEngine.AudioClip.PCMReaderCallback result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func,self);
			UnityEngine.AudioClip.PCMReaderCallback result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	[UnityEngine.Scripting.Preserve]

	bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o)
	{
		ToLua.Push(L, o as Delegate);
	}

	public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.Int32 param0)
			{
			};
		}
		
		if(!flag)
		{
			UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
			UnityEngine.AudioClip.PCMSetPositionCallback result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func,self);
			UnityEngine.AudioClip.PCMSetPositionCallback result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	[UnityEngine.Scripting.Preserve]

	bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o)
	{
		ToLua.Push(L, o as Delegate);
	}

	public System.Action<UnityEngine.AsyncOperation> System_Action_UnityEngine_AsyncOperation(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(UnityEngine.AsyncOperation param0)
			{
			};
		}
		
		if(!flag)
		{
			System_Action_UnityEngine_AsyncOperation_Event target = new System_Action_UnityEngine_AsyncOperation_Event(func);
			System.Action<UnityEngine.AsyncOperation> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			System_Action_UnityEngine_AsyncOperation_Event target = new System_Action_UnityEngine_AsyncOperation_Event(func,self);
			System.Action<UnityEngine.AsyncOperation> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	[UnityEngine.Scripting.Preserve]

	bool Check_System_Action_UnityEngine_AsyncOperation(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.AsyncOperation>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_System_Action_UnityEngine_AsyncOperation(IntPtr L, System.Action<UnityEngine.AsyncOperation> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	public UnityBase.Event.EvtCallback UnityBase_Event_EvtCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.Object param0, System.Object param1)
			{
			};
		}
		
		if(!flag)
		{
			UnityBase_Event_EvtCallback_Event target = new UnityBase_Event_EvtCallback_Event(func);
			UnityBase.Event.EvtCallback result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityBase_Event_EvtCallback_Event target = new UnityBase_Event_EvtCallback_Event(func,self);
			UnityBase.Event.EvtCallback result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	[UnityEngine.Scripting.Preserve]

	bool Check_UnityBase_Event_EvtCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityBase.Event.EvtCallback), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityBase_Event_EvtCallback(IntPtr L, UnityBase.Event.EvtCallback o)
	{
		ToLua.Push(L, o as Delegate);
	}

	public UnityBase.Res.OnBatchLoading UnityBase_Res_OnBatchLoading(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.UInt64 param0, System.Single param1, System.Int32 param2, System.Int32 param3)
			{
			};
		}
		
		if(!flag)
		{
			UnityBase_Res_OnBatchLoading_Event target = new UnityBase_Res_OnBatchLoading_Event(func);
			UnityBase.Res.OnBatchLoading result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityBase_Res_OnBatchLoading_Event target = new UnityBase_Res_OnBatchLoading_Event(func,self);
			UnityBase.Res.OnBatchLoading result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	[UnityEngine.Scripting.Preserve]

	bool Check_UnityBase_Res_OnBatchLoading(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityBase.Res.OnBatchLoading), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityBase_Res_OnBatchLoading(IntPtr L, UnityBase.Res.OnBatchLoading o)
	{
		ToLua.Push(L, o as Delegate);
	}

	public UnityBase.Res.OnResLoadEnd UnityBase_Res_OnResLoadEnd(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(UnityBase.Res.ResData param0)
			{
			};
		}
		
		if(!flag)
		{
			UnityBase_Res_OnResLoadEnd_Event target = new UnityBase_Res_OnResLoadEnd_Event(func);
			UnityBase.Res.OnResLoadEnd result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityBase_Res_OnResLoadEnd_Event target = new UnityBase_Res_OnResLoadEnd_Event(func,self);
			UnityBase.Res.OnResLoadEnd result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	[UnityEngine.Scripting.Preserve]

	bool Check_UnityBase_Res_OnResLoadEnd(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityBase.Res.OnResLoadEnd), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityBase_Res_OnResLoadEnd(IntPtr L, UnityBase.Res.OnResLoadEnd o)
	{
		ToLua.Push(L, o as Delegate);
	}

	public UnityBase.Res.OnResLoading UnityBase_Res_OnResLoading(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(UnityBase.Res.ResData param0, System.UInt64 param1, System.Single param2)
			{
			};
		}
		
		if(!flag)
		{
			UnityBase_Res_OnResLoading_Event target = new UnityBase_Res_OnResLoading_Event(func);
			UnityBase.Res.OnResLoading result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			UnityBase_Res_OnResLoading_Event target = new UnityBase_Res_OnResLoading_Event(func,self);
			UnityBase.Res.OnResLoading result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	[UnityEngine.Scripting.Preserve]

	bool Check_UnityBase_Res_OnResLoading(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityBase.Res.OnResLoading), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_UnityBase_Res_OnResLoading(IntPtr L, UnityBase.Res.OnResLoading o)
	{
		ToLua.Push(L, o as Delegate);
	}

	public BulletHitCallback BulletHitCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.Collections.Generic.List<System.Int64> param0)
			{
			};
		}
		
		if(!flag)
		{
			BulletHitCallback_Event target = new BulletHitCallback_Event(func);
			BulletHitCallback result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			BulletHitCallback_Event target = new BulletHitCallback_Event(func,self);
			BulletHitCallback result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	[UnityEngine.Scripting.Preserve]

	bool Check_BulletHitCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(BulletHitCallback), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_BulletHitCallback(IntPtr L, BulletHitCallback o)
	{
		ToLua.Push(L, o as Delegate);
	}

	public Game.Comp.MoveEndCallBack Game_Comp_MoveEndCallBack(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.Int64 param0, System.Boolean param1)
			{
			};
		}
		
		if(!flag)
		{
			Game_Comp_MoveEndCallBack_Event target = new Game_Comp_MoveEndCallBack_Event(func);
			Game.Comp.MoveEndCallBack result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			Game_Comp_MoveEndCallBack_Event target = new Game_Comp_MoveEndCallBack_Event(func,self);
			Game.Comp.MoveEndCallBack result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	[UnityEngine.Scripting.Preserve]

	bool Check_Game_Comp_MoveEndCallBack(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Game.Comp.MoveEndCallBack), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_Game_Comp_MoveEndCallBack(IntPtr L, Game.Comp.MoveEndCallBack o)
	{
		ToLua.Push(L, o as Delegate);
	}

	public System.Action<System.Object> System_Action_object(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.Object param0)
			{
			};
		}
		
		if(!flag)
		{
			System_Action_object_Event target = new System_Action_object_Event(func);
			System.Action<System.Object> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			System_Action_object_Event target = new System_Action_object_Event(func,self);
			System.Action<System.Object> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	[UnityEngine.Scripting.Preserve]

	bool Check_System_Action_object(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<System.Object>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_System_Action_object(IntPtr L, System.Action<System.Object> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	public System.Action<System.Single> System_Action_float(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(System.Single param0)
			{
			};
		}
		
		if(!flag)
		{
			System_Action_float_Event target = new System_Action_float_Event(func);
			System.Action<System.Single> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			System_Action_float_Event target = new System_Action_float_Event(func,self);
			System.Action<System.Single> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	[UnityEngine.Scripting.Preserve]

	bool Check_System_Action_float(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<System.Single>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_System_Action_float(IntPtr L, System.Action<System.Single> o)
	{
		ToLua.Push(L, o as Delegate);
	}

	public System.Action<UnityEngine.U2D.SpriteAtlas> System_Action_UnityEngine_U2D_SpriteAtlas(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			return delegate(UnityEngine.U2D.SpriteAtlas param0)
			{
			};
		}
		
		if(!flag)
		{
			System_Action_UnityEngine_U2D_SpriteAtlas_Event target = new System_Action_UnityEngine_U2D_SpriteAtlas_Event(func);
			System.Action<UnityEngine.U2D.SpriteAtlas> result = target.Call;
			target.method =  result.Method;
			return result;
		}
		else
		{
			System_Action_UnityEngine_U2D_SpriteAtlas_Event target = new System_Action_UnityEngine_U2D_SpriteAtlas_Event(func,self);
			System.Action<UnityEngine.U2D.SpriteAtlas> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	[UnityEngine.Scripting.Preserve]

	bool Check_System_Action_UnityEngine_U2D_SpriteAtlas(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.U2D.SpriteAtlas>), L, pos);
	}

	[UnityEngine.Scripting.Preserve]

	void Push_System_Action_UnityEngine_U2D_SpriteAtlas(IntPtr L, System.Action<UnityEngine.U2D.SpriteAtlas> o)
	{
		ToLua.Push(L, o as Delegate);
	}
}

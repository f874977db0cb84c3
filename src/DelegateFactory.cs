/*
 * Fills four parallel registries so each listed delegate type can be handled both when only its
 * runtime System.Type is known and when the type is a compile-time generic argument. Register
 * first empties the Type-keyed table dict and refills it with a DelegateCreate wrapper for each
 * type. It then hands the same types' factory methods to DelegateTraits<T>, their Check_ methods
 * to TypeTraits<T>, and their Push_ methods to StackTraits<T>. The four blocks list the same
 * delegate types in the same order, and every handler comes from the shared factory member. Until
 * Register runs, dict holds none of these entries.
 */
using System;
using UnityEngine;
using LuaInterface;

public partial class DelegateFactory
{
    /// <summary>
    /// Rebuilds every registry from scratch each time it is called; the body is straight-line code
    /// with no branches, loops or lookups. Each delegate type is registered four times, once per
    /// block, and each block names its handler by one rule: the full type name with dots replaced
    /// by underscores and generic arguments appended, plus a Check_ or Push_ prefix in the last two
    /// blocks.
    /// </summary>
    public static void Register()
    {
        // Emptying dict first lets Register run again without tripping over the keys it added last
        // time, since the entries below use Add, which for a dictionary rejects a key already
        // present; the Push lines at the end need no such step because they are set with plain
        // assignment.
        dict.Clear();
        // Keys are runtime Type objects, so this table serves callers that hold a System.Type
        // rather than a generic argument. DelegateCreate is built from a method group and takes no
        // type argument, so the compiler checks only that the handler fits DelegateCreate's
        // signature; it cannot tell that factory.System_Action belongs under
        // typeof(System.Action), and a swapped pair would still compile.
        dict.Add(typeof(System.Action), new DelegateCreate(factory.System_Action));
        // UnityAction has the same shape as System.Action, no parameters and no result, but it is
        // a distinct delegate type, so it gets its own key and handler; a lookup with
        // typeof(System.Action) never yields this entry.
        dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateCreate(factory.UnityEngine_Events_UnityAction));
        // Predicate<int> is keyed apart from any Func<int, bool>: delegate types with matching
        // signatures are still different Types, and typeof yields the exact closed type.
        dict.Add(typeof(System.Predicate<int>), new DelegateCreate(factory.System_Predicate_int));
        dict.Add(typeof(System.Action<int>), new DelegateCreate(factory.System_Action_int));
        // Comparison<int> and Func<int, int> on the next line are distinct keys too; the generic
        // arguments are part of the key, so System.Action<int> on the line above and
        // System.Action<bool> further down never collide either.
        dict.Add(typeof(System.Comparison<int>), new DelegateCreate(factory.System_Comparison_int));
        dict.Add(typeof(System.Func<int, int>), new DelegateCreate(factory.System_Func_int_int));
        // With several generic arguments the handler name lists them in order:
        // Func<UnityEngine.LogType, object, bool> becomes
        // System_Func_UnityEngine_LogType_object_bool, and the same stem reappears with Check_ and
        // Push_ prefixes in the later blocks.
        dict.Add(typeof(System.Func<UnityEngine.LogType, object, bool>), new DelegateCreate(factory.System_Func_UnityEngine_LogType_object_bool));
        // The tweening getter and setter types come in pairs, one pair per value type from float
        // through RectOffset. DOGetter<float> and DOGetter<double> are separate closed types, so
        // registering one does not cover the other; a value type without its own pair here has no
        // entry in any of the four tables.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<float>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_float));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<float>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_float));
        // Built-in types appear under their C# keyword, so the handler name uses double rather
        // than a framework type name; the same holds for int, uint, long, ulong and string below.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<double>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_double));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<double>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_double));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<int>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_int));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<int>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_int));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<uint>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_uint));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<uint>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_uint));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<long>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_long));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<long>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_long));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<ulong>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_ulong));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<ulong>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_ulong));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<string>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_string));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<string>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_string));
        // Vector2 is written without its namespace here but with it in the trait blocks; the using
        // UnityEngine directive makes both spellings the same type, so this key matches
        // DOGetter<UnityEngine.Vector2> further down, while the handler name always spells out
        // UnityEngine.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<Vector2>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<Vector2>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<Vector3>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<Vector3>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<Vector4>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<Vector4>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<Quaternion>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<Quaternion>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<Color>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<Color>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<Rect>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<Rect>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect));
        // RectOffset is the last getter and setter pair; the pairs run in the same order in all
        // four blocks, which makes a missing partner easy to spot when comparing blocks side by
        // side.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<RectOffset>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<RectOffset>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
        // The non-generic TweenCallback and TweenCallback<int> on the next line are separate types
        // with separate handlers, just as System.Action and System.Action<int> are.
        dict.Add(typeof(DG.Tweening.TweenCallback), new DelegateCreate(factory.DG_Tweening_TweenCallback));
        dict.Add(typeof(DG.Tweening.TweenCallback<int>), new DelegateCreate(factory.DG_Tweening_TweenCallback_int));
        // Nested delegate types keep their enclosing type in the handler name:
        // RectTransform.ReapplyDrivenProperties becomes
        // UnityEngine_RectTransform_ReapplyDrivenProperties, so the name still identifies the key
        // even when two outer types declare delegates with the same short name.
        dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), new DelegateCreate(factory.UnityEngine_RectTransform_ReapplyDrivenProperties));
        dict.Add(typeof(UnityEngine.Camera.CameraCallback), new DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
        dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), new DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
        dict.Add(typeof(UnityEngine.Application.LowMemoryCallback), new DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));
        // Application.LogCallback here and the System.Func<UnityEngine.LogType, object, bool>
        // entry near the top are unrelated keys even though both involve a log type; each entry is
        // matched by exact Type only.
        dict.Add(typeof(UnityEngine.Application.LogCallback), new DelegateCreate(factory.UnityEngine_Application_LogCallback));
        // System.Action<bool> sits apart from System.Action<int> near the top; position in a block
        // has no effect on lookup by key, so new types can be appended anywhere, but giving a type
        // the same position in all four blocks keeps them comparable.
        dict.Add(typeof(System.Action<bool>), new DelegateCreate(factory.System_Action_bool));
        dict.Add(typeof(System.Action<string>), new DelegateCreate(factory.System_Action_string));
        dict.Add(typeof(System.Func<bool>), new DelegateCreate(factory.System_Func_bool));
        // AudioClip.PCMReaderCallback and PCMSetPositionCallback on the next line are Unity's
        // streamed-audio callbacks; each is registered on its own because neither shares a type
        // with a general System delegate.
        dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), new DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
        dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), new DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
        dict.Add(typeof(System.Action<UnityEngine.AsyncOperation>), new DelegateCreate(factory.System_Action_UnityEngine_AsyncOperation));
        // Types from the UnityBase namespace follow the same scheme as the engine and system
        // types, with the namespace folded into the handler name: UnityBase.Event.EvtCallback
        // becomes UnityBase_Event_EvtCallback.
        dict.Add(typeof(UnityBase.Event.EvtCallback), new DelegateCreate(factory.UnityBase_Event_EvtCallback));
        dict.Add(typeof(UnityBase.Res.OnBatchLoading), new DelegateCreate(factory.UnityBase_Res_OnBatchLoading));
        dict.Add(typeof(UnityBase.Res.OnResLoadEnd), new DelegateCreate(factory.UnityBase_Res_OnResLoadEnd));
        dict.Add(typeof(UnityBase.Res.OnResLoading), new DelegateCreate(factory.UnityBase_Res_OnResLoading));
        // BulletHitCallback has no namespace, so its handler stem is the bare type name, and its
        // later handlers are Check_BulletHitCallback and Push_BulletHitCallback.
        dict.Add(typeof(BulletHitCallback), new DelegateCreate(factory.BulletHitCallback));
        // Game.Comp.MoveEndCallBack keeps the capital B of its type name in the handler name; the
        // stem is copied from the type name exactly, and a spelling mismatch shows up as a missing
        // factory member at compile time.
        dict.Add(typeof(Game.Comp.MoveEndCallBack), new DelegateCreate(factory.Game_Comp_MoveEndCallBack));
        // System.Action<object> does not stand in for the more specific actions such as
        // System.Action<UnityEngine.Texture2D> below; lookup by exact Type means each needs its
        // own entry, even though delegate contravariance would let an Action<object> be assigned
        // to an Action<Texture2D> in C#.
        dict.Add(typeof(System.Action<object>), new DelegateCreate(factory.System_Action_object));
        dict.Add(typeof(System.Action<float>), new DelegateCreate(factory.System_Action_float));
        dict.Add(typeof(System.Action<UnityEngine.U2D.SpriteAtlas>), new DelegateCreate(factory.System_Action_UnityEngine_U2D_SpriteAtlas));
        dict.Add(typeof(System.Action<UnityEngine.Texture2D>), new DelegateCreate(factory.System_Action_UnityEngine_Texture2D));
        // CustomUI.OnUIEventCallBackFunc and TPCamera.CameraExtraMovementDelegate on the next line
        // are delegates declared under types of the program itself; their handler names follow the
        // same outer-name-then-delegate rule as the nested Unity types above.
        dict.Add(typeof(CustomUI.OnUIEventCallBackFunc), new DelegateCreate(factory.CustomUI_OnUIEventCallBackFunc));
        dict.Add(typeof(TPCamera.CameraExtraMovementDelegate), new DelegateCreate(factory.TPCamera_CameraExtraMovementDelegate));
        // EvtCallbackReturn is a separate key from EvtCallback in the UnityBase entries above,
        // even though both come from UnityBase.Event.
        dict.Add(typeof(UnityBase.Event.EvtCallbackReturn), new DelegateCreate(factory.UnityBase_Event_EvtCallbackReturn));
        // This and the next two entries close Predicate, Action and Comparison over
        // UnityBase.Event.EvtData; they are distinct from the int versions near the top, so each
        // pairing of generic definition and argument needs its own line in every block.
        dict.Add(typeof(System.Predicate<UnityBase.Event.EvtData>), new DelegateCreate(factory.System_Predicate_UnityBase_Event_EvtData));
        dict.Add(typeof(System.Action<UnityBase.Event.EvtData>), new DelegateCreate(factory.System_Action_UnityBase_Event_EvtData));
        dict.Add(typeof(System.Comparison<UnityBase.Event.EvtData>), new DelegateCreate(factory.System_Comparison_UnityBase_Event_EvtData));
        dict.Add(typeof(UnityBase.Timer.OnTimerEvent), new DelegateCreate(factory.UnityBase_Timer_OnTimerEvent));
        dict.Add(typeof(UnityEngine.Canvas.WillRenderCanvases), new DelegateCreate(factory.UnityEngine_Canvas_WillRenderCanvases));
        // The UnityAction entries run from one to four type arguments; UnityAction<bool> and
        // UnityAction<string> differ only in their argument, which is enough to make them separate
        // keys.
        dict.Add(typeof(UnityEngine.Events.UnityAction<bool>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_bool));
        dict.Add(typeof(UnityEngine.Events.UnityAction<string>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_string));
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_Vector2));
        // UnityAction<float, float> and the four-argument UnityAction<float, float, bool, bool>
        // further down are built from different generic definitions, one per arity, so neither
        // entry serves the other.
        dict.Add(typeof(UnityEngine.Events.UnityAction<float, float>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_float_float));
        dict.Add(typeof(UnityEngine.Events.UnityAction<int, string>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_int_string));
        dict.Add(typeof(UnityEngine.Events.UnityAction<float, float, bool, bool>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_float_float_bool_bool));
        // Argument order is part of the type: UnityAction<int, int, string, string> on this line
        // and UnityAction<int, string, string, string> on the next are distinct keys, and their
        // handler stems differ at the same position.
        dict.Add(typeof(UnityEngine.Events.UnityAction<int, int, string, string>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_int_int_string_string));
        dict.Add(typeof(UnityEngine.Events.UnityAction<int, string, string, string>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_int_string_string_string));
        dict.Add(typeof(UnityEngine.Events.UnityAction<string, string, UnityEngine.Vector2>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_string_string_UnityEngine_Vector2));
        // InputField.OnValidateInput returns a value, as does Func<int, int>; the registry does
        // not separate delegates with results from those without, so both kinds live in the same
        // table.
        dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), new DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));
        // UnityAction<float> ends the list apart from the other UnityAction entries; its position
        // changes nothing for lookups, and the trait blocks end with it as well, so the four
        // blocks still line up entry for entry.
        dict.Add(typeof(UnityEngine.Events.UnityAction<float>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_float));

        // The second block keys the same factory methods by generic argument instead of by Type.
        // Static state of DelegateTraits<T> is separate for each closed T, so
        // DelegateTraits<System.Action>.Init here touches nothing kept for
        // DelegateTraits<UnityEngine.Events.UnityAction> on the next line, and a caller that knows
        // T at compile time needs no dictionary lookup.
        DelegateTraits<System.Action>.Init(factory.System_Action);
        DelegateTraits<UnityEngine.Events.UnityAction>.Init(factory.UnityEngine_Events_UnityAction);
        DelegateTraits<System.Predicate<int>>.Init(factory.System_Predicate_int);
        DelegateTraits<System.Action<int>>.Init(factory.System_Action_int);
        DelegateTraits<System.Comparison<int>>.Init(factory.System_Comparison_int);
        DelegateTraits<System.Func<int, int>>.Init(factory.System_Func_int_int);
        // Init takes the method group directly, so the compiler converts
        // factory.System_Func_UnityEngine_LogType_object_bool to Init's parameter type and rejects
        // it if the signatures do not fit.
        DelegateTraits<System.Func<UnityEngine.LogType, object, bool>>.Init(factory.System_Func_UnityEngine_LogType_object_bool);
        // Each line here repeats a dict entry from the first block with the same handler, so dict
        // and DelegateTraits<T> give the same factory method for a type whichever way it is looked
        // up, as long as the two blocks stay in step.
        DelegateTraits<DG.Tweening.Core.DOGetter<float>>.Init(factory.DG_Tweening_Core_DOGetter_float);
        DelegateTraits<DG.Tweening.Core.DOSetter<float>>.Init(factory.DG_Tweening_Core_DOSetter_float);
        DelegateTraits<DG.Tweening.Core.DOGetter<double>>.Init(factory.DG_Tweening_Core_DOGetter_double);
        DelegateTraits<DG.Tweening.Core.DOSetter<double>>.Init(factory.DG_Tweening_Core_DOSetter_double);
        DelegateTraits<DG.Tweening.Core.DOGetter<int>>.Init(factory.DG_Tweening_Core_DOGetter_int);
        DelegateTraits<DG.Tweening.Core.DOSetter<int>>.Init(factory.DG_Tweening_Core_DOSetter_int);
        DelegateTraits<DG.Tweening.Core.DOGetter<uint>>.Init(factory.DG_Tweening_Core_DOGetter_uint);
        DelegateTraits<DG.Tweening.Core.DOSetter<uint>>.Init(factory.DG_Tweening_Core_DOSetter_uint);
        DelegateTraits<DG.Tweening.Core.DOGetter<long>>.Init(factory.DG_Tweening_Core_DOGetter_long);
        DelegateTraits<DG.Tweening.Core.DOSetter<long>>.Init(factory.DG_Tweening_Core_DOSetter_long);
        DelegateTraits<DG.Tweening.Core.DOGetter<ulong>>.Init(factory.DG_Tweening_Core_DOGetter_ulong);
        DelegateTraits<DG.Tweening.Core.DOSetter<ulong>>.Init(factory.DG_Tweening_Core_DOSetter_ulong);
        DelegateTraits<DG.Tweening.Core.DOGetter<string>>.Init(factory.DG_Tweening_Core_DOGetter_string);
        DelegateTraits<DG.Tweening.Core.DOSetter<string>>.Init(factory.DG_Tweening_Core_DOSetter_string);
        // From here to RectOffset the type arguments carry the UnityEngine prefix, unlike the
        // first block; the types are identical, so both blocks still cover the same set.
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color);
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        DelegateTraits<DG.Tweening.TweenCallback>.Init(factory.DG_Tweening_TweenCallback);
        DelegateTraits<DG.Tweening.TweenCallback<int>>.Init(factory.DG_Tweening_TweenCallback_int);
        DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.UnityEngine_RectTransform_ReapplyDrivenProperties);
        DelegateTraits<UnityEngine.Camera.CameraCallback>.Init(factory.UnityEngine_Camera_CameraCallback);
        DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.UnityEngine_Application_AdvertisingIdentifierCallback);
        DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.UnityEngine_Application_LowMemoryCallback);
        DelegateTraits<UnityEngine.Application.LogCallback>.Init(factory.UnityEngine_Application_LogCallback);
        DelegateTraits<System.Action<bool>>.Init(factory.System_Action_bool);
        DelegateTraits<System.Action<string>>.Init(factory.System_Action_string);
        DelegateTraits<System.Func<bool>>.Init(factory.System_Func_bool);
        DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.UnityEngine_AudioClip_PCMReaderCallback);
        DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.UnityEngine_AudioClip_PCMSetPositionCallback);
        DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Init(factory.System_Action_UnityEngine_AsyncOperation);
        DelegateTraits<UnityBase.Event.EvtCallback>.Init(factory.UnityBase_Event_EvtCallback);
        DelegateTraits<UnityBase.Res.OnBatchLoading>.Init(factory.UnityBase_Res_OnBatchLoading);
        DelegateTraits<UnityBase.Res.OnResLoadEnd>.Init(factory.UnityBase_Res_OnResLoadEnd);
        DelegateTraits<UnityBase.Res.OnResLoading>.Init(factory.UnityBase_Res_OnResLoading);
        DelegateTraits<BulletHitCallback>.Init(factory.BulletHitCallback);
        DelegateTraits<Game.Comp.MoveEndCallBack>.Init(factory.Game_Comp_MoveEndCallBack);
        DelegateTraits<System.Action<object>>.Init(factory.System_Action_object);
        DelegateTraits<System.Action<float>>.Init(factory.System_Action_float);
        DelegateTraits<System.Action<UnityEngine.U2D.SpriteAtlas>>.Init(factory.System_Action_UnityEngine_U2D_SpriteAtlas);
        DelegateTraits<System.Action<UnityEngine.Texture2D>>.Init(factory.System_Action_UnityEngine_Texture2D);
        DelegateTraits<CustomUI.OnUIEventCallBackFunc>.Init(factory.CustomUI_OnUIEventCallBackFunc);
        DelegateTraits<TPCamera.CameraExtraMovementDelegate>.Init(factory.TPCamera_CameraExtraMovementDelegate);
        DelegateTraits<UnityBase.Event.EvtCallbackReturn>.Init(factory.UnityBase_Event_EvtCallbackReturn);
        DelegateTraits<System.Predicate<UnityBase.Event.EvtData>>.Init(factory.System_Predicate_UnityBase_Event_EvtData);
        DelegateTraits<System.Action<UnityBase.Event.EvtData>>.Init(factory.System_Action_UnityBase_Event_EvtData);
        DelegateTraits<System.Comparison<UnityBase.Event.EvtData>>.Init(factory.System_Comparison_UnityBase_Event_EvtData);
        DelegateTraits<UnityBase.Timer.OnTimerEvent>.Init(factory.UnityBase_Timer_OnTimerEvent);
        DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(factory.UnityEngine_Canvas_WillRenderCanvases);
        DelegateTraits<UnityEngine.Events.UnityAction<bool>>.Init(factory.UnityEngine_Events_UnityAction_bool);
        DelegateTraits<UnityEngine.Events.UnityAction<string>>.Init(factory.UnityEngine_Events_UnityAction_string);
        DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_Vector2);
        DelegateTraits<UnityEngine.Events.UnityAction<float, float>>.Init(factory.UnityEngine_Events_UnityAction_float_float);
        DelegateTraits<UnityEngine.Events.UnityAction<int, string>>.Init(factory.UnityEngine_Events_UnityAction_int_string);
        DelegateTraits<UnityEngine.Events.UnityAction<float, float, bool, bool>>.Init(factory.UnityEngine_Events_UnityAction_float_float_bool_bool);
        DelegateTraits<UnityEngine.Events.UnityAction<int, int, string, string>>.Init(factory.UnityEngine_Events_UnityAction_int_int_string_string);
        DelegateTraits<UnityEngine.Events.UnityAction<int, string, string, string>>.Init(factory.UnityEngine_Events_UnityAction_int_string_string_string);
        DelegateTraits<UnityEngine.Events.UnityAction<string, string, UnityEngine.Vector2>>.Init(factory.UnityEngine_Events_UnityAction_string_string_UnityEngine_Vector2);
        DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.UnityEngine_UI_InputField_OnValidateInput);
        DelegateTraits<UnityEngine.Events.UnityAction<float>>.Init(factory.UnityEngine_Events_UnityAction_float);

        // The third block hands each type's Check_ method to TypeTraits<T>. The Check_ name is the
        // factory stem with a Check_ prefix, so DelegateTraits<System.Action> above and
        // TypeTraits<System.Action> here both derive from the stem System_Action.
        TypeTraits<System.Action>.Init(factory.Check_System_Action);
        TypeTraits<UnityEngine.Events.UnityAction>.Init(factory.Check_UnityEngine_Events_UnityAction);
        TypeTraits<System.Predicate<int>>.Init(factory.Check_System_Predicate_int);
        TypeTraits<System.Action<int>>.Init(factory.Check_System_Action_int);
        TypeTraits<System.Comparison<int>>.Init(factory.Check_System_Comparison_int);
        TypeTraits<System.Func<int, int>>.Init(factory.Check_System_Func_int_int);
        // A type present in the first two blocks but missing from this one would still have its
        // factory method registered, but TypeTraits<T> would not be given a Check_ method for that
        // T.
        TypeTraits<System.Func<UnityEngine.LogType, object, bool>>.Init(factory.Check_System_Func_UnityEngine_LogType_object_bool);
        TypeTraits<DG.Tweening.Core.DOGetter<float>>.Init(factory.Check_DG_Tweening_Core_DOGetter_float);
        TypeTraits<DG.Tweening.Core.DOSetter<float>>.Init(factory.Check_DG_Tweening_Core_DOSetter_float);
        TypeTraits<DG.Tweening.Core.DOGetter<double>>.Init(factory.Check_DG_Tweening_Core_DOGetter_double);
        TypeTraits<DG.Tweening.Core.DOSetter<double>>.Init(factory.Check_DG_Tweening_Core_DOSetter_double);
        TypeTraits<DG.Tweening.Core.DOGetter<int>>.Init(factory.Check_DG_Tweening_Core_DOGetter_int);
        TypeTraits<DG.Tweening.Core.DOSetter<int>>.Init(factory.Check_DG_Tweening_Core_DOSetter_int);
        TypeTraits<DG.Tweening.Core.DOGetter<uint>>.Init(factory.Check_DG_Tweening_Core_DOGetter_uint);
        TypeTraits<DG.Tweening.Core.DOSetter<uint>>.Init(factory.Check_DG_Tweening_Core_DOSetter_uint);
        TypeTraits<DG.Tweening.Core.DOGetter<long>>.Init(factory.Check_DG_Tweening_Core_DOGetter_long);
        TypeTraits<DG.Tweening.Core.DOSetter<long>>.Init(factory.Check_DG_Tweening_Core_DOSetter_long);
        TypeTraits<DG.Tweening.Core.DOGetter<ulong>>.Init(factory.Check_DG_Tweening_Core_DOGetter_ulong);
        TypeTraits<DG.Tweening.Core.DOSetter<ulong>>.Init(factory.Check_DG_Tweening_Core_DOSetter_ulong);
        TypeTraits<DG.Tweening.Core.DOGetter<string>>.Init(factory.Check_DG_Tweening_Core_DOGetter_string);
        TypeTraits<DG.Tweening.Core.DOSetter<string>>.Init(factory.Check_DG_Tweening_Core_DOSetter_string);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Color);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Color);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        TypeTraits<DG.Tweening.TweenCallback>.Init(factory.Check_DG_Tweening_TweenCallback);
        TypeTraits<DG.Tweening.TweenCallback<int>>.Init(factory.Check_DG_Tweening_TweenCallback_int);
        TypeTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.Check_UnityEngine_RectTransform_ReapplyDrivenProperties);
        TypeTraits<UnityEngine.Camera.CameraCallback>.Init(factory.Check_UnityEngine_Camera_CameraCallback);
        TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback);
        TypeTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.Check_UnityEngine_Application_LowMemoryCallback);
        TypeTraits<UnityEngine.Application.LogCallback>.Init(factory.Check_UnityEngine_Application_LogCallback);
        TypeTraits<System.Action<bool>>.Init(factory.Check_System_Action_bool);
        TypeTraits<System.Action<string>>.Init(factory.Check_System_Action_string);
        TypeTraits<System.Func<bool>>.Init(factory.Check_System_Func_bool);
        TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMReaderCallback);
        TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback);
        TypeTraits<System.Action<UnityEngine.AsyncOperation>>.Init(factory.Check_System_Action_UnityEngine_AsyncOperation);
        TypeTraits<UnityBase.Event.EvtCallback>.Init(factory.Check_UnityBase_Event_EvtCallback);
        TypeTraits<UnityBase.Res.OnBatchLoading>.Init(factory.Check_UnityBase_Res_OnBatchLoading);
        TypeTraits<UnityBase.Res.OnResLoadEnd>.Init(factory.Check_UnityBase_Res_OnResLoadEnd);
        TypeTraits<UnityBase.Res.OnResLoading>.Init(factory.Check_UnityBase_Res_OnResLoading);
        TypeTraits<BulletHitCallback>.Init(factory.Check_BulletHitCallback);
        TypeTraits<Game.Comp.MoveEndCallBack>.Init(factory.Check_Game_Comp_MoveEndCallBack);
        TypeTraits<System.Action<object>>.Init(factory.Check_System_Action_object);
        TypeTraits<System.Action<float>>.Init(factory.Check_System_Action_float);
        TypeTraits<System.Action<UnityEngine.U2D.SpriteAtlas>>.Init(factory.Check_System_Action_UnityEngine_U2D_SpriteAtlas);
        TypeTraits<System.Action<UnityEngine.Texture2D>>.Init(factory.Check_System_Action_UnityEngine_Texture2D);
        TypeTraits<CustomUI.OnUIEventCallBackFunc>.Init(factory.Check_CustomUI_OnUIEventCallBackFunc);
        TypeTraits<TPCamera.CameraExtraMovementDelegate>.Init(factory.Check_TPCamera_CameraExtraMovementDelegate);
        TypeTraits<UnityBase.Event.EvtCallbackReturn>.Init(factory.Check_UnityBase_Event_EvtCallbackReturn);
        TypeTraits<System.Predicate<UnityBase.Event.EvtData>>.Init(factory.Check_System_Predicate_UnityBase_Event_EvtData);
        TypeTraits<System.Action<UnityBase.Event.EvtData>>.Init(factory.Check_System_Action_UnityBase_Event_EvtData);
        TypeTraits<System.Comparison<UnityBase.Event.EvtData>>.Init(factory.Check_System_Comparison_UnityBase_Event_EvtData);
        TypeTraits<UnityBase.Timer.OnTimerEvent>.Init(factory.Check_UnityBase_Timer_OnTimerEvent);
        TypeTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(factory.Check_UnityEngine_Canvas_WillRenderCanvases);
        TypeTraits<UnityEngine.Events.UnityAction<bool>>.Init(factory.Check_UnityEngine_Events_UnityAction_bool);
        TypeTraits<UnityEngine.Events.UnityAction<string>>.Init(factory.Check_UnityEngine_Events_UnityAction_string);
        TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_Vector2);
        TypeTraits<UnityEngine.Events.UnityAction<float, float>>.Init(factory.Check_UnityEngine_Events_UnityAction_float_float);
        TypeTraits<UnityEngine.Events.UnityAction<int, string>>.Init(factory.Check_UnityEngine_Events_UnityAction_int_string);
        TypeTraits<UnityEngine.Events.UnityAction<float, float, bool, bool>>.Init(factory.Check_UnityEngine_Events_UnityAction_float_float_bool_bool);
        TypeTraits<UnityEngine.Events.UnityAction<int, int, string, string>>.Init(factory.Check_UnityEngine_Events_UnityAction_int_int_string_string);
        TypeTraits<UnityEngine.Events.UnityAction<int, string, string, string>>.Init(factory.Check_UnityEngine_Events_UnityAction_int_string_string_string);
        TypeTraits<UnityEngine.Events.UnityAction<string, string, UnityEngine.Vector2>>.Init(factory.Check_UnityEngine_Events_UnityAction_string_string_UnityEngine_Vector2);
        TypeTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.Check_UnityEngine_UI_InputField_OnValidateInput);
        TypeTraits<UnityEngine.Events.UnityAction<float>>.Init(factory.Check_UnityEngine_Events_UnityAction_float);

        // The fourth block sets the Push_ methods into StackTraits<T>.Push with =, not through an
        // Init call and not with +=, so each line replaces whatever an earlier Register put there
        // for that T. As with the other generic blocks, the member is separate for every closed
        // type, so StackTraits<System.Action>.Push and StackTraits<System.Action<int>>.Push are
        // independent.
        StackTraits<System.Action>.Push = factory.Push_System_Action;
        StackTraits<UnityEngine.Events.UnityAction>.Push = factory.Push_UnityEngine_Events_UnityAction;
        StackTraits<System.Predicate<int>>.Push = factory.Push_System_Predicate_int;
        StackTraits<System.Action<int>>.Push = factory.Push_System_Action_int;
        StackTraits<System.Comparison<int>>.Push = factory.Push_System_Comparison_int;
        StackTraits<System.Func<int, int>>.Push = factory.Push_System_Func_int_int;
        StackTraits<System.Func<UnityEngine.LogType, object, bool>>.Push = factory.Push_System_Func_UnityEngine_LogType_object_bool;
        StackTraits<DG.Tweening.Core.DOGetter<float>>.Push = factory.Push_DG_Tweening_Core_DOGetter_float;
        StackTraits<DG.Tweening.Core.DOSetter<float>>.Push = factory.Push_DG_Tweening_Core_DOSetter_float;
        StackTraits<DG.Tweening.Core.DOGetter<double>>.Push = factory.Push_DG_Tweening_Core_DOGetter_double;
        StackTraits<DG.Tweening.Core.DOSetter<double>>.Push = factory.Push_DG_Tweening_Core_DOSetter_double;
        StackTraits<DG.Tweening.Core.DOGetter<int>>.Push = factory.Push_DG_Tweening_Core_DOGetter_int;
        StackTraits<DG.Tweening.Core.DOSetter<int>>.Push = factory.Push_DG_Tweening_Core_DOSetter_int;
        StackTraits<DG.Tweening.Core.DOGetter<uint>>.Push = factory.Push_DG_Tweening_Core_DOGetter_uint;
        StackTraits<DG.Tweening.Core.DOSetter<uint>>.Push = factory.Push_DG_Tweening_Core_DOSetter_uint;
        StackTraits<DG.Tweening.Core.DOGetter<long>>.Push = factory.Push_DG_Tweening_Core_DOGetter_long;
        StackTraits<DG.Tweening.Core.DOSetter<long>>.Push = factory.Push_DG_Tweening_Core_DOSetter_long;
        StackTraits<DG.Tweening.Core.DOGetter<ulong>>.Push = factory.Push_DG_Tweening_Core_DOGetter_ulong;
        StackTraits<DG.Tweening.Core.DOSetter<ulong>>.Push = factory.Push_DG_Tweening_Core_DOSetter_ulong;
        StackTraits<DG.Tweening.Core.DOGetter<string>>.Push = factory.Push_DG_Tweening_Core_DOGetter_string;
        StackTraits<DG.Tweening.Core.DOSetter<string>>.Push = factory.Push_DG_Tweening_Core_DOSetter_string;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Color;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Color;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset;
        StackTraits<DG.Tweening.TweenCallback>.Push = factory.Push_DG_Tweening_TweenCallback;
        StackTraits<DG.Tweening.TweenCallback<int>>.Push = factory.Push_DG_Tweening_TweenCallback_int;
        StackTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Push = factory.Push_UnityEngine_RectTransform_ReapplyDrivenProperties;
        StackTraits<UnityEngine.Camera.CameraCallback>.Push = factory.Push_UnityEngine_Camera_CameraCallback;
        StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback;
        StackTraits<UnityEngine.Application.LowMemoryCallback>.Push = factory.Push_UnityEngine_Application_LowMemoryCallback;
        StackTraits<UnityEngine.Application.LogCallback>.Push = factory.Push_UnityEngine_Application_LogCallback;
        StackTraits<System.Action<bool>>.Push = factory.Push_System_Action_bool;
        StackTraits<System.Action<string>>.Push = factory.Push_System_Action_string;
        StackTraits<System.Func<bool>>.Push = factory.Push_System_Func_bool;
        StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMReaderCallback;
        StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback;
        StackTraits<System.Action<UnityEngine.AsyncOperation>>.Push = factory.Push_System_Action_UnityEngine_AsyncOperation;
        StackTraits<UnityBase.Event.EvtCallback>.Push = factory.Push_UnityBase_Event_EvtCallback;
        StackTraits<UnityBase.Res.OnBatchLoading>.Push = factory.Push_UnityBase_Res_OnBatchLoading;
        StackTraits<UnityBase.Res.OnResLoadEnd>.Push = factory.Push_UnityBase_Res_OnResLoadEnd;
        StackTraits<UnityBase.Res.OnResLoading>.Push = factory.Push_UnityBase_Res_OnResLoading;
        StackTraits<BulletHitCallback>.Push = factory.Push_BulletHitCallback;
        StackTraits<Game.Comp.MoveEndCallBack>.Push = factory.Push_Game_Comp_MoveEndCallBack;
        // Push_System_Action_object is set only for StackTraits<System.Action<object>>; a
        // System.Action<float> or System.Action<UnityEngine.Texture2D> goes through its own Push_
        // handler below, since the generic member is chosen by the exact type argument.
        StackTraits<System.Action<object>>.Push = factory.Push_System_Action_object;
        StackTraits<System.Action<float>>.Push = factory.Push_System_Action_float;
        StackTraits<System.Action<UnityEngine.U2D.SpriteAtlas>>.Push = factory.Push_System_Action_UnityEngine_U2D_SpriteAtlas;
        StackTraits<System.Action<UnityEngine.Texture2D>>.Push = factory.Push_System_Action_UnityEngine_Texture2D;
        StackTraits<CustomUI.OnUIEventCallBackFunc>.Push = factory.Push_CustomUI_OnUIEventCallBackFunc;
        StackTraits<TPCamera.CameraExtraMovementDelegate>.Push = factory.Push_TPCamera_CameraExtraMovementDelegate;
        StackTraits<UnityBase.Event.EvtCallbackReturn>.Push = factory.Push_UnityBase_Event_EvtCallbackReturn;
        StackTraits<System.Predicate<UnityBase.Event.EvtData>>.Push = factory.Push_System_Predicate_UnityBase_Event_EvtData;
        StackTraits<System.Action<UnityBase.Event.EvtData>>.Push = factory.Push_System_Action_UnityBase_Event_EvtData;
        StackTraits<System.Comparison<UnityBase.Event.EvtData>>.Push = factory.Push_System_Comparison_UnityBase_Event_EvtData;
        StackTraits<UnityBase.Timer.OnTimerEvent>.Push = factory.Push_UnityBase_Timer_OnTimerEvent;
        StackTraits<UnityEngine.Canvas.WillRenderCanvases>.Push = factory.Push_UnityEngine_Canvas_WillRenderCanvases;
        StackTraits<UnityEngine.Events.UnityAction<bool>>.Push = factory.Push_UnityEngine_Events_UnityAction_bool;
        StackTraits<UnityEngine.Events.UnityAction<string>>.Push = factory.Push_UnityEngine_Events_UnityAction_string;
        StackTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_Vector2;
        StackTraits<UnityEngine.Events.UnityAction<float, float>>.Push = factory.Push_UnityEngine_Events_UnityAction_float_float;
        StackTraits<UnityEngine.Events.UnityAction<int, string>>.Push = factory.Push_UnityEngine_Events_UnityAction_int_string;
        StackTraits<UnityEngine.Events.UnityAction<float, float, bool, bool>>.Push = factory.Push_UnityEngine_Events_UnityAction_float_float_bool_bool;
        StackTraits<UnityEngine.Events.UnityAction<int, int, string, string>>.Push = factory.Push_UnityEngine_Events_UnityAction_int_int_string_string;
        StackTraits<UnityEngine.Events.UnityAction<int, string, string, string>>.Push = factory.Push_UnityEngine_Events_UnityAction_int_string_string_string;
        StackTraits<UnityEngine.Events.UnityAction<string, string, UnityEngine.Vector2>>.Push = factory.Push_UnityEngine_Events_UnityAction_string_string_UnityEngine_Vector2;
        StackTraits<UnityEngine.UI.InputField.OnValidateInput>.Push = factory.Push_UnityEngine_UI_InputField_OnValidateInput;
        // This is the last of the four writes for UnityAction<float>; once it runs, that type has
        // a dict entry and its factory, Check_ and Push_ methods set, and the same holds for every
        // other type listed in all four blocks.
        StackTraits<UnityEngine.Events.UnityAction<float>>.Push = factory.Push_UnityEngine_Events_UnityAction_float;
    }
}

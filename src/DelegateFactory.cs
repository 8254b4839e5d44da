/*
 * Turns Lua functions into typed .NET delegates and registers the glue for 62 delegate types.
 * Register fills the shared dict with one creator per type, then gives the same creator, a Check_
 * stack test and a Push_ writer to DelegateTraits, TypeTraits and StackTraits for that type. Each
 * creator takes a LuaFunction, a LuaTable and a flag. A null function yields a do-nothing delegate
 * that returns the type's default. Otherwise a nested LuaDelegate subclass holds the function, and
 * the delegate is bound to its Call, or to CallWithSelf when the flag is set, which passes the
 * table first. Results come back through Invoke<T>, and void calls use Call.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public partial class DelegateFactory
{
    /// <summary>
    /// Rebuilds every lookup the bridge reads, in four blocks that list the same 62 delegate types
    /// in the same order: the Type-keyed dict, then the DelegateTraits creators, the TypeTraits
    /// checkers and the StackTraits pushers. Adding a delegate type takes an entry in all four
    /// blocks, plus a creator, an _Event wrapper, a Check_ method and a Push_ method. A block that
    /// leaves the type out leaves it absent from that lookup only.
    /// </summary>
    public static void Register()
    {
        // Clear has to come first because Dictionary.Add throws ArgumentException when the key
        // already exists. Without it, a second call to Register would fail on the first Add below.
        // Only dict is reset here; the other three blocks assign or initialise per-type slots
        // instead of adding to a collection.
        dict.Clear();
        // factory.System_Action returns System.Action, yet it converts to DelegateCreate, whose
        // return type is Delegate, because method-group conversion accepts a more derived
        // reference return type. The factory field is a static initializer of this class, so it
        // already holds an instance when Register's body runs. Anything read back from dict is
        // typed only as Delegate, and the caller must treat it as the key's delegate type.
        dict.Add(typeof(System.Action), new DelegateFactory.DelegateCreate(factory.System_Action));
        dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction));
        dict.Add(typeof(System.Predicate<System.Int32>), new DelegateFactory.DelegateCreate(factory.System_Predicate_int));
        dict.Add(typeof(System.Action<System.Int32>), new DelegateFactory.DelegateCreate(factory.System_Action_int));
        dict.Add(typeof(System.Comparison<System.Int32>), new DelegateFactory.DelegateCreate(factory.System_Comparison_int));
        dict.Add(typeof(System.Func<System.Int32, System.Int32>), new DelegateFactory.DelegateCreate(factory.System_Func_int_int));
        // From here the DOTween getter and setter delegates come in pairs, one pair per value
        // type: float, double, int, uint, long, ulong, string, Vector2, Vector3, Vector4,
        // Quaternion, Color, Rect and RectOffset. Each generic instantiation is its own Type, so
        // DOGetter<float> and DOGetter<double> are separate keys with separate creators.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Single>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_float));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Single>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_float));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Double>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_double));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Double>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_double));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Int32>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_int));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Int32>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_int));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.UInt32>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_uint));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.UInt32>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_uint));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Int64>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_long));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Int64>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_long));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.UInt64>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_ulong));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.UInt64>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_ulong));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.String>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_string));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.String>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_string));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
        // TweenCallback<float>, the non-generic TweenCallback and TweenCallback<int> are three
        // distinct Type keys. A lookup for one of them never returns another's creator, even
        // though the Lua side supplies the same kind of function to each.
        dict.Add(typeof(DG.Tweening.TweenCallback<float>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_TweenCallback_float));
        dict.Add(typeof(DG.Tweening.TweenCallback), new DelegateFactory.DelegateCreate(factory.DG_Tweening_TweenCallback));
        dict.Add(typeof(DG.Tweening.EaseFunction), new DelegateFactory.DelegateCreate(factory.DG_Tweening_EaseFunction));
        dict.Add(typeof(DG.Tweening.TweenCallback<int>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_TweenCallback_int));
        dict.Add(typeof(UnityEngine.Camera.CameraCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
        dict.Add(typeof(UnityEngine.Application.LowMemoryCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));
        dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
        dict.Add(typeof(UnityEngine.Application.LogCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LogCallback));
        // Fromcamera.OnInitializeItem is a delegate nested in a project type, registered the same
        // way as the engine callbacks around it. Its creator wraps a function taking a GameObject
        // and an int.
        dict.Add(typeof(Fromcamera.OnInitializeItem), new DelegateFactory.DelegateCreate(factory.Fromcamera_OnInitializeItem));
        dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
        dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
        dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), new DelegateFactory.DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));
        // UnityAction<int>, Action<int> and TweenCallback<int> share one signature, yet dict keys
        // them separately. Dictionary compares Type objects exactly, so a delegate type is served
        // only by the entry registered for that exact type; nothing matches entries by the shape
        // of their parameters.
        dict.Add(typeof(UnityEngine.Events.UnityAction<System.Int32>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_int));
        dict.Add(typeof(UnityEngine.Events.UnityAction<System.String>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_string));
        dict.Add(typeof(UnityEngine.Events.UnityAction<System.Single>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_float));
        dict.Add(typeof(System.Action<YouMe.YouMeVoiceAPI.YoumePcmCallbackData>), new DelegateFactory.DelegateCreate(factory.System_Action_YouMe_YouMeVoiceAPI_YoumePcmCallbackData));
        dict.Add(typeof(DragonBones.ListenerDelegate<DragonBones.EventObject>), new DelegateFactory.DelegateCreate(factory.DragonBones_ListenerDelegate_DragonBones_EventObject));
        dict.Add(typeof(LuaFramework.EventTriggerListener.PointerEventDelegate), new DelegateFactory.DelegateCreate(factory.LuaFramework_EventTriggerListener_PointerEventDelegate));
        dict.Add(typeof(LuaFramework.EventTriggerListener.BaseEventDelegate), new DelegateFactory.DelegateCreate(factory.LuaFramework_EventTriggerListener_BaseEventDelegate));
        dict.Add(typeof(LuaFramework.EventTriggerListener.AxisEventDelegate), new DelegateFactory.DelegateCreate(factory.LuaFramework_EventTriggerListener_AxisEventDelegate));
        dict.Add(typeof(System.Xml.XmlNodeChangedEventHandler), new DelegateFactory.DelegateCreate(factory.System_Xml_XmlNodeChangedEventHandler));
        dict.Add(typeof(System.Xml.Schema.ValidationEventHandler), new DelegateFactory.DelegateCreate(factory.System_Xml_Schema_ValidationEventHandler));
        dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), new DelegateFactory.DelegateCreate(factory.UnityEngine_RectTransform_ReapplyDrivenProperties));
        // Action<object> near the end does not stand in for Action<NotiData> or Action<string>. A
        // Type-keyed lookup applies no generic variance, so every instantiation that is needed has
        // to appear by itself.
        dict.Add(typeof(System.Action<NotiData>), new DelegateFactory.DelegateCreate(factory.System_Action_NotiData));
        dict.Add(typeof(System.Action<UnityEngine.Object[]>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Objects));
        dict.Add(typeof(System.Predicate<System.Object>), new DelegateFactory.DelegateCreate(factory.System_Predicate_object));
        dict.Add(typeof(System.Action<System.Object>), new DelegateFactory.DelegateCreate(factory.System_Action_object));
        dict.Add(typeof(System.Comparison<System.Object>), new DelegateFactory.DelegateCreate(factory.System_Comparison_object));
        // DelegateTraits<T> receives the same creators a second time, keyed by the generic
        // argument instead of a Type value, which gives each T its own slot beside the dict entry.
        // This block follows the dict block entry for entry, and the two must be changed together.
        DelegateTraits<System.Action>.Init(factory.System_Action);
        DelegateTraits<UnityEngine.Events.UnityAction>.Init(factory.UnityEngine_Events_UnityAction);
        DelegateTraits<System.Predicate<System.Int32>>.Init(factory.System_Predicate_int);
        DelegateTraits<System.Action<System.Int32>>.Init(factory.System_Action_int);
        DelegateTraits<System.Comparison<System.Int32>>.Init(factory.System_Comparison_int);
        DelegateTraits<System.Func<System.Int32, System.Int32>>.Init(factory.System_Func_int_int);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.Single>>.Init(factory.DG_Tweening_Core_DOGetter_float);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.Single>>.Init(factory.DG_Tweening_Core_DOSetter_float);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.Double>>.Init(factory.DG_Tweening_Core_DOGetter_double);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.Double>>.Init(factory.DG_Tweening_Core_DOSetter_double);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Init(factory.DG_Tweening_Core_DOGetter_int);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Init(factory.DG_Tweening_Core_DOSetter_int);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Init(factory.DG_Tweening_Core_DOGetter_uint);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Init(factory.DG_Tweening_Core_DOSetter_uint);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Init(factory.DG_Tweening_Core_DOGetter_long);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Init(factory.DG_Tweening_Core_DOSetter_long);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Init(factory.DG_Tweening_Core_DOGetter_ulong);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Init(factory.DG_Tweening_Core_DOSetter_ulong);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.String>>.Init(factory.DG_Tweening_Core_DOGetter_string);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.String>>.Init(factory.DG_Tweening_Core_DOSetter_string);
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
        // The TweenCallback<float> creator is passed here too. This block and the dict block refer
        // to the same instance method through the one shared factory object, so both paths build
        // identical wrappers.
        DelegateTraits<DG.Tweening.TweenCallback<float>>.Init(factory.DG_Tweening_TweenCallback_float);
        DelegateTraits<DG.Tweening.TweenCallback>.Init(factory.DG_Tweening_TweenCallback);
        DelegateTraits<DG.Tweening.EaseFunction>.Init(factory.DG_Tweening_EaseFunction);
        DelegateTraits<DG.Tweening.TweenCallback<int>>.Init(factory.DG_Tweening_TweenCallback_int);
        DelegateTraits<UnityEngine.Camera.CameraCallback>.Init(factory.UnityEngine_Camera_CameraCallback);
        DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.UnityEngine_Application_LowMemoryCallback);
        DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.UnityEngine_Application_AdvertisingIdentifierCallback);
        DelegateTraits<UnityEngine.Application.LogCallback>.Init(factory.UnityEngine_Application_LogCallback);
        DelegateTraits<Fromcamera.OnInitializeItem>.Init(factory.Fromcamera_OnInitializeItem);
        DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.UnityEngine_AudioClip_PCMReaderCallback);
        DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.UnityEngine_AudioClip_PCMSetPositionCallback);
        DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.UnityEngine_UI_InputField_OnValidateInput);
        DelegateTraits<UnityEngine.Events.UnityAction<System.Int32>>.Init(factory.UnityEngine_Events_UnityAction_int);
        DelegateTraits<UnityEngine.Events.UnityAction<System.String>>.Init(factory.UnityEngine_Events_UnityAction_string);
        DelegateTraits<UnityEngine.Events.UnityAction<System.Single>>.Init(factory.UnityEngine_Events_UnityAction_float);
        DelegateTraits<System.Action<YouMe.YouMeVoiceAPI.YoumePcmCallbackData>>.Init(factory.System_Action_YouMe_YouMeVoiceAPI_YoumePcmCallbackData);
        DelegateTraits<DragonBones.ListenerDelegate<DragonBones.EventObject>>.Init(factory.DragonBones_ListenerDelegate_DragonBones_EventObject);
        DelegateTraits<LuaFramework.EventTriggerListener.PointerEventDelegate>.Init(factory.LuaFramework_EventTriggerListener_PointerEventDelegate);
        DelegateTraits<LuaFramework.EventTriggerListener.BaseEventDelegate>.Init(factory.LuaFramework_EventTriggerListener_BaseEventDelegate);
        DelegateTraits<LuaFramework.EventTriggerListener.AxisEventDelegate>.Init(factory.LuaFramework_EventTriggerListener_AxisEventDelegate);
        DelegateTraits<System.Xml.XmlNodeChangedEventHandler>.Init(factory.System_Xml_XmlNodeChangedEventHandler);
        DelegateTraits<System.Xml.Schema.ValidationEventHandler>.Init(factory.System_Xml_Schema_ValidationEventHandler);
        DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.UnityEngine_RectTransform_ReapplyDrivenProperties);
        DelegateTraits<System.Action<NotiData>>.Init(factory.System_Action_NotiData);
        DelegateTraits<System.Action<UnityEngine.Object[]>>.Init(factory.System_Action_UnityEngine_Objects);
        DelegateTraits<System.Predicate<System.Object>>.Init(factory.System_Predicate_object);
        DelegateTraits<System.Action<System.Object>>.Init(factory.System_Action_object);
        DelegateTraits<System.Comparison<System.Object>>.Init(factory.System_Comparison_object);


        // TypeTraits<T> receives the Check_ method for T, and each one asks
        // TypeChecker.CheckDelegateType whether the Lua value at a stack position fits typeof(T).
        // These take a raw state pointer and a position rather than a LuaFunction, so they test
        // stack slots before any wrapper exists.
        TypeTraits<System.Action>.Init(factory.Check_System_Action);
        TypeTraits<UnityEngine.Events.UnityAction>.Init(factory.Check_UnityEngine_Events_UnityAction);
        TypeTraits<System.Predicate<System.Int32>>.Init(factory.Check_System_Predicate_int);
        TypeTraits<System.Action<System.Int32>>.Init(factory.Check_System_Action_int);
        TypeTraits<System.Comparison<System.Int32>>.Init(factory.Check_System_Comparison_int);
        TypeTraits<System.Func<System.Int32, System.Int32>>.Init(factory.Check_System_Func_int_int);
        TypeTraits<DG.Tweening.Core.DOGetter<System.Single>>.Init(factory.Check_DG_Tweening_Core_DOGetter_float);
        TypeTraits<DG.Tweening.Core.DOSetter<System.Single>>.Init(factory.Check_DG_Tweening_Core_DOSetter_float);
        TypeTraits<DG.Tweening.Core.DOGetter<System.Double>>.Init(factory.Check_DG_Tweening_Core_DOGetter_double);
        TypeTraits<DG.Tweening.Core.DOSetter<System.Double>>.Init(factory.Check_DG_Tweening_Core_DOSetter_double);
        TypeTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Init(factory.Check_DG_Tweening_Core_DOGetter_int);
        TypeTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Init(factory.Check_DG_Tweening_Core_DOSetter_int);
        TypeTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Init(factory.Check_DG_Tweening_Core_DOGetter_uint);
        TypeTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Init(factory.Check_DG_Tweening_Core_DOSetter_uint);
        TypeTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Init(factory.Check_DG_Tweening_Core_DOGetter_long);
        TypeTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Init(factory.Check_DG_Tweening_Core_DOSetter_long);
        TypeTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Init(factory.Check_DG_Tweening_Core_DOGetter_ulong);
        TypeTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Init(factory.Check_DG_Tweening_Core_DOSetter_ulong);
        TypeTraits<DG.Tweening.Core.DOGetter<System.String>>.Init(factory.Check_DG_Tweening_Core_DOGetter_string);
        TypeTraits<DG.Tweening.Core.DOSetter<System.String>>.Init(factory.Check_DG_Tweening_Core_DOSetter_string);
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
        TypeTraits<DG.Tweening.TweenCallback<float>>.Init(factory.Check_DG_Tweening_TweenCallback_float);
        TypeTraits<DG.Tweening.TweenCallback>.Init(factory.Check_DG_Tweening_TweenCallback);
        TypeTraits<DG.Tweening.EaseFunction>.Init(factory.Check_DG_Tweening_EaseFunction);
        TypeTraits<DG.Tweening.TweenCallback<int>>.Init(factory.Check_DG_Tweening_TweenCallback_int);
        TypeTraits<UnityEngine.Camera.CameraCallback>.Init(factory.Check_UnityEngine_Camera_CameraCallback);
        TypeTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.Check_UnityEngine_Application_LowMemoryCallback);
        TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback);
        TypeTraits<UnityEngine.Application.LogCallback>.Init(factory.Check_UnityEngine_Application_LogCallback);
        TypeTraits<Fromcamera.OnInitializeItem>.Init(factory.Check_Fromcamera_OnInitializeItem);
        TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMReaderCallback);
        TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback);
        TypeTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.Check_UnityEngine_UI_InputField_OnValidateInput);
        TypeTraits<UnityEngine.Events.UnityAction<System.Int32>>.Init(factory.Check_UnityEngine_Events_UnityAction_int);
        TypeTraits<UnityEngine.Events.UnityAction<System.String>>.Init(factory.Check_UnityEngine_Events_UnityAction_string);
        TypeTraits<UnityEngine.Events.UnityAction<System.Single>>.Init(factory.Check_UnityEngine_Events_UnityAction_float);
        TypeTraits<System.Action<YouMe.YouMeVoiceAPI.YoumePcmCallbackData>>.Init(factory.Check_System_Action_YouMe_YouMeVoiceAPI_YoumePcmCallbackData);
        TypeTraits<DragonBones.ListenerDelegate<DragonBones.EventObject>>.Init(factory.Check_DragonBones_ListenerDelegate_DragonBones_EventObject);
        TypeTraits<LuaFramework.EventTriggerListener.PointerEventDelegate>.Init(factory.Check_LuaFramework_EventTriggerListener_PointerEventDelegate);
        TypeTraits<LuaFramework.EventTriggerListener.BaseEventDelegate>.Init(factory.Check_LuaFramework_EventTriggerListener_BaseEventDelegate);
        TypeTraits<LuaFramework.EventTriggerListener.AxisEventDelegate>.Init(factory.Check_LuaFramework_EventTriggerListener_AxisEventDelegate);
        TypeTraits<System.Xml.XmlNodeChangedEventHandler>.Init(factory.Check_System_Xml_XmlNodeChangedEventHandler);
        TypeTraits<System.Xml.Schema.ValidationEventHandler>.Init(factory.Check_System_Xml_Schema_ValidationEventHandler);
        TypeTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.Check_UnityEngine_RectTransform_ReapplyDrivenProperties);
        TypeTraits<System.Action<NotiData>>.Init(factory.Check_System_Action_NotiData);
        TypeTraits<System.Action<UnityEngine.Object[]>>.Init(factory.Check_System_Action_UnityEngine_Objects);
        TypeTraits<System.Predicate<System.Object>>.Init(factory.Check_System_Predicate_object);
        TypeTraits<System.Action<System.Object>>.Init(factory.Check_System_Action_object);
        TypeTraits<System.Comparison<System.Object>>.Init(factory.Check_System_Comparison_object);


        // StackTraits<T>.Push is set by plain assignment rather than by an Init call. Each Push_
        // method in this class forwards to ToLua.Push(L, o), so the typed slot only fixes the
        // static parameter type used for that call.
        StackTraits<System.Action>.Push = factory.Push_System_Action;
        StackTraits<UnityEngine.Events.UnityAction>.Push = factory.Push_UnityEngine_Events_UnityAction;
        StackTraits<System.Predicate<System.Int32>>.Push = factory.Push_System_Predicate_int;
        StackTraits<System.Action<System.Int32>>.Push = factory.Push_System_Action_int;
        StackTraits<System.Comparison<System.Int32>>.Push = factory.Push_System_Comparison_int;
        StackTraits<System.Func<System.Int32, System.Int32>>.Push = factory.Push_System_Func_int_int;
        StackTraits<DG.Tweening.Core.DOGetter<System.Single>>.Push = factory.Push_DG_Tweening_Core_DOGetter_float;
        StackTraits<DG.Tweening.Core.DOSetter<System.Single>>.Push = factory.Push_DG_Tweening_Core_DOSetter_float;
        StackTraits<DG.Tweening.Core.DOGetter<System.Double>>.Push = factory.Push_DG_Tweening_Core_DOGetter_double;
        StackTraits<DG.Tweening.Core.DOSetter<System.Double>>.Push = factory.Push_DG_Tweening_Core_DOSetter_double;
        StackTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Push = factory.Push_DG_Tweening_Core_DOGetter_int;
        StackTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Push = factory.Push_DG_Tweening_Core_DOSetter_int;
        StackTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Push = factory.Push_DG_Tweening_Core_DOGetter_uint;
        StackTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Push = factory.Push_DG_Tweening_Core_DOSetter_uint;
        StackTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Push = factory.Push_DG_Tweening_Core_DOGetter_long;
        StackTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Push = factory.Push_DG_Tweening_Core_DOSetter_long;
        StackTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Push = factory.Push_DG_Tweening_Core_DOGetter_ulong;
        StackTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Push = factory.Push_DG_Tweening_Core_DOSetter_ulong;
        StackTraits<DG.Tweening.Core.DOGetter<System.String>>.Push = factory.Push_DG_Tweening_Core_DOGetter_string;
        StackTraits<DG.Tweening.Core.DOSetter<System.String>>.Push = factory.Push_DG_Tweening_Core_DOSetter_string;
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
        StackTraits<DG.Tweening.TweenCallback<float>>.Push = factory.Push_DG_Tweening_TweenCallback_float;
        StackTraits<DG.Tweening.TweenCallback>.Push = factory.Push_DG_Tweening_TweenCallback;
        StackTraits<DG.Tweening.EaseFunction>.Push = factory.Push_DG_Tweening_EaseFunction;
        StackTraits<DG.Tweening.TweenCallback<int>>.Push = factory.Push_DG_Tweening_TweenCallback_int;
        StackTraits<UnityEngine.Camera.CameraCallback>.Push = factory.Push_UnityEngine_Camera_CameraCallback;
        StackTraits<UnityEngine.Application.LowMemoryCallback>.Push = factory.Push_UnityEngine_Application_LowMemoryCallback;
        StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback;
        StackTraits<UnityEngine.Application.LogCallback>.Push = factory.Push_UnityEngine_Application_LogCallback;
        StackTraits<Fromcamera.OnInitializeItem>.Push = factory.Push_Fromcamera_OnInitializeItem;
        StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMReaderCallback;
        StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback;
        StackTraits<UnityEngine.UI.InputField.OnValidateInput>.Push = factory.Push_UnityEngine_UI_InputField_OnValidateInput;
        StackTraits<UnityEngine.Events.UnityAction<System.Int32>>.Push = factory.Push_UnityEngine_Events_UnityAction_int;
        StackTraits<UnityEngine.Events.UnityAction<System.String>>.Push = factory.Push_UnityEngine_Events_UnityAction_string;
        StackTraits<UnityEngine.Events.UnityAction<System.Single>>.Push = factory.Push_UnityEngine_Events_UnityAction_float;
        StackTraits<System.Action<YouMe.YouMeVoiceAPI.YoumePcmCallbackData>>.Push = factory.Push_System_Action_YouMe_YouMeVoiceAPI_YoumePcmCallbackData;
        StackTraits<DragonBones.ListenerDelegate<DragonBones.EventObject>>.Push = factory.Push_DragonBones_ListenerDelegate_DragonBones_EventObject;
        StackTraits<LuaFramework.EventTriggerListener.PointerEventDelegate>.Push = factory.Push_LuaFramework_EventTriggerListener_PointerEventDelegate;
        StackTraits<LuaFramework.EventTriggerListener.BaseEventDelegate>.Push = factory.Push_LuaFramework_EventTriggerListener_BaseEventDelegate;
        StackTraits<LuaFramework.EventTriggerListener.AxisEventDelegate>.Push = factory.Push_LuaFramework_EventTriggerListener_AxisEventDelegate;
        StackTraits<System.Xml.XmlNodeChangedEventHandler>.Push = factory.Push_System_Xml_XmlNodeChangedEventHandler;
        StackTraits<System.Xml.Schema.ValidationEventHandler>.Push = factory.Push_System_Xml_Schema_ValidationEventHandler;
        StackTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Push = factory.Push_UnityEngine_RectTransform_ReapplyDrivenProperties;
        StackTraits<System.Action<NotiData>>.Push = factory.Push_System_Action_NotiData;
        StackTraits<System.Action<UnityEngine.Object[]>>.Push = factory.Push_System_Action_UnityEngine_Objects;
        StackTraits<System.Predicate<System.Object>>.Push = factory.Push_System_Predicate_object;
        StackTraits<System.Action<System.Object>>.Push = factory.Push_System_Action_object;
        StackTraits<System.Comparison<System.Object>>.Push = factory.Push_System_Comparison_object;
    }

    /// <summary>
    /// Common signature of every creator. func is the Lua function to wrap, self is the table
    /// passed first, and flag says whether to pass it. The return type is the base Delegate so that
    /// one dictionary can hold creators for all 62 types. The concrete delegate type is fixed by
    /// which creator is picked, not by this signature.
    /// </summary>
    public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);
    /// <summary>
    /// Shared, public and static: every caller sees the same map, and Register empties and refills
    /// it. Keys are exact delegate Type objects. Indexing with a Type that is not registered throws
    /// KeyNotFoundException, as with any Dictionary.
    /// </summary>
    public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();
    /// <summary>
    /// One instance serves every registration because the creators, Check_ methods and Push_
    /// methods are instance members. None of them reads instance state, so one shared object is
    /// enough. As a static field initializer, it is set before Register or any other static member
    /// of the class first runs.
    /// </summary>
    static DelegateFactory factory = new DelegateFactory();

    /// <summary>
    /// Holds the Lua function, and in the two-argument form a table, so that an instance method can
    /// be the target of a System.Action. The func, self and method members belong to the
    /// LuaDelegate base; this class adds only the two call shapes.
    /// </summary>
    class System_Action_Event : LuaDelegate
    {
        /// <summary>
        /// Used when flag is false. The self member is left to whatever the base constructor sets
        /// for the one-argument form.
        /// </summary>
        public System_Action_Event(LuaFunction func) : base(func) { }
        public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
            // The plain Call is used rather than Invoke<T> because no result is read. Any values
            // the Lua function returns are dropped.
            func.Call();
        }

        public void CallWithSelf()
        {
            // Passes the stored table as the only argument. In Lua, a method written as function
            // T:M() expects this, since obj:M() is shorthand for obj.M(obj).
            func.Call(self);
        }
    }

    /// <summary>
    /// Creator for System.Action. Example: for a Lua handler Panel:Close(), pass func =
    /// Panel.Close, self = Panel and flag = true, and the returned Action runs func.Call(Panel).
    /// With flag = false the same func is called with no arguments and self is ignored. Each call
    /// builds a fresh wrapper, so two Actions made from one LuaFunction have different targets and
    /// do not compare equal. Removing one with -= needs the exact instance that was added.
    /// </summary>
    public System.Action System_Action(LuaFunction func, LuaTable self, bool flag)
    {
        // A null function still yields a callable delegate. Invoking it does nothing and reaches
        // no Lua state, and this path never looks at flag or self.
        if (func == null) 
        {
            System.Action dgt =
                delegate()
                    {};
            return dgt;
        }

        // flag alone chooses the branch. A non-null self with flag false is dropped, and flag true
        // with a null self still takes the self-bound path.
        if (!flag)
        {
            System_Action_Event target = new System_Action_Event(func);
            System.Action d = target.Call;
            // d.Method is the MethodInfo of target.Call, and it is stored on the wrapper's method
            // member. It can only be read once the delegate exists, which is why this step comes
            // after the assignment above.
            target.method = d.Method;
            return d;
        }
        else
        {
            // The two-argument constructor keeps the table so that CallWithSelf can pass it on
            // every invocation, not only at creation time.
            System_Action_Event target = new System_Action_Event(func, self);
            System.Action d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    /// <summary>
    /// Returns true when the Lua value at stack index pos fits System.Action, as decided by
    /// TypeChecker.CheckDelegateType; L is the raw Lua state pointer. This method itself converts
    /// nothing and leaves the stack alone.
    /// </summary>
    private bool Check_System_Action(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Action), L, pos); }
    /// <summary>
    /// Writes a System.Action onto the Lua stack of L through ToLua.Push. The typed parameter lets
    /// StackTraits&lt;System.Action&gt; hold this method without a cast.
    /// </summary>
    private void Push_System_Action(IntPtr L, System.Action o) { ToLua.Push(L, o); }

    /// <summary>
    /// Same two call shapes as the System.Action wrapper, but the delegate produced is
    /// UnityEngine.Events.UnityAction. That is the type UnityEvent.AddListener takes, so a Lua
    /// function can be attached to, for example, a UI Button's onClick.
    /// </summary>
    class UnityEngine_Events_UnityAction_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            func.Call(self);
        }
    }

    /// <summary>
    /// Creator for UnityAction. Each call returns a new delegate, so UnityEvent.RemoveListener
    /// finds an earlier listener only when given the same instance that AddListener received, not a
    /// second one built from the same function.
    /// </summary>
    public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            UnityEngine.Events.UnityAction dgt =
                delegate()
                    {};
            return dgt;
        }

        if (!flag)
        {
            UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func);
            UnityEngine.Events.UnityAction d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func, self);
            UnityEngine.Events.UnityAction d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos); }
    private void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction o) { ToLua.Push(L, o); }

    /// <summary>
    /// Wraps a Lua function as Predicate&lt;int&gt;. The test result is read back with
    /// Invoke&lt;bool&gt;, so the Lua return value becomes the boolean answer.
    /// </summary>
    class System_Predicate_int_Event : LuaDelegate
    {
        public System_Predicate_int_Event(LuaFunction func) : base(func) { }
        public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public bool Call(System.Int32 param0)
        {
            // Invoke<bool> runs the function with the int argument and reads one result as bool.
            // How a non-boolean Lua result converts is decided inside LuaFunction, not in this
            // method.
            return func.Invoke<bool>(param0);
        }

        public bool CallWithSelf(System.Int32 param0)
        {
            return func.Invoke<bool>(self, param0);
        }
    }

    /// <summary>
    /// A null function gives a predicate that is false for every int. For example,
    /// List&lt;int&gt;.FindAll(p) on {1, 2, 3} returns an empty list, and Exists(p) returns false.
    /// </summary>
    public System.Predicate<System.Int32> System_Predicate_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            System.Predicate<System.Int32> dgt =
                delegate(System.Int32 param0)
                    {return false;};
            return dgt;
        }

        if (!flag)
        {
            System_Predicate_int_Event target = new System_Predicate_int_Event(func);
            System.Predicate<System.Int32> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Predicate_int_Event target = new System_Predicate_int_Event(func, self);
            System.Predicate<System.Int32> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_System_Predicate_int(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Predicate<System.Int32>), L, pos); }
    private void Push_System_Predicate_int(IntPtr L, System.Predicate<System.Int32> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Action&lt;int&gt; wrapper. The int goes to Lua as the only argument, or as the second
    /// argument after self in CallWithSelf.
    /// </summary>
    class System_Action_int_Event : LuaDelegate
    {
        public System_Action_int_Event(LuaFunction func) : base(func) { }
        public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(System.Int32 param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(System.Int32 param0)
        {
            func.Call(self, param0);
        }
    }

    public System.Action<System.Int32> System_Action_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            System.Action<System.Int32> dgt =
                delegate(System.Int32 param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            System_Action_int_Event target = new System_Action_int_Event(func);
            System.Action<System.Int32> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_int_Event target = new System_Action_int_Event(func, self);
            System.Action<System.Int32> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_System_Action_int(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Action<System.Int32>), L, pos); }
    private void Push_System_Action_int(IntPtr L, System.Action<System.Int32> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Comparison&lt;int&gt; wrapper. The Lua function must return a number whose sign orders
    /// param0 against param1, and Invoke&lt;int&gt; reads it back.
    /// </summary>
    class System_Comparison_int_Event : LuaDelegate
    {
        public System_Comparison_int_Event(LuaFunction func) : base(func) { }
        public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public int Call(System.Int32 param0, System.Int32 param1)
        {
            // Example: List<int>.Sort with a Lua function returning b - a gives 3 for param0 = 2
            // and param1 = 5. A positive result puts 2 after 5, so the list ends in descending
            // order.
            return func.Invoke<int>(param0, param1);
        }

        public int CallWithSelf(System.Int32 param0, System.Int32 param1)
        {
            return func.Invoke<int>(self, param0, param1);
        }
    }

    /// <summary>
    /// A null function makes every pair compare equal by returning 0, so a Sort using it has
    /// nothing to order by. List.Sort is not stable, so the resulting order of equal elements is
    /// not guaranteed to be the input order.
    /// </summary>
    public System.Comparison<System.Int32> System_Comparison_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            System.Comparison<System.Int32> dgt =
                delegate(System.Int32 param0, System.Int32 param1)
                    {return 0;};
            return dgt;
        }

        if (!flag)
        {
            System_Comparison_int_Event target = new System_Comparison_int_Event(func);
            System.Comparison<System.Int32> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Comparison_int_Event target = new System_Comparison_int_Event(func, self);
            System.Comparison<System.Int32> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_System_Comparison_int(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Comparison<System.Int32>), L, pos); }
    private void Push_System_Comparison_int(IntPtr L, System.Comparison<System.Int32> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Func&lt;int,int&gt; wrapper. Invoke&lt;System.Int32&gt; reads the Lua result as the
    /// delegate's int return value.
    /// </summary>
    class System_Func_int_int_Event : LuaDelegate
    {
        public System_Func_int_int_Event(LuaFunction func) : base(func) { }
        public System_Func_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public System.Int32 Call(System.Int32 param0)
        {
            return func.Invoke<System.Int32>(param0);
        }

        public System.Int32 CallWithSelf(System.Int32 param0)
        {
            return func.Invoke<System.Int32>(self, param0);
        }
    }

    /// <summary>
    /// Creator for Func&lt;int,int&gt;. With a null function the result is the constant 0, so f(7)
    /// and f(-3) both give 0.
    /// </summary>
    public System.Func<System.Int32, System.Int32> System_Func_int_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            System.Func<System.Int32, System.Int32> dgt =
                delegate(System.Int32 param0)
                    {return 0;};
            return dgt;
        }

        if (!flag)
        {
            System_Func_int_int_Event target = new System_Func_int_int_Event(func);
            System.Func<System.Int32, System.Int32> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Func_int_int_Event target = new System_Func_int_int_Event(func, self);
            System.Func<System.Int32, System.Int32> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_System_Func_int_int(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Func<System.Int32, System.Int32>), L, pos); }
    private void Push_System_Func_int_int(IntPtr L, System.Func<System.Int32, System.Int32> o) { ToLua.Push(L, o); }

    /// <summary>
    /// DOTween getter for float. DOTween calls it to read the current value of whatever is being
    /// tweened, and the Lua function supplies that value through Invoke&lt;System.Single&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_float_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public System.Single Call()
        {
            return func.Invoke<System.Single>();
        }

        public System.Single CallWithSelf()
        {
            return func.Invoke<System.Single>(self);
        }
    }

    /// <summary>
    /// Creator for DOGetter&lt;float&gt;. With a null function the getter always reports 0, so
    /// DOTween.To reading its start value from it begins at 0, whatever the real value is.
    /// </summary>
    public DG.Tweening.Core.DOGetter<System.Single> DG_Tweening_Core_DOGetter_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            DG.Tweening.Core.DOGetter<System.Single> dgt =
                delegate()
                    {return 0;};
            return dgt;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func);
            DG.Tweening.Core.DOGetter<System.Single> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func, self);
            DG.Tweening.Core.DOGetter<System.Single> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_DG_Tweening_Core_DOGetter_float(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Single>), L, pos); }
    private void Push_DG_Tweening_Core_DOGetter_float(IntPtr L, DG.Tweening.Core.DOGetter<System.Single> o) { ToLua.Push(L, o); }

    /// <summary>
    /// DOTween setter for float. Each tween update passes the new value to Lua as param0, placed
    /// after self when the flag was set.
    /// </summary>
    class DG_Tweening_Core_DOSetter_float_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(System.Single param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(System.Single param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// A null function gives a setter that discards every value, so a tween using it still runs its
    /// timing and callbacks but writes nothing anywhere.
    /// </summary>
    public DG.Tweening.Core.DOSetter<System.Single> DG_Tweening_Core_DOSetter_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            DG.Tweening.Core.DOSetter<System.Single> dgt =
                delegate(System.Single param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func);
            DG.Tweening.Core.DOSetter<System.Single> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func, self);
            DG.Tweening.Core.DOSetter<System.Single> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_DG_Tweening_Core_DOSetter_float(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Single>), L, pos); }
    private void Push_DG_Tweening_Core_DOSetter_float(IntPtr L, DG.Tweening.Core.DOSetter<System.Single> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Double getter with the same shape as the float getter. Invoke&lt;System.Double&gt; reads the
    /// Lua number at double precision.
    /// </summary>
    class DG_Tweening_Core_DOGetter_double_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public System.Double Call()
        {
            return func.Invoke<System.Double>();
        }

        public System.Double CallWithSelf()
        {
            return func.Invoke<System.Double>(self);
        }
    }

    public DG.Tweening.Core.DOGetter<System.Double> DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            // The int literal 0 converts implicitly to double, so this getter returns 0.0 on every
            // call.
            DG.Tweening.Core.DOGetter<System.Double> dgt =
                delegate()
                    {return 0;};
            return dgt;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func);
            DG.Tweening.Core.DOGetter<System.Double> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func, self);
            DG.Tweening.Core.DOGetter<System.Double> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_DG_Tweening_Core_DOGetter_double(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Double>), L, pos); }
    private void Push_DG_Tweening_Core_DOGetter_double(IntPtr L, DG.Tweening.Core.DOGetter<System.Double> o) { ToLua.Push(L, o); }

    class DG_Tweening_Core_DOSetter_double_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(System.Double param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(System.Double param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for DOSetter&lt;double&gt;. It follows the float setter path: null gives a
    /// discarding setter, and otherwise flag picks Call or CallWithSelf.
    /// </summary>
    public DG.Tweening.Core.DOSetter<System.Double> DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            DG.Tweening.Core.DOSetter<System.Double> dgt =
                delegate(System.Double param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func);
            DG.Tweening.Core.DOSetter<System.Double> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func, self);
            DG.Tweening.Core.DOSetter<System.Double> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_DG_Tweening_Core_DOSetter_double(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Double>), L, pos); }
    private void Push_DG_Tweening_Core_DOSetter_double(IntPtr L, DG.Tweening.Core.DOSetter<System.Double> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Int getter. Invoke&lt;System.Int32&gt; reads the result as a 32-bit int.
    /// </summary>
    class DG_Tweening_Core_DOGetter_int_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public System.Int32 Call()
        {
            return func.Invoke<System.Int32>();
        }

        public System.Int32 CallWithSelf()
        {
            return func.Invoke<System.Int32>(self);
        }
    }

    public DG.Tweening.Core.DOGetter<System.Int32> DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            DG.Tweening.Core.DOGetter<System.Int32> dgt =
                delegate()
                    {return 0;};
            return dgt;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func);
            DG.Tweening.Core.DOGetter<System.Int32> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func, self);
            DG.Tweening.Core.DOGetter<System.Int32> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_DG_Tweening_Core_DOGetter_int(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Int32>), L, pos); }
    private void Push_DG_Tweening_Core_DOGetter_int(IntPtr L, DG.Tweening.Core.DOGetter<System.Int32> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Int setter. Each tweened int value goes to Lua unchanged, as the first argument or after
    /// self.
    /// </summary>
    class DG_Tweening_Core_DOSetter_int_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(System.Int32 param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(System.Int32 param0)
        {
            func.Call(self, param0);
        }
    }

    public DG.Tweening.Core.DOSetter<System.Int32> DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            DG.Tweening.Core.DOSetter<System.Int32> dgt =
                delegate(System.Int32 param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func);
            DG.Tweening.Core.DOSetter<System.Int32> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func, self);
            DG.Tweening.Core.DOSetter<System.Int32> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_DG_Tweening_Core_DOSetter_int(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Int32>), L, pos); }
    private void Push_DG_Tweening_Core_DOSetter_int(IntPtr L, DG.Tweening.Core.DOSetter<System.Int32> o) { ToLua.Push(L, o); }

    /// <summary>
    /// uint getter. The result is read through Invoke&lt;System.UInt32&gt;; how a negative Lua
    /// number would map to uint is decided by LuaFunction, not here.
    /// </summary>
    class DG_Tweening_Core_DOGetter_uint_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public System.UInt32 Call()
        {
            return func.Invoke<System.UInt32>();
        }

        public System.UInt32 CallWithSelf()
        {
            return func.Invoke<System.UInt32>(self);
        }
    }

    public DG.Tweening.Core.DOGetter<System.UInt32> DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            // The constant 0 is in range for uint, so it converts implicitly here; a negative
            // constant in this spot would not compile.
            DG.Tweening.Core.DOGetter<System.UInt32> dgt =
                delegate()
                    {return 0;};
            return dgt;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func);
            DG.Tweening.Core.DOGetter<System.UInt32> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func, self);
            DG.Tweening.Core.DOGetter<System.UInt32> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_DG_Tweening_Core_DOGetter_uint(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.UInt32>), L, pos); }
    private void Push_DG_Tweening_Core_DOGetter_uint(IntPtr L, DG.Tweening.Core.DOGetter<System.UInt32> o) { ToLua.Push(L, o); }

    class DG_Tweening_Core_DOSetter_uint_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(System.UInt32 param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(System.UInt32 param0)
        {
            func.Call(self, param0);
        }
    }

    public DG.Tweening.Core.DOSetter<System.UInt32> DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            DG.Tweening.Core.DOSetter<System.UInt32> dgt =
                delegate(System.UInt32 param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func);
            DG.Tweening.Core.DOSetter<System.UInt32> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func, self);
            DG.Tweening.Core.DOSetter<System.UInt32> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_DG_Tweening_Core_DOSetter_uint(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.UInt32>), L, pos); }
    private void Push_DG_Tweening_Core_DOSetter_uint(IntPtr L, DG.Tweening.Core.DOSetter<System.UInt32> o) { ToLua.Push(L, o); }

    /// <summary>
    /// long getter. The result is read as a 64-bit integer through Invoke&lt;System.Int64&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_long_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public System.Int64 Call()
        {
            return func.Invoke<System.Int64>();
        }

        public System.Int64 CallWithSelf()
        {
            return func.Invoke<System.Int64>(self);
        }
    }

    public DG.Tweening.Core.DOGetter<System.Int64> DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            DG.Tweening.Core.DOGetter<System.Int64> dgt =
                delegate()
                    {return 0;};
            return dgt;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func);
            DG.Tweening.Core.DOGetter<System.Int64> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func, self);
            DG.Tweening.Core.DOGetter<System.Int64> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_DG_Tweening_Core_DOGetter_long(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Int64>), L, pos); }
    private void Push_DG_Tweening_Core_DOGetter_long(IntPtr L, DG.Tweening.Core.DOGetter<System.Int64> o) { ToLua.Push(L, o); }

    /// <summary>
    /// long setter. The 64-bit value is handed to func.Call as it is; any loss of precision on the
    /// Lua side is outside this method.
    /// </summary>
    class DG_Tweening_Core_DOSetter_long_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(System.Int64 param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(System.Int64 param0)
        {
            func.Call(self, param0);
        }
    }

    public DG.Tweening.Core.DOSetter<System.Int64> DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            DG.Tweening.Core.DOSetter<System.Int64> dgt =
                delegate(System.Int64 param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func);
            DG.Tweening.Core.DOSetter<System.Int64> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func, self);
            DG.Tweening.Core.DOSetter<System.Int64> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_DG_Tweening_Core_DOSetter_long(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Int64>), L, pos); }
    private void Push_DG_Tweening_Core_DOSetter_long(IntPtr L, DG.Tweening.Core.DOSetter<System.Int64> o) { ToLua.Push(L, o); }

    /// <summary>
    /// ulong getter. Like the uint case, the null path's literal 0 converts implicitly because it
    /// is a non-negative constant.
    /// </summary>
    class DG_Tweening_Core_DOGetter_ulong_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public System.UInt64 Call()
        {
            return func.Invoke<System.UInt64>();
        }

        public System.UInt64 CallWithSelf()
        {
            return func.Invoke<System.UInt64>(self);
        }
    }

    public DG.Tweening.Core.DOGetter<System.UInt64> DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            DG.Tweening.Core.DOGetter<System.UInt64> dgt =
                delegate()
                    {return 0;};
            return dgt;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func);
            DG.Tweening.Core.DOGetter<System.UInt64> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func, self);
            DG.Tweening.Core.DOGetter<System.UInt64> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_DG_Tweening_Core_DOGetter_ulong(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.UInt64>), L, pos); }
    private void Push_DG_Tweening_Core_DOGetter_ulong(IntPtr L, DG.Tweening.Core.DOGetter<System.UInt64> o) { ToLua.Push(L, o); }

    /// <summary>
    /// ulong setter, same shape as the other integer setters: one argument, or self followed by the
    /// value.
    /// </summary>
    class DG_Tweening_Core_DOSetter_ulong_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(System.UInt64 param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(System.UInt64 param0)
        {
            func.Call(self, param0);
        }
    }

    public DG.Tweening.Core.DOSetter<System.UInt64> DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            DG.Tweening.Core.DOSetter<System.UInt64> dgt =
                delegate(System.UInt64 param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func);
            DG.Tweening.Core.DOSetter<System.UInt64> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func, self);
            DG.Tweening.Core.DOSetter<System.UInt64> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_DG_Tweening_Core_DOSetter_ulong(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.UInt64>), L, pos); }
    private void Push_DG_Tweening_Core_DOSetter_ulong(IntPtr L, DG.Tweening.Core.DOSetter<System.UInt64> o) { ToLua.Push(L, o); }

    /// <summary>
    /// String getter. Invoke&lt;System.String&gt; reads the Lua result as a string reference.
    /// </summary>
    class DG_Tweening_Core_DOGetter_string_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public System.String Call()
        {
            return func.Invoke<System.String>();
        }

        public System.String CallWithSelf()
        {
            return func.Invoke<System.String>(self);
        }
    }

    public DG.Tweening.Core.DOGetter<System.String> DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            // The null-function getter returns null rather than an empty string, so code reading
            // from it must accept a null value.
            DG.Tweening.Core.DOGetter<System.String> dgt =
                delegate()
                    {return null;};
            return dgt;
        }

        if (!flag)
        {
            DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func);
            DG.Tweening.Core.DOGetter<System.String> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func, self);
            DG.Tweening.Core.DOGetter<System.String> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// String setter wrapper. The string, null included, is passed to func.Call as the single
    /// argument or after self.
    /// </summary>
    class DG_Tweening_Core_DOSetter_string_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(System.String param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(System.String param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Vector2 getter. The struct result comes back by value through
    /// Invoke&lt;UnityEngine.Vector2&gt;, and LuaFunction decides how the Lua value becomes a
    /// Vector2.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Vector2 Call()
        {
            return func.Invoke<UnityEngine.Vector2>();
        }

        public UnityEngine.Vector2 CallWithSelf()
        {
            return func.Invoke<UnityEngine.Vector2>(self);
        }
    }

    /// <summary>
    /// Vector2 setter. A DOSetter returns nothing, so any value the Lua function returns is
    /// ignored; the function has to store the Vector2 itself to keep it.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Vector2 param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Vector2 param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Vector3 getter. Paired with the Vector3 setter below, DOTween.To(getter, setter, endValue,
    /// duration) tweens a Vector3 held on the Lua side.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Vector3 Call()
        {
            return func.Invoke<UnityEngine.Vector3>();
        }

        public UnityEngine.Vector3 CallWithSelf()
        {
            return func.Invoke<UnityEngine.Vector3>(self);
        }
    }

    /// <summary>
    /// Vector3 setter. It receives each interpolated Vector3 and forwards it as the only argument,
    /// or after self in the bound form.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Vector3 param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Vector3 param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Vector4 getter, read back by value through Invoke&lt;UnityEngine.Vector4&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Vector4 Call()
        {
            return func.Invoke<UnityEngine.Vector4>();
        }

        public UnityEngine.Vector4 CallWithSelf()
        {
            return func.Invoke<UnityEngine.Vector4>(self);
        }
    }

    /// <summary>
    /// Vector4 setter, using the same forwarding as the other struct setters.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Vector4 param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Vector4 param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Quaternion getter. The rotation comes back as a struct through
    /// Invoke&lt;UnityEngine.Quaternion&gt;; this method does not normalise it.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Quaternion Call()
        {
            return func.Invoke<UnityEngine.Quaternion>();
        }

        public UnityEngine.Quaternion CallWithSelf()
        {
            return func.Invoke<UnityEngine.Quaternion>(self);
        }
    }

    /// <summary>
    /// Quaternion setter. Each rotation DOTween produces is passed to Lua unchanged.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Quaternion param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Quaternion param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Color getter. Invoke&lt;UnityEngine.Color&gt; reads the four channels back as one struct.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Color_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Color Call()
        {
            return func.Invoke<UnityEngine.Color>();
        }

        public UnityEngine.Color CallWithSelf()
        {
            return func.Invoke<UnityEngine.Color>(self);
        }
    }

    /// <summary>
    /// Color setter. Each interpolated Color goes to Lua as one struct argument.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Color_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Color param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Color param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Rect getter, read back as a struct through Invoke&lt;UnityEngine.Rect&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Rect Call()
        {
            return func.Invoke<UnityEngine.Rect>();
        }

        public UnityEngine.Rect CallWithSelf()
        {
            return func.Invoke<UnityEngine.Rect>(self);
        }
    }

    /// <summary>
    /// Rect setter, forwarding each Rect value as the single argument or after self.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Rect param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Rect param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// RectOffset getter. RectOffset is a reference type, so unlike the struct getters above, the
    /// result read through Invoke&lt;UnityEngine.RectOffset&gt; can be null.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.RectOffset Call()
        {
            return func.Invoke<UnityEngine.RectOffset>();
        }

        public UnityEngine.RectOffset CallWithSelf()
        {
            return func.Invoke<UnityEngine.RectOffset>(self);
        }
    }

    /// <summary>
    /// RectOffset setter. As a class instance, the argument can be null when it reaches Lua, which
    /// the struct setters cannot be.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.RectOffset param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.RectOffset param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// TweenCallback&lt;float&gt; wrapper. The float is forwarded as the only argument, or after
    /// self in the bound form.
    /// </summary>
    class DG_Tweening_TweenCallback_float_Event : LuaDelegate
    {
        public DG_Tweening_TweenCallback_float_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_TweenCallback_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(float param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(float param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Pushes a TweenCallback&lt;float&gt; through ToLua.Push like every other Push_ method.
    /// Register stores it in StackTraits&lt;DG.Tweening.TweenCallback&lt;float&gt;&gt;.
    /// </summary>
    private void Push_DG_Tweening_TweenCallback_float(IntPtr L, DG.Tweening.TweenCallback<float> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Wrapper for DOTween's parameterless TweenCallback. It has the same shape as the
    /// System.Action wrapper but a different delegate type, so it needs its own class and creator.
    /// </summary>
    class DG_Tweening_TweenCallback_Event : LuaDelegate
    {
        public DG_Tweening_TweenCallback_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_TweenCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            func.Call(self);
        }
    }

    /// <summary>
    /// Creator for TweenCallback, the type taken by hooks such as OnComplete. With a null function
    /// the hook is still set and does nothing when the tween reaches that point.
    /// </summary>
    public DG.Tweening.TweenCallback DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            DG.Tweening.TweenCallback dgt =
                delegate()
                    {};
            return dgt;
        }

        if (!flag)
        {
            DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func);
            DG.Tweening.TweenCallback d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func, self);
            DG.Tweening.TweenCallback d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_DG_Tweening_TweenCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback), L, pos); }
    private void Push_DG_Tweening_TweenCallback(IntPtr L, DG.Tweening.TweenCallback o) { ToLua.Push(L, o); }

    /// <summary>
    /// Wraps a Lua easing function for DOTween's EaseFunction delegate, which takes four floats and
    /// returns one.
    /// </summary>
    class DG_Tweening_EaseFunction_Event : LuaDelegate
    {
        public DG_Tweening_EaseFunction_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_EaseFunction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// The four floats are passed in order. DOTween's EaseFunction names them time, duration,
        /// overshootOrAmplitude and period, and the Lua result is taken as the eased value.
        /// </summary>
        public float Call(float param0, float param1, float param2, float param3)
        {
            return func.Invoke<float>(param0, param1, param2, param3);
        }

        public float CallWithSelf(float param0, float param1, float param2, float param3)
        {
            // The self-bound form shifts all four floats one place right, so the Lua method sees
            // (self, time, duration, overshootOrAmplitude, period).
            return func.Invoke<float>(self, param0, param1, param2, param3);
        }
    }

    public DG.Tweening.EaseFunction DG_Tweening_EaseFunction(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            // A null function eases to 0 at every time. DOTween then computes each frame's value
            // as the start value plus none of the change, so the tweened value stays where it
            // began.
            DG.Tweening.EaseFunction dgt =
                delegate(float param0, float param1, float param2, float param3)
                    {return 0;};
            return dgt;
        }

        if (!flag)
        {
            DG_Tweening_EaseFunction_Event target = new DG_Tweening_EaseFunction_Event(func);
            DG.Tweening.EaseFunction d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_EaseFunction_Event target = new DG_Tweening_EaseFunction_Event(func, self);
            DG.Tweening.EaseFunction d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_DG_Tweening_EaseFunction(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.EaseFunction), L, pos); }
    private void Push_DG_Tweening_EaseFunction(IntPtr L, DG.Tweening.EaseFunction o) { ToLua.Push(L, o); }

    /// <summary>
    /// TweenCallback&lt;int&gt; wrapper. The int is forwarded unchanged; DOTween uses this type for
    /// OnWaypointChange, where it carries the waypoint index.
    /// </summary>
    class DG_Tweening_TweenCallback_int_Event : LuaDelegate
    {
        public DG_Tweening_TweenCallback_int_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_TweenCallback_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(int param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(int param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for TweenCallback&lt;int&gt;. A null function gives a callback that ignores its
    /// index.
    /// </summary>
    public DG.Tweening.TweenCallback<int> DG_Tweening_TweenCallback_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            DG.Tweening.TweenCallback<int> dgt =
                delegate(int param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            DG_Tweening_TweenCallback_int_Event target = new DG_Tweening_TweenCallback_int_Event(func);
            DG.Tweening.TweenCallback<int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DG_Tweening_TweenCallback_int_Event target = new DG_Tweening_TweenCallback_int_Event(func, self);
            DG.Tweening.TweenCallback<int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_DG_Tweening_TweenCallback_int(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback<int>), L, pos); }
    private void Push_DG_Tweening_TweenCallback_int(IntPtr L, DG.Tweening.TweenCallback<int> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Camera.CameraCallback wrapper. The rendering camera is passed in, as Unity does for
    /// Camera.onPreCull, onPreRender and onPostRender.
    /// </summary>
    class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
    {
        public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Camera param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.Camera param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for CameraCallback. Those camera events are static and fire for every camera that
    /// renders, so a Lua handler attached through this delegate is entered once per camera each
    /// time.
    /// </summary>
    public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            UnityEngine.Camera.CameraCallback dgt =
                delegate(UnityEngine.Camera param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func);
            UnityEngine.Camera.CameraCallback d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func, self);
            UnityEngine.Camera.CameraCallback d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos); }
    private void Push_UnityEngine_Camera_CameraCallback(IntPtr L, UnityEngine.Camera.CameraCallback o) { ToLua.Push(L, o); }

    /// <summary>
    /// Wraps a parameterless callback for Application.LowMemoryCallback; no arguments or results
    /// cross to Lua except self in the bound form.
    /// </summary>
    class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            func.Call(self);
        }
    }

    /// <summary>
    /// Creator for LowMemoryCallback, the type of Application.lowMemory. The null variant can be
    /// subscribed and does nothing when memory runs low.
    /// </summary>
    public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            UnityEngine.Application.LowMemoryCallback dgt =
                delegate()
                    {};
            return dgt;
        }

        if (!flag)
        {
            UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func);
            UnityEngine.Application.LowMemoryCallback d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func, self);
            UnityEngine.Application.LowMemoryCallback d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos); }
    private void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, UnityEngine.Application.LowMemoryCallback o) { ToLua.Push(L, o); }

    /// <summary>
    /// Wrapper for Application.AdvertisingIdentifierCallback, whose three arguments all go to Lua.
    /// </summary>
    class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Arguments are the identifier string, the tracking-enabled flag and an error message, in
        /// that order. The bound form puts self before all three.
        /// </summary>
        public void Call(string param0, bool param1, string param2)
        {
            func.Call(param0, param1, param2);
        }

        public void CallWithSelf(string param0, bool param1, string param2)
        {
            func.Call(self, param0, param1, param2);
        }
    }

    /// <summary>
    /// Creator for AdvertisingIdentifierCallback. A null function yields a callback that ignores
    /// the identifier and any error text.
    /// </summary>
    public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            UnityEngine.Application.AdvertisingIdentifierCallback dgt =
                delegate(string param0, bool param1, string param2)
                    {};
            return dgt;
        }

        if (!flag)
        {
            UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
            UnityEngine.Application.AdvertisingIdentifierCallback d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
            UnityEngine.Application.AdvertisingIdentifierCallback d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos); }
    private void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o) { ToLua.Push(L, o); }

    /// <summary>
    /// Wrapper for Application.LogCallback, which carries three values per log entry.
    /// </summary>
    class UnityEngine_Application_LogCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Unity passes the log message, its stack trace and the LogType, and Lua receives them in
        /// that order; LogType is passed as the enum value.
        /// </summary>
        public void Call(string param0, string param1, UnityEngine.LogType param2)
        {
            func.Call(param0, param1, param2);
        }

        public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
        {
            func.Call(self, param0, param1, param2);
        }
    }

    /// <summary>
    /// Creator for LogCallback, the type of Application.logMessageReceived. A handler built here
    /// runs for each log message while it stays subscribed.
    /// </summary>
    public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            UnityEngine.Application.LogCallback dgt =
                delegate(string param0, string param1, UnityEngine.LogType param2)
                    {};
            return dgt;
        }

        if (!flag)
        {
            UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func);
            UnityEngine.Application.LogCallback d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func, self);
            UnityEngine.Application.LogCallback d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos); }
    private void Push_UnityEngine_Application_LogCallback(IntPtr L, UnityEngine.Application.LogCallback o) { ToLua.Push(L, o); }

    /// <summary>
    /// Wrapper for Fromcamera.OnInitializeItem, which takes a GameObject and an int.
    /// </summary>
    class Fromcamera_OnInitializeItem_Event : LuaDelegate
    {
        public Fromcamera_OnInitializeItem_Event(LuaFunction func) : base(func) { }
        public Fromcamera_OnInitializeItem_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Both arguments are passed on as received, the GameObject first and then the int.
        /// </summary>
        public void Call(UnityEngine.GameObject param0, int param1)
        {
            func.Call(param0, param1);
        }

        public void CallWithSelf(UnityEngine.GameObject param0, int param1)
        {
            func.Call(self, param0, param1);
        }
    }

    /// <summary>
    /// Creator for Fromcamera.OnInitializeItem. A null function gives a delegate that ignores both
    /// arguments.
    /// </summary>
    public Fromcamera.OnInitializeItem Fromcamera_OnInitializeItem(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            Fromcamera.OnInitializeItem dgt =
                delegate(UnityEngine.GameObject param0, int param1)
                    {};
            return dgt;
        }

        if (!flag)
        {
            Fromcamera_OnInitializeItem_Event target = new Fromcamera_OnInitializeItem_Event(func);
            Fromcamera.OnInitializeItem d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            Fromcamera_OnInitializeItem_Event target = new Fromcamera_OnInitializeItem_Event(func, self);
            Fromcamera.OnInitializeItem d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_Fromcamera_OnInitializeItem(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(Fromcamera.OnInitializeItem), L, pos); }
    private void Push_Fromcamera_OnInitializeItem(IntPtr L, Fromcamera.OnInitializeItem o) { ToLua.Push(L, o); }

    /// <summary>
    /// Wrapper for AudioClip.PCMReaderCallback, which Unity calls with a float buffer of samples to
    /// fill for a streamed clip.
    /// </summary>
    class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
    {
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// The float[] is passed as the single argument and nothing is read back, so any samples
        /// the Lua side produces have to reach the clip through that array.
        /// </summary>
        public void Call(float[] param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(float[] param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for PCMReaderCallback. With a null function the buffer is left exactly as Unity
    /// passed it in.
    /// </summary>
    public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            UnityEngine.AudioClip.PCMReaderCallback dgt =
                delegate(float[] param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func);
            UnityEngine.AudioClip.PCMReaderCallback d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
            UnityEngine.AudioClip.PCMReaderCallback d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos); }
    private void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o) { ToLua.Push(L, o); }

    /// <summary>
    /// Wrapper for AudioClip.PCMSetPositionCallback, which reports a new read position.
    /// </summary>
    class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
    {
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// The position arrives as an int and is forwarded unchanged; nothing is returned to Unity.
        /// </summary>
        public void Call(int param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(int param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for PCMSetPositionCallback. A null function ignores position changes.
    /// </summary>
    public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            UnityEngine.AudioClip.PCMSetPositionCallback dgt =
                delegate(int param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
            UnityEngine.AudioClip.PCMSetPositionCallback d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
            UnityEngine.AudioClip.PCMSetPositionCallback d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos); }
    private void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o) { ToLua.Push(L, o); }

    /// <summary>
    /// Wrapper for UI InputField.OnValidateInput. It receives the current text, the insertion index
    /// and the typed char, and returns the char to insert.
    /// </summary>
    class UnityEngine_UI_InputField_OnValidateInput_Event : LuaDelegate
    {
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func) : base(func) { }
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public char Call(string param0, int param1, char param2)
        {
            // Lua has no char type, so the result is read as an int and cast: a Lua return of 65
            // becomes 'A'. In an unchecked context the cast keeps the low 16 bits, so 65601 would
            // also give 'A'.
            return (char)func.Invoke<int>(param0, param1, param2);
        }

        public char CallWithSelf(string param0, int param1, char param2)
        {
            // Self-bound form of the same conversion. The three inputs follow self, and the int
            // result is cast to char in the same way.
            return (char)func.Invoke<int>(self, param0, param1, param2);
        }
    }

    /// <summary>
    /// Creator for OnValidateInput. Each typed character goes through this delegate before
    /// InputField appends it.
    /// </summary>
    public UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            // A null function returns '\0' for every character. InputField treats a '\0' result as
            // a rejected character, so with this delegate nothing typed is added.
            UnityEngine.UI.InputField.OnValidateInput dgt =
                delegate(string param0, int param1, char param2)
                    {return '\0';};
            return dgt;
        }

        if (!flag)
        {
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func);
            UnityEngine.UI.InputField.OnValidateInput d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
            UnityEngine.UI.InputField.OnValidateInput d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos); }
    private void Push_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, UnityEngine.UI.InputField.OnValidateInput o) { ToLua.Push(L, o); }

    /// <summary>
    /// UnityAction&lt;int&gt; wrapper, used by UnityEvent&lt;int&gt; listeners such as
    /// Dropdown.onValueChanged, which passes the selected index.
    /// </summary>
    class UnityEngine_Events_UnityAction_int_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_int_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(System.Int32 param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(System.Int32 param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for UnityAction&lt;int&gt;. The key is distinct from Action&lt;int&gt; even though
    /// both wrap a function of one int.
    /// </summary>
    public UnityEngine.Events.UnityAction<System.Int32> UnityEngine_Events_UnityAction_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            UnityEngine.Events.UnityAction<System.Int32> dgt =
                delegate(System.Int32 param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            UnityEngine_Events_UnityAction_int_Event target = new UnityEngine_Events_UnityAction_int_Event(func);
            UnityEngine.Events.UnityAction<System.Int32> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UnityEngine_Events_UnityAction_int_Event target = new UnityEngine_Events_UnityAction_int_Event(func, self);
            UnityEngine.Events.UnityAction<System.Int32> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_UnityEngine_Events_UnityAction_int(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Int32>), L, pos); }
    private void Push_UnityEngine_Events_UnityAction_int(IntPtr L, UnityEngine.Events.UnityAction<System.Int32> o) { ToLua.Push(L, o); }

    /// <summary>
    /// UnityAction&lt;string&gt; wrapper, used by UnityEvent&lt;string&gt; listeners such as
    /// InputField.onEndEdit, which passes the final text.
    /// </summary>
    class UnityEngine_Events_UnityAction_string_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_string_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(System.String param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(System.String param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for UnityAction&lt;string&gt;. A null function gives a listener that ignores the
    /// string.
    /// </summary>
    public UnityEngine.Events.UnityAction<System.String> UnityEngine_Events_UnityAction_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            UnityEngine.Events.UnityAction<System.String> dgt =
                delegate(System.String param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func);
            UnityEngine.Events.UnityAction<System.String> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func, self);
            UnityEngine.Events.UnityAction<System.String> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_UnityEngine_Events_UnityAction_string(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.String>), L, pos); }
    private void Push_UnityEngine_Events_UnityAction_string(IntPtr L, UnityEngine.Events.UnityAction<System.String> o) { ToLua.Push(L, o); }

    /// <summary>
    /// UnityAction&lt;float&gt; wrapper, used by UnityEvent&lt;float&gt; listeners such as
    /// Slider.onValueChanged, which passes the new slider value.
    /// </summary>
    class UnityEngine_Events_UnityAction_float_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_float_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(System.Single param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(System.Single param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for UnityAction&lt;float&gt;. With flag set, the Lua method receives (self, value)
    /// on every change.
    /// </summary>
    public UnityEngine.Events.UnityAction<System.Single> UnityEngine_Events_UnityAction_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            UnityEngine.Events.UnityAction<System.Single> dgt =
                delegate(System.Single param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func);
            UnityEngine.Events.UnityAction<System.Single> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func, self);
            UnityEngine.Events.UnityAction<System.Single> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_UnityEngine_Events_UnityAction_float(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Single>), L, pos); }
    private void Push_UnityEngine_Events_UnityAction_float(IntPtr L, UnityEngine.Events.UnityAction<System.Single> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Wrapper for an Action over the PCM callback-data type. Each value is forwarded unchanged as
    /// the single argument.
    /// </summary>
    class System_Action_YouMe_YouMeVoiceAPI_YoumePcmCallbackData_Event : LuaDelegate
    {
        public System_Action_YouMe_YouMeVoiceAPI_YoumePcmCallbackData_Event(LuaFunction func) : base(func) { }
        public System_Action_YouMe_YouMeVoiceAPI_YoumePcmCallbackData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(YouMe.YouMeVoiceAPI.YoumePcmCallbackData param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(YouMe.YouMeVoiceAPI.YoumePcmCallbackData param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for that Action. A null function drops every PCM data value it is given.
    /// </summary>
    public System.Action<YouMe.YouMeVoiceAPI.YoumePcmCallbackData> System_Action_YouMe_YouMeVoiceAPI_YoumePcmCallbackData(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            System.Action<YouMe.YouMeVoiceAPI.YoumePcmCallbackData> dgt =
                delegate(YouMe.YouMeVoiceAPI.YoumePcmCallbackData param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            System_Action_YouMe_YouMeVoiceAPI_YoumePcmCallbackData_Event target = new System_Action_YouMe_YouMeVoiceAPI_YoumePcmCallbackData_Event(func);
            System.Action<YouMe.YouMeVoiceAPI.YoumePcmCallbackData> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_YouMe_YouMeVoiceAPI_YoumePcmCallbackData_Event target = new System_Action_YouMe_YouMeVoiceAPI_YoumePcmCallbackData_Event(func, self);
            System.Action<YouMe.YouMeVoiceAPI.YoumePcmCallbackData> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_System_Action_YouMe_YouMeVoiceAPI_YoumePcmCallbackData(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Action<YouMe.YouMeVoiceAPI.YoumePcmCallbackData>), L, pos); }
    private void Push_System_Action_YouMe_YouMeVoiceAPI_YoumePcmCallbackData(IntPtr L, System.Action<YouMe.YouMeVoiceAPI.YoumePcmCallbackData> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Wrapper for DragonBones.ListenerDelegate&lt;EventObject&gt;, which receives an event type
    /// string and the EventObject.
    /// </summary>
    class DragonBones_ListenerDelegate_DragonBones_EventObject_Event : LuaDelegate
    {
        public DragonBones_ListenerDelegate_DragonBones_EventObject_Event(LuaFunction func) : base(func) { }
        public DragonBones_ListenerDelegate_DragonBones_EventObject_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Both values go to Lua in order, the type string first and then the EventObject.
        /// </summary>
        public void Call(string param0, DragonBones.EventObject param1)
        {
            func.Call(param0, param1);
        }

        public void CallWithSelf(string param0, DragonBones.EventObject param1)
        {
            func.Call(self, param0, param1);
        }
    }

    /// <summary>
    /// Creator for the DragonBones listener. A null function gives a listener that ignores every
    /// animation event.
    /// </summary>
    public DragonBones.ListenerDelegate<DragonBones.EventObject> DragonBones_ListenerDelegate_DragonBones_EventObject(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            DragonBones.ListenerDelegate<DragonBones.EventObject> dgt =
                delegate(string param0, DragonBones.EventObject param1)
                    {};
            return dgt;
        }

        if (!flag)
        {
            DragonBones_ListenerDelegate_DragonBones_EventObject_Event target = new DragonBones_ListenerDelegate_DragonBones_EventObject_Event(func);
            DragonBones.ListenerDelegate<DragonBones.EventObject> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            DragonBones_ListenerDelegate_DragonBones_EventObject_Event target = new DragonBones_ListenerDelegate_DragonBones_EventObject_Event(func, self);
            DragonBones.ListenerDelegate<DragonBones.EventObject> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_DragonBones_ListenerDelegate_DragonBones_EventObject(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(DragonBones.ListenerDelegate<DragonBones.EventObject>), L, pos); }
    private void Push_DragonBones_ListenerDelegate_DragonBones_EventObject(IntPtr L, DragonBones.ListenerDelegate<DragonBones.EventObject> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Wrapper for EventTriggerListener.PointerEventDelegate, which takes a GameObject and
    /// PointerEventData.
    /// </summary>
    class LuaFramework_EventTriggerListener_PointerEventDelegate_Event : LuaDelegate
    {
        public LuaFramework_EventTriggerListener_PointerEventDelegate_Event(LuaFunction func) : base(func) { }
        public LuaFramework_EventTriggerListener_PointerEventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// The GameObject and the pointer data are passed to Lua in that order, with nothing
        /// returned.
        /// </summary>
        public void Call(UnityEngine.GameObject param0, UnityEngine.EventSystems.PointerEventData param1)
        {
            func.Call(param0, param1);
        }

        public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.EventSystems.PointerEventData param1)
        {
            func.Call(self, param0, param1);
        }
    }

    /// <summary>
    /// Creator for PointerEventDelegate. The bound form lets a Lua panel table receive (self, go,
    /// eventData).
    /// </summary>
    public LuaFramework.EventTriggerListener.PointerEventDelegate LuaFramework_EventTriggerListener_PointerEventDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            LuaFramework.EventTriggerListener.PointerEventDelegate dgt =
                delegate(UnityEngine.GameObject param0, UnityEngine.EventSystems.PointerEventData param1)
                    {};
            return dgt;
        }

        if (!flag)
        {
            LuaFramework_EventTriggerListener_PointerEventDelegate_Event target = new LuaFramework_EventTriggerListener_PointerEventDelegate_Event(func);
            LuaFramework.EventTriggerListener.PointerEventDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            LuaFramework_EventTriggerListener_PointerEventDelegate_Event target = new LuaFramework_EventTriggerListener_PointerEventDelegate_Event(func, self);
            LuaFramework.EventTriggerListener.PointerEventDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_LuaFramework_EventTriggerListener_PointerEventDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(LuaFramework.EventTriggerListener.PointerEventDelegate), L, pos); }
    private void Push_LuaFramework_EventTriggerListener_PointerEventDelegate(IntPtr L, LuaFramework.EventTriggerListener.PointerEventDelegate o) { ToLua.Push(L, o); }

    /// <summary>
    /// Wrapper for EventTriggerListener.BaseEventDelegate, the GameObject plus BaseEventData
    /// variant.
    /// </summary>
    class LuaFramework_EventTriggerListener_BaseEventDelegate_Event : LuaDelegate
    {
        public LuaFramework_EventTriggerListener_BaseEventDelegate_Event(LuaFunction func) : base(func) { }
        public LuaFramework_EventTriggerListener_BaseEventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Forwards the GameObject and the BaseEventData unchanged.
        /// </summary>
        public void Call(UnityEngine.GameObject param0, UnityEngine.EventSystems.BaseEventData param1)
        {
            func.Call(param0, param1);
        }

        public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.EventSystems.BaseEventData param1)
        {
            func.Call(self, param0, param1);
        }
    }

    /// <summary>
    /// Creator for BaseEventDelegate. The null, unbound and bound paths match the pointer variant.
    /// </summary>
    public LuaFramework.EventTriggerListener.BaseEventDelegate LuaFramework_EventTriggerListener_BaseEventDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            LuaFramework.EventTriggerListener.BaseEventDelegate dgt =
                delegate(UnityEngine.GameObject param0, UnityEngine.EventSystems.BaseEventData param1)
                    {};
            return dgt;
        }

        if (!flag)
        {
            LuaFramework_EventTriggerListener_BaseEventDelegate_Event target = new LuaFramework_EventTriggerListener_BaseEventDelegate_Event(func);
            LuaFramework.EventTriggerListener.BaseEventDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            LuaFramework_EventTriggerListener_BaseEventDelegate_Event target = new LuaFramework_EventTriggerListener_BaseEventDelegate_Event(func, self);
            LuaFramework.EventTriggerListener.BaseEventDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_LuaFramework_EventTriggerListener_BaseEventDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(LuaFramework.EventTriggerListener.BaseEventDelegate), L, pos); }
    private void Push_LuaFramework_EventTriggerListener_BaseEventDelegate(IntPtr L, LuaFramework.EventTriggerListener.BaseEventDelegate o) { ToLua.Push(L, o); }

    /// <summary>
    /// Wrapper for EventTriggerListener.AxisEventDelegate, the GameObject plus AxisEventData
    /// variant.
    /// </summary>
    class LuaFramework_EventTriggerListener_AxisEventDelegate_Event : LuaDelegate
    {
        public LuaFramework_EventTriggerListener_AxisEventDelegate_Event(LuaFunction func) : base(func) { }
        public LuaFramework_EventTriggerListener_AxisEventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Forwards the GameObject and the AxisEventData unchanged.
        /// </summary>
        public void Call(UnityEngine.GameObject param0, UnityEngine.EventSystems.AxisEventData param1)
        {
            func.Call(param0, param1);
        }

        public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.EventSystems.AxisEventData param1)
        {
            func.Call(self, param0, param1);
        }
    }

    /// <summary>
    /// Creator for AxisEventDelegate. Its shape matches the other two EventTriggerListener
    /// creators, differing only in the event-data type.
    /// </summary>
    public LuaFramework.EventTriggerListener.AxisEventDelegate LuaFramework_EventTriggerListener_AxisEventDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            LuaFramework.EventTriggerListener.AxisEventDelegate dgt =
                delegate(UnityEngine.GameObject param0, UnityEngine.EventSystems.AxisEventData param1)
                    {};
            return dgt;
        }

        if (!flag)
        {
            LuaFramework_EventTriggerListener_AxisEventDelegate_Event target = new LuaFramework_EventTriggerListener_AxisEventDelegate_Event(func);
            LuaFramework.EventTriggerListener.AxisEventDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            LuaFramework_EventTriggerListener_AxisEventDelegate_Event target = new LuaFramework_EventTriggerListener_AxisEventDelegate_Event(func, self);
            LuaFramework.EventTriggerListener.AxisEventDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_LuaFramework_EventTriggerListener_AxisEventDelegate(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(LuaFramework.EventTriggerListener.AxisEventDelegate), L, pos); }
    private void Push_LuaFramework_EventTriggerListener_AxisEventDelegate(IntPtr L, LuaFramework.EventTriggerListener.AxisEventDelegate o) { ToLua.Push(L, o); }

    /// <summary>
    /// Wrapper for XmlNodeChangedEventHandler, the standard .NET sender-and-args handler shape.
    /// </summary>
    class System_Xml_XmlNodeChangedEventHandler_Event : LuaDelegate
    {
        public System_Xml_XmlNodeChangedEventHandler_Event(LuaFunction func) : base(func) { }
        public System_Xml_XmlNodeChangedEventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// The sender is typed as object and can be any object. It is passed first, followed by the
        /// XmlNodeChangedEventArgs.
        /// </summary>
        public void Call(object param0, System.Xml.XmlNodeChangedEventArgs param1)
        {
            func.Call(param0, param1);
        }

        public void CallWithSelf(object param0, System.Xml.XmlNodeChangedEventArgs param1)
        {
            func.Call(self, param0, param1);
        }
    }

    /// <summary>
    /// Creator for XmlNodeChangedEventHandler, the type of XmlDocument events such as NodeInserted,
    /// NodeRemoved and NodeChanged.
    /// </summary>
    public System.Xml.XmlNodeChangedEventHandler System_Xml_XmlNodeChangedEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            System.Xml.XmlNodeChangedEventHandler dgt =
                delegate(object param0, System.Xml.XmlNodeChangedEventArgs param1)
                    {};
            return dgt;
        }

        if (!flag)
        {
            System_Xml_XmlNodeChangedEventHandler_Event target = new System_Xml_XmlNodeChangedEventHandler_Event(func);
            System.Xml.XmlNodeChangedEventHandler d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Xml_XmlNodeChangedEventHandler_Event target = new System_Xml_XmlNodeChangedEventHandler_Event(func, self);
            System.Xml.XmlNodeChangedEventHandler d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_System_Xml_XmlNodeChangedEventHandler(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Xml.XmlNodeChangedEventHandler), L, pos); }
    private void Push_System_Xml_XmlNodeChangedEventHandler(IntPtr L, System.Xml.XmlNodeChangedEventHandler o) { ToLua.Push(L, o); }

    /// <summary>
    /// Wrapper for ValidationEventHandler, which is called with a sender and the
    /// ValidationEventArgs describing a schema error or warning.
    /// </summary>
    class System_Xml_Schema_ValidationEventHandler_Event : LuaDelegate
    {
        public System_Xml_Schema_ValidationEventHandler_Event(LuaFunction func) : base(func) { }
        public System_Xml_Schema_ValidationEventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Sender and args are passed in order, and the args carry the severity and the exception.
        /// </summary>
        public void Call(object param0, System.Xml.Schema.ValidationEventArgs param1)
        {
            func.Call(param0, param1);
        }

        public void CallWithSelf(object param0, System.Xml.Schema.ValidationEventArgs param1)
        {
            func.Call(self, param0, param1);
        }
    }

    /// <summary>
    /// Creator for ValidationEventHandler. For a reader built with XmlReaderSettings, attaching any
    /// handler replaces the thrown exception with a call to it, so the null-function handler lets
    /// schema errors pass without notice.
    /// </summary>
    public System.Xml.Schema.ValidationEventHandler System_Xml_Schema_ValidationEventHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            System.Xml.Schema.ValidationEventHandler dgt =
                delegate(object param0, System.Xml.Schema.ValidationEventArgs param1)
                    {};
            return dgt;
        }

        if (!flag)
        {
            System_Xml_Schema_ValidationEventHandler_Event target = new System_Xml_Schema_ValidationEventHandler_Event(func);
            System.Xml.Schema.ValidationEventHandler d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Xml_Schema_ValidationEventHandler_Event target = new System_Xml_Schema_ValidationEventHandler_Event(func, self);
            System.Xml.Schema.ValidationEventHandler d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_System_Xml_Schema_ValidationEventHandler(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Xml.Schema.ValidationEventHandler), L, pos); }
    private void Push_System_Xml_Schema_ValidationEventHandler(IntPtr L, System.Xml.Schema.ValidationEventHandler o) { ToLua.Push(L, o); }

    /// <summary>
    /// Wrapper for RectTransform.ReapplyDrivenProperties, which passes the RectTransform whose
    /// driven properties need reapplying.
    /// </summary>
    class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaDelegate
    {
        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func) : base(func) { }
        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.RectTransform param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(UnityEngine.RectTransform param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for ReapplyDrivenProperties, the type of the static
    /// RectTransform.reapplyDrivenProperties event.
    /// </summary>
    public UnityEngine.RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            UnityEngine.RectTransform.ReapplyDrivenProperties dgt =
                delegate(UnityEngine.RectTransform param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
            UnityEngine.RectTransform.ReapplyDrivenProperties d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
            UnityEngine.RectTransform.ReapplyDrivenProperties d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), L, pos); }
    private void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, UnityEngine.RectTransform.ReapplyDrivenProperties o) { ToLua.Push(L, o); }

    /// <summary>
    /// Wrapper for Action&lt;NotiData&gt;. The NotiData value is forwarded unchanged.
    /// </summary>
    class System_Action_NotiData_Event : LuaDelegate
    {
        public System_Action_NotiData_Event(LuaFunction func) : base(func) { }
        public System_Action_NotiData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(NotiData param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(NotiData param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for Action&lt;NotiData&gt;. A null function ignores every notification value.
    /// </summary>
    public System.Action<NotiData> System_Action_NotiData(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            System.Action<NotiData> dgt =
                delegate(NotiData param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            System_Action_NotiData_Event target = new System_Action_NotiData_Event(func);
            System.Action<NotiData> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_NotiData_Event target = new System_Action_NotiData_Event(func, self);
            System.Action<NotiData> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_System_Action_NotiData(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Action<NotiData>), L, pos); }
    private void Push_System_Action_NotiData(IntPtr L, System.Action<NotiData> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Wrapper for Action&lt;UnityEngine.Object[]&gt;. Its two call shapes pass the array
    /// differently, as the two methods below show.
    /// </summary>
    class System_Action_UnityEngine_Objects_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Objects_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_Objects_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Object[] param0)
        {
            // The array is passed as the one element of a new object[] rather than directly,
            // unlike the Call methods of the other wrappers.
            func.Call(new object[] { param0 });
        }

        public void CallWithSelf(UnityEngine.Object[] param0)
        {
            // Self-bound form. self and the array are passed as two separate arguments, with no
            // extra object[] around the array.
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for Action&lt;UnityEngine.Object[]&gt;. A null function ignores the array, including
    /// a null or empty one.
    /// </summary>
    public System.Action<UnityEngine.Object[]> System_Action_UnityEngine_Objects(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            System.Action<UnityEngine.Object[]> dgt =
                delegate(UnityEngine.Object[] param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            System_Action_UnityEngine_Objects_Event target = new System_Action_UnityEngine_Objects_Event(func);
            System.Action<UnityEngine.Object[]> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_UnityEngine_Objects_Event target = new System_Action_UnityEngine_Objects_Event(func, self);
            System.Action<UnityEngine.Object[]> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_System_Action_UnityEngine_Objects(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Object[]>), L, pos); }
    private void Push_System_Action_UnityEngine_Objects(IntPtr L, System.Action<UnityEngine.Object[]> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Predicate&lt;object&gt; wrapper. Any object is passed to Lua and a bool is read back with
    /// Invoke&lt;bool&gt;.
    /// </summary>
    class System_Predicate_object_Event : LuaDelegate
    {
        public System_Predicate_object_Event(LuaFunction func) : base(func) { }
        public System_Predicate_object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public bool Call(System.Object param0)
        {
            // Invoke<bool> reads the Lua result as the predicate's answer. Null objects are passed
            // on as they are.
            return func.Invoke<bool>(param0);
        }

        public bool CallWithSelf(System.Object param0)
        {
            return func.Invoke<bool>(self, param0);
        }
    }

    /// <summary>
    /// Creator for Predicate&lt;object&gt;. The null variant answers false for everything, so
    /// Exists returns false and FindAll returns an empty list.
    /// </summary>
    public System.Predicate<System.Object> System_Predicate_object(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            System.Predicate<System.Object> dgt =
                delegate(System.Object param0)
                    {return false;};
            return dgt;
        }

        if (!flag)
        {
            System_Predicate_object_Event target = new System_Predicate_object_Event(func);
            System.Predicate<System.Object> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Predicate_object_Event target = new System_Predicate_object_Event(func, self);
            System.Predicate<System.Object> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_System_Predicate_object(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Predicate<System.Object>), L, pos); }
    private void Push_System_Predicate_object(IntPtr L, System.Predicate<System.Object> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Action&lt;object&gt; wrapper. Because the key is Action&lt;object&gt;, it only serves that
    /// exact type, not Action&lt;T&gt; for other T.
    /// </summary>
    class System_Action_object_Event : LuaDelegate
    {
        public System_Action_object_Event(LuaFunction func) : base(func) { }
        public System_Action_object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(System.Object param0)
        {
            func.Call(param0);
        }

        public void CallWithSelf(System.Object param0)
        {
            func.Call(self, param0);
        }
    }

    /// <summary>
    /// Creator for Action&lt;object&gt;. The null, unbound and bound branches follow the
    /// System.Action pattern.
    /// </summary>
    public System.Action<System.Object> System_Action_object(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            System.Action<System.Object> dgt =
                delegate(System.Object param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            System_Action_object_Event target = new System_Action_object_Event(func);
            System.Action<System.Object> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_object_Event target = new System_Action_object_Event(func, self);
            System.Action<System.Object> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    private bool Check_System_Action_object(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Action<System.Object>), L, pos); }
    private void Push_System_Action_object(IntPtr L, System.Action<System.Object> o) { ToLua.Push(L, o); }

    /// <summary>
    /// Comparison&lt;object&gt; wrapper. The Lua function compares two arbitrary objects and
    /// returns an int whose sign gives their order.
    /// </summary>
    class System_Comparison_object_Event : LuaDelegate
    {
        public System_Comparison_object_Event(LuaFunction func) : base(func) { }
        public System_Comparison_object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public int Call(System.Object param0, System.Object param1)
        {
            // Invoke<int> reads the sign-bearing result. For example, returning -1 for (a, b)
            // places a before b when a List<object> is sorted.
            return func.Invoke<int>(param0, param1);
        }

        public int CallWithSelf(System.Object param0, System.Object param1)
        {
            return func.Invoke<int>(self, param0, param1);
        }
    }

    /// <summary>
    /// Creator for Comparison&lt;object&gt;. With a null function every pair compares as 0, the
    /// same as the int comparison's null path.
    /// </summary>
    public System.Comparison<System.Object> System_Comparison_object(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) 
        {
            System.Comparison<System.Object> dgt =
                delegate(System.Object param0, System.Object param1)
                    {return 0;};
            return dgt;
        }

        if (!flag)
        {
            System_Comparison_object_Event target = new System_Comparison_object_Event(func);
            System.Comparison<System.Object> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Comparison_object_Event target = new System_Comparison_object_Event(func, self);
            System.Comparison<System.Object> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    /// <summary>
    /// Tests the Lua value at pos against Comparison&lt;object&gt;. Register stores it in
    /// TypeTraits&lt;System.Comparison&lt;System.Object&gt;&gt;.
    /// </summary>
    private bool Check_System_Comparison_object(IntPtr L, int pos) { return TypeChecker.CheckDelegateType(typeof(System.Comparison<System.Object>), L, pos); }
    /// <summary>
    /// Pushes a Comparison&lt;object&gt; through ToLua.Push. It is the last of the 62 pushers
    /// Register assigns to StackTraits.
    /// </summary>
    private void Push_System_Comparison_object(IntPtr L, System.Comparison<System.Object> o) { ToLua.Push(L, o); }
}

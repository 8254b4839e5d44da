/*
 * Adapts Lua functions into DOTween getter, setter and float-callback delegates for string, Unity
 * vector, quaternion, color, rect and RectOffset values. Each factory follows the same three-way
 * choice: a null function gets an inert delegate, a false flag binds the delegate to the wrapper's
 * Call, and a true flag binds it to CallWithSelf with the given Lua table. Every bound wrapper has
 * its method field filled from the finished delegate's Method before the delegate is returned.
 * Alongside the factories, Check_ helpers ask LuaInterface.TypeChecker whether the Lua stack slot
 * holds a matching delegate type, and Push_ helpers hand delegates to LuaInterface.ToLua.Push.
 */
using System;


public partial class DelegateFactory {
    /// <summary>
    /// Tests the Lua stack slot at pos against the closed type DOGetter&lt;string&gt; and returns
    /// CheckDelegateType's verdict unchanged; this member adds no logic of its own.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_string(IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.String>), L, pos); }
    /// <summary>
    /// Pushes a DOGetter&lt;string&gt; onto the Lua state L through the general ToLua.Push
    /// overload. Whatever ToLua.Push does with a null o also applies here.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_string(IntPtr L, DG.Tweening.Core.DOGetter<System.String> o) { LuaInterface.ToLua.Push(L, o); }
    /// <summary>
    /// Builds a DOSetter&lt;string&gt; that forwards each assigned string to func. The self table
    /// is used only when flag is true. When flag is false, self is ignored even if it is non-null.
    /// </summary>
    public DG.Tweening.Core.DOSetter<System.String> DG_Tweening_Core_DOSetter_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // A missing Lua function still yields a callable setter, so callers never receive a null
        // delegate from this factory.
        if (func == null) 
        {
            // The anonymous method discards the incoming string. Setting a value through it has no
            // effect and does not throw.
            DG.Tweening.Core.DOSetter<System.String> dgt =
                delegate(System.String param0)
                    {};
            return dgt;
        }

        // A false flag selects the plain binding: the wrapper is built from func alone, and self
        // is never stored.
        if (!flag)
        {
            // A new wrapper is created per call. Two calls with the same func therefore return two
            // distinct delegates that do not compare equal.
            DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func);
            // The method-group conversion captures target as the delegate's instance. The wrapper
            // then lives at least as long as the delegate does.
            DG.Tweening.Core.DOSetter<System.String> d = target.Call;
            // d.Method is the MethodInfo of the bound Call method. It can only be read after the
            // delegate exists, which is why this assignment follows the previous line and cannot
            // move before it.
            target.method = d.Method;
            return d;
        }
        else
        {
            // A true flag passes self into the wrapper as well, and CallWithSelf is bound instead
            // of Call. A null self is not rejected here.
            DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func, self);
            DG.Tweening.Core.DOSetter<System.String> d = target.CallWithSelf;
            // Mirrors the plain branch: the stored MethodInfo now describes CallWithSelf, not
            // Call.
            target.method = d.Method;
            return d;
        }
    }
    /// <summary>
    /// Same check as the getter version, but against DOSetter&lt;string&gt;. A getter delegate in
    /// that slot is a different closed type.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_string(IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.String>), L, pos); }
    /// <summary>
    /// Routes a string setter delegate to ToLua.Push with the same Lua state L used by the checks.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_string(IntPtr L, DG.Tweening.Core.DOSetter<System.String> o) { LuaInterface.ToLua.Push(L, o); }
    /// <summary>
    /// Returns a DOGetter&lt;Vector2&gt; that asks func for the current value. The null, plain and
    /// self branches match the string setter factory above.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector2> DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // With no function, the getter still has to return a Vector2, so it yields the struct
        // default.
        if (func == null) 
        {
            DG.Tweening.Core.DOGetter<UnityEngine.Vector2> dgt =
                delegate()
                    {return new UnityEngine.Vector2();};
            return dgt;
        }

        if (!flag)
        {
            // Plain binding: the Vector2 wrapper is built from func alone.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func);
            // The resulting delegate is invoked with no arguments and returns a Vector2.
            DG.Tweening.Core.DOGetter<UnityEngine.Vector2> d = target.Call;
            // The method is recorded after binding, as in every branch of this file.
            target.method = d.Method;
            return d;
        }
        else
        {
            // With flag set, both func and self go to the wrapper, and the getter is bound to
            // CallWithSelf.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector2> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    /// <summary>
    /// CheckDelegateType compares against DOGetter&lt;Vector2&gt; specifically. Other DOGetter
    /// instantiations are different types and do not share this check.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), L, pos); }
    /// <summary>
    /// Hands the Vector2 getter delegate to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector2> o) { LuaInterface.ToLua.Push(L, o); }
    /// <summary>
    /// Builds a DOSetter&lt;Vector2&gt; from func. The flag chooses whether self accompanies the
    /// call.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector2> DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) 
        {
            // A missing function yields a setter that drops every Vector2 it receives.
            DG.Tweening.Core.DOSetter<UnityEngine.Vector2> dgt =
                delegate(UnityEngine.Vector2 param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            // Plain Vector2 setter binding through Call, with no self table.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector2> d = target.Call;
            // The method field is filled only on the two bound branches; the no-op delegate above
            // has no wrapper to receive it.
            target.method = d.Method;
            return d;
        }
        else
        {
            // Self-aware Vector2 setter binding through CallWithSelf.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector2> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    /// <summary>
    /// Type test for a Vector2 setter delegate at stack position pos.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), L, pos); }
    /// <summary>
    /// Pushes a Vector2 setter delegate onto L.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector2> o) { LuaInterface.ToLua.Push(L, o); }
    /// <summary>
    /// Vector3 getter factory. It uses the same three-way choice between no function, plain binding
    /// and binding with self.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) 
        {
            DG.Tweening.Core.DOGetter<UnityEngine.Vector3> dgt =
                delegate()
                    {return new UnityEngine.Vector3();};
            return dgt;
        }

        if (!flag)
        {
            // Plain Vector3 getter binding.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector3> d = target.Call;
            // The stored MethodInfo belongs to the wrapper's Call, not to the Lua function.
            target.method = d.Method;
            return d;
        }
        else
        {
            // Vector3 getter bound through CallWithSelf with the supplied table.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector3> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    /// <summary>
    /// Checks the slot against DOGetter&lt;Vector3&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), L, pos); }
    /// <summary>
    /// Pushes a Vector3 getter delegate.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector3> o) { LuaInterface.ToLua.Push(L, o); }
    /// <summary>
    /// Vector3 setter factory.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) 
        {
            // The no-op Vector3 setter ignores param0 entirely.
            DG.Tweening.Core.DOSetter<UnityEngine.Vector3> dgt =
                delegate(UnityEngine.Vector3 param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            // Plain Vector3 setter binding.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector3> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Vector3 setter binding that also carries self.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector3> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    /// <summary>
    /// Checks the slot against DOSetter&lt;Vector3&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), L, pos); }
    /// <summary>
    /// Pushes a Vector3 setter delegate.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector3> o) { LuaInterface.ToLua.Push(L, o); }
    /// <summary>
    /// Vector4 getter factory.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector4> DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) 
        {
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> dgt =
                delegate()
                    {return new UnityEngine.Vector4();};
            return dgt;
        }

        if (!flag)
        {
            // Plain Vector4 getter binding.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Vector4 getter binding with self through CallWithSelf.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    /// <summary>
    /// Checks the slot against DOGetter&lt;Vector4&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), L, pos); }
    /// <summary>
    /// Pushes a Vector4 getter delegate.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector4> o) { LuaInterface.ToLua.Push(L, o); }
    /// <summary>
    /// Vector4 setter factory.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector4> DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) 
        {
            // The no-op Vector4 setter discards its argument.
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> dgt =
                delegate(UnityEngine.Vector4 param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            // Plain Vector4 setter binding.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Vector4 setter binding with self.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    /// <summary>
    /// Checks the slot against DOSetter&lt;Vector4&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), L, pos); }
    /// <summary>
    /// Pushes a Vector4 setter delegate.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector4> o) { LuaInterface.ToLua.Push(L, o); }
    /// <summary>
    /// Quaternion getter factory.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) 
        {
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> dgt =
                delegate()
                    {return new UnityEngine.Quaternion();};
            return dgt;
        }

        if (!flag)
        {
            // Plain Quaternion getter binding.
            DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Quaternion getter binding with self.
            DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    /// <summary>
    /// Checks the slot against DOGetter&lt;Quaternion&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), L, pos); }
    /// <summary>
    /// Pushes a Quaternion getter delegate.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> o) { LuaInterface.ToLua.Push(L, o); }
    /// <summary>
    /// Quaternion setter factory.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) 
        {
            // The no-op setter ignores the incoming Quaternion.
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> dgt =
                delegate(UnityEngine.Quaternion param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            // Plain Quaternion setter binding.
            DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Quaternion setter binding with self.
            DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    /// <summary>
    /// Checks the slot against DOSetter&lt;Quaternion&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), L, pos); }
    /// <summary>
    /// Pushes a Quaternion setter delegate.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> o) { LuaInterface.ToLua.Push(L, o); }
    /// <summary>
    /// Color getter factory.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Color> DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) 
        {
            DG.Tweening.Core.DOGetter<UnityEngine.Color> dgt =
                delegate()
                    {return new UnityEngine.Color();};
            return dgt;
        }

        if (!flag)
        {
            // Plain Color getter binding.
            DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Color> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Color getter binding with self.
            DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Color> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    /// <summary>
    /// Checks the slot against DOGetter&lt;Color&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), L, pos); }
    /// <summary>
    /// Pushes a Color getter delegate.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Color> o) { LuaInterface.ToLua.Push(L, o); }
    /// <summary>
    /// Color setter factory.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Color> DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) 
        {
            // The no-op setter discards each Color value passed to it.
            DG.Tweening.Core.DOSetter<UnityEngine.Color> dgt =
                delegate(UnityEngine.Color param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            // Plain Color setter binding.
            DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Color> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Color setter binding with self.
            DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Color> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    /// <summary>
    /// Checks the slot against DOSetter&lt;Color&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), L, pos); }
    /// <summary>
    /// Pushes a Color setter delegate.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Color> o) { LuaInterface.ToLua.Push(L, o); }
    /// <summary>
    /// Rect getter factory.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) 
        {
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> dgt =
                delegate()
                    {return new UnityEngine.Rect();};
            return dgt;
        }

        if (!flag)
        {
            // Plain Rect getter binding.
            DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Rect getter binding with self.
            DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    /// <summary>
    /// Checks the slot against DOGetter&lt;Rect&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), L, pos); }
    /// <summary>
    /// Pushes a Rect getter delegate.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Rect> o) { LuaInterface.ToLua.Push(L, o); }
    /// <summary>
    /// Rect setter factory.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) 
        {
            // The no-op setter ignores each Rect value.
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> dgt =
                delegate(UnityEngine.Rect param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            // Plain Rect setter binding.
            DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Rect setter binding with self.
            DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    /// <summary>
    /// Checks the slot against DOSetter&lt;Rect&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), L, pos); }
    /// <summary>
    /// Pushes a Rect setter delegate.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Rect> o) { LuaInterface.ToLua.Push(L, o); }
    /// <summary>
    /// RectOffset getter factory. Unlike the struct cases above, its fallback returns a reference.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) 
        {
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> dgt =
                delegate()
                    {return null;};
            return dgt;
        }

        if (!flag)
        {
            // Plain RectOffset getter binding.
            DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // RectOffset getter binding with self.
            DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    /// <summary>
    /// Checks the slot against DOGetter&lt;RectOffset&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), L, pos); }
    /// <summary>
    /// Pushes a RectOffset getter delegate.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> o) { LuaInterface.ToLua.Push(L, o); }
    /// <summary>
    /// RectOffset setter factory.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) 
        {
            // The no-op setter accepts any RectOffset, including null, and does nothing with it.
            DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> dgt =
                delegate(UnityEngine.RectOffset param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            // Plain RectOffset setter binding.
            DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // RectOffset setter binding with self.
            DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    /// <summary>
    /// Checks the slot against DOSetter&lt;RectOffset&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), L, pos); }
    /// <summary>
    /// Pushes a RectOffset setter delegate.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> o) { LuaInterface.ToLua.Push(L, o); }
    /// <summary>
    /// Builds a TweenCallback&lt;float&gt; that forwards each float argument to func. The branch
    /// structure is the same as the setter factories.
    /// </summary>
    public DG.Tweening.TweenCallback<System.Single> DG_Tweening_TweenCallback_float(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null) 
        {
            // Without a function, the callback swallows the float it is given.
            DG.Tweening.TweenCallback<System.Single> dgt =
                delegate(System.Single param0)
                    {};
            return dgt;
        }

        if (!flag)
        {
            // Plain float-callback binding through Call.
            DG_Tweening_TweenCallback_float_Event target = new DG_Tweening_TweenCallback_float_Event(func);
            DG.Tweening.TweenCallback<System.Single> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Float-callback binding with self through CallWithSelf.
            DG_Tweening_TweenCallback_float_Event target = new DG_Tweening_TweenCallback_float_Event(func, self);
            DG.Tweening.TweenCallback<System.Single> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    /// <summary>
    /// Checks the slot against TweenCallback&lt;float&gt;, which is a different type from the
    /// DOSetter&lt;float&gt; family.
    /// </summary>
    private bool Check_DG_Tweening_TweenCallback_float(IntPtr L, int pos) { return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback<System.Single>), L, pos); }
}

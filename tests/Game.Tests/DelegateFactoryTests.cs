/*
 * Checks that DelegateFactory.dict turns Lua functions into typed .NET delegates. Arguments pass
 * into Lua and return values come back converted to the delegate's return type. A true flag puts
 * the given table before the other arguments. A null function gives a delegate that returns the
 * type's default. Test.functions supplies Lua functions that double a number, return a captured
 * value, or compute with self, and Scene recorders log the other calls.
 */
using System;
using DG.Tweening.Core;
using LuaInterface;
using UnityEngine;
using UnityEngine.Events;
using Xunit;

public class DelegateFactoryTests
{
    const string Lua = @"
function Test.functions(v)
    return function(x) return x * 2 end, function() return v end,
        function(self, a, b) return self.sign * (a - b) end, { sign = -1 }
end";

    /// <summary>
    /// Looks up the factory registered for T and casts what it builds, so a delegate type absent
    /// from dict fails here with a missing-key error.
    /// </summary>
    static T Make<T>(LuaFunction func, LuaTable self = null, bool flag = false) where T : Delegate
    {
        return (T)DelegateFactory.dict[typeof(T)](func, self, flag);
    }

    [Fact]
    public void LuaFunctionsBecomeDelegatesTakingArgumentsAndReturningValues()
    {
        Scene.Start(Lua);
        object[] f = Scene.Call("functions", new Vector3(1, 2, 3));
        Make<Action>(Scene.Record("act"))();
        Make<UnityAction<string>>(Scene.Record("text"))("hi");
        Assert.Equal("act() text(hi)", Scene.Log());
        Assert.Equal(42, Make<Func<int, int>>((LuaFunction)f[0])(21));
        Assert.Equal(new Vector3(1, 2, 3), Make<DOGetter<Vector3>>((LuaFunction)f[1])());
    }

    [Fact]
    public void WithFlagSelfComesFirstAndWithoutAFunctionTheDefaultIsReturned()
    {
        Scene.Start(Lua);
        object[] f = Scene.Call("functions", 0);
        LuaTable self = (LuaTable)f[3];
        // Worked example: self.sign is -1 and a - b is 1 - 2 = -1, so the result is 1 only when
        // the table arrives as the first Lua argument.
        Assert.Equal(1, Make<Comparison<int>>((LuaFunction)f[2], self, true)(1, 2));
        Make<UnityAction<string>>(Scene.Record("text"), self, true)("hi");
        Assert.Matches(@"^text\(table: \w+, hi\)$", Scene.Log());

        // With no function, the Action runs without effect, a value type gives its zero, and a
        // class type gives null.
        Make<Action>(null)();
        Assert.Equal(0f, Make<DOGetter<float>>(null)());
        Assert.Null(Make<DOGetter<RectOffset>>(null)());
    }
}

/*
 * Tests the object pools. ObjTypePool is checked for resetting on recycle, giving up objects past
 * its maximum, reuse, and pausing pooling between ClearPool and RecoverPool. ObjCon, the shared
 * GI.objPool, ListPool, UIListPool and UIObjectPool are checked for reuse. Item counts its reset,
 * give-up and use calls.
 */
using System.Collections.Generic;
using UnityBase.ObjPool;
using UnityEngine.UI;
using Xunit;

public class J23_PoolTests
{
    class Item : RecyclableObj, IRecycleUse
    {
        public int resets, giveUps, uses;
        public override void ResetData() { resets++; }
        public override void GiveUp() { giveUps++; }
        public void OnRecycleUse() { uses++; }
    }

    [Fact]
    public void J23_TypePool_RecycleReuse_GiveUpPastMax()
    {
        // With a maximum of 2, recycling a third object resets it and then gives it up instead of
        // keeping it.
        var pool = new ObjTypePool<RecyclableObj>(2);
        Item a = pool.GetObj<Item>(), b = pool.GetObj<Item>(), c = pool.GetObj<Item>();
        // OnRecycleUse runs on every fetch, including the one that first creates the object.
        Assert.Equal(1, a.uses);
        pool.RecycleObj(a); pool.RecycleObj(b); pool.RecycleObj(c);
        Assert.Equal(new[] { 1, 1, 1 }, new[] { a.resets, b.resets, c.resets });
        Assert.Equal(new[] { 0, 0, 1 }, new[] { a.giveUps, b.giveUps, c.giveUps });
        // a and b were kept; the fetch returns b, the last one recycled.
        Assert.Same(b, pool.GetObj<Item>());
        Assert.Equal(2, b.uses);
        Assert.IsType<RecyclableObj>(pool.GetObj(typeof(RecyclableObj)));

        // ClearPool gives up the kept a. Until RecoverPool, a recycled object is given up instead
        // of stored.
        pool.ClearPool();
        Assert.Equal(1, a.giveUps);
        pool.RecycleObj(b);
        Assert.Equal(1, b.giveUps);
        pool.RecoverPool();
        pool.RecycleObj(b);
        Assert.Same(b, pool.GetObj<Item>());
    }

    [Fact]
    public void J23_ObjCon_MakesWhenEmpty_SharedPoolDisposeReturns()
    {
        // An empty ObjCon makes a new object, and a recycled one is handed back next.
        var con = new ObjCon<List<int>>();
        var made = con.GetObj();
        con.RecycleObj(made);
        Assert.Same(made, con.GetObj());

        J21_EventTests.Boot();
        var item = GI.objPool.GetObj<Item>();
        // Disposing a pooled item returns it to GI.objPool.
        item.Dispose();
        Assert.Same(item, GI.objPool.GetObj<Item>());
    }

    [Fact]
    public void J23_ListPools_ClearOnRelease_Reuse()
    {
        var l = ListPool<int>.Get();
        l.Add(1);
        // Release clears the list, and Get hands the same list back.
        ListPool<int>.Release(l);
        Assert.Empty(l);
        Assert.Same(l, ListPool<int>.Get());

        var u = UIListPool<string>.Get();
        u.Add("x");
        UIListPool<string>.Release(u);
        Assert.Empty(u);
        Assert.Same(u, UIListPool<string>.Get());

        // The first action runs on Get, so a fresh list arrives holding 7. countActive counts
        // objects handed out and not yet released.
        var p = new UIObjectPool<List<int>>(x => x.Add(7), null);
        var got = p.Get();
        Assert.Equal(new[] { 7 }, got);
        Assert.Equal(1, p.countActive);
        p.Release(got);
        Assert.Equal(0, p.countActive);
    }
}

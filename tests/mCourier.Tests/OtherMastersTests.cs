using System;
using System.Collections.Generic;
using System.Linq;
using mCourier_BAL;
using Xunit;

namespace mCourier.Tests;

public class OtherMastersTests
{
    readonly OtherMasters_BAL bal = new();

    // Saves two rows in a new group b (branch, state), lists them, updates the first, deletes the second.
    internal static (int, int) Crud<T>(Func<int, string, int, bool> save, Func<int, int, List<T>> get, Action<int> del, Func<T, int?> id, Func<T, string> name)
    {
        var n = "T" + Random.Shared.Next();
        var b = Random.Shared.Next(1 << 20, 1 << 30);
        Assert.True(save(0, n + "A", b) & save(0, n + "B", b));
        var r = get(0, b).Where(x => (name(x) + "").StartsWith(n)).OrderBy(id).ToList();
        Assert.Equal(2, r.Count);
        Assert.True(save(id(r[0]).Value, n + "C", b));
        Assert.Equal(n + "C", name(get(id(r[0]).Value, b).Single()));
        if (del != null) { del(id(r[1]).Value); Assert.Empty(get(id(r[1]).Value, b)); }
        return (id(r[0]).Value, b);
    }

    [Fact]
    public void NoDeliveryReasons() => Crud((i, s, _) => bal.InsertUpdateNoDelivery(i, s, 1), (i, _) => bal.GET_NoDelivery(i), bal.DeleteNoDeliveryReason, x => x.ndrId, x => x.reason);

    [Fact]
    public void ComplaintReasons() => Crud((i, s, _) => bal.InsertUpdateComplain(i, s, 1), (i, _) => bal.GET_Complain(i), bal.DeleteComplaint, x => x.corId, x => x.reason);

    [Fact]
    public void ConstantValues() => Crud((i, s, _) => bal.InsertUpdateConstantValue(i, s, 1.5m, 1), (i, _) => bal.GET_ConstantValue(i), bal.DeleteCoonstantValue, x => x.cvId, x => x.pName);

    [Fact]
    public void BroadcastMessages() => Crud((i, s, _) => bal.InsertUpdateBroadcastMessage(i, "All", s, DateTime.Today, DateTime.Today, "a.pdf", 1), (i, _) => bal.GET_BroadcastMessage(i),
        bal.DeleteBroadcastMessage, x => x.bmId, x => x.msg);
}

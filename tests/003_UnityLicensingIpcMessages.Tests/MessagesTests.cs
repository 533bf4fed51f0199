/*
 * Checks ToIpcResult, which turns Result values into per-group IPC results, and the SeatSelection
 * factories, which choose either all seats or a list of ids.
 */
using Unity.Licensing.Infrastructure;
using Unity.Licensing.Ipc.Messages;

public class MessagesTests
{
    [Fact]
    public void ToIpcResult_MapsValueCodeAndError()
    {
        // A success maps its value to both EntitlementGroupId and Id with a null message. A
        // failure carries its code, its error text and the group passed as its last argument.
        var results = ReturnEntitlementGroupResult.ToIpcResult(new[]
        {
            Result.Ok("group-1", 200),
            Result.Fail(1404, "Entitlement group is unknown", "group-2")
        }).ToList();

        Assert.Equal(2, results.Count);
        Assert.Equal(("group-1", "group-1", 200, (string)null), (results[0].EntitlementGroupId, results[0].Id, results[0].StatusCode, results[0].Message));
        Assert.Equal(("group-2", "group-2", 1404, "Entitlement group is unknown"), (results[1].EntitlementGroupId, results[1].Id, results[1].StatusCode, results[1].Message));
    }

    [Fact]
    public void SeatSelection_FactoriesSetAllOrIds()
    {
        var all = SeatSelection.AllSeats();
        Assert.True(all.All);
        Assert.Null(all.Ids);

        var some = SeatSelection.FromSeats("a", "b");
        Assert.False(some.All);
        Assert.Equal(new[] { "a", "b" }, some.Ids);

        // With no ids, FromSeats still gives an empty non-null list and does not select all seats.
        var none = SeatSelection.FromSeats();
        Assert.False(none.All);
        Assert.Empty(none.Ids);
    }
}

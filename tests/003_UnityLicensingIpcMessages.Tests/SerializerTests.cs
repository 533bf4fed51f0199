/*
 * Tests JsonMessageSerializer, which picks the concrete message class from the MessageType
 * property when reading and writes the runtime type of the object it is given. Parse wraps each
 * JSON body in filler characters and passes an offset and length, so the slice arguments must be
 * honoured. Write parses the serialized bytes into a JObject for property checks. Tests cover
 * requests, responses, mixed-type result lists and a notification, plus inputs that must be
 * rejected.
 */
using System.Text;
using Newtonsoft.Json.Linq;
using Unity.Licensing.Ipc;
using Unity.Licensing.Ipc.Messages;
using Unity.Licensing.Ipc.Notifications;

public class SerializerTests
{
    readonly ISerializer m_Serializer = new JsonMessageSerializer();

    // The message sits inside a larger buffer, as the slice arguments allow.
    T Parse<T>(string json)
    {
        // One '#' sits on each side, so for a JSON body of n bytes the buffer is n+2 bytes long
        // and offset 1 with length n selects just the JSON.
        var bytes = Encoding.UTF8.GetBytes("#" + json + "#");
        // Assert.IsType also fails the test if the serializer chose a different class.
        return Assert.IsType<T>(m_Serializer.Deserialize(bytes, 1, bytes.Length - 2));
    }

    JObject Write<T>(T obj) => JObject.Parse(Encoding.UTF8.GetString(m_Serializer.Serialize(obj)));

    [Fact]
    public void Deserialize_BuildsTheClassNamedByMessageType()
    {
        var handshake = Parse<HandshakeRequest>("{\"MessageType\":\"HandshakeRequest\",\"ProtocolVersion\":\"1.2\",\"UserAgent\":\"ua\",\"ExternalCorrelationId\":\"c\"}");
        Assert.Equal(("1.2", "ua", "c"), (handshake.ProtocolVersion, handshake.UserAgent, handshake.ExternalCorrelationId));

        var borrow = Parse<ReturnBorrowRequest>("{\"MessageType\":\"ReturnBorrowRequest\",\"IsFloatingFallbackRequired\":true,\"LeaseToken\":\"t\"}");
        Assert.True(borrow.IsFloatingFallbackRequired);
        Assert.Equal("t", borrow.LeaseToken);

        var ret = Parse<ReturnEntitlementGroupRequestV2>("{\"MessageType\":\"ReturnEntitlementGroupRequestV2\",\"EntitlementGroupIds\":[\"a\",\"b\"]}");
        Assert.Equal(new[] { "a", "b" }, ret.EntitlementGroupIds);
        Assert.Equal(ReturnEntitlementGroupRequestV2.RequestMessageType, ret.MessageType);

        var token = Parse<AccessTokenRequest>("{\"MessageType\":\"AccessTokenRequest\",\"Value\":\"tok\",\"Expiration\":1700000000}");
        // The integer Expiration in the JSON is compared as a double.
        Assert.Equal(("tok", 1700000000d), (token.Value, token.Expiration));

        // A response type without a class of its own is read as a bare Response.
        var error = Parse<Response>("{\"MessageType\":\"ApiErrorResponse\",\"ResponseCode\":415,\"ResponseStatus\":\"bad\"}");
        Assert.Equal(("ApiErrorResponse", 415, "bad"), (error.MessageType, error.ResponseCode, error.ResponseStatus));
    }

    /// <summary>
    /// The rows cover an unknown MessageType, a missing MessageType and text that is not JSON. Any
    /// exception type is accepted.
    /// </summary>
    [Theory]
    [InlineData("{\"MessageType\":\"NoSuchRequest\"}")]
    [InlineData("{\"ProtocolVersion\":\"1.2\"}")]
    [InlineData("this is not json")]
    public void Deserialize_UnknownMissingTypeOrNonJson_Throws(string body)
    {
        var bytes = Encoding.UTF8.GetBytes(body);
        Assert.ThrowsAny<Exception>(() => m_Serializer.Deserialize(bytes, 0, bytes.Length));
    }

    [Fact]
    public void Serialize_WritesRuntimeTypeAndListItems()
    {
        // Declared as Response, so the serializer must use the runtime type to emit
        // HandshakeResponse and its extra fields.
        Response handshake = new HandshakeResponse
        {
            ResponseCode = 200, SessionId = "s1",
            Context = new Dictionary<string, string> { ["k"] = "v" }
        };
        var json = Write(handshake);
        Assert.Equal(("HandshakeResponse", 200, "s1", "v"),
            ((string)json["MessageType"], (int)json["ResponseCode"], (string)json["SessionId"], (string)json["Context"]["k"]));
        // Reading the written JSON back gives a HandshakeResponse again.
        Assert.Equal("s1", Parse<HandshakeResponse>(json.ToString()).SessionId);

        // Results holds two different result types, and each item keeps its own fields, so SeatId
        // and Message appear for the second item.
        Response multi = new ReturnEntitlementGroupResponseV2
        {
            Results = { new ReturnEntitlementGroupResult { EntitlementGroupId = "g", StatusCode = 200 }, new SeatManagementResult { SeatId = "seat", StatusCode = 500, Message = "m" } }
        };
        var results = Write(multi)["Results"];
        Assert.Equal(("g", 200), ((string)results[0]["EntitlementGroupId"], (int)results[0]["StatusCode"]));
        Assert.Equal(("seat", "m"), ((string)results[1]["SeatId"], (string)results[1]["Message"]));
    }

    [Fact]
    public void Notification_SerializesWithDetails()
    {
        // Notifications go through the same serializer, and the details array survives a
        // write-then-read cycle with the end date kept as a string.
        Notification notification = new LicenseExpiredNotification
        {
            Details = new[] { new LicenseExpiredNotificationDetails { EntitlementGroupId = "g", ProductName = "p", Reason = "EntitlementGroupEndDateExpired", EndDate = "2024-01-02T03:04:05.000Z" } }
        };
        var back = Parse<LicenseExpiredNotification>(Encoding.UTF8.GetString(m_Serializer.Serialize(notification)));
        var details = Assert.Single(back.Details);
        Assert.Equal(("g", "p", "EntitlementGroupEndDateExpired", "2024-01-02T03:04:05.000Z"), (details.EntitlementGroupId, details.ProductName, details.Reason, details.EndDate));
    }
}

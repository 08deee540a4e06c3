/*
 * Checks that Request and Response serialize to exact protobuf bytes and read back intact. Fixed
 * builders give one UserMetaData and two GenericMessage values, each paired with a hand-written
 * byte array; Concat joins those arrays with the outer tag and length bytes into the expected
 * stream, which is compared with Wire.Write before Wire.Read parses it back.
 */
using System.IO;
using caravan.protobuf.messages;
using Xunit;

public class EnvelopeTests
{
    static UserMetaData User() =>
        new UserMetaData { userId = 150, token = "ab", fbId = "f", fbToken = "x", restore = 1 };

    static GenericMessage Login() =>
        new GenericMessage { type = MessageTypes.LOGIN_REQUEST, data = new byte[] { 1, 2 }, id = 7, resultCode = ResultCodes.MALFORMED_REQUEST };

    /// <summary>
    /// id 300 needs two varint bytes (AC 02: 0x2C + 2 × 128 = 300), so this entry covers multi-byte
    /// varints where Login's id 7 fits in one.
    /// </summary>
    static GenericMessage Events() =>
        new GenericMessage { type = MessageTypes.GET_EVENTS_RESPONSE, data = new byte[] { 0xFF }, id = 300, resultCode = ResultCodes.RESOURCE_NOT_FOUND };

    // UserMetaData (15 bytes): 08 96 01 userId 150 | 12 02 'a' 'b' token | 1A 01 'f' fbId | 22 01 'x' fbToken | 28 01 restore 1
    // GenericMessage (10 bytes): 08 02 type LOGIN_REQUEST | 12 02 01 02 data | 18 07 id 7 | 20 01 resultCode MALFORMED_REQUEST
    // GenericMessage (10 bytes): 08 36 type GET_EVENTS_RESPONSE (54) | 12 01 FF data | 18 AC 02 id 300 | 20 07 resultCode RESOURCE_NOT_FOUND
    static readonly byte[] UserBytes = { 0x08, 0x96, 0x01, 0x12, 0x02, 0x61, 0x62, 0x1A, 0x01, 0x66, 0x22, 0x01, 0x78, 0x28, 0x01 };
    static readonly byte[] LoginBytes = { 0x08, 0x02, 0x12, 0x02, 0x01, 0x02, 0x18, 0x07, 0x20, 0x01 };
    static readonly byte[] EventsBytes = { 0x08, 0x36, 0x12, 0x01, 0xFF, 0x18, 0xAC, 0x02, 0x20, 0x07 };

    /// <summary>
    /// Writes the parts into one MemoryStream in argument order and returns the joined bytes.
    /// </summary>
    static byte[] Concat(params byte[][] parts)
    {
        var all = new MemoryStream();
        foreach (var part in parts) all.Write(part, 0, part.Length);
        return all.ToArray();
    }

    [Fact]
    public void RequestIsWrittenAsTheWireFormatAndReadBack()
    {
        var request = new Request { user = User(), syncId = 5, deviceId = "dev", versionNo = 3 };
        request.messages.Add(Login());
        request.messages.Add(Events());

        // 0A 0F user | 12 0A login | 12 0A events | 18 05 syncId 5 | 22 03 'd' 'e' 'v' deviceId | 28 03 versionNo 3
        var expected = Concat(new byte[] { 0x0A, 0x0F }, UserBytes, new byte[] { 0x12, 0x0A }, LoginBytes,
            new byte[] { 0x12, 0x0A }, EventsBytes, new byte[] { 0x18, 0x05, 0x22, 0x03, 0x64, 0x65, 0x76, 0x28, 0x03 });
        // The 0F and 0A length bytes must equal the lengths of UserBytes (15) and LoginBytes or
        // EventsBytes (10), so changing a builder means updating its array and these prefixes
        // together.
        var bytes = Wire.Write(request);
        Assert.Equal(expected, bytes);

        var back = Wire.Read<Request>(bytes);
        Assert.Equal(150L, back.user.userId);
        Assert.Equal("ab", back.user.token);
        Assert.Equal("f", back.user.fbId);
        Assert.Equal("x", back.user.fbToken);
        Assert.Equal(1, back.user.restore);
        // The expected entries come from the same builders instead of request.messages;
        // GenericMessage defines no Equals, so Assert.Equal on the lists would compare references.
        Wire.AssertSameFields(new[] { Login(), Events() }, back.messages, "messages");
        Assert.Equal(5, back.syncId);
        Assert.Equal("dev", back.deviceId);
        Assert.Equal(3, back.versionNo);
    }

    [Fact]
    public void ResponseIsWrittenAsTheWireFormatAndReadBack()
    {
        // INVALID_USER shares value 2 with UNSUPPORTED_VERSION, which is why the expected stream
        // starts 08 02; after reading it compares equal under either name.
        var response = new Response { resultCode = ResultCodes.INVALID_USER, syncId = 6, lastDeviceId = "d2" };
        response.messages.Add(Events());

        // 08 02 resultCode INVALID_USER | 12 0A events | 18 06 syncId 6 | 22 02 'd' '2' lastDeviceId
        var expected = Concat(new byte[] { 0x08, 0x02, 0x12, 0x0A }, EventsBytes, new byte[] { 0x18, 0x06, 0x22, 0x02, 0x64, 0x32 });
        var bytes = Wire.Write(response);
        Assert.Equal(expected, bytes);

        var back = Wire.Read<Response>(bytes);
        Assert.Equal(ResultCodes.INVALID_USER, back.resultCode);
        Wire.AssertSameFields(new[] { Events() }, back.messages, "messages");
        Assert.Equal(6, back.syncId);
        Assert.Equal("d2", back.lastDeviceId);
    }
}

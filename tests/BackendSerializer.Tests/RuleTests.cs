using System;
using System.Text;
using caravan.protobuf.messages;
using ProtoBuf;
using Xunit;

// The rules and error paths that the message jobs rest on.
public class RuleTests
{
    [Fact]
    public void WireValuesWithNoEnumNameAreRefused()
    {
        // GenericMessage: 08 63 type 99
        Assert.Throws<ProtoException>(() => Wire.Read<GenericMessage>(new byte[] { 0x08, 0x63 }));
        // bare ClStatusType: 08 09 value 9
        Assert.Throws<ProtoException>(() => Wire.Read<ClStatusType>(new byte[] { 0x08, 0x09 }));
        // Writing an enum value with no name fails too, not only reading one.
        Assert.Throws<ProtoException>(() => Wire.Write(new Response { resultCode = (ResultCodes)42 }));
    }

    [Fact]
    public void ATypeTheModelDoesNotKnowIsRefused()
    {
        // A type outside the model fails with InvalidOperationException, not ProtoException.
        Assert.Throws<InvalidOperationException>(() => Wire.Write(new StringBuilder("text")));
    }

    [Fact]
    public void IdListReadsPackedAndUnpackedInput()
    {
        // packed: 0A 03 | 01 96 01 (1, 150); unpacked: 08 01 | 08 96 01
        Assert.Equal(new long[] { 1, 150 }, Wire.Read<ClUserScoresMessage>(new byte[] { 0x0A, 0x03, 0x01, 0x96, 0x01 }).idList);
        Assert.Equal(new long[] { 1, 150 }, Wire.Read<ClUserScoresMessage>(new byte[] { 0x08, 0x01, 0x08, 0x96, 0x01 }).idList);
    }

    [Fact]
    public void DefaultValuesAreLeftOutOnlyWhereTheFieldIsOptional()
    {
        Assert.Empty(Wire.Write(new UserMetaData { userId = 0, token = "", fbId = "", fbToken = "" }));
        Assert.Empty(Wire.Write(new Request { deviceId = "" }));
        // a string left out as "" reads back as "", both where it was written as "" and where it never was
        Assert.Equal("", Wire.Read<UserMetaData>(Wire.Write(new UserMetaData { token = "" })).token);
        Assert.Equal("", Wire.Read<Response>(new byte[0]).lastDeviceId);
        // score, clScore, teamId, updateTime and userId are always written: 08 00 | 10 00 | 20 00 | 38 00 | 40 00
        Assert.Equal(new byte[] { 0x08, 0x00, 0x10, 0x00, 0x20, 0x00, 0x38, 0x00, 0x40, 0x00 }, Wire.Write(new PlayersLeaderboardEntry { score = 0 }));
    }

    [Fact]
    public void EmptyInputReadsAsANewMessage()
    {
        // Empty input is a valid message with every field unset.
        var response = Wire.Read<SyncFullResponseMessage>(new byte[0]);
        Assert.NotNull(response);
        // A repeated field reads as an empty list while an unset sub-message stays null.
        Assert.Empty(response.levelProgress);
        Assert.Null(response.inventory);
    }
}

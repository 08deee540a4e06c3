/*
 * Builds a request carrying a login message pre-encoded as bytes, writes the request out and
 * prints it as hex, then reads it back and decodes the inner bytes in a second pass.
 */
using System;
using System.IO;
using caravan.protobuf.messages;

var model = new BackendSerializer();

byte[] Write(object message)
{
    var stream = new MemoryStream();
    model.Serialize(stream, message);
    return stream.ToArray();
}

T Read<T>(byte[] bytes) => (T)model.Deserialize(new MemoryStream(bytes), null, typeof(T));

var request = new Request { user = new UserMetaData { userId = 42 }, deviceId = "device-1" };
request.messages.Add(new GenericMessage
{
    type = MessageTypes.LOGIN_REQUEST,
    data = Write(new LoginMessage { autoLoginId = "auto-login-1" }),
});

var bytes = Write(request);
Console.WriteLine(Convert.ToHexString(bytes));

var back = Read<Request>(bytes);
var message = back.messages[0];
// The inner payload is decoded as LoginMessage because that is what was written; message.type is
// only printed, not used to pick the type.
var login = Read<LoginMessage>(message.data);
Console.WriteLine($"user id: {back.user.userId}");
Console.WriteLine($"device id: {back.deviceId}");
Console.WriteLine($"message type: {(int)message.type} (LOGIN_REQUEST: {message.type == MessageTypes.LOGIN_REQUEST})");
Console.WriteLine($"autoLoginId: {login.autoLoginId}");

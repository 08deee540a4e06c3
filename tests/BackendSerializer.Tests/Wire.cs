/*
 * Serializes messages into byte arrays and parses byte arrays back into a requested type, both
 * through one shared BackendSerializer. Round-trip checks first require that every field of a
 * message is set away from its default, then write, read back and compare field by field,
 * recursing through lists and nested messages.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using Xunit;

// Writes and reads messages through BackendSerializer as a caller does, and compares what comes back.
static class Wire
{
    public static readonly BackendSerializer Model = new BackendSerializer();

    public static byte[] Write(object message)
    {
        using (var stream = new MemoryStream())
        {
            Model.Serialize(stream, message);
            // ToArray returns every byte written, whatever the stream position.
            return stream.ToArray();
        }
    }

    public static T Read<T>(byte[] bytes) => (T)Read(bytes, typeof(T));

    public static object Read(byte[] bytes, Type type)
    {
        using (var stream = new MemoryStream(bytes))
        {
            return Model.Deserialize(stream, null, type);
        }
    }

    // Each message must have every field set away from its default, so that a field lost on the way shows.
    public static void AssertRoundTrips(params object[] messages)
    {
        foreach (var message in messages)
        {
            AssertFilled(message, message.GetType().Name);
            // The read uses the runtime type of the message, so a subclass is read back as itself.
            AssertSameFields(message, Read(Write(message), message.GetType()), message.GetType().Name);
        }
    }

    public static void AssertSameFields(object expected, object actual, string path)
    {
        // A byte[] is an IList, so it is compared byte by byte with the index in the path.
        if (expected is IList list)
        {
            var other = (IList)actual;
            Assert.True(list.Count == other.Count, $"{path}: {list.Count} items written, {other.Count} read");
            for (int i = 0; i < list.Count; i++) AssertSameFields(list[i], other[i], $"{path}[{i}]");
        }
        else if (expected is ProtoBuf.Extensible)
        {
            Assert.True(actual != null, $"{path}: read as null");
            // Only public instance fields are walked.
            foreach (var field in Fields(expected))
                AssertSameFields(field.GetValue(expected), field.GetValue(actual), $"{path}.{field.Name}");
        }
        else
        {
            Assert.True(Equals(expected, actual), $"{path}: wrote {expected}, read {actual}");
        }
    }

    static void AssertFilled(object value, string path)
    {
        // An empty string counts as unset, because a string field left at "" is dropped from the
        // wire and cannot show a loss.
        Assert.True(value != null && !value.Equals(""), $"{path} is not set in the test");
        if (value is IList list)
        {
            Assert.True(list.Count > 0, $"{path} has no items in the test");
            for (int i = 0; i < list.Count; i++) AssertFilled(list[i], $"{path}[{i}]");
        }
        else if (value is ProtoBuf.Extensible)
        {
            foreach (var field in Fields(value)) AssertFilled(field.GetValue(value), $"{path}.{field.Name}");
        }
        else if (value.GetType().IsValueType)
        {
            // Compares against the type's zero value: 0, false, or the enum member numbered 0.
            Assert.False(value.Equals(Activator.CreateInstance(value.GetType())), $"{path} keeps its default in the test");
        }
    }

    static FieldInfo[] Fields(object message) => message.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance);
}

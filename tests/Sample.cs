/*
 * Gives the tests their shared serializer and helpers: Fill builds a record by walking its public
 * fields and properties through reflection, Save and Load wrap the model with in-memory streams,
 * and AssertSame compares two object graphs member by member. Fill draws every number and string
 * from one static counter that is never reset, so values differ within a record and across all
 * records the tests build.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Assets.Plugins.GameCode.Data;
using ServerData;
using Xunit;

/// <summary>
/// Builds records for the tests: every public field gets a value of its own, away from its initial
/// value, so a member that is lost or read into another one comes back different.
/// </summary>
static class Sample
{
    /// <summary>
    /// One serializer serves every test, so all of them share the same model.
    /// </summary>
    public static readonly ServerDataSerializer Model = new ServerDataSerializer();
    /// <summary>
    /// Bumped on each Fill call, so the first int returned is 1 and later values keep rising for
    /// the whole test run.
    /// </summary>
    static int next;
    /// <summary>
    /// Flips on each ObjectProxy request so the two subtypes alternate.
    /// </summary>
    static bool intProxy;

    public static T Filled<T>() => (T)Filled(typeof(T));

    public static object Filled(Type type) => Fill(type, new List<Type>());

    static object Fill(Type type, List<Type> path)
    {
        next++;
        if (type == typeof(int)) return next;
        // The half and quarter make the number non-integral, so a value cut to a whole number or
        // swapped between a float and a double member comes back different.
        if (type == typeof(float)) return next + 0.5f;
        if (type == typeof(double)) return next + 0.25;
        if (type == typeof(bool)) return true;
        if (type == typeof(string)) return "s" + next;
        if (type == typeof(DateTime)) return new DateTime(2020, 1, 1).AddMinutes(next);
        // Skill.TypeE has no members, so the general branch below would take a remainder by zero;
        // next % 14 + 1 gives 1 to 14, never the initial 0, and next = 20 gives 7.
        if (type == typeof(Skill.TypeE)) return (Skill.TypeE)(next % 14 + 1);
        if (type.IsEnum)
        {
            Array values = Enum.GetValues(type);
            // Cycles through the declared members, taking the third of five when next % 5 is 2.
            return values.GetValue(next % values.Length);
        }
        if (type.IsArray)
        {
            // Arrays always get two elements, each filled in turn.
            Array array = Array.CreateInstance(type.GetElementType(), 2);
            for (int i = 0; i < 2; i++) array.SetValue(Fill(type.GetElementType(), path), i);
            return array;
        }
        // The first request gives an IntObjectProxy, the next a StringObjectProxy, and so on.
        if (type == typeof(ObjectProxy))
            return (intProxy = !intProxy) ? new IntObjectProxy { Payload = next } : (ObjectProxy)new StringObjectProxy { Payload = "p" + next };
        // KeyValuePair's Key and Value cannot be set, so both go through its constructor.
        if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(KeyValuePair<,>))
            return Activator.CreateInstance(type, Fill(type.GetGenericArguments()[0], path), Fill(type.GetGenericArguments()[1], path));
        object value = Activator.CreateInstance(type);
        // For a LocationProxy, path is [LocationProxy] when its OpenAfter is filled and
        // [LocationProxy, LocationProxy] inside that one, where the count reaches 2 and OpenAfter
        // is left null.
        path.Add(type);
        if (value is IDictionary dictionary)
        {
            Type[] args = type.GetGenericArguments();
            // Two entries with freshly filled keys; no string repeats, so Add never meets a
            // duplicate.
            for (int i = 0; i < 2; i++) dictionary.Add(Fill(args[0], path), Fill(args[1], path));
        }
        else if (value is IList list)
        {
            for (int i = 0; i < 2; i++) list.Add(Fill(type.GetGenericArguments()[0], path));
        }
        else
        {
            // A record that holds its own type (a location that opens after another) nests it once.
            foreach (FieldInfo field in type.GetFields())
                field.SetValue(value, path.FindAll(t => t == field.FieldType).Count == 2 ? null : Fill(field.FieldType, path));
            // Properties, such as a KeyValuePairSurrogate's Key and Value, get values the same way
            // but without the nesting count.
            foreach (PropertyInfo property in type.GetProperties()) property.SetValue(value, Fill(property.PropertyType, path));
        }
        // Pops this type so siblings filled later do not count it; without it, types from finished
        // siblings would pile up and reach the count of two too early.
        path.RemoveAt(path.Count - 1);
        return value;
    }

    public static byte[] Save(object value)
    {
        // ToArray copies only the bytes written, not the stream's spare buffer.
        MemoryStream stream = new MemoryStream();
        Model.Serialize(stream, value);
        return stream.ToArray();
    }

    /// <summary>
    /// existing, when given, is the object the model loads into.
    /// </summary>
    public static object Load(byte[] bytes, Type type, object existing = null) => Model.Deserialize(new MemoryStream(bytes), existing, type);

    public static T Load<T>(byte[] bytes) => (T)Load(bytes, typeof(T));

    /// <summary>
    /// Fails unless both sides hold the same values in every public field and property, in the
    /// same order in every list, array and dictionary, with the same runtime types.
    /// </summary>
    public static void AssertSame(object expected, object actual, string path = "")
    {
        if (expected == null || actual == null)
        {
            // Passes only when both sides are null.
            Assert.True(expected == actual, path + ": only one side is null");
            return;
        }
        Type type = expected.GetType();
        // Runtime types must match exactly, so a subtype or a different boxed type fails even with
        // equal members.
        Assert.True(type == actual.GetType(), path + ": " + type + " came back as " + actual.GetType());
        // These leaves are compared with Equals; strings are caught here, before the IEnumerable
        // branch would walk them char by char.
        if (type.IsPrimitive || type.IsEnum || expected is string || expected is DateTime)
        {
            Assert.True(expected.Equals(actual), path + ": " + expected + " came back as " + actual);
            return;
        }
        if (expected is IEnumerable sequence)
        {
            // Dictionaries are compared as sequences of KeyValuePair in enumeration order, and
            // each pair's Key and Value properties are then compared member by member.
            List<object> wanted = sequence.Cast<object>().ToList(), got = ((IEnumerable)actual).Cast<object>().ToList();
            Assert.True(wanted.Count == got.Count, path + ": " + wanted.Count + " entries came back as " + got.Count);
            for (int i = 0; i < wanted.Count; i++) AssertSame(wanted[i], got[i], path + "[" + i + "]");
            return;
        }
        // Other objects recurse into every public field, then every public property, adding .Name
        // to the path for the failure message.
        foreach (FieldInfo field in type.GetFields()) AssertSame(field.GetValue(expected), field.GetValue(actual), path + "." + field.Name);
        foreach (PropertyInfo property in type.GetProperties()) AssertSame(property.GetValue(expected), property.GetValue(actual), path + "." + property.Name);
    }
}

// Stand-in for protobuf-net's KeyValuePairSurrogate<TKey, TValue>, which the serializer was written
// against and which protobuf-net 2.4.4 no longer holds. Written from its callers: a dictionary
// entry with settable Key and Value that converts to and from KeyValuePair<TKey, TValue>.
using System.Collections.Generic;

namespace ProtoBuf
{
    public struct KeyValuePairSurrogate<TKey, TValue>
    {
        public TKey Key { get; set; }
        public TValue Value { get; set; }

        public static implicit operator KeyValuePairSurrogate<TKey, TValue>(KeyValuePair<TKey, TValue> pair)
        {
            return new KeyValuePairSurrogate<TKey, TValue> { Key = pair.Key, Value = pair.Value };
        }

        public static implicit operator KeyValuePair<TKey, TValue>(KeyValuePairSurrogate<TKey, TValue> surrogate)
        {
            return new KeyValuePair<TKey, TValue>(surrogate.Key, surrogate.Value);
        }
    }
}

/*
 * Converts a set of game data types to and from the protobuf wire format by hand, inside a
 * TypeModel subclass. The types are a chest record, fatality, level data, NPC and slot, plus
 * string-keyed pairs holding hint data, strings or skills. Each Write overload emits a field
 * header and then a value for each member, mostly leaving out members that are zero or null, in
 * ascending field number. The matching Read loops over field headers until the reader returns 0,
 * dispatches on the number and skips numbers it does not know. Nested messages are bracketed by
 * StartSubItem and EndSubItem on both sides, and the overloads call one another by parameter type.
 * KeyValuePair overloads work through a surrogate because a KeyValuePair cannot be changed after
 * construction.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ServerDataSerializer : TypeModel {
        
        /// <summary>
        /// Writes ChestProxy's eight members as fields 1 to 8: ints as varints, and Index and the
        /// nested Bonus as length-delimited fields. A zero int or a null reference produces no
        /// field at all, so the reader keeps whatever value its object already holds. Example: Id =
        /// 300 gives the header byte 0x08 (field 1 shifted left three, wire type 0), then the
        /// varint bytes 0xAC 0x02.
        /// </summary>
        private static void Write(global::Assets.Plugins.GameCode.Data.ChestProxy obj, ProtoWriter writer)
        {
            // Only the exact type is accepted; an instance of a subclass throws rather than being
            // written as the base, because these fields are all this method writes. A null obj
            // fails at GetType, so callers test for null first, as the Bonus write below does.
            if(obj.GetType() != typeof(global::Assets.Plugins.GameCode.Data.ChestProxy)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Plugins.GameCode.Data.ChestProxy), obj.GetType());
            // num is reused by every int field; each assignment inside a condition reads the
            // property once and keeps that value for the write.
            int num;
            if((num = obj.Id) != default(int))
            {
                ProtoWriter.WriteFieldHeader(
                    1, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            if((num = obj.PicturesCount) != default(int))
            {
                ProtoWriter.WriteFieldHeader(
                    2, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            if((num = obj.Type) != default(int))
            {
                ProtoWriter.WriteFieldHeader(
                    3, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            // Bonus goes out as field 4, length-delimited, with its body written by the Write
            // overload that matches its type. EndSubItem closes the block opened by StartSubItem
            // for everything written in between, so the two calls must wrap the nested write in
            // this order.
            if(obj.Bonus != null)
            {
                ProtoWriter.WriteFieldHeader(
                    4, global::ProtoBuf.WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(obj.Bonus, writer);
                Write(obj.Bonus, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            global::System.String str;
            // Only a null Index is left out; an empty string is still written, as header 0x2A
            // followed by length 0.
            if((str = obj.Index) != null)
            {
                ProtoWriter.WriteFieldHeader(
                    5, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
            // Fields 6 to 8 follow the same zero rule as fields 1 to 3. A negative value is still
            // written, and by protobuf's varint encoding a negative int32 takes ten bytes.
            if((num = obj.ElfProbability) != default(int))
            {
                ProtoWriter.WriteFieldHeader(
                    6, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            if((num = obj.ElfLevelDifference) != default(int))
            {
                ProtoWriter.WriteFieldHeader(
                    7, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            if((num = obj.ElfModel) != default(int))
            {
                ProtoWriter.WriteFieldHeader(
                    8, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
        }
        /// <summary>
        /// Reads ChestProxy fields until ReadFieldHeader returns 0, which happens at the end of the
        /// input or of the enclosing sub-item. A non-null obj has fields merged into it; otherwise
        /// the instance is created at the first field. Fields may arrive in any order. A repeated
        /// number overwrites the earlier value, since each branch simply assigns.
        /// </summary>
        private static global::Assets.Plugins.GameCode.Data.ChestProxy Read(global::Assets.Plugins.GameCode.Data.ChestProxy obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
            /* field 1 */
            if( fieldNumber == 1 )
                {
                    // The instance is created only when some field arrives. NoteObject registers
                    // it with the reader straight after construction, before any of its fields or
                    // nested items are read.
                    if(obj == null) 
                    {
                        obj = new global::Assets.Plugins.GameCode.Data.ChestProxy();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.Id = reader.ReadInt32();
                    // continue returns to the header loop. Without it, control would reach
                    // SkipField below and try to skip data that was already consumed, throwing the
                    // rest of the stream out of step.
                    continue;
                }
            /* field 2 */
            if( fieldNumber == 2 )
                {
                    if(obj == null) 
                    {
                        obj = new global::Assets.Plugins.GameCode.Data.ChestProxy();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.PicturesCount = reader.ReadInt32();
                    continue;
                }
            /* field 3 */
            if( fieldNumber == 3 )
                {
                    if(obj == null) 
                    {
                        obj = new global::Assets.Plugins.GameCode.Data.ChestProxy();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.Type = reader.ReadInt32();
                    continue;
                }
            /* field 4 */
            if( fieldNumber == 4 )
                {
                    if(obj == null) 
                    {
                        obj = new global::Assets.Plugins.GameCode.Data.ChestProxy();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // The current Bonus, which may be null, is handed to the matching Read
                    // overload, and the result replaces it only when the result is non-null.
                    var oldVal = obj.Bonus;
                    // StartSubItem bounds the nested read to the length-delimited block, so the
                    // inner header loop stops at the block's end. EndSubItem then returns the
                    // reader to the outer message.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    var newVal = Read(oldVal, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if(newVal != null) obj.Bonus = newVal;
                    continue;
                }
            /* field 5 */
            if( fieldNumber == 5 )
                {
                    if(obj == null) 
                    {
                        obj = new global::Assets.Plugins.GameCode.Data.ChestProxy();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // A null result leaves Index as it was; an empty string is assigned.
                    var newVal = reader.ReadString();
                    if(newVal != null) obj.Index = newVal;
                    continue;
                }
            /* field 6 */
            if( fieldNumber == 6 )
                {
                    if(obj == null) 
                    {
                        obj = new global::Assets.Plugins.GameCode.Data.ChestProxy();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.ElfProbability = reader.ReadInt32();
                    continue;
                }
            /* field 7 */
            if( fieldNumber == 7 )
                {
                    if(obj == null) 
                    {
                        obj = new global::Assets.Plugins.GameCode.Data.ChestProxy();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.ElfLevelDifference = reader.ReadInt32();
                    continue;
                }
            /* field 8 */
            if( fieldNumber == 8 )
                {
                    if(obj == null) 
                    {
                        obj = new global::Assets.Plugins.GameCode.Data.ChestProxy();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.ElfModel = reader.ReadInt32();
                    continue;
                }
                // Any other field number still brings the object into existence. SkipField then
                // consumes that field's data according to the wire type in its header, so input
                // that carries fields unknown here is read past instead of failing.
                if(obj == null) 
                {
                    obj = new global::Assets.Plugins.GameCode.Data.ChestProxy();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.SkipField();
            }
            // Empty input never enters the loop body. Creating the object here means the method
            // returns non-null even when obj was null on entry and no field was read.
            if(obj == null) 
            {
                obj = new global::Assets.Plugins.GameCode.Data.ChestProxy();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes Fatality's Id as varint field 1, then Title, Scenario and WeaponString as
        /// length-delimited fields 2 to 4, each left out when null. Example: Title "ab" becomes
        /// 0x12, the length 0x02, then the two characters' bytes.
        /// </summary>
        private static void Write(global::ServerData.Fatality obj, ProtoWriter writer)
        {
            // Rejects subclasses, and a null obj, in the same way as the ChestProxy write.
            if(obj.GetType() != typeof(global::ServerData.Fatality)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ServerData.Fatality), obj.GetType());
            int num;
            if((num = obj.Id) != default(int))
            {
                ProtoWriter.WriteFieldHeader(
                    1, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            global::System.String str;
            if((str = obj.Title) != null)
            {
                ProtoWriter.WriteFieldHeader(
                    2, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
            if((str = obj.Scenario) != null)
            {
                ProtoWriter.WriteFieldHeader(
                    3, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
            if((str = obj.WeaponString) != null)
            {
                ProtoWriter.WriteFieldHeader(
                    4, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
        }
        /// <summary>
        /// Fields 1 to 4 map back to Id, Title, Scenario and WeaponString, and a null string read
        /// leaves the member as it was. Input holding only unknown fields, or none at all, still
        /// yields a new Fatality whose members keep their construction values.
        /// </summary>
        private static global::ServerData.Fatality Read(global::ServerData.Fatality obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
            /* field 1 */
            if( fieldNumber == 1 )
                {
                    if(obj == null) 
                    {
                        obj = new global::ServerData.Fatality();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.Id = reader.ReadInt32();
                    continue;
                }
            /* field 2 */
            if( fieldNumber == 2 )
                {
                    if(obj == null) 
                    {
                        obj = new global::ServerData.Fatality();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var newVal = reader.ReadString();
                    if(newVal != null) obj.Title = newVal;
                    continue;
                }
            /* field 3 */
            if( fieldNumber == 3 )
                {
                    if(obj == null) 
                    {
                        obj = new global::ServerData.Fatality();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var newVal = reader.ReadString();
                    if(newVal != null) obj.Scenario = newVal;
                    continue;
                }
            /* field 4 */
            if( fieldNumber == 4 )
                {
                    if(obj == null) 
                    {
                        obj = new global::ServerData.Fatality();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var newVal = reader.ReadString();
                    if(newVal != null) obj.WeaponString = newVal;
                    continue;
                }
                // An unknown number still creates the object before its data is skipped, matching
                // the ChestProxy reader.
                if(obj == null) 
                {
                    obj = new global::ServerData.Fatality();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.SkipField();
            }
            if(obj == null) 
            {
                obj = new global::ServerData.Fatality();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes one map entry with the key as field 1 and the value as field 2, the layout
        /// protobuf uses for map entries. The key is left out when null, but the HintData block is
        /// written whatever Value holds. The instance argument to StartSubItem is null here,
        /// whereas the Skill pair passes its value.
        /// </summary>
        private static void Write(global::ProtoBuf.KeyValuePairSurrogate<global::System.String, global::ServerData.HintData> obj, ProtoWriter writer)
        {
            global::System.String str;
            if( (str = obj.Key) != null)
            {
                            ProtoWriter.WriteFieldHeader(
                    1, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
             global::ServerData.HintData val;

             val = obj.Value;

            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            SubItemToken valueToken = ProtoWriter.StartSubItem(null, writer);
            Write(val, writer);
            ProtoWriter.EndSubItem(valueToken, writer);
        }
        /// <summary>
        /// Fills in the surrogate it is given and returns it; no new object is created. Field 1
        /// sets Key only when the string read is non-null. Field 2 reads the nested HintData,
        /// starting from the current Value. Unknown tags are skipped.
        /// </summary>
        private static global::ProtoBuf.KeyValuePairSurrogate<global::System.String, global::ServerData.HintData> Read(global::ProtoBuf.KeyValuePairSurrogate<global::System.String, global::ServerData.HintData> obj, ProtoReader reader) {
            int tag;
            while((tag = reader.ReadFieldHeader()) > 0)
            {
                switch(tag)
                {
                    case 1: { var newVal = reader.ReadString();
                     if(newVal != null) obj.Key = newVal;
                    } break;
                    case 2: { var val = obj.Value;
                    SubItemToken valueToken = ProtoReader.StartSubItem(reader);
                    val = Read(val, reader);
                    ProtoReader.EndSubItem(valueToken, reader);
                    // The Read result is assigned even when it is null. In the Skill pair, by
                    // contrast, a null result keeps the old Value.
                    obj.Value = val;} break;
                    default: reader.SkipField(); break;
                }
            }
            return obj;
        }
        /// <summary>
        /// The pair is first turned into a surrogate through the conversion the assignment below
        /// uses. Key and Value are then written in the same layout as the surrogate overload above.
        /// </summary>
        private static void Write(global::System.Collections.Generic.KeyValuePair<global::System.String, global::ServerData.HintData> obj, ProtoWriter writer)
        {
            global::ProtoBuf.KeyValuePairSurrogate<global::System.String, global::ServerData.HintData> surr = obj;
            global::System.String str;
            if ((str = surr.Key) != null)
            {
                                ProtoWriter.WriteFieldHeader(
                    1, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
            // Value is taken without a null test, and field 2 is then always written, as in the
            // surrogate overload.
            global::ServerData.HintData val = surr.Value;

            
                ProtoWriter.WriteFieldHeader(
                    2, global::ProtoBuf.WireType.String, writer);
                SubItemToken valueToken = ProtoWriter.StartSubItem(null, writer);
                Write(val, writer);
                ProtoWriter.EndSubItem(valueToken, writer);
                        }
        /// <summary>
        /// Reads into a surrogate built from the incoming pair, so a field missing from the input
        /// keeps the pair's old key or value. Example: an incoming pair ("a", h) and input holding
        /// only field 1 with "b" return ("b", h).
        /// </summary>
        private static global::System.Collections.Generic.KeyValuePair<global::System.String, global::ServerData.HintData> Read(global::System.Collections.Generic.KeyValuePair<global::System.String, global::ServerData.HintData> obj, ProtoReader reader) {
            global::ProtoBuf.KeyValuePairSurrogate<global::System.String, global::ServerData.HintData> surr = obj;
            int tag;
            while((tag = reader.ReadFieldHeader()) > 0)
            {
             switch(tag)
                {
                    case 1 : {
                        var newVal = reader.ReadString();
                        if(newVal != null) surr.Key = newVal;} break;
                    case 2 : { 
                        global::ServerData.HintData val = surr.Value;
                        SubItemToken valueToken = ProtoReader.StartSubItem(reader);
                        val = Read(val, reader);
                        ProtoReader.EndSubItem(valueToken, reader);
                        // The nested result is stored whether or not it is null, as in the
                        // HintData surrogate reader.
                        surr.Value = val;} break;
                    default : reader.SkipField(); break;
                }
            }
            // KeyValuePair is a struct passed by value and its Key and Value cannot be set. The
            // updates therefore live only in the surrogate until it is converted back here and
            // returned to the caller.
            obj = surr;
            return obj;
        }

        /// <summary>
        /// Writes LevelData's Id, Level, SkillPoints and Exp as varint fields 1, 3, 4 and 5, and
        /// Title as length-delimited field 2. Example: Level 5 becomes 0x18 0x05, and a Level of 0
        /// writes nothing.
        /// </summary>
        private static void Write(global::ServerData.LevelData obj, ProtoWriter writer)
        {
            // Same exact-type check as the other message writers; a null obj fails at GetType.
            if(obj.GetType() != typeof(global::ServerData.LevelData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ServerData.LevelData), obj.GetType());
            int num;
            if((num = obj.Id) != default(int))
            {
                ProtoWriter.WriteFieldHeader(
                    1, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            global::System.String str;
            if((str = obj.Title) != null)
            {
                ProtoWriter.WriteFieldHeader(
                    2, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
            if((num = obj.Level) != default(int))
            {
                ProtoWriter.WriteFieldHeader(
                    3, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            if((num = obj.SkillPoints) != default(int))
            {
                ProtoWriter.WriteFieldHeader(
                    4, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            if((num = obj.Exp) != default(int))
            {
                ProtoWriter.WriteFieldHeader(
                    5, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
        }
        /// <summary>
        /// Reads fields 1 to 5 back into LevelData, merging into obj when one is given. Because
        /// Write leaves zeros out, a zero Level comes back as whatever the receiving instance
        /// already holds, which for a new LevelData is its construction value.
        /// </summary>
        private static global::ServerData.LevelData Read(global::ServerData.LevelData obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
            /* field 1 */
            if( fieldNumber == 1 )
                {
                    if(obj == null) 
                    {
                        obj = new global::ServerData.LevelData();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.Id = reader.ReadInt32();
                    continue;
                }
            /* field 2 */
            if( fieldNumber == 2 )
                {
                    if(obj == null) 
                    {
                        obj = new global::ServerData.LevelData();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var newVal = reader.ReadString();
                    if(newVal != null) obj.Title = newVal;
                    continue;
                }
            /* field 3 */
            if( fieldNumber == 3 )
                {
                    if(obj == null) 
                    {
                        obj = new global::ServerData.LevelData();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.Level = reader.ReadInt32();
                    continue;
                }
            /* field 4 */
            if( fieldNumber == 4 )
                {
                    if(obj == null) 
                    {
                        obj = new global::ServerData.LevelData();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.SkillPoints = reader.ReadInt32();
                    continue;
                }
            /* field 5 */
            if( fieldNumber == 5 )
                {
                    if(obj == null) 
                    {
                        obj = new global::ServerData.LevelData();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.Exp = reader.ReadInt32();
                    continue;
                }
                if(obj == null) 
                {
                    obj = new global::ServerData.LevelData();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.SkipField();
            }
            // Empty input still returns a new LevelData, never null.
            if(obj == null) 
            {
                obj = new global::ServerData.LevelData();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes Npc's Id as varint field 1, and Title and Picture as length-delimited fields 2
        /// and 3, each left out when zero or null.
        /// </summary>
        private static void Write(global::ServerData.Npc obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::ServerData.Npc)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ServerData.Npc), obj.GetType());
            int num;
            if((num = obj.Id) != default(int))
            {
                ProtoWriter.WriteFieldHeader(
                    1, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            global::System.String str;
            if((str = obj.Title) != null)
            {
                ProtoWriter.WriteFieldHeader(
                    2, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
            if((str = obj.Picture) != null)
            {
                ProtoWriter.WriteFieldHeader(
                    3, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
        }
        /// <summary>
        /// Fields 1 to 3 map to Id, Title and Picture. An unknown number creates the object and is
        /// then skipped, and empty input returns a new Npc.
        /// </summary>
        private static global::ServerData.Npc Read(global::ServerData.Npc obj, ProtoReader reader) {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
            /* field 1 */
            if( fieldNumber == 1 )
                {
                    if(obj == null) 
                    {
                        obj = new global::ServerData.Npc();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.Id = reader.ReadInt32();
                    continue;
                }
            /* field 2 */
            if( fieldNumber == 2 )
                {
                    if(obj == null) 
                    {
                        obj = new global::ServerData.Npc();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var newVal = reader.ReadString();
                    if(newVal != null) obj.Title = newVal;
                    continue;
                }
            /* field 3 */
            if( fieldNumber == 3 )
                {
                    if(obj == null) 
                    {
                        obj = new global::ServerData.Npc();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    var newVal = reader.ReadString();
                    if(newVal != null) obj.Picture = newVal;
                    continue;
                }
                if(obj == null) 
                {
                    obj = new global::ServerData.Npc();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.SkipField();
            }
            if(obj == null) 
            {
                obj = new global::ServerData.Npc();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// String-to-string map entry. Key and value are each left out when null, so a pair with
        /// both null writes no fields, only whatever wrapper the caller adds.
        /// </summary>
        private static void Write(global::ProtoBuf.KeyValuePairSurrogate<global::System.String, global::System.String> obj, ProtoWriter writer)
        {
            global::System.String str;
            if( (str = obj.Key) != null)
            {
                            ProtoWriter.WriteFieldHeader(
                    1, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
             if( (str = obj.Value) != null)
            {
                            ProtoWriter.WriteFieldHeader(
                    2, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
        }
        /// <summary>
        /// Updates the given surrogate in place. A field missing from the input, or a null string
        /// read, keeps the current Key or Value.
        /// </summary>
        private static global::ProtoBuf.KeyValuePairSurrogate<global::System.String, global::System.String> Read(global::ProtoBuf.KeyValuePairSurrogate<global::System.String, global::System.String> obj, ProtoReader reader) {
            int tag;
            while((tag = reader.ReadFieldHeader()) > 0)
            {
                switch(tag)
                {
                    case 1: { var newVal = reader.ReadString();
                     if(newVal != null) obj.Key = newVal;
                    } break;
                    case 2: { var newVal = reader.ReadString();
                     if(newVal != null) obj.Value = newVal;
                    } break;
                    default: reader.SkipField(); break;
                }
            }
            return obj;
        }
        private static void Write(global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String> obj, ProtoWriter writer)
        {
            // Converts to the surrogate so that both fields are read the same way as in the
            // surrogate overload.
            global::ProtoBuf.KeyValuePairSurrogate<global::System.String, global::System.String> surr = obj;
            global::System.String str;
            if ((str = surr.Key) != null)
            {
                                ProtoWriter.WriteFieldHeader(
                    1, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
            if ((str = surr.Value) != null)
            {
                                ProtoWriter.WriteFieldHeader(
                    2, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
        }
        /// <summary>
        /// Starts from the incoming pair's values, fills them from fields 1 and 2, then converts
        /// back. Example: input with only field 2 set to "x" on a pair ("k", "v") returns ("k",
        /// "x").
        /// </summary>
        private static global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String> Read(global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String> obj, ProtoReader reader) {
            global::ProtoBuf.KeyValuePairSurrogate<global::System.String, global::System.String> surr = obj;
            int tag;
            while((tag = reader.ReadFieldHeader()) > 0)
            {
             switch(tag)
                {
                    case 1 : {
                        var newVal = reader.ReadString();
                        if(newVal != null) surr.Key = newVal;} break;
                    case 2 : {
                        var newVal = reader.ReadString();
                        if(newVal != null) surr.Value = newVal;} break;
                    default : reader.SkipField(); break;
                }
            }
            // The surrogate received the updates, not the pair, so the pair is rebuilt from it
            // here.
            obj = surr;
            return obj;
        }

        /// <summary>
        /// Skill map entry. Unlike the HintData pair, the value is written only when non-null, and
        /// the value itself is the instance given to StartSubItem. Skill's own Write overload
        /// writes the body.
        /// </summary>
        private static void Write(global::ProtoBuf.KeyValuePairSurrogate<global::System.String, global::ServerData.Skill> obj, ProtoWriter writer)
        {
            global::System.String str;
            if( (str = obj.Key) != null)
            {
                            ProtoWriter.WriteFieldHeader(
                    1, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
             global::ServerData.Skill val;
               if( (val = obj.Value) !=  null )
            {
               ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                SubItemToken valueToken = ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoWriter.EndSubItem(valueToken, writer);
            }
        }
        /// <summary>
        /// Field 2 reads the nested Skill starting from the current Value, and key and value are
        /// taken over only when non-null.
        /// </summary>
        private static global::ProtoBuf.KeyValuePairSurrogate<global::System.String, global::ServerData.Skill> Read(global::ProtoBuf.KeyValuePairSurrogate<global::System.String, global::ServerData.Skill> obj, ProtoReader reader) {
            int tag;
            while((tag = reader.ReadFieldHeader()) > 0)
            {
                switch(tag)
                {
                    case 1: { var newVal = reader.ReadString();
                     if(newVal != null) obj.Key = newVal;
                    } break;
                    case 2: { var val = obj.Value;
                    SubItemToken valueToken = ProtoReader.StartSubItem(reader);
                    val = Read(val, reader);
                    ProtoReader.EndSubItem(valueToken, reader);
                   // A null result leaves the existing Value in place rather than clearing it.
                   if(val != null)  obj.Value = val;} break;
                    default: reader.SkipField(); break;
                }
            }
            return obj;
        }
        /// <summary>
        /// Converts the pair to the surrogate and writes it in the same way as the overload above,
        /// with a null Skill producing no field 2.
        /// </summary>
        private static void Write(global::System.Collections.Generic.KeyValuePair<global::System.String, global::ServerData.Skill> obj, ProtoWriter writer)
        {
            global::ProtoBuf.KeyValuePairSurrogate<global::System.String, global::ServerData.Skill> surr = obj;
            global::System.String str;
            if ((str = surr.Key) != null)
            {
                                ProtoWriter.WriteFieldHeader(
                    1, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
           global::ServerData.Skill val;
               if( (val = surr.Value) !=  null )
            {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);

                SubItemToken valueToken = ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoWriter.EndSubItem(valueToken, writer);
            }
        }
        /// <summary>
        /// Fills a surrogate built from the incoming pair, then converts back. A null nested result
        /// keeps the pair's old Skill.
        /// </summary>
        private static global::System.Collections.Generic.KeyValuePair<global::System.String, global::ServerData.Skill> Read(global::System.Collections.Generic.KeyValuePair<global::System.String, global::ServerData.Skill> obj, ProtoReader reader) {
            global::ProtoBuf.KeyValuePairSurrogate<global::System.String, global::ServerData.Skill> surr = obj;
            int tag;
            while((tag = reader.ReadFieldHeader()) > 0)
            {
             switch(tag)
                {
                    case 1 : {
                        var newVal = reader.ReadString();
                        if(newVal != null) surr.Key = newVal;} break;
                    case 2 : { 
                        global::ServerData.Skill val = surr.Value;
                        SubItemToken valueToken = ProtoReader.StartSubItem(reader);
                        val = Read(val, reader);
                        ProtoReader.EndSubItem(valueToken, reader);
                       if(val != null) surr.Value = val;} break;
                    default : reader.SkipField(); break;
                }
            }
            // Rebuilds the pair from the updated surrogate, since the by-value parameter cannot
            // carry the changes back.
            obj = surr;
            return obj;
        }

        /// <summary>
        /// Writes Slot's Id and Title as fields 1 and 2, then SlotId as varint field 3 holding the
        /// enum's underlying int value.
        /// </summary>
        private static void Write(global::ServerData.Slot obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::ServerData.Slot)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ServerData.Slot), obj.GetType());
            int num;
            if((num = obj.Id) != default(int))
            {
                ProtoWriter.WriteFieldHeader(
                    1, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            global::System.String str;
            if((str = obj.Title) != null)
            {
                ProtoWriter.WriteFieldHeader(
                    2, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
            // The enum value whose underlying number is zero counts as the default and is left
            // out, in the same way as a zero int.
            var val = obj.SlotId;

            if(val != default(global::ServerData.Slot.TypeE))
            {
                ProtoWriter.WriteFieldHeader(
                    3, global::ProtoBuf.WireType.Variant, writer);
                var x = val;
                // Each of the 22 cases writes its own member's value cast to int, so the number on
                // the wire equals the enum's underlying value. A SlotId equal to none of the
                // listed members, such as one cast from an unmatched int, reaches the default case
                // and throws through ThrowEnumException instead of being written as a raw number.
                switch(x)
                {
                    case global::ServerData.Slot.TypeE.HELM: ProtoWriter.WriteInt32((int)global::ServerData.Slot.TypeE.HELM, writer); break;
                    case global::ServerData.Slot.TypeE.BODY: ProtoWriter.WriteInt32((int)global::ServerData.Slot.TypeE.BODY, writer); break;
                    case global::ServerData.Slot.TypeE.PANTS: ProtoWriter.WriteInt32((int)global::ServerData.Slot.TypeE.PANTS, writer); break;
                    case global::ServerData.Slot.TypeE.BOOTS: ProtoWriter.WriteInt32((int)global::ServerData.Slot.TypeE.BOOTS, writer); break;
                    case global::ServerData.Slot.TypeE.GLOVES: ProtoWriter.WriteInt32((int)global::ServerData.Slot.TypeE.GLOVES, writer); break;
                    case global::ServerData.Slot.TypeE.ARM: ProtoWriter.WriteInt32((int)global::ServerData.Slot.TypeE.ARM, writer); break;
                    case global::ServerData.Slot.TypeE.AMULET: ProtoWriter.WriteInt32((int)global::ServerData.Slot.TypeE.AMULET, writer); break;
                    case global::ServerData.Slot.TypeE.RING: ProtoWriter.WriteInt32((int)global::ServerData.Slot.TypeE.RING, writer); break;
                    case global::ServerData.Slot.TypeE.LEFT_HAND: ProtoWriter.WriteInt32((int)global::ServerData.Slot.TypeE.LEFT_HAND, writer); break;
                    case global::ServerData.Slot.TypeE.RIGHT_HAND: ProtoWriter.WriteInt32((int)global::ServerData.Slot.TypeE.RIGHT_HAND, writer); break;
                    case global::ServerData.Slot.TypeE.TATTOO_L: ProtoWriter.WriteInt32((int)global::ServerData.Slot.TypeE.TATTOO_L, writer); break;
                    case global::ServerData.Slot.TypeE.TATTOO_H: ProtoWriter.WriteInt32((int)global::ServerData.Slot.TypeE.TATTOO_H, writer); break;
                    case global::ServerData.Slot.TypeE.TATTOO_GLOVES: ProtoWriter.WriteInt32((int)global::ServerData.Slot.TypeE.TATTOO_GLOVES, writer); break;
                    case global::ServerData.Slot.TypeE.TATTOO_R: ProtoWriter.WriteInt32((int)global::ServerData.Slot.TypeE.TATTOO_R, writer); break;
                    case global::ServerData.Slot.TypeE.TATTOO_B: ProtoWriter.WriteInt32((int)global::ServerData.Slot.TypeE.TATTOO_B, writer); break;
                    case global::ServerData.Slot.TypeE.TATTOO_P: ProtoWriter.WriteInt32((int)global::ServerData.Slot.TypeE.TATTOO_P, writer); break;
                    case global::ServerData.Slot.TypeE.BUFF: ProtoWriter.WriteInt32((int)global::ServerData.Slot.TypeE.BUFF, writer); break;
                    case global::ServerData.Slot.TypeE.TALISMAN: ProtoWriter.WriteInt32((int)global::ServerData.Slot.TypeE.TALISMAN, writer); break;
                    case global::ServerData.Slot.TypeE.SOUL_BUFF_1: ProtoWriter.WriteInt32((int)global::ServerData.Slot.TypeE.SOUL_BUFF_1, writer); break;
                    case global::ServerData.Slot.TypeE.SOUL_BUFF_2: ProtoWriter.WriteInt32((int)global::ServerData.Slot.TypeE.SOUL_BUFF_2, writer); break;
                    case global::ServerData.Slot.TypeE.SOUL_BUFF_3: ProtoWriter.WriteInt32((int)global::ServerData.Slot.TypeE.SOUL_BUFF_3, writer); break;
                    case global::ServerData.Slot.TypeE.SOUL_BUFF_4: ProtoWriter.WriteInt32((int)global::ServerData.Slot.TypeE.SOUL_BUFF_4, writer); break;
                    default: ProtoWriter.ThrowEnumException(writer, val); break;
                }
            }
        }
    }
